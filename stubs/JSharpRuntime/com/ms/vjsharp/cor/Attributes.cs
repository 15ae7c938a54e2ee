// Stand-in for the J# runtime's com.ms.vjsharp.cor attributes: the Java flags, thrown exceptions and interfaces the compiler records.
namespace com.ms.vjsharp.cor
{
	/// <summary>The Java access flags of a class or member.</summary>
	public sealed class JavaFlagsAttribute : global::System.Attribute
	{
		public JavaFlagsAttribute(int flags)
		{
		}
	}

	/// <summary>The Java exceptions a member declares, as "count;class/name;...".</summary>
	public sealed class JavaThrownExceptionsAttribute : global::System.Attribute
	{
		public JavaThrownExceptionsAttribute(string exceptions)
		{
		}
	}

	/// <summary>The Java interfaces a class implements, as "count;class/name;...".</summary>
	public sealed class JavaInterfacesAttribute : global::System.Attribute
	{
		public JavaInterfacesAttribute(string interfaces)
		{
		}
	}
}
