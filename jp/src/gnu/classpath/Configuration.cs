using System;

namespace gnu.classpath
{
    /// <summary>
    /// Configuration provides some information about the classpath installation.
    /// Some values are compiled in Java code as <code>public static final</code>
    /// field, other values are determined at configure time and defined as
    /// string constants in package local non-final java classes.
    /// The extra indirection is needed, since the configure time values can only
    /// be generated for the installed configuration, which may differ from the
    /// platform independent configuration as retrieved from a common classpath
    /// source distribution.
    /// </summary>
    public static class Configuration
    {
        /// <summary>
        /// Assembly-qualified type name: the type comes before the comma, its assembly after it.
        /// </summary>
        public const String default_awt_peer_toolkit = "ikvm.awt.NetToolkit, IKVM.AWT.ClasspathToolkit";

        public static readonly string CLASSPATH_HOME;

        /// <summary>
        /// class path version
        /// </summary>
        public const String CLASSPATH_VERSION = "0.12";

        /// <summary>
        /// true if compiled for debugging
        /// </summary>
        public const bool DEBUG = false;

        /// <summary>
        /// true if any native library exist
        /// </summary>
        public const bool INIT_LOAD_LIBRARY = false;

        /// <summary>
        /// These are constants, so other assemblies compile their values in; after changing one,
        /// rebuild every assembly that reads it.
        /// </summary>
        public const bool HAVE_NATIVE_GET_PROXY_CLASS = false;
        public const bool HAVE_NATIVE_GET_PROXY_DATA = false;
        public const bool HAVE_NATIVE_GENERATE_PROXY_CLASS = true;

        public const bool JAVA_LANG_SYSTEM_EXPLICIT_INITIALIZATION = false;
    }
}
