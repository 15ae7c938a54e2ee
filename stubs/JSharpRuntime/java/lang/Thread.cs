// Stand-in for the J# runtime's java.lang.Thread: a .NET thread seen as one Java Thread object.
namespace java.lang
{
	public class Thread
	{
		[global::System.ThreadStatic]
		private static Thread current;

		private readonly Runnable target;
		private global::System.Threading.Thread thread;

		private Thread()
		{
			thread = global::System.Threading.Thread.CurrentThread;
		}

		public Thread(Runnable target)
		{
			this.target = target;
		}

		/// <summary>The Thread object of the running thread, the same one on every call.</summary>
		public static Thread currentThread()
		{
			return current ?? (current = new Thread());
		}

		/// <summary>Runs the target on a new thread; an exception it leaves uncaught is printed to System.err and ends only that thread, as in Java.</summary>
		public void start()
		{
			thread = new global::System.Threading.Thread(() =>
			{
				current = this;
				try
				{
					target.run();
				}
				catch (global::System.Exception e)
				{
					System.err.print("Exception in thread " + e + global::System.Environment.NewLine);
				}
			});
			thread.Start();
		}

		public void join()
		{
			thread.Join();
		}
	}
}
