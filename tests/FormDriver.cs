using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Tests
{
	/// <summary>Drives a form as a user would: raises a control's events, answers its modal windows and makes PDFs.</summary>
	static class FormDriver
	{
		/// <summary>Raises an event through the control's own On... method, so the form's wiring is used.</summary>
		public static void Raise(Control control, string onEvent, EventArgs args)
		{
			MethodInfo method = control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null);
			try
			{
				method.Invoke(control, new object[] { args });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public static void Click(Control control)
		{
			Raise(control, "OnClick", EventArgs.Empty);
		}

		/// <summary>Runs action; every modal window it opens is recorded (message text, or caption) and closed with answer.</summary>
		public static List<string> Answer(DialogResult answer, Action action, Action<Form> inside = null)
		{
			var seen = new List<string>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					seen.Add(text != null ? (string)text.GetValue(form) : form.Text);
					inside?.Invoke(form);
					form.DialogResult = answer;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return seen;
		}

		/// <summary>Writes a PDF whose pages are width, width + 1, ... points wide, so that each page can be told apart.</summary>
		public static string MakePdf(string path, int pages, int width)
		{
			using (var document = new PdfDocument())
			{
				for (int i = 0; i < pages; i++)
				{
					document.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(width + i);
				}
				document.Save(path);
			}
			return path;
		}

		public static int[] PageWidths(string path)
		{
			using (PdfDocument document = PdfReader.Open(path, PdfDocumentOpenMode.Import))
			{
				return document.Pages.Cast<PdfPage>().Select(p => (int)p.Width.Point).ToArray();
			}
		}

		public static string NewFolder()
		{
			// "0000-" sorts before the temp folders that split pages go to, as a user's own folder does.
			string folder = Path.Combine(Path.GetTempPath(), "0000-pdfappend-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}
	}
}
