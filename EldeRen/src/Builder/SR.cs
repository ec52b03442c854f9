/*
 * Gives the rest of the program typed access to the values in the assembly's SR resource set,
 * keyed by the string constants declared here. Every public getter is static and goes through one
 * lazily created SR instance that holds a ResourceManager, and each one-argument overload forwards
 * to its culture-taking twin with a null culture. The typed getters fetch an object and keep it
 * only when its runtime type matches exactly, so no widening or parsing ever happens. The string
 * getters return the manager's text and can apply composite formatting when arguments are given.
 * No call order is needed, because the first call to any getter creates the shared loader.
 */
namespace EldeRen.Builder {
    using System;
    using System.Reflection;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Reads values from the assembly's "SR" resources. Each constant is the key of one entry.
    /// </summary>
    internal sealed class SR {

        /// <summary>
        /// Each constant's value equals its own name, so SR.GetString(SR.Usage) looks up the key
        /// "Usage"; renaming a constant without its value leaves the lookup unchanged.
        /// </summary>
        internal const string BadEscape = "BadEscape";
        internal const string BeginWriting = "BeginWriting";
        internal const string CorruptOutput = "CorruptOutput";
        internal const string DeleteOutputFileFailed = "DeleteOutputFileFailed";
        internal const string DoneDot = "DoneDot";
        internal const string DuplicateResourceKey = "DuplicateResourceKey";
        internal const string ErrorCount = "ErrorCount";
        internal const string ErrorOutput = "ErrorOutput";
        internal const string FileNotFound = "FileNotFound";
        internal const string GenericWriteError = "GenericWriteError";
        internal const string INFFileBracket = "INFFileBracket";
        internal const string InvalidResX = "InvalidResX";
        internal const string MalformedCompileString = "MalformedCompileString";
        internal const string NoEquals = "NoEquals";
        internal const string NoEqualsWithNewLine = "NoEqualsWithNewLine";
        internal const string NoName = "NoName";
        internal const string OnlyString = "OnlyString";
        internal const string ReadIn = "ReadIn";
        internal const string SpecificError = "SpecificError";
        internal const string StringsTagObsolete = "StringsTagObsolete";
        internal const string UnknownFileExtension = "UnknownFileExtension";
        internal const string Usage = "Usage";
        internal const string WarningOutput = "WarningOutput";
        internal const string WriteError = "WriteError";

        /// <summary>
        /// Holds the one shared instance, which is set once by GetLoader and never cleared.
        /// </summary>
        private static SR loader = null;

        /// <summary>
        /// Created once in the constructor and used by every getter for all cultures.
        /// </summary>
        private ResourceManager resources;
        
        internal SR() {
            // The base name is the assembly's simple name + ".SR". For example, assembly "Builder"
            // gives "Builder.SR".
            string resourceFileName = base.GetType().Assembly.GetName().Name + ".SR";
            // The manager reads from the assembly that defines SR. It does not load anything here,
            // so a missing resource set surfaces later, as MissingManifestResourceException on the
            // first lookup.
            this.resources = new ResourceManager(resourceFileName, base.GetType().Module.Assembly);
        }

        public static bool GetBoolean(string name) {
            return GetBoolean(null, name);
        }

        /// <summary>
        /// The typed getters return the type's default (false, 0 or '\0') when the key is missing
        /// or holds a value of another type. A null culture means the current UI culture.
        /// </summary>
        public static bool GetBoolean(CultureInfo culture, string name) {
            bool r = false;
            SR sys = GetLoader();            
            if( sys != null) {
                // A missing key yields null, and null is not a bool, so r keeps its false default.
                object obj = sys.resources.GetObject(name, culture);                
                if( obj is bool) {
                    r = (bool) obj;
                }
            }
            
            return r;
        }

        public static byte GetByte(string name) {
            return GetByte(null, name);
        }

        /// <summary>
        /// The stored value must be a byte exactly; a boxed int does not match and gives 0.
        /// </summary>
        public static byte GetByte(CultureInfo culture, string name) { 
            byte r = 0;
            SR sys = GetLoader();
            if( sys != null) {
                object obj = sys.resources.GetObject(name, culture);
                // For example, a stored int 5 fails the byte test here and the method returns 0.
                if( obj is byte) {
                    r = (byte) obj;
                }
            }
            
            return r;
        }
       
        public static char GetChar(string name) {
            return GetChar(null, name);
        }
        
        public static char GetChar(CultureInfo culture, string name) {
            char r = '\0';
            SR sys = GetLoader();
            if( sys != null) {
                object obj = sys.resources.GetObject(name, culture);
                // Only a boxed char matches; a one-character string such as "x" gives '\0'.
                if( obj is char) {
                    r = (char) obj;
                }
            }
            
            return r;
        }
        
