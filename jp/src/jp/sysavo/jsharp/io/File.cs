/*
 * Extends java.io.File with helpers that convert between Java and .NET streams, and reimplements
 * file listing, temp file creation, new file creation, URL conversion and cloning on top of
 * System.IO. Each stream helper first checks whether it was handed one of the adapter types and,
 * if so, asks that adapter for its counterpart; otherwise it wraps the stream in a new adapter.
 */
using System;
using java.io;
using System.IO;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace jp.sysavo.jsharp.io
{
    public class File : global::java.io.File
    {
        public File(string path) : base(path) { }
        public File(string dirPath, string name) : base(dirPath, name) { }
        public File(global::java.io.File dir, string name) : base(dir, name) { }

        /// <summary>
        /// FullName is an absolute path, so a FileInfo built from a relative path still gives an
        /// absolute File.
        /// </summary>
        public File(FileInfo fileInfo) : base(fileInfo.FullName) { }


        public static Stream getDotNetStream(global::java.io.InputStream @in)
        {
            // A JavaInputStream is asked for its own .NET stream rather than being wrapped in a
            // DotNetInputStream.
            if (@in is JavaInputStream)
            {
                return ((JavaInputStream)@in).getDotNetStream();
            }
            else
            {
                return new DotNetInputStream(@in);
            }
        }

        public static Stream getDotNetStream(global::java.io.OutputStream @out)
        {
            if (@out is JavaOutputStream)
            {
                return ((JavaOutputStream)@out).getDotNetStream();
            }
            else
            {
                return new DotNetOutputStream(@out);
            }
        }

        public static global::java.io.InputStream getJavaInputStream(System.IO.Stream srm)
        {
            // The same unwrap-or-wrap rule as the .NET direction, applied the other way.
            if (srm is DotNetInputStream)
            {
                return ((DotNetInputStream)srm).getJavaStream();
            }
            else
            {
                return new JavaInputStream(srm);
            }
        }

        public static global::java.io.OutputStream getJavaOutputStream(System.IO.Stream srm)
        {
            if (srm is DotNetOutputStream)
            {
                return ((DotNetOutputStream)srm).getJavaStream();
            }
            else
            {
                return new JavaOutputStream(srm);
            }
        }

        public override global::java.io.File[] listFiles()
        {
            DirectoryInfo info = new DirectoryInfo(getPath());
            // GetFiles returns only files, so subdirectories do not appear in the result; every
            // entry is built from its full path.
            FileInfo[] infos = info.GetFiles();
            File[] result = new File[infos.Length];
            for(int i = 0; i < infos.Length; i++){
                result[i] = new File(infos[i].FullName);	
            }
            return result;
        }

        public static File createTempFile(String prefix, String suffix,
                File directory)
        {
            String name = Guid.NewGuid().ToString();
            // The GUID sits between prefix and suffix, so "tmp" and ".dat" give a name like
            // tmp<guid>.dat inside directory, or inside the temp folder when directory is null.
            String fileName = Path.Combine(directory == null ? Path.GetTempPath() : directory.getPath(), prefix + name + suffix);
            // GetTempFileName creates an empty file in the temp folder, and Move then renames it
            // to the chosen name; Move throws if a file already exists at that name.
            String tmpName = Path.GetTempFileName();
            System.IO.File.Move(tmpName, fileName);
            return new File(fileName);
        }

        public static File createTempFile(String prefix, String suffix)
        {
            // A File for the temp folder is passed, so the three-argument overload places the file
            // there.
            return createTempFile(prefix, suffix, new File(Path.GetTempPath()));
        }

        
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override bool createNewFile()
        {
            string filePath = this.getAbsolutePath();
            FileStream stream;
            try
            {
                // CreateNew throws an IOException when the file already exists.
                stream = new FileStream(filePath, System.IO.FileMode.CreateNew);
            }
            catch (System.IO.IOException ex)
            {
                // An existing file means the create lost a race or was not needed, so false is
                // returned; any other IOException is rethrown as the Java type.
                if (System.IO.File.Exists(filePath))
                {
                    return false;
                }
                else
                {
                    throw new global::java.io.IOException(ex.Message);
                }
            }
            catch (System.Security.SecurityException ex)
            {
                throw new global::java.lang.SecurityException(ex.Message);
            }

            // The stream is closed so the new file is not left open.
            stream.Close();
            return true;
        }


        [JavaThrownExceptions("1;java/net/MalformedURLException;")]
        public override global::java.net.URL toURL()
        {
            if (File.separatorChar == '\\')
            {
                // With a backslash separator, C:\a\b as a directory becomes file:/C:/a/b/; a plain
                // file gets no trailing slash.
                return global::java.lang.JSharpConvert.createURL("file:/" + this.getAbsolutePath().Replace('\\','/') + (isDirectory() ? "/" : ""));
            }
            else
            {
                return global::java.lang.JSharpConvert.createURL("file:" + this.getAbsolutePath() + (isDirectory() ? "/" : ""));
            }
        }


        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x408004)]
        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            // The shallow copy is made only after ObjectImpl.clone returns.
            return base.MemberwiseClone();
        }


    }
}
