/*
 * Replaces accented vowels and cedillas in the first 48 characters of a text with plain letters,
 * for example "Ã" becomes "A" and "ç" becomes "c", and returns the result. execute copies the ref
 * arguments into fields and calls initialize, which allocates and blanks a 52-row table of source
 * and target pairs. It then calls executePrivate, which fills the table and rewrites the text, and
 * cleanup, which closes connections only for a standalone instance. executeSubmit runs the same
 * work on a new instance on a thread-pool thread and logs any exception instead of throwing it.
 */
using GeneXus.Cryptography;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class garnorex086 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates and owns its context and loads the data stores, so
		/// IsMain tells cleanup to close the connections at the end.
		/// </summary>
		public garnorex086( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true;
		}

		/// <summary>
		/// Used when another procedure calls this one. It shares the caller's context, and IsMain
		/// false leaves that context's connections open.
		/// </summary>
		public garnorex086( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		/// <summary>
		/// Synchronous path. initialize must run before executePrivate because it allocates the
		/// table rows that executePrivate fills. Results return through the ref parameters.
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
			garnorex086 objpabp086;
			objpabp086 = new garnorex086();
			objpabp086.AV10Recebe = aP0_Recebe;
			objpabp086.AV11Retorn = aP1_Retorno;
			objpabp086.initialize();
			// The new instance does its work on a pool thread, and this call returns without
			// waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp086.executePrivateCatch) );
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
				// An exception on the pool thread has no caller to reach, so it is written to the
				// event log.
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
			// The result starts as the first 48 characters of the input. Positions here are
			// 1-based, as StringUtil.Substring uses them.
			AV11Retorn = StringUtil.Substring( AV10Recebe, 1, 48);
			AV13Cont = 1;
			// Each of the 52 entries is checked against positions 1 to 48. The characters are read
			// from the unchanged input while AV11Retorn is rebuilt, and positions stay aligned
			// because each replacement swaps one character for one.
			while ( AV13Cont <= 52 )
			{
				AV14ContCa = 1;
				while ( AV14ContCa <= 48 )
				{
					AV18CarAna = StringUtil.Substring( AV10Recebe, AV14ContCa, 1);
					if ( String.CompareOrdinal(AV18CarAna.TrimEnd( ' ' ), AV8Cars[AV13Cont-1][0].TrimEnd( ' ' )) == 0 )
					{
						AV15PosIni = (short)(AV14ContCa-1);
						AV16NovoIn = (short)(AV14ContCa+1);
						AV17QtdTam = (short)(48-AV14ContCa);
						// Example: "CAÇA" with a match at position 3 keeps 2 characters "CA",
						// inserts "C", then takes 45 characters from position 4, which gives
						// "CACA".
						AV11Retorn = StringUtil.Substring( AV11Retorn, 1, AV15PosIni) + AV8Cars[AV13Cont-1][1] + StringUtil.Substring( AV11Retorn, AV16NovoIn, AV17QtdTam);
					}
					AV14ContCa = (short)(AV14ContCa+1);
				}
				AV13Cont = (short)(AV13Cont+1);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_Recebe=this.AV10Recebe;
			// These are private fields, not the caller's variables. execute copies the results
			// back after this returns.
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
			// Every row is allocated and blanked here, because executePrivate indexes
			// AV8Cars[i][0] without checking for null.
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
			AV14ContCa = 0;
			AV18CarAna = "";
			AV15PosIni = 0;
			AV16NovoIn = 0;
			AV17QtdTam = 0;
			GX_I = 0;
			GX_J = 0;
			context.Gx_err = 0;
		}

		private short AV13Cont ;
		private short AV14ContCa ;
		private short AV15PosIni ;
		private short AV16NovoIn ;
		private short AV17QtdTam ;
		private short GX_I ;
		private int GX_J ;
		private String AV10Recebe ;
		private String AV11Retorn ;
		private String[][] AV8Cars ;
		private String AV18CarAna ;
		private String aP0_Recebe ;
		private String aP1_Retorno ;
	}

}
