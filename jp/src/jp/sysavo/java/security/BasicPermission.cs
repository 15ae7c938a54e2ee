namespace jp.sysavo.java.security
{
	/// <summary>
	/// Java's named permission. The actions are ignored, as in Java, so getActions is always "".
	/// </summary>
	public abstract class BasicPermission
	{
		private readonly string name;

		/// <summary>
		/// A null name throws NullPointerException and an empty one IllegalArgumentException.
		/// </summary>
		protected BasicPermission(string name)
		{
			if (name == null)
			{
				throw new global::java.lang.NullPointerException("name can't be null");
			}
			if (name.Length == 0)
			{
				throw new global::java.lang.IllegalArgumentException("name can't be empty");
			}
			this.name = name;
		}

		protected BasicPermission(string name, string actions) : this(name)
		{
		}

		public string getName()
		{
			return name;
		}

		public virtual string getActions()
		{
			return "";
		}
	}
}
