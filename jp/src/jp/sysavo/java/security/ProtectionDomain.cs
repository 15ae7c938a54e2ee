namespace jp.sysavo.java.security
{
	/// <summary>
	/// Java's set of permissions granted to a class; JSharpStuff.GetProtectionDomain has none to give.
	/// </summary>
	public class ProtectionDomain
	{
	}
}
