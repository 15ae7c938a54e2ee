namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's ordered collection.
	/// </summary>
	public interface List : Collection
	{
	}
}