        public static double GetDouble(string name) {
            return GetDouble(null, name);
        }
        
        /// <summary>
        /// A stored float does not match here and gives 0.0.
        /// </summary>
        public static double GetDouble(CultureInfo culture, string name) {
            double r = 0.0;
            SR sys = GetLoader();
            if( sys != null) {
                object obj = sys.resources.GetObject(name, culture);
                if( obj is double) {
                    r = (double) obj;
                }
            }
            return r;
        }
        
        public static float GetFloat(string name) {
            return GetFloat(null, name);
        }

        public static float GetFloat(CultureInfo culture, string name) {
            float r = (float) 0.0;
            SR sys = GetLoader();
            if( sys != null) {
                object obj = sys.resources.GetObject(name, culture);
                // A stored double 1.5 does not match float and gives 0.
                if( obj is float) {
                    r = (float) obj;
                }
            }
            
            return r;
        }
        
        public static int GetInt(string name) {
            return GetInt(null, name);
        }

        public static int GetInt(CultureInfo culture, string name) {
            int r = 0;
            SR sys = GetLoader();
            if( sys != null) {
                object obj = sys.resources.GetObject(name, culture);
                // Unboxing needs the exact type, so a stored short or long gives 0 rather than
                // being widened or narrowed.
                if( obj is int) {
                    r = (int) obj;
                }
            }
            
            return r;
        }
        
        /// <summary>
        /// The second check inside the lock stops two threads that arrive together on first use
        /// from each creating a loader. Later calls return the same instance.
        /// </summary>
        private static SR GetLoader() {
            if( loader == null) {
                // The SR Type object serves as the lock, so any other code that locks on
                // typeof(SR) contends with first-time creation.
                lock (typeof(SR)) {
                    if (loader == null) {
                        loader = new SR();
                    }
                }
            }
            
            return loader;
        }
        
        public static long GetLong(string name) {
            return GetLong(null, name);
        }

        public static long GetLong(CultureInfo culture, string name) {
            long r = 0;
            SR sys = GetLoader();
            if( sys != null) {
                object obj = sys.resources.GetObject(name, culture);
                // A stored int 7 fails this test and the method returns 0L.
                if( obj is long) {
                    r = (long) obj;
                }
            }
            
            return r;
        }
        
        public static object GetObject(string name) {
            return GetObject(null, name);
        }
        
        /// <summary>
        /// Returns null for a missing key.
        /// </summary>
        public static object GetObject(CultureInfo culture, string name) {
            SR sys = GetLoader();
            if( sys == null) {
                return null;
            }
            
            // Returns the value with whatever type it was stored as, so the caller must cast or
            // test it.
            return sys.resources.GetObject(name, culture);
        }
        
        public static short GetShort(string name) {
            return GetShort(null, name);
        }
        
        public static short GetShort(CultureInfo culture, string name) {
            short r = 0;
            SR sys = GetLoader();
            if( sys != null) {
                object obj = sys.resources.GetObject(name, culture);
                // A stored int, even a small one such as 3, does not match short and gives 0.
                if( obj is short) {
                    r = (short) obj;
                }
            }
                
            return r;
        }
        
        public static string GetString(string name) {
            return GetString(null, name);
        }

        public static string GetString(CultureInfo culture, string name) {
            SR sys = GetLoader();
            if( sys == null) {
                return null;
            }

            // A missing key gives null. ResourceManager throws InvalidOperationException when the
            // entry exists but is not a string.
            return sys.resources.GetString(name, culture);
        }

        public static string GetString(string name, params object[] args) { 
            // A call such as GetString(SR.ReadIn, "a.txt") binds here, because "a.txt" cannot
            // convert to CultureInfo. A call with only a name binds to the one-argument overload
            // instead.
            return GetString(null, name, args);
        }

        /// <summary>
        /// Formats only when arguments are passed; with none, the text is returned unchanged,
        /// braces included. "{0} errors" with 3 gives "3 errors". An index beyond the arguments
        /// throws FormatException.
        /// </summary>
        public static string GetString(CultureInfo culture, string name, params object[] args) {
            SR sys = GetLoader();
            if( sys == null) {
                return null;
            }
            
            string res = sys.resources.GetString(name, culture);
            // args is null only when a caller passes an explicit null array; that case also
            // returns the raw text.
            if (args != null && args.Length > 0) {
                // If the key is missing, res is null and String.Format throws
                // ArgumentNullException instead of returning null.
                return String.Format(res, args);
            } else {
                return res;
            }
        }
    }
}
