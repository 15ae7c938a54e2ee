namespace java.lang {
  /// <summary>
  /// Thrown when a step that cannot fail does fail; carries the cause's message.
  /// </summary>
  public class ClasspathInternalError : InternalError {
    public ClasspathInternalError(string message) : base(message) {}
  }
}
