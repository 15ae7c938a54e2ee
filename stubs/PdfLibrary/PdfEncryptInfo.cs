// Stand-in for the PDF library's uy.ALNENOR.pdf.PdfEncryptInfo: no encryption is set, so none is applied.
namespace uy.ALNENOR.pdf
{
	public class PdfEncryptInfo
	{
	}
}
