#if !COMPILE_WITHOUT_JNI
using System;
using System.IO;

namespace jp.sysavo.jsharp.io
{
    using jp.sysavo.jsharp;

    public class DotNetOutputStream
        : System.IO.Stream
    {
        public global::java.io.OutputStream ostrm;

        public DotNetOutputStream(global::java.io.OutputStream ostrm)
        {
            this.ostrm = ostrm;
        }

        public virtual global::java.io.OutputStream getJavaStream()
        {

            return ostrm;
        }

        public override bool CanRead
        { get { return false; } }

        public override bool CanSeek
        { get { return false; } }

        public override bool CanWrite
        { get { return true; } }

        public override long Length
        { get { throw new System.NotSupportedException(); } }

        public override long Position
        {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }

        public override void Flush()
        {
            ostrm.flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new System.NotSupportedException();
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// read from specified buffer and write to OutputStream
        /// </summary>
        /// <param name="buffer">source buffer</param>
        /// <param name="offset">starting offset in the buffer</param>
        /// <param name="count">write length</param>
        /// <exception cref="IOException">rethrown exception from java.io.OutputStream.write(byte[] b, int off, int len).</exception>
        public override void Write(byte[] buffer, int offset, int count)
        {
            sbyte[] tmp = new sbyte[count >= 0 ? count : throw new global::java.lang.NegativeArraySizeException()];
            Buffer.BlockCopy(buffer, offset, tmp, 0, count);

            try
            {
                ostrm.write(tmp, 0, count);
            }
            catch (global::java.io.IOException e)
            {
                throw new System.IO.IOException(e.getMessage());
            }
        }

        /// <summary>
        /// close java.io.OutputStream
        /// </summary>
        /// <exception cref="ObjectDisposedException">rethrown exception if java.io.OutputStream throw IOException.</exception>
        public override void Close()
        {
            try
            {
                ostrm.close();
            }
            catch (global::java.io.IOException e)
            {

                throw new System.ObjectDisposedException(e.getMessage());
            }
        }
    }
}

#endif
