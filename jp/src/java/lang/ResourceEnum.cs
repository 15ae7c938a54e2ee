/*
 * Enumerates URLs for one named resource, searching in order the entry assembly, the given
 * assembly, the calling assembly, the other loaded assemblies and the global resource path. Within
 * an assembly it first looks for a file beside the assembly's code base. It then looks for a
 * manifest resource, which it copies into a temporary directory and points at. doneRank and
 * doneAState record how far the search has got, and enumeratedResources holds the URLs already
 * returned so duplicates are skipped. The next URL is always found one step ahead, in nextResouce.
 */
using System;
using System.IO;
using System.Reflection;
using java.lang;
using jp.sysavo.java.util;
using com.ms.vjsharp.cor;
using File = System.IO.File;
using FileMode = System.IO.FileMode;
using FileStream = System.IO.FileStream;
using IOException = java.io.IOException;
using URL = java.net.URL;
using MalformedURLException = java.net.MalformedURLException;
using Enumeration = jp.sysavo.java.util.Enumeration;
using IEnumerator = System.Collections.IEnumerator;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
using StringImpl = com.ms.vjsharp.lang.StringImpl;
using Directory = System.IO.Directory;
using DirectoryInfo = System.IO.DirectoryInfo;
using Path = System.IO.Path;
using AppDomain = System.AppDomain;

namespace java.lang {
  [JavaInterfaces("1;jp/sysavo/java/util/Enumeration;")]
  [JavaFlags(32)]
  public partial class ResourceEnum : Enumeration {
    /// <summary>
    /// These are source ranks in search order; a source is asked only while doneRank is below its
    /// rank.
    /// </summary>
    private readonly int DONE_NONE = 0;
    private readonly int DONE_ENTRY = 1;
    private readonly int DONE_PARM = 2;
    private readonly int DONE_CALLING = 3;
    private readonly int DONE_DOMAIN = 4;
    private readonly int DONE_COMMON = 5;
    /// <summary>
    /// These are steps inside one assembly: doneAState moves from DONE_A_NONE to DONE_A_FILE to
    /// DONE_A_FPATH, and is reset to DONE_A_NONE when a source is finished.
    /// </summary>
    private readonly int DONE_A_NONE = 1;
    private readonly int DONE_A_FILE = 2;
    private readonly int DONE_A_JS = 3 ;
    private readonly int DONE_A_PATH = 4;
    private readonly int DONE_A_EPATH = 5;
    private readonly int DONE_A_FPATH = 6;
	
    /// <summary>
    /// Set in the other part of this class; getResourceURL extracts embedded resources under it.
    /// </summary>
    private static TempDirectoryManeger resourceRoot;
	
    private int doneRank = 0;
    private int doneAState = 1;
	
    [JavaFlags(0)]
    public string path = null;
    [JavaFlags(0)]
    public string epath = null;
    [JavaFlags(0)]
    public string fpath = null;
    /// <summary>
    /// Holds the URL the next nextElement call returns; it is null once nothing more is found.
    /// </summary>
    [JavaFlags(0)]
    public URL nextResouce = null;
	
    [JavaFlags(0)]
    public Assembly entryAssembly;
    [JavaFlags(0)]
    public Assembly callingAssembly;
    [JavaFlags(0)]
    public Assembly assembly;
    /// <summary>
    /// The loaded assemblies and the position in them persist across calls, so the domain search
    /// resumes where it stopped.
    /// </summary>
    [JavaFlags(0)]
    public Assembly[] domainAssemblies;
    [JavaFlags(0)]
    public int indexDomainAssemblies;
	
    public ResourceEnum(Assembly entryAssembly, Assembly callingAssembly, Assembly assembly, string name) {
      enumeratedResources = new jp.sysavo.java.util.ArrayList();
      this.entryAssembly = entryAssembly;
      this.callingAssembly = callingAssembly;
      this.assembly = assembly;
      domainAssemblies = null;
      indexDomainAssemblies = 0;
      // A leading '/' is dropped; the name must be non-empty.
      if (name.Substring(0, 1) == "/") {
        name = name.Substring(1);
      }
      path = name;
      // "img/a.png" keeps path and epath as "img/a.png" while fpath becomes "img.a.png";
      // "com.foo.b.txt" gives epath "com/foo/b.txt".
      int index = path.LastIndexOf('.');
      if (index >= 0) {
	string name1 = path.Substring(0, index);
	string suffix = path.Substring(index);
	epath = name1.Replace('.','/') + suffix;
	fpath = name1.Replace('/','.') + suffix;
      } else {
	epath = path;
	fpath = path;
      }
      // The first URL is found now, so hasMoreElements can answer without searching.
      readNext();
    }
	
    private static string getExistsFile(string parent, string name) {
      string path = Path.Combine(parent, name);
      if (!File.Exists(path)) {
	return null;
      }
      return path;
    }
	
    /// <summary>
    /// Tries path, then epath, then fpath under parent, and returns the first that exists as a
    /// file, else null.
    /// </summary>
    private string getResourceFileName(string parent) {
      string fileName = null;
      if (fileName == null) {
	fileName = getExistsFile(parent, path);
      }
      if (fileName == null) {
	fileName = getExistsFile(parent, epath);
      }
      if (fileName == null) {
	fileName = getExistsFile(parent, fpath);
      }
      return fileName;
    }
	
