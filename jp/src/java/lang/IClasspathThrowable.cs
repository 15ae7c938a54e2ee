namespace java.lang {
  /// <summary>
  /// What ClasspathThrowableStuff's emitted throwables add to Throwable: the cause and the stack trace.
  /// </summary>
  public interface IClasspathThrowable {
    Throwable getCause();
    StackTraceElement[] getStackTrace();
  }
}
