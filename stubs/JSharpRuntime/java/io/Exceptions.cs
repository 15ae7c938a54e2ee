// Stand-in for the J# runtime's java.io exceptions: IOException and the kinds the runtime throws.
namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException(string message) : base(message)
		{
		}
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message)
		{
		}
	}

	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException(string message) : base(message)
		{
		}
	}
}
