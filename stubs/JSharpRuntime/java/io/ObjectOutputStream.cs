// Stand-in for the J# runtime's java.io.ObjectOutputStream: the library only names the type, in the members that BeanContextSupport leaves unimplemented.
namespace java.io
{
	public abstract class ObjectOutputStream : OutputStream
	{
	}
}
