/*
 * Produces an upper-case, accent-free copy of the first 58 characters of a text, and removes the
 * text's first word from the front when that word is found in table T0030. A 52-row table pairs
 * each accented letter with its plain letter. Every row is compared against all 58 positions, and
 * each match is replaced by a single character, so positions never shift. In the same scan the
 * first word is collected, upper-cased and looked up once through the cursor defined by the helper
 * class below. initialize must run before executePrivate, as execute and executeSubmit ensure.
 */
using System;
using System.Linq;

using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class garnorex085 : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: creates its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public garnorex085( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public garnorex085( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Sets the input, clears the result, builds the table and cursor provider in initialize
		/// and then runs; the out value is AV11Retorno as executePrivate leaves it.
		/// </summary>
		public void execute( string aP0_Recebe ,
                             out string aP1_Retorno )
		{
			this.AV10Recebe = aP0_Recebe;
			this.AV11Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV11Retorno;
		}

		/// <summary>
		/// Returns the same value execute writes to its out parameter; the out target here is the
		/// aP1_Retorno field.
		/// </summary>
		public String executeUdp( string aP0_Recebe )
		{
			execute(aP0_Recebe, out aP1_Retorno);
			return AV11Retorno ;
		}

		/// <summary>
		/// The work runs on a thread pool thread using a fresh instance that copies this context's
		/// submit settings; the out value is read from this instance straight away, not from the
		/// queued run.
		/// </summary>
		public void executeSubmit( string aP0_Recebe ,
                                   out string aP1_Retorno )
		{
			garnorex085 objpabp085;
			objpabp085 = new garnorex085();
			objpabp085.AV10Recebe = aP0_Recebe;
			objpabp085.AV11Retorno = "" ;
			objpabp085.context.SetSubmitInitialConfig(context);
			objpabp085.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp085);
			aP1_Retorno=this.AV11Retorno;
		}

		/// <summary>
		/// Thread pool callback: any exception from the run is written to the event log rather than
		/// propagating on the pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex085)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Column 0 of each table row holds the letter to look for and column 1 holds the single
		/// letter that replaces it; rows 50 and 51 cover the cedilla.
		/// </summary>
		private void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8Cars[0][0] = "Á";
			AV8Cars[1][0] = "É";
			AV8Cars[2][0] = "Í";
			AV8Cars[3][0] = "Ó";
			AV8Cars[4][0] = "Ú";
			AV8Cars[5][0] = "À";
			AV8Cars[6][0] = "È";
			AV8Cars[7][0] = "Ì";
			AV8Cars[8][0] = "Ò";
			AV8Cars[9][0] = "Ù";
			AV8Cars[10][0] = "Â";
			AV8Cars[11][0] = "Ê";
			AV8Cars[12][0] = "Î";
			AV8Cars[13][0] = "Ô";
			AV8Cars[14][0] = "Û";
			AV8Cars[15][0] = "Ã";
			AV8Cars[16][0] = "E";
			AV8Cars[17][0] = "I";
			AV8Cars[18][0] = "Õ";
			AV8Cars[19][0] = "U";
			AV8Cars[20][0] = "Ä";
			AV8Cars[21][0] = "Ë";
			AV8Cars[22][0] = "Ï";
			AV8Cars[23][0] = "Ö";
			AV8Cars[24][0] = "Ü";
			AV8Cars[25][0] = "á";
			AV8Cars[26][0] = "é";
			AV8Cars[27][0] = "í";
			AV8Cars[28][0] = "ó";
			AV8Cars[29][0] = "ú";
			AV8Cars[30][0] = "à";
			AV8Cars[31][0] = "è";
			AV8Cars[32][0] = "ì";
			AV8Cars[33][0] = "ò";
			AV8Cars[34][0] = "ù";
			AV8Cars[35][0] = "â";
			AV8Cars[36][0] = "ê";
			AV8Cars[37][0] = "î";
			AV8Cars[38][0] = "ô";
			AV8Cars[39][0] = "û";
			AV8Cars[40][0] = "ã";
			AV8Cars[41][0] = "e";
			AV8Cars[42][0] = "i";
			AV8Cars[43][0] = "õ";
			AV8Cars[44][0] = "u";
			AV8Cars[45][0] = "ä";
			AV8Cars[46][0] = "ë";
			AV8Cars[47][0] = "ï";
			AV8Cars[48][0] = "ö";
			AV8Cars[49][0] = "ü";
			AV8Cars[50][0] = "Ç";
			AV8Cars[51][0] = "ç";
			AV8Cars[0][1] = "A";
			AV8Cars[1][1] = "E";
			AV8Cars[2][1] = "I";
			AV8Cars[3][1] = "O";
			AV8Cars[4][1] = "U";
			AV8Cars[5][1] = "A";
			AV8Cars[6][1] = "E";
			AV8Cars[7][1] = "I";
			AV8Cars[8][1] = "O";
			AV8Cars[9][1] = "U";
			AV8Cars[10][1] = "A";
			AV8Cars[11][1] = "E";
			AV8Cars[12][1] = "I";
			AV8Cars[13][1] = "O";
			AV8Cars[14][1] = "U";
			AV8Cars[15][1] = "A";
			AV8Cars[16][1] = "E";
			AV8Cars[17][1] = "I";
			AV8Cars[18][1] = "O";
			AV8Cars[19][1] = "U";
			AV8Cars[20][1] = "A";
			AV8Cars[21][1] = "E";
			AV8Cars[22][1] = "I";
			AV8Cars[23][1] = "O";
			AV8Cars[24][1] = "U";
			AV8Cars[25][1] = "a";
			AV8Cars[26][1] = "e";
			AV8Cars[27][1] = "i";
			AV8Cars[28][1] = "o";
			AV8Cars[29][1] = "u";
			AV8Cars[30][1] = "a";
			AV8Cars[31][1] = "e";
			AV8Cars[32][1] = "i";
			AV8Cars[33][1] = "o";
			AV8Cars[34][1] = "u";
			AV8Cars[35][1] = "a";
			AV8Cars[36][1] = "e";
			AV8Cars[37][1] = "i";
			AV8Cars[38][1] = "o";
			AV8Cars[39][1] = "u";
			AV8Cars[40][1] = "a";
			AV8Cars[41][1] = "e";
			AV8Cars[42][1] = "i";
			AV8Cars[43][1] = "o";
			AV8Cars[44][1] = "u";
			AV8Cars[45][1] = "a";
			AV8Cars[46][1] = "e";
			AV8Cars[47][1] = "i";
			AV8Cars[48][1] = "o";
			AV8Cars[49][1] = "u";
			AV8Cars[50][1] = "C";
			AV8Cars[51][1] = "c";
			// The result starts as the first 58 characters; replacements edit this copy while
			// matches are tested against the untouched input, which keeps positions aligned
			// because every replacement is one character.
			AV11Retorno = StringUtil.Substring( AV10Recebe, 1, 58);
			AV13Cont = 1;
			// P1aPalavra stays "S" until the first word has ended and been looked up; AchouPal
			// becomes "S" only if that lookup returns a row.
			AV22P1aPalavra = "S";
			AV24AchouPal = "N";
			// Outer loop over the 52 table rows (1-based), inner loop over positions 1 to 58; the
			// word is collected during the same sweeps, normally within the first row's pass,
			// which ends the word at the first blank.
			while ( AV13Cont <= 52 )
			{
				AV14ContCar = 1;
				while ( AV14ContCar <= 58 )
				{
					AV18CarAnalise = StringUtil.Substring( AV10Recebe, AV14ContCar, 1);
					if ( StringUtil.StrCmp(AV18CarAnalise, AV8Cars[AV13Cont-1][0]) == 0 )
					{
						// Splices the replacement in at position ContCar: for a match at 3 it
						// keeps characters 1-2, adds the plain letter, then appends 55 characters
						// from position 4, so the length stays 58.
						AV15PosIni = (short)(AV14ContCar-1);
						AV16NovoIni = (short)(AV14ContCar+1);
						AV17QtdTam = (short)(58-AV14ContCar);
						AV11Retorno = StringUtil.Substring( AV11Retorno, 1, AV15PosIni) + AV8Cars[AV13Cont-1][1] + StringUtil.Substring( AV11Retorno, AV16NovoIni, AV17QtdTam);
					}
					if ( StringUtil.StrCmp(AV22P1aPalavra, "S") == 0 )
					{
						// A blank or empty character ends the first word; any other character is
						// appended to it.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18CarAnalise)) )
						{
							AV20FimPalavra = "S";
						}
						else
						{
							AV20FimPalavra = "N";
						}
						if ( StringUtil.StrCmp(AV20FimPalavra, "N") == 0 )
						{
							AV21Palavra = StringUtil.Concat( AV21Palavra, AV18CarAnalise, "");
						}
						if ( StringUtil.StrCmp(AV20FimPalavra, "S") == 0 )
						{
							// The upper-cased word is the single parameter of cursor P00932; the
							// loop runs only while the status isn't 101 and breaks after the first
							// row, so at most one row is read and only its presence matters.
							AV21Palavra = StringUtil.Upper( AV21Palavra);
							/* Using cursor P00932 */
							pr_default.execute(0, new Object[] {AV21Palavra});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A82PldNom = P00932_A82PldNom[0];
								A825PldDesNota = P00932_A825PldDesNota[0];
								AV24AchouPal = "S";
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
							// Cleared after the lookup so that no later character is added to the
							// word and no second query runs.
							AV22P1aPalavra = "N";
						}
					}
					AV14ContCar = (short)(AV14ContCar+1);
				}
				AV13Cont = (short)(AV13Cont+1);
			}
			// Upper-casing comes after the accent pass, which is why both upper- and lower-case
			// rows are needed.
			AV11Retorno = StringUtil.Upper( AV11Retorno);
			// Only when the first word ended and was found is it trimmed and cut from the front
			// together with its separator; for example "RUA" (3 letters) gives start 5 and length
			// 53.
			if ( StringUtil.StrCmp(AV22P1aPalavra, "N") == 0 && StringUtil.StrCmp(AV24AchouPal, "S") == 0 )
			{
				AV21Palavra = StringUtil.Trim( AV21Palavra);
				AV23TamPalav = (short)(StringUtil.Len( AV21Palavra)+2);
				AV25TamFimPal = (short)(56-StringUtil.Len( AV21Palavra));
				AV11Retorno = StringUtil.Substring( AV11Retorno, AV23TamPalav, AV25TamFimPal);
			}
			// cleanup runs before returning, so a stand-alone instance closes its connections
			// here.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the 52×2 table with "" in every cell and hands the P00932_ buffers to the
		/// provider, where getResults writes each fetched row's columns into element 0.
		/// </summary>
		public override void initialize( )
		{
			AV8Cars = new string[52][] ;
			for(GX_I=0 ; GX_I < 52 ; GX_I++)
				AV8Cars[GX_I]= new string[2] ;
			GX_I = 1 ;
			GX_I = 1;
			while ( GX_I <= 52 )
			{
				GX_J = 1;
				while ( GX_J <= 2 )
				{
					AV8Cars[GX_I-1][GX_J-1] = "" ;
				GX_J = (int)(GX_J+1);
				}
				GX_I = (short)(GX_I+1);
			}
			AV22P1aPalavra = "";
			AV24AchouPal = "";
			AV18CarAnalise = "";
			AV20FimPalavra = "";
			AV21Palavra = "";
			scmdbuf = "";
			P00932_A82PldNom = new string[] {""} ;
			P00932_A825PldDesNota = new string[] {""} ;
			A82PldNom = "";
			A825PldDesNota = "";
			pr_default = new DataStoreProvider(context, new garnorex085__default(),
				new Object[][] {
					new Object[] {
					P00932_A82PldNom, P00932_A825PldDesNota
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13Cont ;
		private short AV14ContCar ;
		private short AV15PosIni ;
		private short AV16NovoIni ;
		private short AV17QtdTam ;
		private short AV23TamPalav ;
		private short AV25TamFimPal ;
		private short GX_I ;
		private int GX_J ;
		private string AV10Recebe ;
		private string AV11Retorno ;
		/// <summary>
		/// 52 rows of two strings: the letter to find and its replacement.
		/// </summary>
		private string[][] AV8Cars ;
		private string AV22P1aPalavra ;
		private string AV24AchouPal ;
		private string AV18CarAnalise ;
		private string AV20FimPalavra ;
		private string AV21Palavra ;
		private string scmdbuf ;
		private string A82PldNom ;
		private string A825PldDesNota ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers filled by getResults for cursor P00932.
		/// </summary>
		private string[] P00932_A82PldNom ;
		private string[] P00932_A825PldDesNota ;
		private string aP1_Retorno ;
	}

	/// <summary>
	/// Cursor helper for the procedure above: defines the T0030 lookup by PldNom and maps its
	/// parameter and its two result columns.
	/// </summary>
	public class garnorex085__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			 return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00932;
				 prmP00932 = new Object[] {
				new object[] {"AV21Palavra",GXType.Char,15,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00932", "SELECT PldNom, PldDesNota FROM T0030 WHERE PldNom = :AV21Palavra ORDER BY PldNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00932,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// PldNom is read as 15 characters and PldDesNota as 40, each into element 0 of its
				// provider buffer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the word as a Char(15) parameter, matching the size declared in
					// prmP00932.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
