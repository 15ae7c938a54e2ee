namespace jp.sysavo.java.applet
{
	/// <summary>
	/// Java's applet, as far as Beans uses it: init runs once on a freshly made applet.
	/// </summary>
	[global::System.Serializable]
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public class Applet : global::java.io.Serializable
	{
		/// <summary>
		/// Does nothing here; subclasses set themselves up in it.
		/// </summary>
		public virtual void init()
		{
		}
	}
}
