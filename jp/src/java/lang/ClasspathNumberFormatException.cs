namespace java.lang {
  /// <summary>
  /// Thrown when a string is not a number, as Java's NumberFormatException.
  /// </summary>
  public class ClasspathNumberFormatException : IllegalArgumentException {
    public ClasspathNumberFormatException(string message) : base(message) {}
  }
}
