namespace jp.sysavo.javax.imageio.spi
{
	/**
	 * A service provider class for <code>ImageTranscoder</code>s.
	 * 
	 * @since 1.4
	 */
	public abstract class ImageTranscoderSpi : IIOServiceProvider
	{
		/// <summary>
		/// Derived classes name the reader provider that this transcoder's input metadata comes
		/// from.
		/// </summary>
		public abstract string getReaderServiceProviderName();
		/// <summary>
		/// Derived classes name the writer provider whose metadata form the transcoder produces.
		/// </summary>
		public abstract string getWriterServiceProviderName();
		/// <summary>
		/// Each call should return a transcoder linking those two providers.
		/// </summary>
		public abstract ImageTranscoder createTranscoderInstance();

		/**
		 * The default constructor does nothing.  It
		 * should be called by derived classes.
		 */
		public ImageTranscoderSpi()
		  {
		  }

		/**
		 * Constructs an <code>ImageTranscoderSpi</code> with a given
		 * vendor name and version string.
		 *
		 * @param vendorName the vendor name.
		 *
		 * @param version a version identifier.
		 *
		 * @since 1.5
		 */
		public ImageTranscoderSpi(string vendorName, string version)
		    : base(vendorName, version)
		  {
		  }
	}
}
