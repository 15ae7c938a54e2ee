namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's map that holds its keys weakly: an entry goes once nothing else holds its key. Keys
	/// match by reference, on System.Runtime.CompilerServices.ConditionalWeakTable; put is not
	/// atomic, so callers that share a map lock it.
	/// </summary>
	public class WeakHashMap : Map
	{
		private readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<object, object> table = new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();

		public virtual object get(object key)
		{
			object value;
			return table.TryGetValue(key, out value) ? value : null;
		}

		public virtual object put(object key, object value)
		{
			object old = get(key);
			table.Remove(key);
			table.Add(key, value);
			return old;
		}
	}
}
