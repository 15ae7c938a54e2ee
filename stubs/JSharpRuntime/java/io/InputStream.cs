// Stand-in for the J# runtime's java.io.InputStream: Java's byte-source contract.
namespace java.io
{
	public abstract class InputStream
	{
		/// <summary>The next byte, 0 to 255, or -1 at the end of the stream.</summary>
		public abstract int read();

		/// <summary>Reads up to len bytes into b from off; returns the count, or -1 at the end of the stream.</summary>
		public virtual int read(sbyte[] b, int off, int len)
		{
			if (len == 0)
			{
				return 0;
			}
			int c = read();
			if (c == -1)
			{
				return -1;
			}
			b[off] = (sbyte)c;
			int i = 1;
			for (; i < len && (c = read()) != -1; i++)
			{
				b[off + i] = (sbyte)c;
			}
			return i;
		}

		/// <summary>Reads and drops up to n bytes; returns how many were dropped.</summary>
		public virtual long skip(long n)
		{
			long left = n;
			while (left > 0 && read() != -1)
			{
				left--;
			}
			return n - left;
		}

		public virtual void close()
		{
		}

		/// <summary>The .NET stream behind this stream, or null when there is none.</summary>
		public virtual global::System.IO.Stream getDotNetStream()
		{
			return null;
		}
	}
}
