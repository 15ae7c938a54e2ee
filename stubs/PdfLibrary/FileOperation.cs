// Stand-in for the PDF library's ALNENOR.Lib.FileOperation: fresh paths in the temp folder.
using System;
using System.IO;

namespace ALNENOR.Lib
{
	public class FileOperation
	{
		public static string GetTempFile()
		{
			return GetTempFile("", ".tmp");
		}

		/// <summary>A path in the temp folder that nothing uses yet; the file itself is not created.</summary>
		public static string GetTempFile(string prefix, string suffix)
		{
			return Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N") + suffix);
		}
	}
}
