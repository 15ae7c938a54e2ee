namespace jp.sysavo.java.math
{
	/// <summary>
	/// Java's integer of any size, as DHParameterSpec holds it; the library reads nothing from it.
	/// </summary>
	public class BigInteger
	{
	}
}
