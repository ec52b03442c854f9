using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
    static class GxPaths
    {
        /// <summary>A relative name is taken from the application's base folder; backslashes are folder separators.</summary>
        public static string Full(string basePath, string name)
        {
            name = (name ?? "").Trim().Replace('\\', Path.DirectorySeparatorChar);
            if (name.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) name = new Uri(name).LocalPath;
            return Path.GetFullPath(Path.IsPathRooted(name) ? name : Path.Combine(basePath ?? "", name));
        }

        public static Encoding Encoding(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return new UTF8Encoding(false);
            try { return System.Text.Encoding.GetEncoding(name.Trim()); }
            catch (ArgumentException) { return new UTF8Encoding(false); }
        }
    }

    /// <summary>A file named by Source. ErrCode is 0 after an operation that worked, 1 otherwise (ErrDescription tells why).</summary>
    public class GxFile
    {
        readonly string basePath;
        string source = "";

        public GxFile() : this("") { }
        public GxFile(string basePath) { this.basePath = basePath ?? ""; }

        public string Source { get { return source; } set { source = value ?? ""; } }
        public short ErrCode { get; private set; }
        public string ErrDescription { get; private set; } = "";

        string FullName { get { return GxPaths.Full(basePath, source); } }

        bool Do(Action a)
        {
            ErrCode = 0; ErrDescription = "";
            try { a(); return true; }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                ErrCode = 1; ErrDescription = e.Message; return false;
            }
        }

        public bool Exists() { return source.Trim().Length > 0 && File.Exists(FullName); }
        public void Delete() { Do(() => { if (!File.Exists(FullName)) throw new FileNotFoundException("File not found", FullName); File.Delete(FullName); }); }
        public void Copy(string target) { Do(() => File.Copy(FullName, GxPaths.Full(basePath, target), true)); }
        public string GetAbsoluteName() { return FullName; }
        public string GetPath() { return Path.GetDirectoryName(FullName); }
        public string GetName() { return Path.GetFileName(FullName); }
        public string GetExtension() { return Path.GetExtension(FullName).TrimStart('.'); }
        public bool HasExtension() { return Path.HasExtension(FullName); }
        public string GetURI() { return new Uri(FullName).AbsoluteUri; }
        public long GetLength() { return File.Exists(FullName) ? new FileInfo(FullName).Length : 0; }

        /// <summary>Renames the file to the same name with that extension, and points Source at it.</summary>
        public void SetExtension(string ext)
        {
            string target = Path.ChangeExtension(FullName, string.IsNullOrEmpty(ext) ? null : ext.TrimStart('.'));
            if (Do(() => { if (target != FullName) { if (File.Exists(target)) File.Delete(target); File.Move(FullName, target); } }))
                source = target;
        }

        public string ReadAllText(string encoding)
        {
            string text = "";
            Do(() => text = File.ReadAllText(FullName, GxPaths.Encoding(encoding)));
            return text;
        }
    }

    /// <summary>Files of a folder, numbered from 1.</summary>
    public class GxFileCollection
    {
        readonly List<GxFile> files = new List<GxFile>();
        public int ItemCount { get { return files.Count; } }
        public GxFile Item(int i) { return files[i - 1]; }
        public void Add(GxFile f) { files.Add(f); }
    }

    public class GxDirectory
    {
        readonly string basePath;

        public GxDirectory() : this("") { }
        public GxDirectory(string basePath) { this.basePath = basePath ?? ""; }

        public string Source { get; set; } = "";
        public short ErrCode { get; private set; }

        public bool Exists() { return Source.Trim().Length > 0 && Directory.Exists(GxPaths.Full(basePath, Source)); }

        /// <summary>The folder's files in name order; the filter is a pattern ("*.txt") or an extension (".txt"), "" for all.</summary>
        public GxFileCollection GetFiles(string filter)
        {
            var result = new GxFileCollection();
            ErrCode = 0;
            string dir = GxPaths.Full(basePath, Source);
            if (!Directory.Exists(dir)) { ErrCode = 1; return result; }
            filter = (filter ?? "").Trim();
            string pattern = filter.Length == 0 ? "*" : filter.StartsWith(".") ? "*" + filter : filter;
            var names = Directory.GetFiles(dir, pattern);
            Array.Sort(names, StringComparer.Ordinal);
            foreach (string n in names) result.Add(new GxFile(basePath) { Source = n });
            return result;
        }
    }

    public static class FileUtil
    {
        /// <summary>The file's name without folder and extension.</summary>
        public static string GetFileName(string path)
        {
            string[] parts = (path ?? "").Replace('\\', '/').Split('/');
            return Path.GetFileNameWithoutExtension(parts[parts.Length - 1]);
        }

        /// <summary>The file's extension without the dot.</summary>
        public static string GetFileType(string path)
        {
            return Path.GetExtension((path ?? "").Replace('\\', '/')).TrimStart('.');
        }
    }

    /// <summary>Files that a page shows (images of its theme, stored files).</summary>
    public static partial class GXDbFile
    {
        /// <summary>A file path as the URL the page writes: relative to the site, with forward slashes.</summary>
        public static string PathToUrl(string path)
        {
            string p = (path ?? "").Replace('\\', '/');
            string root = (System.AppDomain.CurrentDomain.BaseDirectory ?? "").Replace('\\', '/');
            if (root.Length > 0 && p.StartsWith(root, System.StringComparison.OrdinalIgnoreCase)) p = p.Substring(root.Length);
            return p;
        }

        /// <summary>The form with a second argument (valsarix73 passes null): the URL the one-argument form gives.</summary>
        public static string PathToUrl(string path, object unused)
        {
            return PathToUrl(path);
        }
    }

    /// <summary>
    /// Delimited text files, one reader and one writer at a time (the context's FileIOInstance). Reading:
    /// dfropen(file, recordLength, fieldDelimiter, textDelimiter, encoding), dfrnext moves to the next line
    /// (0 while there is one, 1 at the end), dfrgtxt takes the next field (the rest of the line when the field
    /// delimiter is empty), without the text delimiters around it. Writing: dfwopen(file, fieldDelimiter,
    /// textDelimiter, append, encoding), dfwptxt adds a field (padded or cut to the length when it is not 0),
    /// dfwnext ends the line. Each returns 0 when it worked, -1 when the file is not open or cannot be opened.
    /// </summary>
    public class GxDelimitedFile
    {
        readonly string basePath;
        StreamReader reader; string readFieldDelimiter, readTextDelimiter; string line; int linePos;
        StreamWriter writer; string writeFieldDelimiter, writeTextDelimiter; bool fieldWritten;

        public GxDelimitedFile() : this("") { }
        public GxDelimitedFile(string basePath) { this.basePath = basePath ?? ""; }

        public short dfropen(string file, int recordLength, string fieldDelimiter, string textDelimiter, string encoding)
        {
            dfrclose();
            try { reader = new StreamReader(GxPaths.Full(basePath, file), GxPaths.Encoding(encoding)); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { return -1; }
            readFieldDelimiter = fieldDelimiter ?? ""; readTextDelimiter = textDelimiter ?? ""; line = null;
            return 0;
        }

        public short dfrnext()
        {
            if (reader == null) return -1;
            line = reader.ReadLine();
            linePos = 0;
            return (short)(line == null ? 1 : 0);
        }

        public short dfrgtxt(out string value, int length)
        {
            value = "";
            if (line == null || linePos > line.Length) return -1;
            int end = readFieldDelimiter.Length == 0 ? line.Length : line.IndexOf(readFieldDelimiter, linePos, StringComparison.Ordinal);
            if (end < 0) end = line.Length;
            string field = line.Substring(linePos, end - linePos);
            linePos = end + Math.Max(readFieldDelimiter.Length, 1);
            if (readTextDelimiter.Length > 0 && field.StartsWith(readTextDelimiter) && field.EndsWith(readTextDelimiter) && field.Length >= 2 * readTextDelimiter.Length)
                field = field.Substring(readTextDelimiter.Length, field.Length - 2 * readTextDelimiter.Length);
            value = length > 0 && field.Length > length ? field.Substring(0, length) : field;
            return 0;
        }

        public short dfrclose()
        {
            if (reader == null) return -1;
            reader.Dispose(); reader = null; line = null;
            return 0;
        }

        public short dfwopen(string file, string fieldDelimiter, string textDelimiter, int append, string encoding)
        {
            dfwclose();
            try { writer = new StreamWriter(GxPaths.Full(basePath, file), append != 0, GxPaths.Encoding(encoding)); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { return -1; }
            writeFieldDelimiter = fieldDelimiter ?? ""; writeTextDelimiter = textDelimiter ?? ""; fieldWritten = false;
            return 0;
        }

        public short dfwptxt(string text, int length)
        {
            if (writer == null) return -1;
            text = text ?? "";
            if (length > 0) text = text.Length > length ? text.Substring(0, length) : text.PadRight(length);
            if (fieldWritten) writer.Write(writeFieldDelimiter);
            writer.Write(writeTextDelimiter + text + writeTextDelimiter);
            fieldWritten = true;
            return 0;
        }

        public short dfwnext()
        {
            if (writer == null) return -1;
            writer.Write("\r\n");
            fieldWritten = false;
            return 0;
        }

        public short dfwclose()
        {
            if (writer == null) return -1;
            writer.Dispose(); writer = null;
            return 0;
        }
    }
}
