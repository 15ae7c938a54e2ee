// Stand-in for the J# runtime's java.lang.ClassLoader: loads classes by name.
namespace java.lang
{
	public abstract class ClassLoader
	{
		/// <summary>Loads the class through Class.forName; throws ClassNotFoundException when no loaded assembly has it.</summary>
		public virtual Class loadClass(string name)
		{
			return Class.forName(name);
		}
	}
}
