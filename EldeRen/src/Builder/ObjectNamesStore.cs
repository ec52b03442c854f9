using System;
using System.Collections;
using System.IO;

namespace EldeRen.Builder
{
	/// <summary>
	/// This class stores the object names that are used in GX. 
	/// This has to have the same names used in design time to be able
	/// to call the programs from generated code without hardcoded names.
	/// otherwise in _def generated files the names can have different names
	/// than the ones used in _impl files.
	/// </summary>
	/// 
	public class ObjectNamesStore
	{
		private Hashtable objNames;
		private string    loadedTypes;
		private short     modelNumber; 
		private short     generatorNumber;

		/// <summary>
		/// The store starts empty; each object class is read from its table file the first time it
		/// is asked for.
		/// </summary>
		public ObjectNamesStore( short modelNo, short generatorNo )
		{
			objNames        = new Hashtable();
			modelNumber     = modelNo;
			generatorNumber = generatorNo;
			loadedTypes   = "";
		}

		public string FindName( string objClass, string id )
		{
			loadGXP( objClass ); 
			return ( (string) objNames[typeAndId( objClass, id )]);
		}

		public ICollection Names{ get{ return(objNames.Values);}}

		public void loadAllGXPCommon()
		{
			try{loadGXP("r");}catch{}
			try{loadGXP("o");}catch{}
			try{loadGXP("t");}catch{}
			try{loadGXP("n");}catch{}
			try{loadGXP("p");}catch{}
			try{loadGXP("a");}catch{}
		}
		public void loadAllGXPWeb()
		{
			try{loadGXP("h");}catch{}
		}
		public void loadAllGXPWin()
		{
			try{loadGXP("u");}catch{}
			try{loadGXP("w");}catch{}
		}


		/// <summary>
		/// Reads the table for one object class; the Nth line becomes id N. A missing file throws,
		/// which is why the loadAll methods swallow errors.
		/// </summary>
		private void loadGXP( string objClass )
		{

			// Loaded classes are tracked by their upper-cased letter, so every class key must be a
			// single letter or one could match inside another.
			if ( loadedTypes.IndexOf( objClass.ToUpper()) != -1 ) return;  // Ya está cargado
	
			StreamReader sr = new StreamReader("GX" + objClass + "PRO" + generatorNumber + "." + modelNumber.ToString().PadLeft(3,'0'));

			int i = 1;
			string ln;
			while ( (  ln = sr.ReadLine()) != null )
			{
				// Columns 3 to 130 hold the name, so every line must be at least 131 characters
				// long; the name is trimmed and lower-cased.
				objNames[typeAndId(objClass,i.ToString())] = ln.Substring( 3,128).Trim().ToLower();
				i = i + 1;
			}
			sr.Close();

			loadedTypes = loadedTypes + objClass.ToUpper();

		}

		/// <summary>
		/// Ids are padded to four digits, so "7" and "0007" give the same key, for example "p" +
		/// "7" becomes "p0007".
		/// </summary>
		private string typeAndId( string type, string id)
		{
			return ( type + id.PadLeft( 4, '0' ) );
		}
	}
}
