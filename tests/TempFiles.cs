using System;
using System.IO;

namespace Tests
{
    /// <summary>Files of the tests under the system's temporary folder.</summary>
    static class TempFiles
    {
        /// <summary>A new file name (not created) ending in the given name, in the folder gxtests.</summary>
        public static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "gxtests");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, Guid.NewGuid().ToString("N") + name);
        }
    }
}
