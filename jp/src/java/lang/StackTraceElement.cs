namespace java.lang {
  /// <summary>
  /// One frame of a stack trace. Immutable; equal when every part is equal.
  /// </summary>
  [global::System.Serializable]
  public sealed class StackTraceElement {
    private readonly string fileName;
    private readonly int lineNumber;
    private readonly string className;
    private readonly string methodName;
    private readonly bool isNative;

    /// <summary>
    /// A null fileName or a negative lineNumber means that part is unknown.
    /// </summary>
    public StackTraceElement(string fileName, int lineNumber, string className, string methodName, bool isNative) {
      this.fileName = fileName;
      this.lineNumber = lineNumber;
      this.className = className;
      this.methodName = methodName;
      this.isNative = isNative;
    }

    /// <summary>
    /// Java's text, e.g. "a.B.m(B.java:12)", "a.B.m(Unknown Source)" or "a.B.m(Native Method)".
    /// </summary>
    public override string ToString() {
      string where = fileName != null ? (lineNumber >= 0 ? fileName + ":" + lineNumber : fileName)
        : isNative ? "Native Method" : "Unknown Source";
      return (className != null ? className + "." : "") + methodName + "(" + where + ")";
    }

    public override bool Equals(object o) {
      StackTraceElement e = o as StackTraceElement;
      return e != null && e.lineNumber == lineNumber && e.isNative == isNative && e.fileName == fileName
        && e.className == className && e.methodName == methodName;
    }

    public override int GetHashCode() {
      return (className + "." + methodName + ":" + fileName).GetHashCode() ^ lineNumber;
    }
  }
}
