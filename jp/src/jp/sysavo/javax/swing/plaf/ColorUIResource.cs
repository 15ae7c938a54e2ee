/*
 * Color subclass tagged with the UIResource interface, whose constructors all pass their values on
 * to the base Color constructors.
 */
namespace jp.sysavo.javax.swing.plaf
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;jp/sysavo/javax/swing/plaf/UIResource;")]
	public class ColorUIResource : jp.sysavo.java.awt.Color, UIResource
	{
		public ColorUIResource(int r, int g, int b) : base(r, g, b)
		{
		}
		
		public ColorUIResource(int rgb) : base(rgb)
		{
		}
		
		public ColorUIResource(float r, float g, float b) : base(r, g, b)
		{
		}
		
		/// <summary>
		/// Rebuilds from the packed getRGB value of c, so c must be non-null.
		/// </summary>
		public ColorUIResource(jp.sysavo.java.awt.Color c) : base(c.getRGB())
		{
		}
	}
}
