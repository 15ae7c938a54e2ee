namespace jp.sysavo.javax.imageio.spi
{
	/// <summary>
	/// Base of the image I/O service providers: who made the provider and which version it is.
	/// </summary>
	public abstract class IIOServiceProvider
	{
		protected string vendorName;
		protected string version;

		/// <summary>
		/// Leaves vendor name and version null, for derived classes to set.
		/// </summary>
		public IIOServiceProvider()
		{
		}

		/// <summary>
		/// Either argument null throws IllegalArgumentException, as in Java.
		/// </summary>
		public IIOServiceProvider(string vendorName, string version)
		{
			if (vendorName == null || version == null)
			{
				throw new global::java.lang.IllegalArgumentException("vendorName or version is null");
			}
			this.vendorName = vendorName;
			this.version = version;
		}

		public virtual string getVendorName()
		{
			return vendorName;
		}

		public virtual string getVersion()
		{
			return version;
		}
	}
}
