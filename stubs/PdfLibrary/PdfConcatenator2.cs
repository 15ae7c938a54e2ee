// Stand-in for the PDF library's uy.ALNENOR.pdf.PdfConcatenator2: joins pages of PDF files, on PDFsharp.
using System;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace uy.ALNENOR.pdf
{
	public class PdfConcatenator2
	{
		/// <summary>How an appended file's outline is carried over; the stand-in keeps none.</summary>
		public class AppendOption
		{
		}

		private readonly java.io.OutputStream output;
		private readonly PdfDocument result = new PdfDocument();

		public PdfConcatenator2(java.io.OutputStream output, PdfEncryptInfo encryptInfo, int viewerPreference)
		{
			this.output = output;
		}

		/// <summary>Appends pages pageSelect[0] to pageSelect[1] (1-based, the end clamped to the page count) of file.</summary>
		public void append(string file, int[] pageSelect, AppendOption option)
		{
			using (PdfDocument source = PdfReader.Open(file, PdfDocumentOpenMode.Import))
			{
				int last = Math.Min(pageSelect[1], source.PageCount);
				for (int page = pageSelect[0]; page <= last; page++)
				{
					result.AddPage(source.Pages[page - 1]);
				}
			}
		}

		/// <summary>Writes the joined PDF to the output stream, which stays open.</summary>
		public void close()
		{
			using (var buffer = new System.IO.MemoryStream())
			{
				result.Save(buffer, false);
				byte[] bytes = buffer.ToArray();
				output.write((sbyte[])(object)bytes, 0, bytes.Length);
			}
		}
	}
}
