// Stand-in for the vmw.common attributes: the Java modifiers, thrown exceptions, interfaces and inner-class mark of a member.
namespace vmw.common
{
	/// <summary>Java modifiers, with the bit values of the class-file access flags.</summary>
	[global::System.Flags]
	public enum Modifiers
	{
		Public = 0x1,
		Private = 0x2,
		Protected = 0x4,
		Static = 0x8,
		Final = 0x10,
		Super = 0x20,
		Transient = 0x80
	}

	public sealed class ModifiersAttribute : global::System.Attribute
	{
		public ModifiersAttribute(Modifiers value)
		{
		}
	}

	/// <summary>The Java exceptions a member declares, comma-separated class names.</summary>
	public sealed class ThrowsAttribute : global::System.Attribute
	{
		public ThrowsAttribute(string exceptions)
		{
		}
	}

	/// <summary>The Java interfaces a class implements, comma-separated class names.</summary>
	public sealed class ImplementsAttribute : global::System.Attribute
	{
		public ImplementsAttribute(string interfaces)
		{
		}
	}

	/// <summary>Marks a Java inner (non-static nested) class.</summary>
	public sealed class InnerAttribute : global::System.Attribute
	{
	}
}
