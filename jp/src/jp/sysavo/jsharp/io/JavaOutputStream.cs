#if !COMPILE_WITHOUT_JNI

using System;
using System.IO;

namespace jp.sysavo.jsharp.io
{
	using jp.sysavo.jsharp;

	public class JavaOutputStream
		: global::java.io.OutputStream
	{
		public System.IO.Stream dottedStream;

		public JavaOutputStream(Stream dottedStream)
		{
			this.dottedStream = dottedStream;
		}

        public override System.IO.Stream getDotNetStream()
        {
            return dottedStream;
        }

		/// <summary>
		/// write single character to OutputStream.
		/// </summary>
		/// <param name="b">writing character</param>
		/// <exception cref="global::java.io.IOException">Wrapper of exceptions from System.IO.Stream class.</exception>
		public override void write(int b)
		{
			try
			{
				dottedStream.WriteByte((byte)b);
			}
			catch(System.IO.IOException e)
			{
				throw new global::java.io.IOException(e.Message);
			}
			catch(System.NotSupportedException e)
			{
				throw new global::java.io.IOException(e.Message);
			}
			catch(System.ObjectDisposedException e)
			{
				throw new global::java.io.IOException(e.Message);
			}
		}

		/// <summary>
		/// write block to OutputStream.
		/// </summary>
		/// <param name="b">writing characters</param>
		/// <param name="off">starting offset in the character array</param>
		/// <param name="len">writing legth</param>
		/// <exception cref="global::java.io.IOException">Wrapper of exceptions from System.IO.Stream class.</exception>
		public override void write(sbyte[] b, int off, int len)
		{
			if(b == null)
			{
				throw new global::java.lang.NullPointerException();
			}
            try
            {
                dottedStream.Write(global::java.lang.JSharpConvert.toUByteArray(b), off, len);
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw new global::java.lang.IndexOutOfBoundsException(e.Message);
            }
            catch (System.ArgumentException e)
            {
                throw new global::java.lang.IndexOutOfBoundsException(e.Message);
            }
            catch (System.IO.IOException e)
            {
                throw new global::java.io.IOException(e.Message);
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
		/// Flush this OutputStream.
		/// </summary>
		/// <exception cref="global::java.io.IOException">Wrapper of exceptions from System.IO.Stream class.</exception>
		public override void flush()
		{
			try
			{
				dottedStream.Flush();
			}
			catch(System.IO.IOException e)
			{
				throw new global::java.io.IOException(e.Message);
			}
		}

		/// <summary>
		/// Close this OutputStream.
		/// </summary>
		/// <exception cref="global::java.io.IOException">Wrapper of the exception from System.IO.Stream class.</exception>
		public override void close()
		{
			try
			{
				dottedStream.Close();
			}
			catch(System.ObjectDisposedException e)
			{
				throw new global::java.io.IOException(e.Message);
			}
		}
	}
}

#endif
