namespace gnu.java.io
{
    /// <summary>
    /// An ObjectInputStream that finds the classes of the objects it reads through the given
    /// class loader, not the system one.
    /// </summary>
    public class ClassLoaderObjectInputStream : global::java.io.ObjectInputStream
    {
        private readonly global::java.lang.ClassLoader myClassLoader;

        public ClassLoaderObjectInputStream(global::java.io.InputStream @in, global::java.lang.ClassLoader myClassLoader)
            : base(@in)
        {
            this.myClassLoader = myClassLoader;
        }

        /// <summary>
        /// Loads the class through the loader; a class it cannot find throws ClassNotFoundException.
        /// </summary>
        protected override global::java.lang.Class resolveClass(string name)
        {
            return myClassLoader.loadClass(name);
        }
    }
}
