#if !COMPILE_WITHOUT_JNI

using System.IO;

namespace jp.sysavo.jsharp.io
{
    using System.Text;
    using jp.sysavo.jsharp;

    public class InputStreamReader
        : global::java.io.Reader
    {
        public System.IO.StreamReader textReader;

        public InputStreamReader(System.IO.Stream reader)
        {
            textReader = new System.IO.StreamReader(reader);
        }
        public InputStreamReader(System.IO.Stream reader, System.Text.Encoding encoding)
        {
            textReader = new System.IO.StreamReader(reader, encoding);
        }
        public InputStreamReader(global::java.io.InputStream @in)
            : this(File.getDotNetStream(@in))
        { }
        public InputStreamReader(global::java.io.InputStream @in, string enc)
            : this(File.getDotNetStream(@in), global::java.lang.JSharpStuff.GetEncoding(enc))
        { }

        /// <summary>
        /// Returns the name of the character encoding being used by this stream.
        /// </summary>
        public override string getEncoding()
        {
            return this.textReader.CurrentEncoding.WebName;
        }

        /// <summary>
        /// Tell whether this stream is ready to be read.
        /// </summary>
        /// <exception cref="global::java.io.IOException">if an I/O error occurs.</exception>
        public override bool ready()
        {
            if (this.textReader == null)
                throw new global::java.io.IOException("Closed.");
            return this.textReader.Peek() >= 0;
        }


        public override int GetHashCode()
        {
            object o = this.textReader;
            return (o is string) ? ((string)o).GetHashCode() : o.GetHashCode();
        }
    }
}

#endif
