using System.Globalization;
using System.Text;

namespace java.lang {
  /// <summary>
  /// Java's Double.toString text.
  /// </summary>
  public sealed class DoubleToString {
    private DoubleToString() {}

    /// <summary>
    /// Appends d as Java prints it: the fewest digits that read back as d, at least one of them
    /// after the point; plain from 10^-3 up to below 10^7 ("100.0", "0.001"), otherwise
    /// computerized scientific ("1.0E7", "1.0E-4"). NaN, Infinity, -Infinity and -0.0 as in Java.
    /// With isFloat, d holds a float and the digits need only read back as that float (Float.toString).
    /// </summary>
    public static void append(StringBuilder sb, double d, bool isFloat) {
      if (double.IsNaN(d)) {
        sb.Append("NaN");
        return;
      }
      if (d < 0 || (d == 0 && global::System.BitConverter.DoubleToInt64Bits(d) < 0)) {
        sb.Append('-');
        d = -d;
      }
      if (double.IsInfinity(d)) {
        sb.Append("Infinity");
        return;
      }
      if (d == 0) {
        sb.Append("0.0");
        return;
      }
      string s = null;
      for (int precision = 0; precision < 17; precision++) {
        s = d.ToString("E" + precision, CultureInfo.InvariantCulture);
        double back;
        if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out back) && (isFloat ? (float)back == (float)d : back == d)) {
          break;
        }
      }
      int e = s.IndexOf('E');
      int exponent = int.Parse(s.Substring(e + 1), CultureInfo.InvariantCulture);
      string digits = s.Substring(0, e).Replace(".", "").TrimEnd('0');
      if (d >= 1e-3 && d < 1e7) {
        if (exponent >= 0) {
          digits = digits.PadRight(exponent + 2, '0');
          sb.Append(digits, 0, exponent + 1).Append('.').Append(digits, exponent + 1, digits.Length - exponent - 1);
        } else {
          sb.Append("0.").Append('0', -exponent - 1).Append(digits);
        }
        return;
      }
      if (digits.Length == 1) {
        // One digit reads back; Java shows the nearest two, which is that digit and 0 except among
        // the smallest subnormals (4.9E-324).
        s = d.ToString("E1", CultureInfo.InvariantCulture);
        digits = s.Substring(0, s.IndexOf('E')).Replace(".", "");
      }
      sb.Append(digits[0]).Append('.').Append(digits, 1, digits.Length - 1).Append('E').Append(exponent);
    }
  }
}
