/*
 * Strips accents from the first 58 characters of a text and uppercases the result. If the text's
 * first word is found in table T0030, that word and the separator after it are cut off the front.
 * The calling pattern matches the sibling procedures: execute or executeSubmit, then initialize,
 * executePrivate and cleanup. The only database access is a cursor defined in
 * garnorex085__default. It is run through pr_default, which initialize wires to the buffer arrays
 * that receive the row. The transliteration loop also collects the first word and looks it up once
 * when that word ends.
 */
using GeneXus.Cryptography;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class garnorex085 : GXProcedure
	{
		public garnorex085( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			
			DataStoreUtil.LoadDataStores( context) ;
			// Both constructors bind the "Default" data store, which the lookup cursor uses.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex085( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// The ref arguments are copied in and out around initialize and executePrivate. initialize
		/// has to come first because it creates both the table and pr_default.
		/// </summary>
		public void execute( ref String aP0_Recebe ,
						ref String aP1_Retorno )
		{
			this.AV10Recebe = aP0_Recebe;
			this.AV11Retorn = aP1_Retorno;
			initialize();
			executePrivate();
			aP0_Recebe=this.AV10Recebe;
			aP1_Retorno=this.AV11Retorn;
		
		}
		public void executeSubmit( ref String aP0_Recebe ,
						ref String aP1_Retorno )
		{
			garnorex085 objpabp085;
			objpabp085 = new garnorex085();
			objpabp085.AV10Recebe = aP0_Recebe;
			objpabp085.AV11Retorn = aP1_Retorno;
			objpabp085.initialize();
			// The work runs on a new instance on a pool thread, and this call does not wait for
			// it.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp085.executePrivateCatch) );
			aP0_Recebe=this.AV10Recebe;
			aP1_Retorno=this.AV11Retorn;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			AV8Cars[0][0] = "Á";
			AV8Cars[0][1] = "A";
			AV8Cars[1][0] = "É";
			AV8Cars[1][1] = "E";
			AV8Cars[2][0] = "Í";
			AV8Cars[2][1] = "I";
			AV8Cars[3][0] = "Ó";
			AV8Cars[3][1] = "O";
			AV8Cars[4][0] = "Ú";
			AV8Cars[4][1] = "U";
			AV8Cars[5][0] = "À";
			AV8Cars[5][1] = "A";
			AV8Cars[6][0] = "È";
			AV8Cars[6][1] = "E";
			AV8Cars[7][0] = "Ì";
			AV8Cars[7][1] = "I";
			AV8Cars[8][0] = "Ò";
			AV8Cars[8][1] = "O";
			AV8Cars[9][0] = "Ù";
			AV8Cars[9][1] = "U";
			AV8Cars[10][0] = "Â";
			AV8Cars[10][1] = "A";
			AV8Cars[11][0] = "Ê";
			AV8Cars[11][1] = "E";
			AV8Cars[12][0] = "Î";
			AV8Cars[12][1] = "I";
			AV8Cars[13][0] = "Ô";
			AV8Cars[13][1] = "O";
			AV8Cars[14][0] = "Û";
			AV8Cars[14][1] = "U";
			AV8Cars[15][0] = "Ã";
			AV8Cars[15][1] = "A";
			AV8Cars[16][0] = "E";
			AV8Cars[16][1] = "E";
			AV8Cars[17][0] = "I";
			AV8Cars[17][1] = "I";
			AV8Cars[18][0] = "Õ";
			AV8Cars[18][1] = "O";
			AV8Cars[19][0] = "U";
			AV8Cars[19][1] = "U";
			AV8Cars[20][0] = "Ä";
			AV8Cars[20][1] = "A";
			AV8Cars[21][0] = "Ë";
			AV8Cars[21][1] = "E";
			AV8Cars[22][0] = "Ï";
			AV8Cars[22][1] = "I";
			AV8Cars[23][0] = "Ö";
			AV8Cars[23][1] = "O";
			AV8Cars[24][0] = "Ü";
			AV8Cars[24][1] = "U";
			AV8Cars[25][0] = "á";
			AV8Cars[25][1] = "a";
			AV8Cars[26][0] = "é";
			AV8Cars[26][1] = "e";
			AV8Cars[27][0] = "í";
			AV8Cars[27][1] = "i";
			AV8Cars[28][0] = "ó";
			AV8Cars[28][1] = "o";
			AV8Cars[29][0] = "ú";
			AV8Cars[29][1] = "u";
			AV8Cars[30][0] = "à";
			AV8Cars[30][1] = "a";
			AV8Cars[31][0] = "è";
			AV8Cars[31][1] = "e";
			AV8Cars[32][0] = "ì";
			AV8Cars[32][1] = "i";
			AV8Cars[33][0] = "ò";
			AV8Cars[33][1] = "o";
			AV8Cars[34][0] = "ù";
			AV8Cars[34][1] = "u";
			AV8Cars[35][0] = "â";
			AV8Cars[35][1] = "a";
			AV8Cars[36][0] = "ê";
			AV8Cars[36][1] = "e";
			AV8Cars[37][0] = "î";
			AV8Cars[37][1] = "i";
			AV8Cars[38][0] = "ô";
			AV8Cars[38][1] = "o";
			AV8Cars[39][0] = "û";
			AV8Cars[39][1] = "u";
			AV8Cars[40][0] = "ã";
			AV8Cars[40][1] = "a";
			AV8Cars[41][0] = "e";
			AV8Cars[41][1] = "e";
			AV8Cars[42][0] = "i";
			AV8Cars[42][1] = "i";
			AV8Cars[43][0] = "õ";
			AV8Cars[43][1] = "o";
			AV8Cars[44][0] = "u";
			AV8Cars[44][1] = "u";
			AV8Cars[45][0] = "ä";
			AV8Cars[45][1] = "a";
			AV8Cars[46][0] = "ë";
			AV8Cars[46][1] = "e";
			AV8Cars[47][0] = "ï";
			AV8Cars[47][1] = "i";
			AV8Cars[48][0] = "ö";
			AV8Cars[48][1] = "o";
			AV8Cars[49][0] = "ü";
			AV8Cars[49][1] = "u";
			AV8Cars[50][0] = "Ç";
			AV8Cars[50][1] = "C";
			AV8Cars[51][0] = "ç";
			AV8Cars[51][1] = "c";
			// The result starts as the first 58 characters and is transliterated in place with the
			// same one-for-one scan as the 48-character variant.
			AV11Retorn = StringUtil.Substring( AV10Recebe, 1, 58);
			AV13Cont = 1;
			// While P1aPal is "S", the first word is still being collected. AchouP turns "S" only
			// if that word matches a row.
			AV22P1aPal = "S";
			AV25AchouP = "N";
			while ( AV13Cont <= 52 )
			{
				AV14ContCa = 1;
				while ( AV14ContCa <= 58 )
				{
					AV18CarAna = StringUtil.Substring( AV10Recebe, AV14ContCa, 1);
					if ( String.CompareOrdinal(AV18CarAna.TrimEnd( ' ' ), AV8Cars[AV13Cont-1][0].TrimEnd( ' ' )) == 0 )
					{
						AV15PosIni = (short)(AV14ContCa-1);
						AV16NovoIn = (short)(AV14ContCa+1);
						AV17QtdTam = (short)(58-AV14ContCa);
						AV11Retorn = StringUtil.Substring( AV11Retorn, 1, AV15PosIni) + AV8Cars[AV13Cont-1][1] + StringUtil.Substring( AV11Retorn, AV16NovoIn, AV17QtdTam);
					}
					// Word collection runs inside the scan, so it happens during the first pass
					// over the table. It reads the original input, which means accents in the word
					// are kept.
					if ( String.CompareOrdinal(AV22P1aPal.TrimEnd( ' ' ), "S".TrimEnd( ' ' )) == 0 )
					{
						// A character that trims to empty, such as a space, ends the word. Any
						// other character is appended to it.
						if ( String.CompareOrdinal("".TrimEnd( ' ' ), StringUtil.RTrim( AV18CarAna).TrimEnd( ' ' )) == 0 )
						{
							AV20FimPal = "S";
						}
						else
						{
							AV20FimPal = "N";
						}
						if ( String.CompareOrdinal(AV20FimPal.TrimEnd( ' ' ), "N".TrimEnd( ' ' )) == 0 )
						{
							AV21Palavr = StringUtil.Concat( AV21Palavr, AV18CarAna, "");
						}
						if ( String.CompareOrdinal(AV20FimPal.TrimEnd( ' ' ), "S".TrimEnd( ' ' )) == 0 )
						{
							// The word is uppercased before the equality lookup on PldNom. It is
							// bound as a 15-character Char parameter.
							AV21Palavr = StringUtil.Upper( AV21Palavr);
							/* Using cursor P001U2 */
							pr_default.execute(0, new Object[] {AV21Palavr});
							// Only the first matching row matters. The loop records the find and
							// breaks at once.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A260PldNom = P001U2_A260PldNom[0];
								A258PldDes = P001U2_A258PldDes[0];
								n258PldDes = P001U2_n258PldDes[0];
								AV25AchouP = "S";
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
							// Cleared so the lookup runs once and no more characters are appended.
							AV22P1aPal = "N";
						}
					}
					AV14ContCa = (short)(AV14ContCa+1);
				}
				AV13Cont = (short)(AV13Cont+1);
			}
			// The whole result is uppercased whether or not a word was found.
			AV11Retorn = StringUtil.Upper( AV11Retorn);
			// The front is trimmed only when the first word ended and matched a row.
			if ( ( String.CompareOrdinal(AV22P1aPal.TrimEnd( ' ' ), "N".TrimEnd( ' ' )) == 0 ) && ( String.CompareOrdinal(AV25AchouP.TrimEnd( ' ' ), "S".TrimEnd( ' ' )) == 0 ) )
			{
				AV21Palavr = StringUtil.Trim( AV21Palavr);
				AV23TamPal = (short)(StringUtil.Len( AV21Palavr)+2);
				AV26TamFim = (short)(56-StringUtil.Len( AV21Palavr));
				// Example: a first word "DE" of length 2 gives a start of 4 and a length of 54.
				// "DE " is dropped and the text from position 4 onward is kept.
				AV11Retorn = StringUtil.Substring( AV11Retorn, AV23TamPal, AV26TamFim);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_Recebe=this.AV10Recebe;
			this.aP1_Retorno=this.AV11Retorn;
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

		public override void initialize( )
		{
			AV8Cars = new String[52][];
			GX_I = 0;
			while ( GX_I < 52 )
			{
				AV8Cars[GX_I]= new string[2];
				GX_I = (short)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 52 )
			{
				GX_J = 1;
				while ( GX_J <= 2 )
				{
					AV8Cars[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (short)(GX_I+1);
			}
			AV13Cont = 0;
			AV22P1aPal = "";
			AV25AchouP = "";
			AV14ContCa = 0;
			AV18CarAna = "";
			AV15PosIni = 0;
			AV16NovoIn = 0;
			AV17QtdTam = 0;
			AV20FimPal = "";
			AV21Palavr = "";
			scmdbuf = "";
			P001U2_A260PldNom = new string[] {""} ;
			P001U2_A258PldDes = new string[] {""} ;
			P001U2_n258PldDes = new bool[] {false} ;
			A260PldNom = "";
			A258PldDes = "";
			n258PldDes = false;
			AV23TamPal = 0;
			AV26TamFim = 0;
			GX_I = 0;
			GX_J = 0;
			// The provider keeps references to the three one-element buffers, and getResults
			// writes each fetched row into them. So they must exist before this call and must not
			// be replaced afterward.
			pr_default = new DataStoreProvider(context, new garnorex085__default(),
				new Object[][] {
					new Object[] {
					P001U2_A260PldNom, P001U2_A258PldDes, P001U2_n258PldDes
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13Cont ;
		private short AV14ContCa ;
		private short AV15PosIni ;
		private short AV16NovoIn ;
		private short AV17QtdTam ;
		private short AV23TamPal ;
		private short AV26TamFim ;
		private short GX_I ;
		private int GX_J ;
		private String AV10Recebe ;
		private String AV11Retorn ;
		private String[][] AV8Cars ;
		private String AV22P1aPal ;
		private String AV25AchouP ;
		private String AV18CarAna ;
		private String AV20FimPal ;
		private String AV21Palavr ;
		private String scmdbuf ;
		private String A260PldNom ;
		private String A258PldDes ;
		private bool n258PldDes ;
		private IGxDataStore dsDefault ;
		private String aP0_Recebe ;
		private String aP1_Retorno ;
		private IDataReader P001U2 ;
		private IDataStoreProvider pr_default ;
		private String[] P001U2_A260PldNom ;
		private String[] P001U2_A258PldDes ;
		private bool[] P001U2_n258PldDes ;
	}

	/// <summary>
	/// Defines the single lookup cursor for garnorex085. It binds the word parameter and copies the
	/// two columns and a null flag into the caller's buffers.
	/// </summary>
	public class garnorex085__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definition is built on first use and shared by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P001U2", "SELECT PldNom, PldDesNota FROM T0030 WHERE PldNom = :AV21Palavr ORDER BY PldNom ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV21Palavr", OracleDbType.Char, 15, 0}}, 1, 0, false, true )
				};
			}
		}

		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as 15 characters and column 2 as 40, with a flag recording
				// whether column 2 was null.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 15);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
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
					// The word fills the :AV21Palavr placeholder.
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
			}
		}

		private static CursorDef[] def ;
	}

}
