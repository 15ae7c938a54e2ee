// Stand-in for the PDF library's ALNENOR.Lib.ErrorMessage: tells the user of an error in a message box.
using System;
using System.Windows.Forms;

namespace ALNENOR.Lib
{
	public class ErrorMessage
	{
		public static void Show(Exception e)
		{
			MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
