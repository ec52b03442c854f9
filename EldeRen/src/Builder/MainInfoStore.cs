/*
 * Records which objects are declared main by reading MM<model>.ari from mmPath. Lines starting
 * with pgm_main_i are parsed by SReader, and each pgm_main_i( predicate marks a key made of the
 * class name plus the id zero-padded to four digits. Lookups rebuild that key from a class name or
 * from a class number mapped by convertClsNumToClsName. A missing file leaves no object marked
 * main.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Collections;
using EldeRen.SpecFileReader;

namespace EldeRen.Builder
{
	/// <summary>
	/// This class stores information about stated main and None programs by gen_clinebld or gen_neutbld.
	/// used by the generated build.cs to build programs statating main and when a program is None vs C-line.
	/// </summary>
	/// 
	public class MainInfoStore
	{
		private Hashtable mains;
		public MainInfoStore(short modelNo,  string mmPath)
		{
			mains = new Hashtable();
			// mmPath is joined by plain concatenation, so it must end with a separator; model 5
			// reads mmPath + "MM5.ari".
			string mmFile = mmPath + "MM" + modelNo.ToString() + ".ari" ;
			if ( File.Exists( mmFile))
			{
				StringCollection sc = new StringCollection();
				StreamReader sr = new StreamReader(mmFile);
				string ln;
				while ((  ln = sr.ReadLine()) != null )
				{
					// Only pgm_main_i lines reach the parser.
					if ( ln.Trim().StartsWith("pgm_main_i"))
						sc.Add( ln );
				}
				sr.Close();

				SReader sreader = new SReader();
				sreader.LoadStringCollection( sc );
				ArrayList li = sreader.Parse();
				foreach ( ArrayList pred in li)
				{
					if ( ((string)pred[0]) == "pgm_main_i(")
						mains[mainId(((string)pred[1]),((string)pred[2]))] = true;
				}
			}
		}
		private string mainId(string clsName, string id)
		{
			// ("proc", " 12") gives proc0012; an id longer than four characters is kept whole.
			return ( clsName + id.Trim().PadLeft(4,'0') );
		}


		public bool IsMainObjectByClassId(string clsNum , string id)
		{
			// Unmapped class numbers become an empty class name, which matches only keys whose
			// class name is empty.
			if ( mains.Contains(mainId(convertClsNumToClsName(clsNum),id))) 
				return true;
			return false;
		}
		public bool IsMainObjectByTypeId(string clsName , string id)
		{
			if ( mains.Contains(mainId(clsName,id))) 
				return true;
			return false;
		}

		private string convertClsNumToClsName(string clsNum)
		{
			switch ( clsNum)
			{
				case "0":
					return ("trn");
				case "1":
					return ("proc");
				case "2":
					return ("rpt");
				case "13":
					return ("wbp");
				case "4":
					return ("scr");
			}

			return ("");
		}
	}
}
