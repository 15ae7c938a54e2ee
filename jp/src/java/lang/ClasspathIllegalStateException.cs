namespace java.lang {
  /// <summary>
  /// Java's IllegalStateException; the parameterless constructor is the one emitted code calls.
  /// </summary>
  public class ClasspathIllegalStateException : RuntimeException {
    public ClasspathIllegalStateException() {}
  }
}
