namespace java.lang {
  /// <summary>
  /// Java's Character case mapping: culture-free, one char to one char.
  /// </summary>
  public sealed class ClasspathCharacter {
    private ClasspathCharacter() {}

    public static char toUpperCase(char ch) {
      return char.ToUpperInvariant(ch);
    }

    public static char toLowerCase(char ch) {
      return char.ToLowerInvariant(ch);
    }
  }
}
