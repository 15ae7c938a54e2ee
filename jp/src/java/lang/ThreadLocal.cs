namespace java.lang {
  /// <summary>
  /// A value for each thread: valueMap holds it under the Thread that set it, with NULL standing
  /// for a null that was set, so a missing entry and a set null stay apart. An ended thread's value
  /// goes with its Thread.
  /// </summary>
  public class ThreadLocal {
    internal static readonly object NULL = new object();
    internal readonly jp.sysavo.java.util.Map valueMap = new jp.sysavo.java.util.WeakHashMap();

    /// <summary>
    /// The current thread's value; null if it set null or never set one.
    /// </summary>
    public virtual object get() {
      object value;
      lock (valueMap) {
        value = valueMap.get(Thread.currentThread());
      }
      return value == NULL ? null : value;
    }

    public virtual void set(object value) {
      lock (valueMap) {
        valueMap.put(Thread.currentThread(), value == null ? NULL : value);
      }
    }
  }
}
