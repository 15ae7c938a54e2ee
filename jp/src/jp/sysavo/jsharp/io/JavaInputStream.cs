#if !COMPILE_WITHOUT_JNI
using System.IO;

namespace jp.sysavo.jsharp.io
{
    using System;

    public class JavaInputStream
        : global::java.io.InputStream
    {
        public System.IO.Stream dottedStream;

        public JavaInputStream(Stream dottedStream)
        {
            this.dottedStream = dottedStream;
        }

        public override System.IO.Stream getDotNetStream()
        {
            return dottedStream;
        }

        /// <summary>
        /// read one character.
        /// </summary>
        /// <returns>read characters.</returns>
        /// <exception cref="global::java.io.IOException">wrapper exception of NotSupportedException and ObjectDisposedException.</exception>
        public override int read()
        {
            try
            {
                return dottedStream.ReadByte();
            }
            catch (System.NotSupportedException e)
            {
                throw new global::java.io.IOException(e.Message);
            }
            catch (System.ObjectDisposedException e)
            {
                throw new global::java.io.IOException(e.Message);
            }
        }

        /// <summary>
        /// read characters.
        /// </summary>
        /// <param name="b">destination character array</param>
        /// <param name="off">offset of the destination character array</param>
        /// <param name="len">reading length</param>
        /// <returns>reading length</returns>
        /// <exception cref="global::java.io.IOException">wrapper exception of NotSupportedException and ObjectDisposedException.</exception>
        public override int read(sbyte[] b, int off, int len)
        {
            if (b == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if ((off < 0) || (len < 0) || (off + len > b.Length))
            {
                throw new global::java.lang.IndexOutOfBoundsException();
            }
            if (len == 0)
            {
                return 0;
            }
            byte[] tmp = new byte[len];

            int readLen;
            try
            {
                readLen = dottedStream.Read(tmp, 0, len);
                if (readLen == 0) return -1;
            }
            catch (Exception e)
            {
                throw new global::java.io.IOException(e.Message);
            }
            for (int i = 0; i < readLen; i++)
                b[off + i] = (sbyte)tmp[i];
            return readLen;
        }

        /// <summary>
        /// skip character from InputStream.
        /// </summary>
        /// <param name="n">skip length</param>
        /// <returns>skip length in bytes</returns>
        /// <exception cref="global::java.io.IOException">wrapper exception of ArgumentOutOfRangeException.</exception>
        public override long skip(long n)
        {
            if (n <= 0L) return 0L;
            try
            {
                long start = dottedStream.Position;
                return dottedStream.Seek(n, SeekOrigin.Current) - start;
            }
            catch (Exception e)
            {
                throw new global::java.io.IOException(e.Message);
            }
        }

        /// <summary>
        /// close input stream.
        /// </summary>
        /// <exception cref="global::java.io.IOException">wrapper exception of IOException and ObjectDisposedException.</exception>
        public override void close()
        {
            try
            {
                dottedStream.Close();
            }
            catch (Exception e)
            {
                throw new global::java.io.IOException(e.Message);
            }
        }

        public override int GetHashCode()
        {
            object o = this.dottedStream;
            return (o is string) ? ((string)o).GetHashCode() : o.GetHashCode();
        }
    }
}

#endif
