// Stand-in for the IIS management API (IIS, the Windows web server, is a host that cannot be had
// here). It keeps each site's virtual directories in a plain text file instead of the IIS
// configuration: one line per directory, "site<TAB>name<TAB>path<TAB>framework folder".
// The file is named by the environment variable IISMANAGER_FILE, else virtualdirs.txt beside
// this assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace VirtualDir
{
	public class IISManager
	{
		// HRESULT of ERROR_ALREADY_EXISTS, what the host reports for an existing directory.
		const int AlreadyExists = unchecked((int)0x800700B7);

		readonly string site;
		string file;
		List<string[]> entries;

		public IISManager(string webName)
		{
			site = webName;
		}

		public void Connect()
		{
			file = Environment.GetEnvironmentVariable("IISMANAGER_FILE");
			if (String.IsNullOrEmpty(file))
				file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "virtualdirs.txt");
			entries = File.Exists(file)
				? File.ReadAllLines(file).Where(l => l.Length > 0).Select(l => l.Split('\t')).ToList()
				: new List<string[]>();
		}

		public void CreateVirtualDirectory(string name, string path, bool overWrite, string cscPath)
		{
			if (entries == null)
				throw new InvalidOperationException("Not connected to the web server.");
			int i = entries.FindIndex(e => String.Equals(e[0], site, StringComparison.OrdinalIgnoreCase)
				&& String.Equals(e[1], name, StringComparison.OrdinalIgnoreCase));
			if (i >= 0 && !overWrite)
				throw new COMException("Cannot create a file when that file already exists", AlreadyExists);
			string[] entry = { site, name, path, cscPath ?? "" };
			if (i >= 0)
				entries[i] = entry;
			else
				entries.Add(entry);
			File.WriteAllLines(file, entries.Select(e => String.Join("\t", e)));
		}

		public static bool AlreadyExistsException(Exception ex)
		{
			return ex is COMException && ((COMException)ex).ErrorCode == AlreadyExists;
		}
	}
}
