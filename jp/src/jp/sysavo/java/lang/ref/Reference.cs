namespace jp.sysavo.java.lang.@ref
{
	/// <summary>
	/// Java's reference object: holds its referent.
	/// </summary>
	public abstract class Reference
	{
		private readonly System.Object referent;

		/// <summary>
		/// The queue may be null, for a reference registered with none; nothing reads it, so it is not kept.
		/// </summary>
		protected Reference(System.Object referent, ReferenceQueue q)
		{
			this.referent = referent;
		}

		/// <summary>
		/// The referent.
		/// </summary>
		public virtual System.Object get()
		{
			return referent;
		}
	}
}
