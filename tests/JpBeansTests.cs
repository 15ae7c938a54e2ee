/*
 * Tests Beans.instantiate by class name and from a serialized .ser file, Beans.isInstanceOf, the
 * static design-time and GUI flags, and the two failure cases. Each instantiate case is run once
 * with a null loader and once with a ClasspathClassLoader over the assembly holding the bean.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using java.lang;
using jp.sysavo.java.applet;
using jp.sysavo.java.beans;
using Xunit;

namespace Tests
{
    public class JpBeansTests
    {
        /// <summary>
        /// inited is NonSerialized, so a restored bean shows whether init ran after it was read
        /// back.
        /// </summary>
        [Serializable]
        public class Bean : Applet
        {
            public string name;
            [NonSerialized] public bool inited;
            public override void init() => inited = true;
        }

        public abstract class Abstract { }

        /// <summary>
        /// The only constructor is private, so Beans has no public way to make one.
        /// </summary>
        public class Hidden { Hidden() { } }

        /// <summary>
        /// Nested types are named with '$', as Java names them.
        /// </summary>
        const string BeanName = "Tests.JpBeansTests$Bean";

        [Fact]
        public void InstantiateByClassNameInitsTheApplet()
        {
            var plain = (Bean)Beans.instantiate(null, BeanName);
            var loaded = (Bean)Beans.instantiate(new ClasspathClassLoader(typeof(Bean).Assembly), BeanName);
            Assert.True(plain.inited);
            Assert.True(loaded.inited);
        }

        [Fact]
        public void InstantiateFromASerResourceRestoresTheBeanWithoutInit()
        {
            using (var t = new JpTempAssembly())
            {
                var ms = new MemoryStream();
                new BinaryFormatter().Serialize(ms, new Bean { name = "saved" });
                // The bean is saved as jpbean/Saved.ser beside the temp assembly and asked for by
                // the dotted name jpbean.Saved, without the extension.
                t.Write("jpbean/Saved.ser", ms.ToArray());
                var plain = (Bean)Beans.instantiate(null, "jpbean.Saved");
                var loaded = (Bean)Beans.instantiate(new ClasspathClassLoader(t.Assembly), "jpbean.Saved");
                Assert.Equal("saved", plain.name);
                Assert.Equal("saved", loaded.name);
                // A bean read from a .ser file does not get init, unlike one made from its class.
                Assert.False(plain.inited || loaded.inited);
            }
        }

        [Fact]
        public void IsInstanceOfChecksTheClass()
        {
            Assert.True(Beans.isInstanceOf(new Bean(), Class.FromType(typeof(Applet))));
            Assert.False(Beans.isInstanceOf(new Applet(), Class.FromType(typeof(Bean))));
            // A null object is never an instance.
            Assert.False(Beans.isInstanceOf(null, Class.FromType(typeof(Applet))));
        }

        [Fact]
        public void DesignTimeAndGuiAvailableFlagsAreKept()
        {
            // The flags are static, so finally resets them to keep other tests from seeing true.
            try
            {
                Beans.setDesignTime(true);
                Beans.setGuiAvailable(true);
                Assert.True(Beans.isDesignTime() && Beans.isGuiAvailable());
            }
            finally
            {
                Beans.setDesignTime(false);
                Beans.setGuiAvailable(false);
            }
            Assert.False(Beans.isDesignTime() || Beans.isGuiAvailable());
        }

        [Fact]
        public void ABeanClassThatCannotBeFoundThrowsClassNotFound()
        {
            Assert.Throws<ClassNotFoundException>(() => Beans.instantiate(null, "Tests.NoSuchBean"));
            Assert.Throws<ClassNotFoundException>(() => Beans.instantiate(new ClasspathClassLoader(typeof(Bean).Assembly), "Tests.NoSuchBean"));
        }

        [Fact]
        public void ABeanClassThatCannotBeMadeGivesNull()
        {
            // An abstract class or one without a public constructor gives null rather than an
            // exception.
            Assert.Null(Beans.instantiate(null, "Tests.JpBeansTests$Abstract"));
            Assert.Null(Beans.instantiate(new ClasspathClassLoader(typeof(Bean).Assembly), "Tests.JpBeansTests$Hidden"));
        }
    }
}
