// Stand-in for the J# runtime's java.io.File: a path name, with the file system work handed on to System.IO.
namespace java.io
{
	public class File
	{
		public static readonly char separatorChar = global::System.IO.Path.DirectorySeparatorChar;

		private readonly string path;

		public File(string path)
		{
			this.path = path;
		}

		public File(string parent, string child)
		{
			path = parent == null ? child : global::System.IO.Path.Combine(parent, child);
		}

		public File(File parent, string child) : this(parent == null ? null : parent.path, child)
		{
		}

		public string getPath()
		{
			return path;
		}

		/// <summary>The path made absolute against the current directory.</summary>
		public string getAbsolutePath()
		{
			return global::System.IO.Path.GetFullPath(path);
		}

		public bool isDirectory()
		{
			return global::System.IO.Directory.Exists(path);
		}

		/// <summary>The files and folders in this folder, or null when this is not a folder.</summary>
		public virtual File[] listFiles()
		{
			if (!isDirectory())
			{
				return null;
			}
			string[] names = global::System.IO.Directory.GetFileSystemEntries(path);
			File[] files = new File[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				files[i] = new File(names[i]);
			}
			return files;
		}

		/// <summary>Creates the file if nothing exists at the path; false when something does.</summary>
		public virtual bool createNewFile()
		{
			try
			{
				new global::System.IO.FileStream(path, global::System.IO.FileMode.CreateNew).Close();
				return true;
			}
			catch (global::System.IO.IOException e)
			{
				if (global::System.IO.File.Exists(path) || isDirectory())
				{
					return false;
				}
				throw new IOException(e.Message);
			}
		}

		/// <summary>A file: URL of the absolute path, with '/' separators and a closing '/' for a folder.</summary>
		public virtual global::java.net.URL toURL()
		{
			string p = getAbsolutePath().Replace(separatorChar, '/');
			return new global::java.net.URL("file", "", (p[0] == '/' ? p : "/" + p) + (isDirectory() ? "/" : ""));
		}

		public new virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
