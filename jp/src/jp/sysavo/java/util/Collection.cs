namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's group of elements; membership goes by Equals.
	/// </summary>
	public interface Collection
	{
		bool add(object o);
		bool contains(object o);
	}
}
