// Stand-in for the J# runtime's java.io.OutputStream: Java's byte-sink contract.
namespace java.io
{
	public abstract class OutputStream
	{
		public abstract void write(int b);

		public virtual void write(sbyte[] b)
		{
			write(b, 0, b.Length);
		}

		public virtual void write(sbyte[] b, int off, int len)
		{
			for (int i = 0; i < len; i++)
			{
				write(b[off + i]);
			}
		}

		public virtual void flush()
		{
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
