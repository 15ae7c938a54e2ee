// Stand-in for the J# runtime's java.io.Serializable: marks a class whose objects may be serialized.
namespace java.io
{
	public interface Serializable
	{
	}
}
