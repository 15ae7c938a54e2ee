/*
 * Parses text to a double with Java's parseDouble rules, and formats a double or float the Java
 * way. parseDouble first checks the text itself: the trimmed ends, the sign, the words Infinity
 * and NaN, a trailing type letter, and digits with at most one point and one exponent. Only then
 * does it hand the unsigned remainder to double.Parse with the invariant culture and apply the
 * sign afterwards. toString passes formatting to DoubleToString.
 */
using System;
using System.Globalization;
using System.Text;
using com.ms.vjsharp.cor;

namespace java.lang {
  [JavaFlags(32)]
  public class Native_Double {
    private Native_Double() {
    }
	
    private static ClasspathNumberFormatException numberFormatException(string s) {
      return new ClasspathNumberFormatException("For input string: \"" + s + "\"");
    }
	
    /// <summary>
    /// " -1.5e3f " trims to "-1.5e3f", sets negative, drops the f, parses "1.5e3" as 1500 and
    /// returns -1500. Empty or all-blank text throws.
    /// </summary>
    public static double parseDouble(string s) {
      if (s.Length == 0) {
	throw numberFormatException(s);
      }

      int start = 0;
      // Any char at or below ' ' counts as blank, control characters included.
      while (s[start] <= ' ') {
	if (++start == s.Length) {
	  throw numberFormatException(s);
	}
      }
	
      int end = s.Length - 1;
      while (s[end] <= ' ') {
	if (--end < start) {
	  throw numberFormatException(s);
	}
      }
	
      bool negative = false;
      if (s[start] == '-') {
	negative = true;
	if (++start > end) {
	  throw numberFormatException(s);
	}
      } else if (s[start] == '+') {
	if (++start > end) {
	  throw numberFormatException(s);
	}
      }

      // end - start == 7 means exactly eight chars. The match is case-sensitive, so "infinity"
      // falls to the digit check and throws.
      if ((end - start == 7 && string.CompareOrdinal(s, start, "Infinity", 0, 8) == 0)) {
	if (!negative) {
	  return double.PositiveInfinity;
	}
	return double.NegativeInfinity;
      }
      // A sign before NaN is accepted and ignored: "-NaN" returns NaN.
      if ((end - start == 2 && string.CompareOrdinal(s, start, "NaN", 0, 3) == 0)) {
	return double.NaN;
      }

      // One trailing d, f, D or F is dropped; "f" alone throws.
      if ("dfDF".IndexOf(s[end]) >= 0) {
	if (--end < start) {
	  throw numberFormatException(s);
	}
      }

      bool point = false;
      bool exponent = false;

      for (int i = start; i <= end; i++) {
	char ch = s[i];
	if (ch >= '0' && '9' >= ch) {
	  continue;
	}
	if (ch == '.') {
	  if (point || exponent) {
	    throw numberFormatException(s);
	  }
	  point = true;
	  continue;
	}
	if (ch == 'e' || ch == 'E') {
	  // The exponent letter cannot start or end the number, and a sign after it must be followed
	  // by more: "e5", "1e" and "1e+" all throw.
	  if (i == start || i == end || exponent) {
	    throw numberFormatException(s);
	  }
	  if (s[i + 1] == '-' || s[i + 1] == '+') {
	    if (++i == end) {
	      throw numberFormatException(s);
	    }
	  }
	  exponent = true;
	  continue;
	}
	throw numberFormatException(s);
      }

      // The substring leaves out any sign, so double.Parse never sees one; "-0" parses "0", and
      // negation yields -0.0.
      if (start != 0 || end != s.Length - 1) {
	s = s.Substring(start, (end - start) + 1);
      }
      try {
	double doubleValue = double.Parse(s, CultureInfo.InvariantCulture);
	if (!negative) {
	  return doubleValue;
	}
	return -doubleValue;
      } catch (OverflowException) {
	if (!negative) {
	  return double.PositiveInfinity;
	}
	return double.NegativeInfinity;
      } catch (FormatException) {
	// What the checks above let through yet holds no digit, such as "." or ".e1".
	throw numberFormatException(s);
      }
    }
	
    /// <summary>
    /// Java's Double.toString text, or Float.toString's when isFloat: then d is taken as a float and
    /// printed with the fewest digits that read back as that float, so 3f gives "3.0" and 1e10f
    /// "1.0E10". A zero with the sign bit set gives "-0.0".
    /// </summary>
    public static string toString(double d, bool isFloat) {
      StringBuilder sb = new StringBuilder();
      DoubleToString.append(sb, isFloat ? (float)d : d, isFloat);
      return sb.ToString();
    }
    [JavaFlags(4227076)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
      com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }
    [JavaFlags(4227073)]
    public override string ToString() {
      return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
  }
}
