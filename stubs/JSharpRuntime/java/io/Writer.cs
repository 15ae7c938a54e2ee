// Stand-in for the J# runtime's java.io.Writer: the character-sink base that the library's writers extend.
namespace java.io
{
	public abstract class Writer
	{
		/// <summary>The name of the encoding written, or null when the writer encodes no bytes.</summary>
		public virtual string getEncoding()
		{
			return null;
		}
	}
}
