// Stand-in for the J# runtime's java.lang.Throwable: a .NET exception with Java's message, text and fillInStackTrace.
namespace java.lang
{
	public class Throwable : global::System.Exception
	{
		private readonly string detailMessage;

		public Throwable() : this(null)
		{
		}

		public Throwable(string message) : base(message)
		{
			detailMessage = message;
			fillInStackTrace();
		}

		public virtual string getMessage()
		{
			return detailMessage;
		}

		/// <summary>Records where the throwable was made; .NET records the stack when it is thrown, so here it only returns this. Subclasses override it.</summary>
		public virtual Throwable fillInStackTrace()
		{
			return this;
		}

		/// <summary>Java's text: the class name, then ": " and the message when there is one.</summary>
		public override string ToString()
		{
			string message = getMessage();
			string name = com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			return message == null ? name : name + ": " + message;
		}
	}
}
