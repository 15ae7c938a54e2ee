using jp.sysavo.java.lang.@ref;

namespace jp.sysavo.java.lang.@ref
{
	
	// A PhantomReference should always return null for it's referent to
	// prevent premature finalization.
	
	public class PhantomReference:Reference
	{
		public PhantomReference(System.Object referent, ReferenceQueue q):base(referent, q)
		{
		}
		
		public override System.Object get()
		{
			// Null even while the referent lives, so no caller can reach it again.
			return null;
		}
	}
}
