// Stand-in for the J# runtime's java.lang.Class: the Java view of a .NET type, one object per type.
namespace java.lang
{
	public sealed class Class
	{
		private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, Class> classes = new global::System.Collections.Generic.Dictionary<global::System.Type, Class>();

		private readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		/// <summary>The one Class object for the type; null for null.</summary>
		public static Class FromType(global::System.Type type)
		{
			if (type == null)
			{
				return null;
			}
			lock (classes)
			{
				Class c;
				if (!classes.TryGetValue(type, out c))
				{
					classes.Add(type, c = new Class(type));
				}
				return c;
			}
		}

		public static global::System.Type ToType(Class c)
		{
			return c == null ? null : c.type;
		}

		/// <summary>Finds the type by its Java name ('$' for nested classes) in the loaded assemblies.</summary>
		public static Class forName(string name)
		{
			string typeName = name.Replace('$', '+');
			global::System.Type type = global::System.Type.GetType(typeName);
			global::System.Reflection.Assembly[] assemblies = global::System.AppDomain.CurrentDomain.GetAssemblies();
			for (int i = 0; type == null && i < assemblies.Length; i++)
			{
				type = assemblies[i].GetType(typeName);
			}
			if (type == null)
			{
				throw new ClassNotFoundException(name);
			}
			return FromType(type);
		}

		/// <summary>The Java name: the full type name with '$' between nested classes.</summary>
		public string getName()
		{
			return type.FullName.Replace('+', '$');
		}

		public bool isInstance(object o)
		{
			return type.IsInstanceOfType(o);
		}

		/// <summary>Runs the parameterless constructor; a constructor's own exception passes through unwrapped.</summary>
		public object newInstance()
		{
			global::System.Reflection.ConstructorInfo ctor = type.IsAbstract ? null : type.GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null);
			if (ctor == null)
			{
				throw new InstantiationException(getName());
			}
			if (!ctor.IsPublic)
			{
				throw new IllegalAccessException(getName());
			}
			try
			{
				return ctor.Invoke(null);
			}
			catch (global::System.Reflection.TargetInvocationException e)
			{
				global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
