// Example: parses numbers, encodes text and converts an exception the Java way through the library.
using System;
using System.IO;
using System.Linq;
using java.lang;
using jp.sysavo.jsharp.io;

namespace jp.sysavo.example
{
	/// <summary>
	/// Runs three demonstrations in order, on the arguments or on built-in defaults: Java-style
	/// parsing and printing of each number, encoding the text to SJIS and through a UTF8 writer and
	/// back, and showing a .NET exception as a Java throwable with a Java-style trace.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The first argument is the text; any further arguments are numbers.
		/// </summary>
		public static int Main(string[] args)
		{
			string text = args.Length > 0 ? args[0] : "日本語 Java";
			string[] numbers = args.Length > 1 ? args.Skip(1).ToArray() : new[] { "1", "0.001", "1e7", "-0", "2.5f", "12abc" };

			Console.WriteLine("Numbers (Double.parseDouble, then Double.toString):");
			foreach (string n in numbers)
			{
				try
				{
					// The false flag prints the value as a double; text that parseDouble rejects,
					// such as the default "12abc", is reported through the caught exception
					// instead.
					Console.WriteLine("  " + n + " -> " + Native_Double.toString(Native_Double.parseDouble(n), false));
				}
				catch (ClasspathNumberFormatException e)
				{
					Console.WriteLine("  " + n + " -> " + e);
				}
			}

			Console.WriteLine("Text \"" + text + "\" in SJIS:");
			sbyte[] bytes = new ClasspathString(text).getBytes("SJIS");
			// Casting through object lets the sbyte array be read as byte[] without copying, so
			// BitConverter shows each byte as unsigned hex.
			Console.WriteLine("  bytes: " + BitConverter.ToString((byte[])(object)bytes));
			Console.WriteLine("  read back: " + new ClasspathString(bytes, "SJIS"));

			MemoryStream memory = new MemoryStream();
			OutputStreamWriter writer = new OutputStreamWriter(new JavaOutputStream(memory), "UTF8");
			writer.textWriter.Write(text);
			// Flushing first is needed, as the writer may still hold encoded bytes that memory has
			// not received.
			writer.textWriter.Flush();
			InputStreamReader reader = new InputStreamReader(new JavaInputStream(new MemoryStream(memory.ToArray())), "UTF8");
			Console.WriteLine("Through OutputStreamWriter (" + writer.getEncoding() + "): " + memory.Length + " bytes, read back: " + reader.textReader.ReadToEnd());

			try
			{
				// Index text.Length is always one past the end, so this always throws and supplies
				// a .NET exception to convert.
				Console.WriteLine(text[text.Length]);
			}
			catch (System.Exception e)
			{
				Console.WriteLine(".NET " + e.GetType().Name + " as Java: " + ClasspathThrowableStuff.toThrowable(e));
				IClasspathThrowable t = ClasspathThrowableStuff.toIClasspathThrowable(e);
				Console.Write(ClasspathThrowableStuff.stackTraceString(t));
			}
			return 0;
		}
	}
}
