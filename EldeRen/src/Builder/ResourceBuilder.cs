using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Text;

namespace EldeRen.Builder
{
	/// <summary>
	/// Turns a resource source into a binary .resources file: a .resx file, or a text file of
	/// name=value lines (blank lines and lines starting with # or ; are skipped; \n, \t and \\
	/// are unescaped in values).
	/// </summary>
	public class ResourceBuilder
	{
		public static string Build(string source, string output)
		{
			using (ResourceWriter writer = new ResourceWriter(output))
			{
				if (Path.GetExtension(source).ToLower() == ".resx")
				{
					using (ResXResourceReader reader = new ResXResourceReader(source))
						foreach (DictionaryEntry entry in reader)
							writer.AddResource((string)entry.Key, entry.Value);
				}
				else
				{
					foreach (string raw in File.ReadAllLines(source))
					{
						string line = raw.Trim();
						if (line.Length == 0 || line[0] == '#' || line[0] == ';')
							continue;
						int eq = line.IndexOf('=');
						if (eq < 1)
							throw new FormatException(source + ": no name=value in \"" + line + "\"");
						writer.AddResource(line.Substring(0, eq).Trim(), unescape(line.Substring(eq + 1).Trim()));
					}
				}
			}
			return output;
		}

		static string unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					sb.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c);
				}
				else
					sb.Append(s[i]);
			}
			return sb.ToString();
		}
	}
}
