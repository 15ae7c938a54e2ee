#if !COMPILE_WITHOUT_JNI

using System;
using System.IO;

namespace jp.sysavo.jsharp.io
{
    public class DotNetInputStream
        : System.IO.Stream
    {
        public global::java.io.InputStream istrm;

        public DotNetInputStream(global::java.io.InputStream istrm)
        {
            this.istrm = istrm;
        }

        public virtual global::java.io.InputStream getJavaStream()
        {

            return istrm;
        }

        public override bool CanRead
        { get { return true; } }

        public override bool CanSeek
        { get { return false; } }

        public override bool CanWrite
        { get { return false; } }

        public override long Length
        { get { throw new System.NotSupportedException(); } }

        public override long Position
        {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }

        public override void Flush()
        {
        }

        /// <summary>
        /// read from InputStream and write to specified buffer.
        /// </summary>
        /// <param name="buffer">destination buffer</param>
        /// <param name="offset">starting offset in the buffer</param>
        /// <param name="count">read length</param>
        /// <returns>reading length</returns>
        /// <exception cref="IOException">rethrown exception from java.io.InputStream.read(byte[],int,int).</exception>
        public override int Read(byte[] buffer, int offset, int count)
        {
            sbyte[] tmp = new sbyte[count >= 0 ? count : throw new global::java.lang.NegativeArraySizeException()];
            int len;
            try
            {
                len = istrm.read(tmp, 0, count);
            }
            catch (global::java.io.IOException e)
            {
                throw new System.IO.IOException(e.Message);
            }
            if (len > 0)
            {
                Buffer.BlockCopy(tmp, 0, buffer, offset, len);
            }
            else
            {
                len = 0;
            }
            return len;
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// close java's InputStream.
        /// </summary>
        /// <exception cref="ObjectDisposedException">rethrown exception if java.io.InputStream throw IOException.</exception>
        public override void Close()
        {
            try
            {
                istrm.close();
            }
            catch (global::java.io.IOException e)
            {
                throw new System.ObjectDisposedException(e.getMessage());
            }
        }
    }
}

#endif
