namespace jp.sysavo.java.lang.@ref
{
	/// <summary>
	/// Java's queue that references are registered with.
	/// </summary>
	public class ReferenceQueue
	{
	}
}
