// Stand-in for the J# runtime's com.ms.vjsharp.lang.StringImpl: java.lang.String's methods for a .NET string.
namespace com.ms.vjsharp.lang
{
	public static class StringImpl
	{
		/// <summary>Java's compareTo: the difference of the first unequal chars, else of the lengths.</summary>
		public static int compareTo(string s, string other)
		{
			int n = global::System.Math.Min(s.Length, other.Length);
			for (int i = 0; i < n; i++)
			{
				if (s[i] != other[i])
				{
					return s[i] - other[i];
				}
			}
			return s.Length - other.Length;
		}

		/// <summary>The string's bytes in the encoding .NET knows by that name (UTF-16 as Java means it).</summary>
		public static sbyte[] getBytes(string s, string encodingName)
		{
			global::System.Text.Encoding encoding;
			try
			{
				encoding = global::System.Text.Encoding.GetEncoding(encodingName);
			}
			catch (global::System.ArgumentException)
			{
				throw new global::java.io.UnsupportedEncodingException(encodingName);
			}
			if (string.Equals(encodingName, "UTF-16", global::System.StringComparison.OrdinalIgnoreCase))
			{
				// Java's UTF-16 is big-endian; .NET's name means little-endian.
				encoding = global::System.Text.Encoding.BigEndianUnicode;
			}
			return global::System.Array.ConvertAll(encoding.GetBytes(s), b => (sbyte)b);
		}
	}
}
