/*
 * Tests ClasspathString against Java String behaviour: compareTo and CASE_INSENSITIVE_ORDER, bytes
 * in named encodings, the CharSequence view and the Java exceptions for bad input. JpDoubleTests
 * checks Native_Double, which parses number text and prints doubles and floats by Java's Double
 * and Float rules.
 */
using java.lang;
using Xunit;
using UnsupportedEncodingException = java.io.UnsupportedEncodingException;

namespace Tests
{
    public class JpStringTests
    {
        [Fact]
        public void CompareToGivesJavaOrder()
        {
            var s = new ClasspathString("abc");
            // The expected -1 and 1 match both the char difference 'c' - 'd' and the length
            // difference 3 - 2 of "abc" against "ab".
            Assert.Equal(-1, s.compareTo("abd"));
            Assert.Equal(1, s.compareTo(new ClasspathString("ab")));
            // Through Comparable, a plain string argument is accepted.
            Assert.Equal(0, ((Comparable)s).compareTo((object)"abc"));
        }

        [Fact]
        public void CaseInsensitiveOrderIgnoresCaseThenLength()
        {
            var order = ClasspathString.CASE_INSENSITIVE_ORDER;
            // Either operand may be a string or a ClasspathString.
            Assert.Equal(0, order.compare("abc", new ClasspathString("ABC")));
            Assert.Equal(-1, order.compare(new ClasspathString("a"), "B"));
            // When the shorter text matches the start of the longer one ignoring case, the shorter
            // comes first.
            Assert.Equal(-1, order.compare("ab", "ABC"));
        }

        [Fact]
        public void BytesInANamedEncodingGoBothWays()
        {
            // Each case encodes the text, checks the bytes where given and decodes them back;
            // UTF-16 bytes are left unchecked and only the round trip is tested.
            var cases = new[] {
                ("UTF8", "\u00e9", new sbyte[] { -61, -87 }), ("ISO8859_1", "\u00e9", new sbyte[] { -23 }),
                ("Cp1252", "\u20ac", new sbyte[] { -128 }), ("SJIS", "\u65e5", new sbyte[] { -109, -6 }),
                ("MS932", "\u65e5", new sbyte[] { -109, -6 }), ("EUC_JP", "\u65e5", new sbyte[] { -58, -4 }),
                ("UTF-16", "\u00e9", null) };
            foreach (var (name, text, bytes) in cases)
            {
                sbyte[] got = new ClasspathString(text).getBytes(name);
                if (bytes != null) Assert.Equal(bytes, got);
                Assert.Equal(text, new ClasspathString(got, name).ToString());
            }
        }

        [Fact]
        public void IsACharSequence()
        {
            CharSequence cs = new ClasspathString("abcdef");
            Assert.Equal(6, cs.length());
            Assert.Equal('b', cs.charAt(1));
            // The end index is exclusive: 2 to 5 gives three chars.
            Assert.Equal("cde", cs.subSequence(2, 5).ToString());
        }

        [Fact]
        public void AnUnknownEncodingThrowsUnsupportedEncoding()
        {
            // An unknown name fails both when encoding and when decoding.
            Assert.Throws<UnsupportedEncodingException>(() => new ClasspathString("a").getBytes("jp-no-such"));
            Assert.Throws<UnsupportedEncodingException>(() => new ClasspathString(new sbyte[] { 97 }, "Cp99999"));
        }

        [Fact]
        public void CompareToAnotherTypeThrowsClassCast()
        {
            // An int is not a string, so compareTo throws ClassCastException.
            Assert.Throws<ClassCastException>(() => ((Comparable)new ClasspathString("1")).compareTo(1));
        }
    }

    public class JpDoubleTests
    {
        [Fact]
        public void ParseDoubleReadsJavaNumberText()
        {
            // Surrounding whitespace, a float suffix, a leading plus, a missing leading digit and
            // Infinity are all accepted, and 1e999 overflows to infinity instead of failing.
            Assert.Equal(1500.0, Native_Double.parseDouble(" 1.5e3\n"));
            Assert.Equal(-2.5, Native_Double.parseDouble("-2.5f"));
            Assert.Equal(0.5, Native_Double.parseDouble("+.5"));
            Assert.Equal(double.NegativeInfinity, Native_Double.parseDouble("-Infinity"));
            Assert.Equal(double.PositiveInfinity, Native_Double.parseDouble("1e999"));
            Assert.True(double.IsNaN(Native_Double.parseDouble("NaN")));
        }

        [Fact]
        public void ToStringGivesJavaDoubleText()
        {
            // Values from 0.001 up to below 1e7 print as plain decimals and others in E notation,
            // always with a digit after the point and with the fewest digits that read back as the
            // same double, as 1/3 shows; negative zero keeps its sign.
            var cases = new[] { (1e7, "1.0E7"), (1234567.0, "1234567.0"), (100.0, "100.0"), (0.001, "0.001"),
                (1e-4, "1.0E-4"), (1.0 / 3, "0.3333333333333333"), (-0.0, "-0.0"),
                (double.MaxValue, "1.7976931348623157E308"), (double.Epsilon, "4.9E-324"), (double.NegativeInfinity, "-Infinity") };
            foreach (var (d, text) in cases)
                Assert.Equal(text, Native_Double.toString(d, false));
        }

        [Fact]
        public void ToStringOfAFloatGivesJavaFloatText()
        {
            // With the float flag digits are chosen for a float: 1.1f prints as 1.1, and
            // 123456789f shows its float rounding as 1.2345679E8.
            var cases = new[] { (3f, "3.0"), (1.1f, "1.1"), (1e10f, "1.0E10"), (123456789f, "1.2345679E8") };
            foreach (var (f, text) in cases)
                Assert.Equal(text, Native_Double.toString(f, true));
        }

        [Fact]
        public void BadNumberTextThrowsNumberFormat()
        {
            // Empty or blank text, a lone sign or point, an exponent without digits or without a
            // mantissa, a second point and trailing letters all fail.
            foreach (string s in new[] { "", " ", "-", "1e", "e5", "1.2.3", "1x", "." })
                Assert.Throws<ClasspathNumberFormatException>(() => Native_Double.parseDouble(s));
            // The message quotes the input text.
            Assert.Equal("For input string: \"1x\"", Assert.Throws<ClasspathNumberFormatException>(() => Native_Double.parseDouble("1x")).getMessage());
        }
    }
}
