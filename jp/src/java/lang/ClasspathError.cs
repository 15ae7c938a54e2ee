namespace java.lang {
  /// <summary>
  /// Base of the library's own errors; a java.lang.Error with a message.
  /// </summary>
  public class ClasspathError : Error {
    public ClasspathError(string message) : base(message) {}
  }
}
