using ConcatPDF;

namespace Tests
{
	/// <summary>Started in a child process by CloseEndsTheProgram: opens the window and presses Close, which must end the process.</summary>
	static class Program
	{
		static int Main()
		{
			var form = new pdfappend();
			form.Show();
			FormDriver.Click(form.CommandClose);
			return 1;
		}
	}
}
