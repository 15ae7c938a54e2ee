// Stand-in for the J# runtime's java.io.FileInputStream: reads a file through a .NET FileStream.
namespace java.io
{
	public class FileInputStream : InputStream
	{
		private readonly global::System.IO.Stream stream;

		/// <summary>Opens the file for reading; throws FileNotFoundException when it cannot be opened.</summary>
		public FileInputStream(string name)
		{
			try
			{
				stream = new global::System.IO.FileStream(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read);
			}
			catch (global::System.IO.IOException e)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
		}

		/// <summary>Reads from an open .NET stream, as URL.openStream does from a response.</summary>
		internal FileInputStream(global::System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public override int read()
		{
			return stream.ReadByte();
		}

		public override int read(sbyte[] b, int off, int len)
		{
			int n = stream.Read((byte[])(object)b, off, len);
			return n > 0 || len == 0 ? n : -1;
		}

		public override void close()
		{
			stream.Close();
		}

		public override global::System.IO.Stream getDotNetStream()
		{
			return stream;
		}
	}
}
