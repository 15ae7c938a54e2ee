namespace jp.sysavo.java.lang.@ref
{
	/// <summary>
	/// Java's reference object: holds its referent and the queue it was registered with.
	/// </summary>
	public abstract class Reference
	{
		private readonly System.Object referent;
		private readonly ReferenceQueue queue;

		/// <summary>
		/// The queue may be null, for a reference registered with none.
		/// </summary>
		protected Reference(System.Object referent, ReferenceQueue q)
		{
			this.referent = referent;
			this.queue = q;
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
