// Stand-in for the J# runtime's java.io.ObjectOutputStream: writes objects to an OutputStream through .NET's BinaryFormatter.
namespace java.io
{
	public class ObjectOutputStream : OutputStream
	{
		private readonly OutputStream @out;

		public ObjectOutputStream(OutputStream @out)
		{
			this.@out = @out;
		}

		/// <summary>Writes the object graph (its classes must be [Serializable] for .NET) in one block.</summary>
		public virtual void writeObject(object obj)
		{
			global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
			try
			{
				new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(bytes, obj);
			}
			catch (global::System.Runtime.Serialization.SerializationException e)
			{
				throw new IOException(e.Message);
			}
			@out.write((sbyte[])(object)bytes.ToArray());
		}

		public override void write(int b)
		{
			@out.write(b);
		}

		public override void flush()
		{
			@out.flush();
		}

		public override void close()
		{
			@out.close();
		}
	}
}
