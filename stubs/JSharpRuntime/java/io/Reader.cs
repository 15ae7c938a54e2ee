// Stand-in for the J# runtime's java.io.Reader: the character-source base that the library's readers extend.
namespace java.io
{
	public abstract class Reader
	{
		/// <summary>The name of the encoding read, or null when the reader decodes no bytes.</summary>
		public virtual string getEncoding()
		{
			return null;
		}

		/// <summary>Whether a read would not block; a plain Reader cannot tell, so false.</summary>
		public virtual bool ready()
		{
			return false;
		}
	}
}
