namespace java.lang {
  /// <summary>
  /// Java's read-only view of a sequence of chars.
  /// </summary>
  public interface CharSequence {
    char charAt(int index);
    int length();
    CharSequence subSequence(int begin, int end);
  }
}
