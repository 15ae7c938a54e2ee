namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's ordering of two objects: negative, zero or positive as o1 sorts before, with or after o2.
	/// </summary>
	public interface Comparator
	{
		int compare(object o1, object o2);
	}
}
