namespace jp.sysavo.java.awt.peer
{
	/// <summary>
	/// The toolkit's side of a top-level frame, which an embedded window peer also is.
	/// </summary>
	public interface FramePeer
	{
	}
}
