// Stand-in for the J# runtime's java.net.URL: a URL held as a System.Uri and opened through System.Net.
namespace java.net
{
	public sealed class URL
	{
		/// <summary>The protocols a URL may name: those .NET can open.</summary>
		private static readonly string[] protocols = { "file", "http", "https", "ftp" };

		private readonly global::System.Uri uri;

		/// <summary>Parses an absolute URL; throws MalformedURLException when it names no known protocol or does not parse.</summary>
		public URL(string spec) : this(null, spec)
		{
		}

		/// <summary>Builds protocol://host followed by file.</summary>
		public URL(string protocol, string host, string file) : this(protocol + "://" + host + file)
		{
		}

		/// <summary>A spec that names a protocol stands alone; any other is resolved against the context.</summary>
		public URL(URL context, string spec)
		{
			int colon = spec.IndexOf(':');
			string protocol = colon > 0 && global::System.Uri.CheckSchemeName(spec.Substring(0, colon)) ? spec.Substring(0, colon).ToLowerInvariant() : null;
			if (protocol == null && context == null)
			{
				throw new MalformedURLException("no protocol: " + spec);
			}
			if (protocol != null && global::System.Array.IndexOf(protocols, protocol) < 0)
			{
				throw new MalformedURLException("unknown protocol: " + protocol);
			}
			if (protocol != null && spec.Length > colon + 1 && spec[colon + 1] == '/' && (spec.Length == colon + 2 || spec[colon + 2] != '/'))
			{
				// Java reads "file:/x" as a URL with no host, which System.Uri wants written "file:///x".
				spec = spec.Insert(colon + 1, "//");
			}
			if (!(protocol == null ? global::System.Uri.TryCreate(context.uri, spec, out uri) : global::System.Uri.TryCreate(spec, global::System.UriKind.Absolute, out uri)))
			{
				throw new MalformedURLException(spec);
			}
		}

		/// <summary>Opens the resource for reading; throws IOException (FileNotFoundException for a missing file) when it cannot.</summary>
		public global::java.io.InputStream openStream()
		{
			if (uri.IsFile)
			{
				return new global::java.io.FileInputStream(uri.LocalPath);
			}
			try
			{
				return new global::java.io.FileInputStream(global::System.Net.WebRequest.Create(uri).GetResponse().GetResponseStream());
			}
			catch (global::System.Net.WebException e)
			{
				throw new global::java.io.IOException(e.Message);
			}
		}

		public override bool Equals(object o)
		{
			return o is URL && uri.Equals(((URL)o).uri);
		}

		public override int GetHashCode()
		{
			return uri.GetHashCode();
		}

		public override string ToString()
		{
			return uri.AbsoluteUri;
		}
	}
}
