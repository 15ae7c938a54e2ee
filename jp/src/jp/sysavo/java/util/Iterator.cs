namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's one-way walk over a collection.
	/// </summary>
	public interface Iterator
	{
		bool hasNext();
		object next();
		/// <summary>
		/// Removes the element that next returned last.
		/// </summary>
		void remove();
	}
}
