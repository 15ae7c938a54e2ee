// Stand-in for the J# runtime's java.net.InetAddress: an IP address, looked up through System.Net.
namespace java.net
{
	public class InetAddress
	{
		private InetAddress()
		{
		}

		/// <summary>An address in IPv4 or IPv6 text is taken as it is; a host name is resolved. Throws UnknownHostException when it cannot be.</summary>
		public static InetAddress getByName(string host)
		{
			global::System.Net.IPAddress address;
			if (!global::System.Net.IPAddress.TryParse(host, out address))
			{
				try
				{
					address = global::System.Net.Dns.GetHostAddresses(host)[0];
				}
				catch (global::System.Net.Sockets.SocketException e)
				{
					throw new UnknownHostException(host + ": " + e.Message);
				}
			}
			return new InetAddress();
		}
	}
}
