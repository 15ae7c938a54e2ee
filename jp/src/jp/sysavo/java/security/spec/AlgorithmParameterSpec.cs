namespace jp.sysavo.java.security.spec
{
	/// <summary>
	/// Java's marker for the parameters of a cryptographic algorithm.
	/// </summary>
	public interface AlgorithmParameterSpec
	{
	}
}
