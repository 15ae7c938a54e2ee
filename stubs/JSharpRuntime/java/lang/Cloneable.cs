// Stand-in for the J# runtime's java.lang.Cloneable: marks a class whose objects may be cloned.
namespace java.lang
{
	public interface Cloneable
	{
	}
}
