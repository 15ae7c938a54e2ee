/*
 * Checks the JSharpConvert helpers that turn .NET values into Java ones and back: signed and
 * unsigned byte arrays, System.Drawing and jp.sysavo awt values into java.awt ones, Class and Type
 * arrays, InetAddress and URL building, and the Assembly behind a loader or class.
 */
using System;
using System.IO;
using java.lang;
using Xunit;
using Drawing = System.Drawing;
using UhColor = jp.sysavo.java.awt.Color;
using UhPoint = jp.sysavo.java.awt.Point;

namespace Tests
{
    public class JpConvertTests
    {
        /// <summary>
        /// A ClassLoader that is not a ClasspathClassLoader, so toAssembly falls back to the
        /// assembly defining the loader's own type.
        /// </summary>
        sealed class OtherLoader : ClassLoader { }

        [Fact]
        public void ByteArraysKeepTheBits()
        {
            // The bits are kept: 128 becomes -128 and 255 becomes -1, as 128 - 256 and 255 - 256,
            // and the reverse restores them.
            sbyte[] signed = JSharpConvert.toByteArray(new byte[] { 0, 127, 128, 255 });
            Assert.Equal(new sbyte[] { 0, 127, -128, -1 }, signed);
            Assert.Equal(new byte[] { 0, 127, 128, 255 }, JSharpConvert.toUByteArray(signed));
            Assert.Null(JSharpConvert.toByteArray(null));
        }

        [Fact]
        public void ColoursPointsRectanglesAndFontsBecomeJavaAwt()
        {
            java.awt.Color c = JSharpConvert.toColor(Drawing.Color.FromArgb(9, 10, 20, 30));
            Assert.Equal(new[] { 10, 20, 30 }, new[] { c.getRed(), c.getGreen(), c.getBlue() });
            // The int is read as 0xRRGGBB: 0x010203 gives red 1, green 2, blue 3.
            c = JSharpConvert.toColor(new UhColor(0x010203));
            Assert.Equal(new[] { 1, 2, 3 }, new[] { c.getRed(), c.getGreen(), c.getBlue() });
            java.awt.Point p = JSharpConvert.toPoint(new UhPoint { x = 5, y = 6 });
            Assert.Equal((5, 6), (p.x, p.y));
            java.awt.Rectangle r = JSharpConvert.toRectange(new Drawing.Rectangle(1, 2, 3, 4));
            Assert.Equal((1, 2, 3, 4), (r.x, r.y, r.width, r.height));
            using (var f = new Drawing.Font(Drawing.FontFamily.GenericSansSerif, 10.5f, Drawing.FontStyle.Bold | Drawing.FontStyle.Italic))
            {
                java.awt.Font jf = JSharpConvert.toFont(f);
                // Bold and italic combine into Java's style bits, and the 10.5 point size comes
                // out as the int 10.
                Assert.Equal((f.Name, java.awt.Font.BOLD | java.awt.Font.ITALIC, 10), (jf.getName(), jf.getStyle(), jf.getSize()));
            }
        }

        [Fact]
        public void ClassesAndTypesConvertBothWays()
        {
            var types = new[] { typeof(string), typeof(int[]) };
            Class[] classes = JSharpConvert.toClasses(types);
            // Same instance: toClasses returns the Class that FromType gives for that type.
            Assert.Same(Class.FromType(typeof(string)), classes[0]);
            Assert.Equal(types, JSharpConvert.toTypes(classes));
            // A null Class array gives an empty Type array, not null.
            Assert.Empty(JSharpConvert.toTypes((Class[])null));
            // Parameters convert in declared order: string.Insert takes an int index, then a
            // string.
            Assert.Equal(new[] { typeof(int), typeof(string) }, JSharpConvert.toTypes(typeof(string).GetMethod("Insert").GetParameters()));
        }

        [Fact]
        public void InetAddressIsMadeFromFourOrSixteenBytes()
        {
            // An InetAddress gives nothing back to read; getByName takes IPv4 or IPv6 text as it is and
            // looks anything else up as a host name, which fails for "-64.-88.0.1" or sixteen dotted numbers.
            Assert.NotNull(JSharpConvert.createInetAddress(new sbyte[] { -64, -88, 0, 1 }));
            var v6 = new sbyte[16];
            v6[0] = 0x20; v6[1] = 0x01; v6[2] = 0x0d; v6[3] = -72; v6[15] = 1;
            Assert.NotNull(JSharpConvert.createInetAddress(v6));
        }

        [Fact]
        public void UrlsAreMadeFromSpecsPartsAndUris()
        {
            Assert.Equal("http://example.com/a?b", JSharpConvert.createURL("http://example.com/a?b").ToString());
            // A null host becomes localhost.
            Assert.Equal("http://localhost/x", JSharpConvert.createURL("http", null, "/x").ToString());
            // The relative spec is resolved against the base, so c.txt replaces the last segment
            // b.
            Assert.Equal("http://example.com/a/c.txt", JSharpConvert.createURL(new java.net.URL("http://example.com/a/b"), "c.txt").ToString());
            // The space in the Uri is escaped as %20.
            Assert.Equal("file:///tmp/a%20b", JSharpConvert.toURL(new Uri("file:///tmp/a b")).ToString());
        }

        [Fact]
        public void AssembliesComeFromLoadersAndClasses()
        {
            // The system loader is expected to be a ClasspathClassLoader; a null loader and a null
            // class both map to its assembly.
            var system = ((ClasspathClassLoader)ClasspathClassLoader.getSystemClassLoader()).assembly;
            Assert.Same(typeof(Class).Assembly, JSharpConvert.toAssembly(new ClasspathClassLoader(typeof(Class).Assembly)));
            Assert.Same(system, JSharpConvert.toAssembly((ClassLoader)null));
            Assert.Same(system, JSharpConvert.toAssembly((Class)null));
            Assert.Same(typeof(OtherLoader).Assembly, JSharpConvert.toAssembly(new OtherLoader()));
            Assert.Same(typeof(Drawing.Color).Assembly, JSharpConvert.toAssembly(Class.FromType(typeof(Drawing.Color))));
        }

        [Fact]
        public void AMalformedUrlFallsBackToAFileUrl()
        {
            // A spec without a scheme is taken as a path relative to the current directory and
            // made into a file URL.
            Assert.Equal(new Uri(Path.GetFullPath("jp-data/a.txt")).AbsoluteUri, JSharpConvert.createURL("jp-data/a.txt").ToString());
        }

        [Fact]
        public void AnAddressOfAnotherLengthIsAnUnknownHost()
        {
            // Only four or sixteen bytes make an address; five throw UnknownHostException.
            Assert.Throws<java.net.UnknownHostException>(() => JSharpConvert.createInetAddress(new sbyte[5]));
        }
    }
}
