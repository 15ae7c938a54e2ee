/*
 * Drives the PDFAppend window through its buttons, list boxes and dialogs with the FormDriver
 * helpers and checks the lists, the enabled buttons and the PDFs it writes. Click and Raise fire
 * control events, and Answer runs an action while replying to any box it opens with the given
 * DialogResult. The assertions read Answer's result as the texts of the message boxes that were
 * shown. Each test gets a new folder of sample PDFs and a newly shown form, and both are removed
 * afterwards. Tests run one at a time, so only one form and its dialogs are live at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConcatPDF;
using Xunit;
using static Tests.FormDriver;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>The PDFAppend window's jobs, on a folder holding a.pdf (1 page), b.pdf (2 pages), c.pdf (3 pages) and a text file.</summary>
	public class PdfAppendTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so each test gets its own folder and form.
		/// </summary>
		private readonly string folder = NewFolder();
		private readonly pdfappend form = new pdfappend();

		public PdfAppendTests()
		{
			// The last argument is the width of the first page, and each later page is one unit
			// wider. That lets PageWidths name every page, for example c.pdf gives 301, 302 and
			// 303.
			MakePdf(Path.Combine(folder, "a.pdf"), 1, 101);
			MakePdf(Path.Combine(folder, "b.pdf"), 2, 201);
			MakePdf(Path.Combine(folder, "c.pdf"), 3, 301);
			File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a PDF");
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// The lists hold full paths as strings, and the tests compare file names through
		/// Path.GetFileName.
		/// </summary>
		private string[] Items(ListBox list) => list.Items.Cast<string>().ToArray();

		private void SelectFolder()
		{
			// The dialog is preset and answered with OK, so Browse fills List2 with the PDFs of
			// the test folder and leaves notes.txt out.
			form.FolderBrowserDialog1.SelectedPath = folder;
			Answer(DialogResult.OK, () => Click(form._CommandBrowse_2));
		}

		private List<string> Add(params int[] rows)
		{
			// The selection is cleared first, so only the given rows are added. The result is the
			// list of message boxes that Add raised.
			form.List2.ClearSelected();
			foreach (int row in rows)
			{
				form.List2.SetSelected(row, true);
			}
			return Answer(DialogResult.OK, () => Click(form.CommandAdd));
		}

		private const string DemoMessage = "This PDFAppend DEMO VERSION only appends three pages/files or less.";

		[Fact]
		public void SelectFilesListsThePdfsOfTheFolder()
		{
			SelectFolder();
			Assert.Equal(new[] { "a.pdf", "b.pdf", "c.pdf" }, Items(form.List2).Select(Path.GetFileName));
			Assert.True(form.CommandAdd.Enabled && form.CommandArrow.Enabled && form.CommandSplit.Enabled && form.CommandSelectAll.Enabled);
		}

		[Fact]
		public void SelectAllSelectsEveryListedFile()
		{
			SelectFolder();
			Click(form.CommandSelectAll);
			Assert.Equal(3, form.List2.SelectedIndices.Count);
		}

		[Fact]
		public void AddArrowAndDoubleClickAppendTheSelectionToTheCombineList()
		{
			SelectFolder();
			// After b.pdf is added, a double click with nothing selected adds nothing. Arrow and a
			// double click with row 0 selected each append a.pdf.
			Add(1);
			Assert.True(form.CommandUndo.Enabled && form.CommandRepeat.Enabled && form.CommandClear.Enabled);
			form.List2.ClearSelected();
			Raise(form.List2, "OnDoubleClick", EventArgs.Empty);
			form.List2.SetSelected(0, true);
			Click(form.CommandArrow);
			Answer(DialogResult.OK, () => Raise(form.List2, "OnDoubleClick", EventArgs.Empty));
			Assert.Equal(new[] { "b.pdf", "a.pdf", "a.pdf" }, Items(form.List1).Select(Path.GetFileName));
		}

		[Fact]
		public void DemoLimitStopsAtThreeEntriesAndRestoreTakesBackWhatEachAddAdded()
		{
			SelectFolder();
			// One file is added without a message. Adding three more stops at three entries, a, a
			// and b, and shows the demo message.
			Assert.Empty(Add(0));
			Assert.Equal(new[] { DemoMessage }, Add(0, 1, 2));
			Assert.Equal(new[] { "a.pdf", "a.pdf", "b.pdf" }, Items(form.List1).Select(Path.GetFileName));
			// At the limit nothing is added. The first Undo takes back both files of the second
			// Add, and the second Undo empties the list and disables Undo.
			Assert.Equal(new[] { DemoMessage }, Add(2));
			Assert.Equal(3, form.List1.Items.Count);
			Click(form.CommandUndo);
			Assert.Equal(new[] { "a.pdf" }, Items(form.List1).Select(Path.GetFileName));
			Click(form.CommandUndo);
			Assert.Empty(form.List1.Items);
			Assert.False(form.CommandUndo.Enabled);
		}

		[Fact]
		public void UpAndDownMoveTheHighlightedEntry()
		{
			SelectFolder();
			Add(0, 1, 2);
			form.List1.SelectedIndex = 0;
			// Down moves a.pdf to row 1 and the selection follows it. Two more Downs reach the
			// end, where the second does nothing, and Up brings the order back to b, a, c.
			Click(form.CommandDown);
			Assert.Equal(new[] { "b.pdf", "a.pdf", "c.pdf" }, Items(form.List1).Select(Path.GetFileName));
			Assert.Equal(1, form.List1.SelectedIndex);
			Click(form.CommandDown);
			Click(form.CommandDown);
			Click(form.CommandUp);
			Assert.Equal(new[] { "b.pdf", "a.pdf", "c.pdf" }, Items(form.List1).Select(Path.GetFileName));
			form.List1.SelectedIndex = 0;
			// Up on the top row leaves the entry and the selection where they are.
			Click(form.CommandUp);
			Assert.Equal(0, form.List1.SelectedIndex);
		}

		[Fact]
		public void RemoveFileAsksFirst()
		{
			SelectFolder();
			Add(0, 1);
			form.List1.SelectedIndex = 0;
			// Answering No keeps both entries, and the question names the file that would be
			// removed.
			string question = Answer(DialogResult.No, () => Click(form.CommandRemove)).Single();
			Assert.EndsWith("a.pdf will be removed.  OK to proceed?", question);
			Assert.Equal(2, form.List1.Items.Count);
			Answer(DialogResult.Yes, () => Click(form.CommandRemove));
			Assert.Equal(new[] { "b.pdf" }, Items(form.List1).Select(Path.GetFileName));
		}

		[Fact]
		public void ClearAllEmptiesEverythingAndLeavesNothingToRestore()
		{
			SelectFolder();
			Add(0);
			form.TextOutput.Text = "out.pdf";
			Click(form.CommandClear);
			Assert.Empty(form.List1.Items);
			Assert.Empty(form.List2.Items);
			Assert.Equal("", form.TextOutput.Text);
			// Clear also leaves nothing to add, undo or clear.
			Assert.False(form.CommandUndo.Enabled || form.CommandAdd.Enabled || form.CommandClear.Enabled);
		}

		[Fact]
		public void SplitPagesListsOnePageFilePerPageInPageOrder()
		{
			SelectFolder();
			// b.pdf and c.pdf are split and a.pdf stays first. The list ends with a.pdf, two pages
			// of b.pdf and three of c.pdf, six entries in all. Page files are written outside the
			// test folder.
			form.List2.SetSelected(1, true);
			form.List2.SetSelected(2, true);
			Assert.Empty(Answer(DialogResult.OK, () => Click(form.CommandSplit)));
			Assert.Equal(Path.Combine(folder, "a.pdf"), form.List2.Items[0]);
			string[] pages = Items(form.List2).Where(p => Path.GetFileName(p).StartsWith("c.pdf.")).ToArray();
			Assert.Equal(new[] { "c.pdf.1.pdf", "c.pdf.2.pdf", "c.pdf.3.pdf" }, pages.Select(Path.GetFileName));
			Assert.Equal(new[] { 301, 302, 303 }, pages.SelectMany(PageWidths));
			Assert.NotEqual(folder, Path.GetDirectoryName(pages[0]));
			Assert.Equal(6, form.List2.Items.Count);
		}

		[Fact]
		public void SplitPagesReportsAFileThatIsNotAPdf()
		{
			form.List2.Items.Add(Path.Combine(folder, "notes.txt"));
			form.List2.SetSelected(0, true);
			// A file that is not a PDF raises one message and is left in the list as the only
			// entry.
			Assert.Single(Answer(DialogResult.OK, () => Click(form.CommandSplit)));
			Assert.Single(form.List2.Items);
		}

		[Fact]
		public void NameFromListTakesTheSelectedEntry()
		{
			SelectFolder();
			Add(1);
			// With no entry highlighted, the output name is refused with a message. Taking one
			// fills in its full path and enables Run.
			Assert.Equal(new[] { "No file selected!" }, Answer(DialogResult.OK, () => Click(form.CommandRepeat)));
			form.List1.SelectedIndex = 0;
			Click(form.CommandRepeat);
			Assert.Equal(Path.Combine(folder, "b.pdf"), form.TextOutput.Text);
			Assert.True(form.CommandRun.Enabled);
		}

		[Fact]
		public void SaveAsSetsTheOutputName()
		{
			string output = Path.Combine(folder, "saved.pdf");
			form.SaveFileDialog1.FileName = output;
			// The dialog's own Save button, so that the dialog takes the name as a user's choice.
			var save = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form.SaveFileDialog1);
			// The extra callback presses Save while the dialog is open, and the chosen name
			// becomes the output name.
			Answer(DialogResult.OK, () => Click(form._CommandBrowse_1), dialog => save.PerformClick());
			Assert.Equal(output, form.TextOutput.Text);
			Assert.True(form.CommandRun.Enabled && form.CommandClear.Enabled);
		}

		[Fact]
		public void AppendWritesThePagesInListOrder()
		{
			SelectFolder();
			Add(2);
			// The list becomes c, a, b, so the output holds pages 301 to 303, then 101, then 201
			// and 202.
			Add(0, 1);
			string output = Path.Combine(folder, "joined");
			form.TextOutput.Text = output;
			// Opening is turned off, so a successful run shows no box. A name with no extension
			// gets ".pdf" added.
			form.checkOpenPDF.Checked = false;
			Assert.Empty(Answer(DialogResult.OK, () => Click(form.CommandRun)));
			Assert.Equal(output + ".pdf", form.TextOutput.Text);
			Assert.Equal(new[] { 301, 302, 303, 101, 201, 202 }, PageWidths(output + ".pdf"));
		}

		[Fact]
		public void AppendReportsAFailedRunWritesNothingAndBuildsAgainFromTheChangedList()
		{
			SelectFolder();
			Add(0);
			form.checkOpenPDF.Checked = false;
			// The output folder does not exist, so the run ends in an error box.
			form.TextOutput.Text = Path.Combine(folder, "missing", "out.pdf");
			Assert.StartsWith("Error while creating PDF: ", Answer(DialogResult.OK, () => Click(form.CommandRun)).Single());
			// The second run writes 101, 201 and 202, so it is built from the changed list and not
			// from the failed run.
			Add(1);
			form.TextOutput.Text = Path.Combine(folder, "out.pdf");
			Assert.Empty(Answer(DialogResult.OK, () => Click(form.CommandRun)));
			Assert.Equal(new[] { 101, 201, 202 }, PageWidths(form.TextOutput.Text));
			form.List2.Items.Add(Path.Combine(folder, "notes.txt"));
			// notes.txt is row 3, after the three PDFs. Appending it fails, and no file is left at
			// the output name.
			Add(3);
			form.TextOutput.Text = Path.Combine(folder, "damaged.pdf");
			Assert.StartsWith("Error while creating PDF: ", Answer(DialogResult.OK, () => Click(form.CommandRun)).Single());
			Assert.False(File.Exists(form.TextOutput.Text));
		}

		[Fact]
		public void AppendRefusesAnEmptyListOrNameAndOpensTheResultWhenAsked()
		{
			form.TextOutput.Text = Path.Combine(folder, "out.pdf");
			Assert.Equal(new[] { "Append Files has not been specified." }, Answer(DialogResult.OK, () => Click(form.CommandRun)));
			SelectFolder();
			Add(0);
			// A name of only spaces counts as missing.
			form.TextOutput.Text = "  ";
			Assert.Equal(new[] { "Output File must be specified." }, Answer(DialogResult.OK, () => Click(form.CommandRun)));
			form.TextOutput.Text = Path.Combine(folder, "out.pdf");
			// No PDF viewer can be shell-opened on the test machine, so the open ends in the program's own error box.
			Assert.Equal(new[] { "Cannot Open PDF file" }, Answer(DialogResult.OK, () => Click(form.CommandRun)));
			Assert.Equal(new[] { 101 }, PageWidths(form.TextOutput.Text));
		}

		[Fact]
		public void HelpOpensTheUserManualFromTheStartFolder()
		{
			// The manual is looked for next to the program's assembly.
			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(pdfappend).Assembly.Location), "UserManual.pdf")));
			// Without a PDF viewer the program shows what went wrong.
			Assert.Single(Answer(DialogResult.OK, () => Click(form.CommandHelp)));
		}

		[Fact]
		public void AboutShowsTheDialogWithItsLinkAndClose()
		{
			// Button1 shows one box with the text "About PDFAppend". The link then throws
			// Win32Exception here when it tries to open its target.
			Assert.Equal(new[] { "About PDFAppend" }, Answer(DialogResult.OK, () => Click(form.Button1)));
			using (var about = new About())
			{
				about.Show();
				Assert.Throws<Win32Exception>(() => Raise(about.LinkLabel1, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(about.LinkLabel1.Links[0])));
				Click(about.CommandClose);
				Assert.False(about.Visible);
			}
		}

		[Fact]
		public void SupportLabelTurnsRedUnderThePointerAndOpensAMail()
		{
			var move = new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0);
			// Moving over the label turns it red, and moving over the form sets it back to blue.
			// Clicking it throws Win32Exception when the mail link is started.
			Raise(form.LabelSupport, "OnMouseMove", move);
			Assert.Equal(Color.Red, form.LabelSupport.ForeColor);
			Raise(form, "OnMouseMove", move);
			Assert.Equal(Color.Blue, form.LabelSupport.ForeColor);
			Assert.Throws<Win32Exception>(() => Click(form.LabelSupport));
		}

		[Fact]
		public void RightClickInTheFileListOpensTheSelectedFile()
		{
			SelectFolder();
			// A right click with nothing selected and a left click with a file selected do
			// nothing. Only a right click on a selection tries to open the file, and that throws
			// here.
			Raise(form.List2, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
			form.List2.SetSelected(0, true);
			Raise(form.List2, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
			Assert.Throws<Win32Exception>(() => Raise(form.List2, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
		}

		[Fact]
		public void CloseEndsTheProgram()
		{
			// Close ends the whole process, so it runs in a child process started on Program.Main.
			var start = new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\"") { UseShellExecute = false };
			using (Process child = Process.Start(start))
			{
				// The child process has 60 seconds to exit, and it must end with exit code 0.
				Assert.True(child.WaitForExit(60000));
				Assert.Equal(0, child.ExitCode);
			}
		}
	}
}
