/*
 * Checks that Java library types behave as their Java counterparts do. Each test builds one object
 * and compares its getters, type or thrown exception with the Java result. The checks cover
 * reference clearing, stored constructor arguments, colour conversion, the clone rule and argument
 * checking.
 */
using java.lang;
using jp.sysavo.java.lang.@ref;
using jp.sysavo.java.math;
using jp.sysavo.javax.crypto.spec;
using jp.sysavo.javax.imageio;
using jp.sysavo.javax.imageio.spi;
using jp.sysavo.javax.security.auth;
using jp.sysavo.javax.swing.plaf;
using Xunit;
using Color = jp.sysavo.java.awt.Color;

namespace Tests
{
    public class JpTypesTests
    {
        /// <summary>
        /// A minimal concrete subclass, so that the abstract base constructor can be run. The tests
        /// use only the constructor and the vendor and version getters, so the overrides return
        /// fixed values.
        /// </summary>
        sealed class Spi : ImageTranscoderSpi
        {
            public Spi(string vendorName, string version) : base(vendorName, version) { }
            public override string getReaderServiceProviderName() => "r";
            public override string getWriterServiceProviderName() => "w";
            public override ImageTranscoder createTranscoderInstance() => null;
        }

        [Fact]
        public void PhantomReferenceNeverGivesItsReferent()
        {
            // The referent is held in a local and kept alive below, so a null from get() can only
            // come from PhantomReference itself and not from the object having been collected.
            object referent = new object();
            Assert.Null(new PhantomReference(referent, new ReferenceQueue()).get());
            System.GC.KeepAlive(referent);
        }

        [Fact]
        public void DHParameterSpecKeepsPAndGWithLengthZeroByDefault()
        {
            // The same instances must come back through getP and getG, and getL is 0 when no
            // length is given.
            BigInteger p = new BigInteger(), g = new BigInteger();
            var spec = new DHParameterSpec(p, g);
            Assert.Same(p, spec.getP());
            Assert.Same(g, spec.getG());
            Assert.Equal(0, spec.getL());
        }

        [Fact]
        public void ImageTranscoderSpiKeepsVendorAndVersion()
        {
            var spi = new Spi("jp", "1.0");
            Assert.Equal("jp", spi.getVendorName());
            Assert.Equal("1.0", spi.getVersion());
        }

        [Fact]
        public void AuthPermissionHasANameAndNoActions()
        {
            // The "read" actions argument is dropped: getName keeps the name and getActions
            // returns an empty string.
            var p = new AuthPermission("createLoginContext.jp", "read");
            Assert.Equal("createLoginContext.jp", p.getName());
            Assert.Equal("", p.getActions());
        }

        [Fact]
        public void ColorUIResourceIsAUIResourceColor()
        {
            // The alpha byte of the int colour is not kept: 0x7f123456 reads back as 0xff123456,
            // an opaque colour with the same RGB.
            Color c = new ColorUIResource(new Color(0x7f123456));
            Assert.IsAssignableFrom<UIResource>(c);
            Assert.Equal(unchecked((int)0xff123456), c.getRGB());
            // Float components are scaled to 0–255: 1 gives 255, 0 gives 0, and 0.5 gives 127.5,
            // which rounds to 128.
            c = new ColorUIResource(1f, 0.5f, 0f);
            Assert.Equal(new[] { 255, 128, 0 }, new[] { c.getRed(), c.getGreen(), c.getBlue() });
        }

        [Fact]
        public void CloneOfAClassThatIsNotCloneableThrows()
        {
            var spec = new DHParameterSpec(new BigInteger(), new BigInteger());
            // Follows the Java rule that cloning a class not marked Cloneable throws
            // CloneNotSupportedException, reached here through MemberwiseClone.
            Assert.Throws<CloneNotSupportedException>(() => spec.MemberwiseClone());
        }

        [Fact]
        public void BadArgumentsAreRejectedAsInJava()
        {
            // A null vendor name is an IllegalArgumentException, while a null permission name is a
            // NullPointerException.
            Assert.Throws<IllegalArgumentException>(() => new Spi(null, "1.0"));
            Assert.Throws<NullPointerException>(() => new AuthPermission(null));
            Assert.Throws<IllegalArgumentException>(() => new AuthPermission(""));
            // Colour components must lie in 0–255, so 256 is refused.
            Assert.Throws<IllegalArgumentException>(() => new ColorUIResource(256, 0, 0));
        }
    }
}
