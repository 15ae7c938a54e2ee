// Stand-in for the J# runtime's java.lang exceptions and errors: Java's hierarchy under Throwable.
namespace java.lang
{
	/// <summary>
	/// Declares Java's throwable hierarchy as classes that only pass an optional message to their
	/// base; InternalError and the last four classes lack the no-argument constructor and
	/// NegativeArraySizeException the message one, unlike Java's classes, which have both.
	/// </summary>
	public class Exception : Throwable
	{
		public Exception()
		{
		}

		public Exception(string message) : base(message)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		public RuntimeException(string message) : base(message)
		{
		}
	}

	public class Error : Throwable
	{
		public Error()
		{
		}

		public Error(string message) : base(message)
		{
		}
	}

	public class VirtualMachineError : Error
	{
		public VirtualMachineError()
		{
		}

		public VirtualMachineError(string message) : base(message)
		{
		}
	}

	public class OutOfMemoryError : VirtualMachineError
	{
		public OutOfMemoryError()
		{
		}

		public OutOfMemoryError(string message) : base(message)
		{
		}
	}

	public class InternalError : VirtualMachineError
	{
		public InternalError(string message) : base(message)
		{
		}
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException()
		{
		}

		public NullPointerException(string message) : base(message)
		{
		}
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException()
		{
		}

		public IllegalArgumentException(string message) : base(message)
		{
		}
	}

	public class ArithmeticException : RuntimeException
	{
		public ArithmeticException()
		{
		}

		public ArithmeticException(string message) : base(message)
		{
		}
	}

	public class SecurityException : RuntimeException
	{
		public SecurityException()
		{
		}

		public SecurityException(string message) : base(message)
		{
		}
	}

	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException()
		{
		}

		public IndexOutOfBoundsException(string message) : base(message)
		{
		}
	}

	public class ClassCastException : RuntimeException
	{
		public ClassCastException()
		{
		}

		public ClassCastException(string message) : base(message)
		{
		}
	}

	public class NegativeArraySizeException : RuntimeException
	{
		public NegativeArraySizeException()
		{
		}
	}

	public class ClassNotFoundException : Exception
	{
		public ClassNotFoundException(string message) : base(message)
		{
		}
	}

	public class InstantiationException : Exception
	{
		public InstantiationException(string message) : base(message)
		{
		}
	}

	public class IllegalAccessException : Exception
	{
		public IllegalAccessException(string message) : base(message)
		{
		}
	}

	public class CloneNotSupportedException : Exception
	{
		public CloneNotSupportedException(string message) : base(message)
		{
		}
	}
}
