namespace jp.sysavo.java.beans
{
	/// <summary>
	/// Java's listener for constrained property changes, which it may veto.
	/// </summary>
	public interface VetoableChangeListener
	{
	}
}
