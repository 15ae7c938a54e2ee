// Stand-in for the J# runtime's java.net exceptions: a malformed URL and an unknown host.
namespace java.net
{
	public class MalformedURLException : java.io.IOException
	{
		public MalformedURLException(string message) : base(message)
		{
		}
	}

	public class UnknownHostException : java.io.IOException
	{
		public UnknownHostException(string message) : base(message)
		{
		}
	}
}
