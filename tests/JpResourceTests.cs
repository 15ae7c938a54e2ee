/*
 * Tests resource lookup in JSharpStuff for an assembly, the context class loader and a class,
 * using JpTempAssembly to build a real assembly file in a temp folder. One resource is placed
 * three times with different text, beside the assembly, embedded in it and under
 * ClasspathConfiguration.GLOBAL_RESOURCE_PATH, so the order of the texts returned shows the search
 * order. Lookups return URLs, and Texts reads each one as a local file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using java.lang;
using Xunit;
using Enumeration = jp.sysavo.java.util.Enumeration;

namespace Tests
{
    /// <summary>A fresh temp folder holding an assembly saved there and loaded from it, with type
    /// jpres.Anchor and optionally one manifest resource; deleted on Dispose.</summary>
    internal sealed class JpTempAssembly : IDisposable
    {
        /// <summary>
        /// A Guid folder per instance, so instances never share files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly Assembly Assembly;

        public JpTempAssembly(string resource = null, string text = null)
        {
            Directory.CreateDirectory(Dir);
            // A fresh assembly name per instance, so each one loads as its own assembly.
            var name = new AssemblyName("JpTemp" + Guid.NewGuid().ToString("N"));
            var ab = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, Dir);
            var mb = ab.DefineDynamicModule(name.Name + ".dll", name.Name + ".dll");
            mb.DefineType("jpres.Anchor", TypeAttributes.Public).CreateType();
            if (resource != null)
                mb.DefineManifestResource(resource, new MemoryStream(Encoding.UTF8.GetBytes(text)), ResourceAttributes.Public);
            ab.Save(name.Name + ".dll");
            // Loading from the saved file gives the assembly a location in Dir, where files beside
            // it are looked for.
            Assembly = Assembly.LoadFrom(Path.Combine(Dir, name.Name + ".dll"));
        }

        public void Write(string path, byte[] bytes)
        {
            // path is relative to Dir and may name subfolders, which are created first.
            path = Path.Combine(Dir, path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }

        public void Write(string path, string text) => Write(path, Encoding.UTF8.GetBytes(text));

        public void Dispose() => Directory.Delete(Dir, true);
    }

    public class JpResourceTests
    {
        /// <summary>The text of each URL found; files extracted outside t's folder are deleted with their root.</summary>
        static List<string> Texts(JpTempAssembly t, Enumeration e)
        {
            var texts = new List<string>();
            // A null enumeration, which a missing resource gives, reads as no texts.
            while (e != null && e.hasMoreElements())
            {
                string path = new Uri(e.nextElement().ToString()).LocalPath;
                texts.Add(File.ReadAllText(path));
                // Extracted copies of embedded resources lie outside t.Dir; for an extracted
                // X/jpres/a.txt the grandparent X is removed. Files beside the assembly and under
                // the shared path are inside t.Dir and are left to Dispose.
                if (!path.StartsWith(t.Dir))
                    Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(path)), true);
            }
            return texts;
        }

        static List<string> BesideEmbeddedShared(string name, Func<JpTempAssembly, Enumeration> find)
        {
            // Manifest names use dots where the path has slashes, so jpres/a.txt is embedded as
            // jpres.a.txt.
            string fpath = name.Replace('/', '.');
            using (var t = new JpTempAssembly(fpath, "embedded"))
            {
                t.Write(name, "beside");
                t.Write("shared/" + name, "shared");
                // GLOBAL_RESOURCE_PATH is static, so finally resets it to keep other tests from
                // searching this folder.
                ClasspathConfiguration.GLOBAL_RESOURCE_PATH = Path.Combine(t.Dir, "shared");
                try { return Texts(t, find(t)); }
                finally { ClasspathConfiguration.GLOBAL_RESOURCE_PATH = null; }
            }
        }

        [Fact]
        public void GetResourcesOfAnAssemblyFindsBesideEmbeddedAndShared()
        {
            // The file beside the assembly comes first, then the embedded copy, then the shared
            // one.
            Assert.Equal(new[] { "beside", "embedded", "shared" },
                BesideEmbeddedShared("jpres/a.txt", t => JSharpStuff.GetResources(t.Assembly, "jpres/a.txt")));
        }

        [Fact]
        public void GetResourcesThroughTheContextLoaderSearchesEveryLoadedAssembly()
        {
            ClassLoader context = JSharpStuff.GetContextClassLoader(java.lang.Thread.currentThread());
            // The leading slash is accepted. Its own name, b.txt, keeps the embedded a.txt of
            // another test's temp assembly, which stays loaded after its folder is deleted, from
            // adding a fourth text.
            Assert.Equal(new[] { "beside", "embedded", "shared" },
                BesideEmbeddedShared("jpres/b.txt", t => JSharpStuff.GetResources(context, "/jpres/b.txt")));
        }

        [Fact]
        public void GetResourceOfAClassIsNamedFromItsNamespaceAndOpensAsStream()
        {
            using (var t = new JpTempAssembly())
            {
                t.Write("jpres/c.txt", "beside");
                Class anchor = Class.FromType(t.Assembly.GetType("jpres.Anchor"));
                // /jpres.c.txt resolves to the file jpres/c.txt beside the assembly, so a dotted
                // absolute name maps onto folders.
                Assert.Equal(new Uri(Path.Combine(t.Dir, "jpres/c.txt")).AbsoluteUri, JSharpStuff.GetResource(anchor, "/jpres.c.txt").ToString());
                // A relative name is taken inside the class's namespace, so c.txt on jpres.Anchor
                // is found as jpres/c.txt.
                java.io.InputStream s = JSharpStuff.GetResourceAsStream(anchor, "c.txt");
                using (var r = new StreamReader(jp.sysavo.jsharp.io.File.getDotNetStream(s)))
                    Assert.Equal("beside", r.ReadToEnd());
            }
        }

        [Fact]
        public void AResourceThatIsNotThereIsNull()
        {
            using (var t = new JpTempAssembly())
            {
                // GetResources gives null, not an empty enumeration, when nothing matches.
                Assert.Null(JSharpStuff.GetResources(t.Assembly, "jpres/none.txt"));
                Assert.Null(JSharpStuff.GetResource(t.Assembly, "jpres/none.txt"));
                Assert.Null(JSharpStuff.GetResourceAsStream(new ClasspathClassLoader(t.Assembly), "jpres/none.txt"));
            }
        }

        [Fact]
        public void TempDirectoryManegerNamesAFreshUncreatedFolderInTemp()
        {
            // Each instance picks its own name directly under the temp folder and does not create
            // it.
            string a = new TempDirectoryManeger().directory, b = new TempDirectoryManeger().directory;
            Assert.NotEqual(a, b);
            Assert.Equal(Path.GetFullPath(Path.GetTempPath()).TrimEnd('/'), Path.GetDirectoryName(a));
            Assert.False(Directory.Exists(a));
        }
    }
}
