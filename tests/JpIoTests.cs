/*
 * Checks the bridges in jp.sysavo.jsharp.io.File between .NET streams and java.io streams in both
 * directions, the encoding-aware OutputStreamWriter and InputStreamReader, the file helpers, and
 * how failures surface as Java exceptions. A bridge asked to wrap its own product hands back the
 * stream it was built on, as each bridge test checks with Assert.Same. Bytes are signed on the
 * java.io side and unsigned on the .NET side.
 */
using System;
using System.IO;
using System.Linq;
using jp.sysavo.jsharp.io;
using Xunit;
using File = jp.sysavo.jsharp.io.File;

namespace Tests
{
    public class JpIoTests
    {
        sealed class Source : java.io.InputStream
        {
            readonly byte[] bytes;
            int next;
            public Source(params byte[] bytes) { this.bytes = bytes; }
            /// <summary>
            /// Each byte comes back as 0 to 255, and -1 marks the end.
            /// </summary>
            public override int read() => next < bytes.Length ? bytes[next++] : -1;
        }

        sealed class Sink : java.io.OutputStream
        {
            public readonly MemoryStream Bytes = new MemoryStream();
            /// <summary>
            /// The cast keeps only the low eight bits of the int.
            /// </summary>
            public override void write(int b) => Bytes.WriteByte((byte)b);
        }

        [Fact]
        public void ADotNetStreamReadsAsAJavaInputStream()
        {
            var ms = new MemoryStream(new byte[] { 1, 200, 3 });
            java.io.InputStream js = File.getJavaInputStream(ms);
            Assert.Equal(1, js.read());
            var buf = new sbyte[4];
            // Only two bytes remain after the first read, so asking for three at offset 1 returns
            // 2 and fills indexes 1 and 2; 200 reads as the signed -56, which is 200 - 256.
            Assert.Equal(2, js.read(buf, 1, 3));
            Assert.Equal(new sbyte[] { 0, -56, 3, 0 }, buf);
            // At the end the Java side reports -1.
            Assert.Equal(-1, js.read(buf, 0, 1));
            Assert.Same(ms, File.getDotNetStream(js));
        }

        [Fact]
        public void AJavaInputStreamReadsAsADotNetStream()
        {
            var source = new Source(7, 200);
            Stream s = File.getDotNetStream(source);
            var buf = new byte[3];
            Assert.Equal(2, s.Read(buf, 1, 2));
            Assert.Equal(new byte[] { 0, 7, 200 }, buf);
            // At the end the .NET side reports 0, not Java's -1.
            Assert.Equal(0, s.Read(buf, 0, 1));
            Assert.Same(source, File.getJavaInputStream(s));
        }

        [Fact]
        public void ADotNetStreamWritesAsAJavaOutputStream()
        {
            var ms = new MemoryStream();
            java.io.OutputStream js = File.getJavaOutputStream(ms);
            js.write(65);
            // Offset 1 and length 2 take -1 and 2, which reach the stream as 255 and 2.
            js.write(new sbyte[] { 9, -1, 2 }, 1, 2);
            js.flush();
            Assert.Equal(new byte[] { 65, 255, 2 }, ms.ToArray());
            Assert.Same(ms, File.getDotNetStream(js));
        }

        [Fact]
        public void AJavaOutputStreamWritesAsADotNetStream()
        {
            var sink = new Sink();
            Stream s = File.getDotNetStream(sink);
            s.Write(new byte[] { 0, 200, 7 }, 1, 2);
            Assert.Equal(new byte[] { 200, 7 }, sink.Bytes.ToArray());
            Assert.Same(sink, File.getJavaOutputStream(s));
        }

        [Fact]
        public void AWriterAndAReaderUseTheNamedEncoding()
        {
            var ms = new MemoryStream();
            var w = new OutputStreamWriter(File.getJavaOutputStream(ms), "EUC_JP");
            w.textWriter.Write("\u65e5\u672c");
            // Flushing is needed before ms is read, or encoded bytes may still sit in the writer.
            w.textWriter.Flush();
            Assert.Equal(new byte[] { 0xc6, 0xfc, 0xcb, 0xdc }, ms.ToArray());
            var r = new InputStreamReader(new Source(ms.ToArray()), "EUC_JP");
            // ready is true while undecoded bytes remain and false once ReadToEnd has taken them.
            Assert.True(r.ready());
            Assert.Equal("\u65e5\u672c", r.textReader.ReadToEnd());
            Assert.False(r.ready());
            // The reported name is "euc-jp", not the "EUC_JP" passed in.
            Assert.Equal("euc-jp", r.getEncoding());
        }

        [Fact]
        public void FileHelpersCreateListAndNameFiles()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            try
            {
                File temp = File.createTempFile("pre", ".dat", new File(dir));
                Assert.Equal(dir, Path.GetDirectoryName(temp.getPath()));
                // The temp file is created in the given folder, named with the prefix, at least
                // one more character and the suffix; listFiles below finds it.
                Assert.Matches("^pre.+\\.dat$", Path.GetFileName(temp.getPath()));
                File inTemp = File.createTempFile("pre", ".dat", null);
                // A null folder puts the file in the system temp folder; GetTempPath ends with a
                // separator that GetDirectoryName leaves off, hence TrimEnd. The file is deleted
                // here because it lies outside dir.
                Assert.Equal(Path.GetFullPath(Path.GetTempPath()).TrimEnd('/'), Path.GetDirectoryName(inTemp.getPath()));
                System.IO.File.Delete(inTemp.getPath());
                var made = new File(dir, "new.txt");
                Assert.True(made.createNewFile());
                // A file that already exists gives false rather than an exception.
                Assert.False(made.createNewFile());
                // Both sides are sorted, since listFiles promises no order.
                Assert.Equal(new[] { made.getPath(), temp.getPath() }.OrderBy(p => p),
                    new File(dir).listFiles().Select(f => ((File)f).getPath()).OrderBy(p => p));
                // A folder's URL ends with a slash; a file's does not.
                Assert.Equal(new Uri(dir + "/").AbsoluteUri, new File(dir).toURL().ToString());
                Assert.Equal(new Uri(made.getPath()).AbsoluteUri, made.toURL().ToString());
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void CreateNewFileInAMissingFolderThrowsIOException()
        {
            var f = new File(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "a.txt"));
            // The fresh Guid folder does not exist, so creating the file fails with Java's
            // IOException.
            Assert.Throws<java.io.IOException>(() => f.createNewFile());
        }

        [Fact]
        public void StreamFailuresBecomeJavaExceptions()
        {
            var ms = new MemoryStream(new byte[1]);
            java.io.InputStream js = File.getJavaInputStream(ms);
            ms.Dispose();
            // Reading a disposed .NET stream surfaces as java.io.IOException.
            Assert.Throws<java.io.IOException>(() => js.read());
            // Offset 1 plus length 5 runs past a two-byte array, giving Java's
            // IndexOutOfBoundsException.
            Assert.Throws<java.lang.IndexOutOfBoundsException>(() => File.getJavaOutputStream(new MemoryStream()).write(new sbyte[2], 1, 5));
        }
    }
}
