namespace jp.sysavo.javax.imageio
{
	/// <summary>
	/// Java's converter of image metadata between a reader's and a writer's form.
	/// </summary>
	public interface ImageTranscoder
	{
	}
}
