namespace java.lang {
  /// <summary>
  /// A growing text buffer with Java's append; ToString gives the text so far.
  /// </summary>
  public class ClasspathStringBuffer {
    private readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

    public virtual ClasspathStringBuffer append(char c) {
      sb.Append(c);
      return this;
    }

    /// <summary>
    /// Decimal digits, with '-' for a negative value.
    /// </summary>
    public virtual ClasspathStringBuffer append(int i) {
      sb.Append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
      return this;
    }

    /// <summary>
    /// A null string appends "null", as in Java.
    /// </summary>
    public virtual ClasspathStringBuffer append(string s) {
      sb.Append(s ?? "null");
      return this;
    }

    public override string ToString() {
      return sb.ToString();
    }
  }
}
