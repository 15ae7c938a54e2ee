namespace java.lang {
  /// <summary>
  /// The .NET stack of the moment a throwable was made, turned into Java frames on demand.
  /// </summary>
  public class VMThrowable {
    private readonly global::System.Diagnostics.StackTrace trace;

    private VMThrowable(global::System.Diagnostics.StackTrace trace) {
      this.trace = trace;
    }

    /// <summary>
    /// Captures the stack of the caller, with file and line where symbols exist.
    /// </summary>
    public static VMThrowable fillInStackTrace(Throwable t) {
      return new VMThrowable(new global::System.Diagnostics.StackTrace(1, true));
    }

    /// <summary>
    /// The captured frames, innermost first, without the leading fillInStackTrace calls and
    /// constructors of t itself, as Java leaves them out. Classes use '$' for nesting, and
    /// constructors are named &lt;init&gt;.
    /// </summary>
    public virtual StackTraceElement[] getStackTrace(Throwable t) {
      global::System.Diagnostics.StackFrame[] frames = trace.GetFrames() ?? new global::System.Diagnostics.StackFrame[0];
      int first = 0;
      while (first < frames.Length) {
        global::System.Reflection.MethodBase m = frames[first].GetMethod();
        if (m == null || !(m.Name == "fillInStackTrace" || (m.IsConstructor && m.DeclaringType != null && m.DeclaringType.IsInstanceOfType(t)))) {
          break;
        }
        first++;
      }
      StackTraceElement[] result = new StackTraceElement[frames.Length - first];
      for (int i = first; i < frames.Length; i++) {
        global::System.Diagnostics.StackFrame f = frames[i];
        global::System.Reflection.MethodBase m = f.GetMethod();
        string file = f.GetFileName();
        int line = f.GetFileLineNumber();
        string className = m == null || m.DeclaringType == null ? null : m.DeclaringType.FullName.Replace('+', '$');
        string methodName = m == null ? "<unknown>" : m.Name == ".ctor" ? "<init>" : m.Name == ".cctor" ? "<clinit>" : m.Name;
        result[i - first] = new StackTraceElement(file == null ? null : global::System.IO.Path.GetFileName(file), line > 0 ? line : -1, className, methodName, false);
      }
      return result;
    }
  }
}