    /// <summary>
    /// Each call runs the next untried step for this assembly, so repeated calls yield the side
    /// file, then the extracted manifest resource, then null.
    /// </summary>
    private URL getResourceURL(Assembly assembly) {
      if (assembly == null) {
	return null;
      }
      string uri;
	
      try {
	// An assembly whose CodeBase throws NotSupportedException yields nothing.
	uri = assembly.CodeBase;
      } catch (NotSupportedException) {
	return null;
      }

      if (doneAState < DONE_A_FILE) {
	doneAState = DONE_A_FILE;
        global::System.Uri uri1 = new global::System.Uri(uri);
        string parent = Path.GetDirectoryName(uri1.LocalPath);
	string path = getResourceFileName(parent);
	if (path != null) {
	  try {
	    return JSharpConvert.createURL(path);
	  } catch (MalformedURLException) {
	    return null;
	  }
	}
      }

      global::System.IO.Stream stream = null;
      if (stream == null && doneAState < DONE_A_FPATH) {
	doneAState = DONE_A_FPATH;
	// The manifest resource is looked up by fpath, the dotted spelling.
	stream = assembly.GetManifestResourceStream(fpath);
      }
      try {
        if (stream != null) {
	  // The copy goes in a folder named by the assembly's full name inside resourceRoot.directory;
	  // a file already there is reused without being rewritten.
	  string directory = Path.Combine(resourceRoot.directory, assembly.FullName);
	  string writerFilePath = Path.Combine(directory, fpath);
	  if (File.Exists(writerFilePath)) {
	    return JSharpConvert.createURL("file", "", writerFilePath);
	  }
	  if (!Directory.Exists(directory)) {
	    Directory.CreateDirectory(directory);
	  }
	  FileStream writer = new FileStream(writerFilePath, FileMode.Create);
	  try {
	    byte[] buffer = new byte[4096];
	    int length;
            while (0 < (length = stream.Read(buffer, 0, buffer.Length))) {
              writer.Write(buffer, 0, length);
            }
	  } finally {
	    writer.Close();
	  }
	  return JSharpConvert.createURL(writerFilePath);
        }
      } catch (MalformedURLException) {
	return null;
      } finally {
	// The manifest stream is closed on every path out, including a returned URL or an exception.
	if (stream != null) {
	  stream.Close();
	}
      }
      return null;
    }
	
    /// <summary>
    /// A new URL is recorded and returned with doneRank unchanged, so the next call resumes this
    /// assembly at its next step. Otherwise the rank is marked done and doneAState is reset for the
    /// next source.
    /// </summary>
    private URL getResourceURL(Assembly assembly, int tryDoneRank) {
      if (doneRank < tryDoneRank) {
	if (assembly != null) {
	  URL url = getResourceURL(assembly);
	  if (url != null && !(enumeratedResources.contains(url))) {
	    enumeratedResources.add(url);
	    return url;
	  }
	}
	doneRank = tryDoneRank;
	doneAState = DONE_A_NONE;
      }
      return null;
    }
	
    private void readNext() {
      if ((nextResouce = getResourceURL(entryAssembly, DONE_ENTRY)) != null) {
	return;
      }
      if ((nextResouce = getResourceURL(this.assembly, DONE_PARM)) != null) {
	return;
      }
      if ((nextResouce = getResourceURL(callingAssembly, DONE_CALLING)) != null) {
	return;
      }
      Assembly assembly;
      if (doneRank < DONE_DOMAIN) {
	// The assembly list is fetched on the first pass and reused, so assemblies loaded later are
	// not seen.
	domainAssemblies = (domainAssemblies != null) ? domainAssemblies : AppDomain.CurrentDomain.GetAssemblies();
	while (indexDomainAssemblies < domainAssemblies.Length) {
	  assembly = domainAssemblies[indexDomainAssemblies];
	  // Dynamic AssemblyBuilder assemblies and the three assemblies already searched are skipped.
	  if (!(assembly is global::System.Reflection.Emit.AssemblyBuilder) &&
	      !assembly.Equals(entryAssembly) &&
	      !assembly.Equals(callingAssembly) &&
	      !assembly.Equals(this.assembly)) {
	    nextResouce = getResourceURL(assembly);
	    if (nextResouce != null) {
	      // The index stays, so the next call asks this assembly for its next step (doneAState).
              if (!enumeratedResources.contains(nextResouce)) {
                enumeratedResources.add(nextResouce);
                return;
              }
	      // A URL seen before is passed over; since doneAState has advanced, the loop asks the
	      // same assembly again at its next step.
	      continue;
	    }	  
          }	  
          doneAState = DONE_A_NONE;
	  indexDomainAssemblies++;
	}
	doneRank = DONE_PARM;
	doneAState = DONE_A_NONE;
      }
      if (doneRank < DONE_COMMON) {
        // The last source is the configured global resource path, searched under the same three
        // spellings.
        string parent = ClasspathConfiguration.GLOBAL_RESOURCE_PATH;
	string path = getResourceFileName(parent);
	if (path != null) {
          try {
            nextResouce = JSharpConvert.createURL(path);
            if (nextResouce != null && (!enumeratedResources.contains(nextResouce))) {
              enumeratedResources.add(nextResouce);
              return;
            }
          } catch (MalformedURLException) {}
	}
	doneRank = DONE_COMMON;
	doneAState = DONE_A_NONE;
      }
      // Nothing more is found; hasMoreElements now returns false.
      nextResouce = null;
    }
	
    public virtual bool hasMoreElements() {
      return nextResouce != null;
    }
	
    /// <summary>
    /// Returns the prefetched URL and finds the next one; past the end it returns null instead of
    /// throwing.
    /// </summary>
    public virtual object nextElement() {
      object ret = nextResouce;
      readNext();
      return ret;
    }
    [JavaFlags(4227076)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
      com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }
    [JavaFlags(4227073)]
    public override string ToString() {
      return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
  }
}
