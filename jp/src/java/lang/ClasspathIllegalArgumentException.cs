namespace java.lang {
  /// <summary>
  /// The IllegalArgumentException that emitted code throws; the parameterless constructor is the one it calls.
  /// </summary>
  public class ClasspathIllegalArgumentException : IllegalArgumentException {
    public ClasspathIllegalArgumentException() {}
  }
}
