namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's locale, as the bean contexts take it; the library reads nothing from it.
	/// </summary>
	public sealed class Locale
	{
	}
}
