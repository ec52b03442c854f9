using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;

namespace EldeRen.SpecFileReader
{

	/// <summary>
	/// Reads specification lines and parses them into nested lists of strings.
	/// </summary>
	public class SReader
	{
		//Input Lines
		public StringCollection spcList;

		public SReader()
		{
			spcList = new StringCollection();
		}

		//Read input Lines
		public void Read(string fileName)
		{
			// Lines are trimmed and appended to any lines already held. Read errors are printed
			// and not rethrown, leaving whatever was read before the error.
			try
			{
				using (StreamReader sr = new StreamReader(fileName))
				{
					string line_text;
					// Read lines from the file until the end of it
					// is reached.
					while ((line_text = sr.ReadLine()) != null)
					{
						spcList.Add(line_text.Trim());
					}
					sr.Close();
				}
			}
			catch(Exception e)
			{
				// Let the user know what went wrong.
				Console.WriteLine(e.Message);
			}
		}

		// Load the Spc input list of Lines from a StringCollection DataStructure	
		public void LoadStringCollection(StringCollection sc)
		{
			// Keeps the given collection itself, so later changes to it are seen here.
			spcList = sc;
		}

		public ArrayList Parse()
		{
			ArrayList predicates = new ArrayList();
			ArrayList lines = new Tokenizer().Split(spcList);

			// One top-level item is parsed per line, starting at the first token. parseItem moves
			// n forward when a list or function continues on later lines.
			for(int n=0;n<lines.Count;n++)
			{
				int m=0;
				if(((StringCollection) lines[n]).Count>0)
				{
					predicates.Add(parseItem(lines,ref n,ref m));
				}
				
			}
		
			return predicates;
		}
		//Parse Individual Lexemes
		private object parseItem(ArrayList lines,ref int n,ref int i)
		{
			StringCollection sc = (StringCollection) lines[n];
			if(sc[i].Length==0)
				return "";
			// A token that starts with a letter and is followed by "(" on its line begins a
			// function; the last token on a line is an atom.
			if(sc[i]=="[")
				return parseList(lines,ref n,ref i);
			else if(Char.IsLetter(sc[i][0]) && i+1<sc.Count && (sc[i+1][0] == '('))
				return parseFunction(lines,ref n,ref i);
			else
				return parseAtom(sc[i]);
		}
	
		private object parseAtom(object o)
		{
			string str;
			str=(string) o;
			// Quotes become spaces and the ends are trimmed. For example, 'ab' gives ab, and a'b
			// gives a b.
			str=str.Replace('\'',' ');
			str=str.Replace('"',' ');
			str=str.Trim();
			return str;
		}
		private object parseList(ArrayList lines,ref int n,ref int i)
		{
			ArrayList al = new ArrayList();
			StringCollection sc = (StringCollection) lines[n];
			// Index 0 keeps the "[" token, and consumers skip it.
			al.Add(sc[i]);
			i++;
			while(n < lines.Count)
			{
				sc = (StringCollection) lines[n];
				// Commas are skipped and nested items consume their own tokens. The search runs
				// across lines until "]" and stops on it, so the caller's i++ moves past it.
				while(i < sc.Count && sc[i][0]!=']')
				{
					if(sc[i][0]!=',')
					{
						al.Add(parseItem(lines,ref n,ref i));
						sc = (StringCollection) lines[n];
					}
					i++;
				}
				if(i<sc.Count && sc[i][0]==']')
					break;
				i=0;
				n++;			

			}
			return al;
		}
		
		private object parseFunction(ArrayList lines,ref int n,ref int i)
		{
			ArrayList al = new ArrayList();
			StringCollection sc = (StringCollection) lines[n];
			// Index 0 joins the name with the "(" token. For example, "ij_object_dependency" and
			// "(" give "ij_object_dependency(".
			al.Add(sc[i] + sc[i+1]);
			i=i+2;

			while(n < lines.Count)
			{
				sc = (StringCollection) lines[n];
				while(i < sc.Count && sc[i][0]!=')')
				{
					if(sc[i][0]!=',')
					{
						al.Add(parseItem(lines,ref n,ref i));
						sc = (StringCollection) lines[n];
					}
					i++;
				}
				if(i<sc.Count && sc[i][0]==')')
					break;
				i=0;
				n++;			

			}
			return modifyFunctionObject(al);
		}

		#region Customize this function for each Language

		private object modifyFunctionObject(ArrayList lst)
		{
			return lst;
		}
		#endregion
	}

}
