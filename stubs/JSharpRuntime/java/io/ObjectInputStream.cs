// Stand-in for the J# runtime's java.io.ObjectInputStream: reads objects from an InputStream through .NET's BinaryFormatter.
namespace java.io
{
	public class ObjectInputStream : InputStream
	{
		private readonly global::System.IO.Stream stream;
		private readonly global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

		/// <summary>Reads from the .NET stream behind the given stream; one without a .NET stream is read to its end first.</summary>
		public ObjectInputStream(InputStream @in)
		{
			stream = @in.getDotNetStream();
			if (stream == null)
			{
				global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
				sbyte[] buffer = new sbyte[4096];
				for (int n; (n = @in.read(buffer, 0, buffer.Length)) > 0;)
				{
					bytes.Write((byte[])(object)buffer, 0, n);
				}
				bytes.Position = 0;
				stream = bytes;
			}
			formatter.Binder = new ClassBinder(this);
		}

		/// <summary>Reads the next object; a stream .NET cannot read as one gives IOException.</summary>
		public virtual object readObject()
		{
			try
			{
				return formatter.Deserialize(stream);
			}
			catch (global::System.Runtime.Serialization.SerializationException e)
			{
				throw new IOException(e.Message);
			}
		}

		/// <summary>The class of a serialized object, by its .NET full type name; null leaves the lookup to .NET. Subclasses override it to load through a class loader.</summary>
		protected virtual global::java.lang.Class resolveClass(string name)
		{
			return null;
		}

		public override int read()
		{
			return stream.ReadByte();
		}

		public override void close()
		{
			stream.Close();
		}

		private sealed class ClassBinder : global::System.Runtime.Serialization.SerializationBinder
		{
			private readonly ObjectInputStream owner;

			public ClassBinder(ObjectInputStream owner)
			{
				this.owner = owner;
			}

			public override global::System.Type BindToType(string assemblyName, string typeName)
			{
				return global::java.lang.Class.ToType(owner.resolveClass(typeName));
			}
		}
	}
}
