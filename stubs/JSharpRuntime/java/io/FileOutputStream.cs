// Stand-in for the J# runtime's java.io.FileOutputStream: writes a file through a .NET FileStream.
namespace java.io
{
	public class FileOutputStream : OutputStream
	{
		private readonly global::System.IO.Stream stream;

		public FileOutputStream(string name)
		{
			stream = new global::System.IO.FileStream(name, global::System.IO.FileMode.Create, global::System.IO.FileAccess.Write);
		}

		/// <summary>Writes to an open .NET stream, as System.err does to the standard error stream.</summary>
		internal FileOutputStream(global::System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public override void write(int b)
		{
			stream.WriteByte((byte)b);
		}

		public override void write(sbyte[] b, int off, int len)
		{
			stream.Write((byte[])(object)b, off, len);
		}

		public override void flush()
		{
			stream.Flush();
		}

		public override void close()
		{
			stream.Close();
		}
	}
}
