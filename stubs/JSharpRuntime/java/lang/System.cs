// Stand-in for the J# runtime's java.lang.System: the standard error stream.
namespace java.lang
{
	public static class System
	{
		public static readonly global::java.io.PrintStream err = new global::java.io.PrintStream(new global::java.io.FileOutputStream(global::System.Console.OpenStandardError()));
	}
}
