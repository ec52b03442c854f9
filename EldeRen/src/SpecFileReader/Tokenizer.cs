/*
 * Breaks a list of text lines into tokens. Split walks the lines and calls Next repeatedly,
 * sharing the line index and character position by reference. Separator characters become
 * one-character tokens, and ignored characters are dropped outside quotes. A quoted run keeps its
 * quote characters and may continue onto following lines.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Text;

namespace EldeRen.SpecFileReader
{
	/// <summary>
	/// Summary description for Tokenizer.
	/// </summary>
	public class Tokenizer
	{
		private string separators, delimiters, ignored;

		public Tokenizer()
		{
			// With these defaults, f(a, "x y") yields f, (, a, the comma, "x y" with its quotes,
			// then ).
			separators = ",[]()";
			delimiters = "\"'"; 
			ignored = " ";
		}

		public Tokenizer(string separators, string delimiters, string ignored)
		{
			this.separators = separators;
			this.delimiters = delimiters; 
			this.ignored = ignored;
		}

		/// Break all lines into tokens. ArrayList containing a StringCollection
		/// for each line.
		/// 
		public ArrayList Split(StringCollection nl)
		{
			ArrayList lines = new ArrayList();
			for(int npos=0; npos<nl.Count; npos++)
			{
				StringCollection tokens = new StringCollection();
				// Next can move npos past this line when a quote stays open, so npos is rechecked
				// here.
				for (int pos=0; npos< nl.Count&& pos< nl[npos].Length;)
				{
					tokens.Add(Next(nl, ref npos, ref pos));
				}
				lines.Add(tokens);
			}
			return lines;
		}

		public string Next(StringCollection nl, ref int npos, ref int pos)
		{
			StringBuilder buffer = new StringBuilder(); 
			char delimiter = '\0';
			int nposAux=npos;
			for (; nposAux<nl.Count; nposAux++)
			{
				string line=nl[nposAux];
				int i;
				for (i = pos; i < line.Length && nposAux<nl.Count; i++)
				{
					pos++;
					char c = line[i];
					if (delimiter != '\0')
					{
						buffer.Append(c); 
						if (c == delimiter) 
							delimiter = '\0';
					}
					else if (ignored.IndexOf(c) != -1)
					{
					}
					else if (separators.IndexOf(c) != -1)
					{
						if (buffer.Length > 0)
						{ 
							// Stepping back leaves the separator for the next call, which returns
							// it as a token by itself.
							pos--; 
							break;
						}
						else if (buffer.Length == 0)
						{ 
							buffer.Append(c); 
							break; 
						}
					}
					else
					{ 
						if (delimiters.IndexOf(c) != -1)
							delimiter = c;
						buffer.Append(c); 
					}
				}
				// An open quote at line end continues from position 0 of the next line, and the
				// line break itself is not added.
				if (i < line.Length || delimiter == '\0')
					break;
				pos = 0;
				npos++;
			}

			return buffer.ToString();
		}
	}
}
