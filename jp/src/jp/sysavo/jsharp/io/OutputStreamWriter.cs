#if !COMPILE_WITHOUT_JNI

using System.IO;

namespace jp.sysavo.jsharp.io
{
    using System.Text;
    using jp.sysavo.jsharp;

    public class OutputStreamWriter
        : global::java.io.Writer
    {
        public System.IO.StreamWriter textWriter;

        public OutputStreamWriter(System.IO.Stream stream)
        {
            textWriter = new System.IO.StreamWriter(stream);
        }
        public OutputStreamWriter(System.IO.Stream stream, System.Text.Encoding encoding)
        {
            textWriter = new System.IO.StreamWriter(stream, encoding);
        }
        public OutputStreamWriter(global::java.io.OutputStream @out, string enc)
            : this(File.getDotNetStream(@out), global::java.lang.JSharpStuff.GetEncoding(enc))
        { }
        public OutputStreamWriter(global::java.io.OutputStream @out)
            : this(File.getDotNetStream(@out))
        { }

        /// <summary>
        /// Returns the name of the character encoding being used by this stream.
        /// </summary>
        public override string getEncoding()
        {
            return this.textWriter.Encoding.WebName;
        }

        public override int GetHashCode()
        {
            object o = this.textWriter;
            return (o is string) ? ((string)o).GetHashCode() : o.GetHashCode();
        }
    }
}

#endif
