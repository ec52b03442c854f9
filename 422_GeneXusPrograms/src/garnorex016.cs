/*
 * Normalizes a text to a fixed width. It uppercases the input, walks its first TamCamp positions
 * and replaces each character found in column 0 of a 26-row lookup table with the letter in column
 * 1, then cuts the result to TamCamp characters. execute copies the arguments into fields,
 * initialize allocates and blanks the table, and executePrivate fills and applies it, so
 * initialize must run first. executeUdp wraps execute to return the result, and executeSubmit runs
 * a fresh instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Searcher;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class garnorex016 : GXProcedure {
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public garnorex016( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another procedure: it shares the caller's context, and IsMain
		/// false leaves the connections open on cleanup.
		/// </summary>
		public garnorex016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Recebe ,
							 short aP1_TamCamp ,
							 out string aP2_Retorno )
		{
			this.AV10Recebe = aP0_Recebe;
			this.AV12TamCamp = aP1_TamCamp;
			this.AV11Retorno = "" ;
			initialize();
			executePrivate();
			aP2_Retorno=this.AV11Retorno;
		}

		public string executeUdp( string aP0_Recebe ,
								  short aP1_TamCamp )
		{
			// The out argument lands in the aP2_Retorno field, and the result is read back from
			// AV11Retorno.
			execute(aP0_Recebe, aP1_TamCamp, out aP2_Retorno);
			return AV11Retorno ;
		}

		public void executeSubmit( string aP0_Recebe ,
								   short aP1_TamCamp ,
								   out string aP2_Retorno )
		{
			garnorex016 objpabp016;
			objpabp016 = new garnorex016();
			objpabp016.AV10Recebe = aP0_Recebe;
			objpabp016.AV12TamCamp = aP1_TamCamp;
			objpabp016.AV11Retorno = "" ;
			// The queued copy gets its own context configured from this one; exceptions in the
			// worker go to the event log through executePrivateCatch and do not reach the caller.
			objpabp016.context.SetSubmitInitialConfig(context);
			objpabp016.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp016);
			aP2_Retorno=this.AV11Retorno;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex016)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8Cars[0][0] = "\x00C1";
			AV8Cars[1][0] = "\x00C9";
			AV8Cars[2][0] = "\x00CD";
			AV8Cars[3][0] = "\x00D3";
			AV8Cars[4][0] = "\x00DA";
			AV8Cars[5][0] = "\x00C0";
			AV8Cars[6][0] = "\x00C8";
			AV8Cars[7][0] = "\x00CC";
			AV8Cars[8][0] = "\x00D2";
			AV8Cars[9][0] = "\x00D9";
			AV8Cars[10][0] = "\x00C2";
			AV8Cars[11][0] = "\x00CA";
			AV8Cars[12][0] = "\x00CE";
			AV8Cars[13][0] = "\x00D4";
			AV8Cars[14][0] = "\x00DB";
			AV8Cars[15][0] = "\x00C3";
			AV8Cars[16][0] = "E";
			AV8Cars[17][0] = "I";
			AV8Cars[18][0] = "\x00D5";
			AV8Cars[19][0] = "U";
			AV8Cars[20][0] = "\x00C4";
			AV8Cars[21][0] = "\x00CB";
			AV8Cars[22][0] = "\x00CF";
			AV8Cars[23][0] = "\x00D6";
			AV8Cars[24][0] = "\x00DC";
			AV8Cars[25][0] = "\x00C7";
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
			AV8Cars[25][1] = "C";
			// Starting from the whole uppercased input keeps the text after each rebuilt position
			// in place until the loop reaches it.
			AV11Retorno = StringUtil.Upper( AV10Recebe);
			AV18i = 1;
			while ( AV18i <= AV12TamCamp )
			{
				// Each character is uppercased before lookup, so column 0 only has to match
				// uppercase characters.
				AV17CarAnalise = StringUtil.Upper( StringUtil.Substring( AV10Recebe, AV18i, 1));
				AV19IndAcento = 1;
				while ( AV19IndAcento <= 26 )
				{
					if ( StringUtil.StrCmp(AV17CarAnalise, AV8Cars[AV19IndAcento-1][0]) == 0 )
					{
						AV17CarAnalise = AV8Cars[AV19IndAcento-1][1] ;
						// Setting the index to 26 ends the search after the increment below, so
						// the first matching row wins.
						AV19IndAcento = 26;
					}
					AV19IndAcento = (short)(AV19IndAcento+1);
				}
				// The string is rebuilt around position i: i-1 leading characters, the mapped
				// character, then TamCamp-i characters; for "abc" with TamCamp 3, at i=1 this is
				// "" + "A" + Substring("ABC", 2, 2) = "ABC".
				AV14PosIni = (short)(AV18i-1);
				AV15NovoIni = (short)(AV18i+1);
				AV16QtdTam = (short)(AV12TamCamp-AV18i);
				AV11Retorno = StringUtil.Substring( AV11Retorno, 1, AV14PosIni) + AV17CarAnalise + StringUtil.Substring( AV11Retorno, AV15NovoIni, AV16QtdTam);
				AV18i = (short)(AV18i+1);
			}
			// Limits the result to at most TamCamp characters.
			AV11Retorno = StringUtil.Substring( AV11Retorno, 1, AV12TamCamp);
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

		public override void initialize( )
		{
			// The table has 52 rows, but executePrivate fills and searches only the first 26;
			// every cell starts as an empty string.
			AV8Cars = new string[52][];
			for ( GX_I = 0 ; GX_I < 52 ; GX_I++)
				AV8Cars[GX_I] = new string[2];
			GX_I = 1;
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
			AV17CarAnalise = "";
			context.Gx_err = 0;
		}

		private short AV12TamCamp ;
		private short AV18i ;
		private short AV19IndAcento ;
		private short AV14PosIni ;
		private short AV15NovoIni ;
		private short AV16QtdTam ;
		private short GX_I ;
		private int GX_J ;
		private string AV10Recebe ;
		private string AV11Retorno ;
		private string[][] AV8Cars ;
		private string AV17CarAnalise ;
		private string aP2_Retorno ;
	}
}
