namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's hash table map, on System.Collections.Hashtable; null values are kept.
	/// </summary>
	public class HashMap : Map
	{
		private readonly global::System.Collections.Hashtable table = new global::System.Collections.Hashtable();

		public virtual object get(object key)
		{
			return table[key];
		}

		public virtual object put(object key, object value)
		{
			object old = table[key];
			table[key] = value;
			return old;
		}
	}
}
