namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's older one-way walk over a series of elements.
	/// </summary>
	public interface Enumeration
	{
		bool hasMoreElements();
		object nextElement();
	}
}
