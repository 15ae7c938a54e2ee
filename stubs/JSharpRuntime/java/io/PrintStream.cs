// Stand-in for the J# runtime's java.io.PrintStream: prints text, in the default encoding, to an OutputStream.
namespace java.io
{
	public class PrintStream : OutputStream
	{
		private readonly OutputStream @out;

		public PrintStream(OutputStream @out)
		{
			this.@out = @out;
		}

		/// <summary>Writes the text ("null" for null) as bytes of the default encoding.</summary>
		public virtual void print(string s)
		{
			@out.write((sbyte[])(object)global::System.Text.Encoding.Default.GetBytes(s ?? "null"));
		}

		public override void write(int b)
		{
			@out.write(b);
		}
	}
}
