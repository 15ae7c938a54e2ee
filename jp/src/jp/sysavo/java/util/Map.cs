namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's key to value table; keys match by Equals.
	/// </summary>
	public interface Map
	{
		/// <summary>
		/// The value under key, or null when there is none.
		/// </summary>
		object get(object key);
		/// <summary>
		/// Puts value under key and returns the value it replaced, or null.
		/// </summary>
		object put(object key, object value);
	}
}
