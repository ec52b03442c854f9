/*
 * Produces an uppercase copy of a string in which accented vowels and Ç within the first TamCamp
 * positions become plain letters, cut to TamCamp characters. execute stores the inputs and calls
 * initialize to allocate the lookup table, then executePrivate. executePrivate fills a table of
 * accented and plain pairs and walks positions 1 to TamCamp. At each position it looks the
 * character up and splices the replacement into the result, then finishes with cleanup.
 * executeSubmit instead runs a fresh instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Rest;
using GeneXus.XML;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class garnorex016 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and sets IsMain, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public garnorex016( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program: shares the caller's context and clears IsMain, so cleanup
		/// leaves the caller's connections open.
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

		/// <summary>
		/// Passes the aP2_Retorno field as the out target and returns the same text from
		/// AV11Retorno.
		/// </summary>
		public string executeUdp( string aP0_Recebe ,
                                  short aP1_TamCamp )
		{
			execute(aP0_Recebe, aP1_TamCamp, out aP2_Retorno);
			return AV11Retorno;
		}

		/// <summary>
		/// Queues a new instance's executePrivate on the thread pool and returns without waiting;
		/// the out value is this instance's AV11Retorno, not the queued instance's result.
		/// </summary>
		public void executeSubmit( string aP0_Recebe ,
                                   short aP1_TamCamp ,
                                   out string aP2_Retorno )
		{
			garnorex016 objpabp016;
			objpabp016 = new garnorex016();
			objpabp016.AV10Recebe = aP0_Recebe;
			objpabp016.AV12TamCamp = aP1_TamCamp;
			objpabp016.AV11Retorno = "" ;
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
			// Column 0 holds the character to find and column 1 its replacement; only rows 0 to 25
			// are filled, matching the 26-step search below.
			AV8Cars[ 0][ 0] = "Á";
			AV8Cars[ 1][ 0] = "É";
			AV8Cars[ 2][ 0] = "Í";
			AV8Cars[ 3][ 0] = "Ó";
			AV8Cars[ 4][ 0] = "Ú";
			AV8Cars[ 5][ 0] = "À";
			AV8Cars[ 6][ 0] = "È";
			AV8Cars[ 7][ 0] = "Ì";
			AV8Cars[ 8][ 0] = "Ò";
			AV8Cars[ 9][ 0] = "Ù";
			AV8Cars[ 10][ 0] = "Â";
			AV8Cars[ 11][ 0] = "Ê";
			AV8Cars[ 12][ 0] = "Î";
			AV8Cars[ 13][ 0] = "Ô";
			AV8Cars[ 14][ 0] = "Û";
			AV8Cars[ 15][ 0] = "Ã";
			AV8Cars[ 16][ 0] = "E";
			AV8Cars[ 17][ 0] = "I";
			AV8Cars[ 18][ 0] = "Õ";
			AV8Cars[ 19][ 0] = "U";
			AV8Cars[ 20][ 0] = "Ä";
			AV8Cars[ 21][ 0] = "Ë";
			AV8Cars[ 22][ 0] = "Ï";
			AV8Cars[ 23][ 0] = "Ö";
			AV8Cars[ 24][ 0] = "Ü";
			AV8Cars[ 25][ 0] = "Ç";
			AV8Cars[ 0][ 1] = "A";
			AV8Cars[ 1][ 1] = "E";
			AV8Cars[ 2][ 1] = "I";
			AV8Cars[ 3][ 1] = "O";
			AV8Cars[ 4][ 1] = "U";
			AV8Cars[ 5][ 1] = "A";
			AV8Cars[ 6][ 1] = "E";
			AV8Cars[ 7][ 1] = "I";
			AV8Cars[ 8][ 1] = "O";
			AV8Cars[ 9][ 1] = "U";
			AV8Cars[ 10][ 1] = "A";
			AV8Cars[ 11][ 1] = "E";
			AV8Cars[ 12][ 1] = "I";
			AV8Cars[ 13][ 1] = "O";
			AV8Cars[ 14][ 1] = "U";
			AV8Cars[ 15][ 1] = "A";
			AV8Cars[ 16][ 1] = "E";
			AV8Cars[ 17][ 1] = "I";
			AV8Cars[ 18][ 1] = "O";
			AV8Cars[ 19][ 1] = "U";
			AV8Cars[ 20][ 1] = "A";
			AV8Cars[ 21][ 1] = "E";
			AV8Cars[ 22][ 1] = "I";
			AV8Cars[ 23][ 1] = "O";
			AV8Cars[ 24][ 1] = "U";
			AV8Cars[ 25][ 1] = "C";
			// Uppercasing the whole input once puts every position in the same case as the table
			// before positions are rewritten one by one.
			AV11Retorno = StringUtil.Upper( AV10Recebe);
			AV18i = 1;
			while ( ( AV18i <= AV12TamCamp ) )
			{
				// Positions are 1-based, and the character is uppercased so lowercase accented
				// letters match the uppercase table entries.
				AV17CarAnalise = StringUtil.Upper( StringUtil.Substring( AV10Recebe, (int)(AV18i), 1));
				AV19IndAcento = 1;
				// On a match the index is set to 26, so the following increment makes it 27 and
				// ends the search after the first hit; unmatched characters pass through
				// unchanged.
				while ( ( AV19IndAcento <= 26 ) )
				{
					if ( StringUtil.StrCmp(AV17CarAnalise, AV8Cars[ AV19IndAcento-1][ 0]) == 0 )
					{
						AV17CarAnalise = AV8Cars[ AV19IndAcento-1][ 1];
						AV19IndAcento = 26;
					}
					AV19IndAcento = (short)(AV19IndAcento+1);
				}
				// Example with "ação" and TamCamp 4, at i=2: PosIni=1, NovoIni=3, QtdTam=2, giving
				// character 1, then C from Ç, then characters 3 to 4; the full run yields ACAO.
				AV14PosIni = (short)(AV18i-1);
				AV15NovoIni = (short)(AV18i+1);
				AV16QtdTam = (short)(AV12TamCamp-AV18i);
				AV11Retorno = StringUtil.Substring( AV11Retorno, 1, AV14PosIni) + AV17CarAnalise + StringUtil.Substring( AV11Retorno, AV15NovoIni, AV16QtdTam);
				AV18i = (short)(AV18i+1);
			}
			// Any input text past TamCamp characters is dropped from the result.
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
			// Gives all 52 rows two empty strings so no cell is null before executePrivate fills
			// rows 0 to 25; execute calls this first.
			AV8Cars = new string[52][] ;
			GX_I = 0;
			while ( ( GX_I < 52 ) )
			{
				AV8Cars[GX_I] = new string[2] ;
				GX_I = (short)(GX_I+1);
			}
			GX_I = 1;
			while ( ( GX_I <= 52 ) )
			{
				GX_J = 1;
				while ( ( GX_J <= 2 ) )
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
