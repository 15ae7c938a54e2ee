namespace java.lang {
  /// <summary>
  /// The parts of java.lang.Math the library uses.
  /// </summary>
  public sealed class ClasspathMath {
    private ClasspathMath() {}

    public static int min(int a, int b) {
      return a <= b ? a : b;
    }
  }
}
