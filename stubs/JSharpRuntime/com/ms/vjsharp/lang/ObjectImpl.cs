// Stand-in for the J# runtime's com.ms.vjsharp.lang.ObjectImpl: java.lang.Object's methods for any .NET object.
namespace com.ms.vjsharp.lang
{
	public static class ObjectImpl
	{
		/// <summary>Java's clone check: throws CloneNotSupportedException unless the object is Cloneable; the caller makes the copy.</summary>
		public static void clone(object o)
		{
			if (!(o is global::java.lang.Cloneable))
			{
				throw new global::java.lang.CloneNotSupportedException(getClass(o).getName());
			}
		}

		public static global::java.lang.Class getClass(object o)
		{
			return global::java.lang.Class.FromType(o.GetType());
		}

		/// <summary>Java's Object.toString: class name, '@', hash code in hex.</summary>
		public static string jloToString(object o)
		{
			return getClass(o).getName() + "@" + o.GetHashCode().ToString("x");
		}

		public static string toString(object o)
		{
			return o.ToString();
		}
	}
}
