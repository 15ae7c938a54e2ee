// Stand-in for the J# runtime's java.lang.Runnable: the work a Thread runs.
namespace java.lang
{
	public interface Runnable
	{
		void run();
	}
}
