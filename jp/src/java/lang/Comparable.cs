namespace java.lang {
  /// <summary>
  /// Java's natural order: negative, zero or positive as this sorts before, with or after o.
  /// </summary>
  public interface Comparable {
    int compareTo(object o);
  }
}
