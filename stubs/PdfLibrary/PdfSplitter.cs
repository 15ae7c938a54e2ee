// Stand-in for the PDF library's uy.ALNENOR.pdf.PdfSplitter: one single-page PDF per page, on PDFsharp.
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace uy.ALNENOR.pdf
{
	public class PdfSplitter
	{
		/// <summary>Writes each page of source to work/prefix + page number + ".pdf" and returns the paths in page order.</summary>
		public string[] split(string source, string work, string prefix)
		{
			System.IO.Directory.CreateDirectory(work);
			using (PdfDocument document = PdfReader.Open(source, PdfDocumentOpenMode.Import))
			{
				string[] pages = new string[document.PageCount];
				for (int i = 0; i < pages.Length; i++)
				{
					using (var single = new PdfDocument())
					{
						single.AddPage(document.Pages[i]);
						pages[i] = System.IO.Path.Combine(work, prefix + (i + 1) + ".pdf");
						single.Save(pages[i]);
					}
				}
				return pages;
			}
		}
	}
}
