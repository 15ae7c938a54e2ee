/*
 * Stores a modulus p, a base g and an int l, all set once by a constructor and handed back
 * unchanged by the getters; no value is checked, so null or zero is kept as given.
 */
namespace jp.sysavo.javax.crypto.spec
{
	[com.ms.vjsharp.cor.JavaInterfaces(@"1;jp/sysavo/java/security/spec/AlgorithmParameterSpec;")]
	public class DHParameterSpec : jp.sysavo.java.security.spec.AlgorithmParameterSpec
	{
		private jp.sysavo.java.math.BigInteger g;
		private jp.sysavo.java.math.BigInteger p;
		private int l;
		/// <summary>
		/// The two-argument form delegates with l = 0, so getL returns 0 when no l was given.
		/// </summary>
		public DHParameterSpec(jp.sysavo.java.math.BigInteger p, jp.sysavo.java.math.BigInteger g) : this(p, g, 0)
		{
		}
		public DHParameterSpec(jp.sysavo.java.math.BigInteger p, jp.sysavo.java.math.BigInteger g, int l)
		{
			this.p = p;
			this.g = g;
			this.l = l;
		}
		public virtual jp.sysavo.java.math.BigInteger getG()
		{
			return g;
		}
		public virtual int getL()
		{
			return l;
		}
		public virtual jp.sysavo.java.math.BigInteger getP()
		{
			return p;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// base.MemberwiseClone copies shallowly, so the clone shares the same p and g objects.
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
