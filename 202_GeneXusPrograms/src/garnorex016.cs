/*
 * Produces an uppercase copy of a string in which listed accented letters and "Ç" are swapped for
 * plain letters, cut to a given length. execute copies the three ref arguments into fields and
 * calls initialize, which allocates an empty lookup table. It then calls executePrivate, which
 * fills the table, rewrites the text one position at a time and returns the fields through the ref
 * arguments. executeSubmit does the same work on a new instance queued to the thread pool.
 * initialize must run before executePrivate, because the table it reads is created there.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex016 : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure owns a fresh context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public garnorex016( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Nested use: the caller's context is shared, and IsMain false keeps cleanup from closing
		/// its connections.
		/// </summary>
		public garnorex016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Recebe ,
                         ref short aP1_TamCamp ,
                         ref string aP2_Retorno )
		{
			this.AV10Recebe = aP0_Recebe;
			this.AV12TamCam = aP1_TamCamp;
			this.AV11Retorn = aP2_Retorno;
			initialize();
			executePrivate();
			aP0_Recebe=this.AV10Recebe;
			aP1_TamCamp=this.AV12TamCam;
			aP2_Retorno=this.AV11Retorn;
		}

		public void executeSubmit( ref string aP0_Recebe ,
                               ref short aP1_TamCamp ,
                               ref string aP2_Retorno )
		{
			garnorex016 objpabp016;
			objpabp016 = new garnorex016();
			objpabp016.AV10Recebe = aP0_Recebe;
			objpabp016.AV12TamCam = aP1_TamCamp;
			objpabp016.AV11Retorn = aP2_Retorno;
			objpabp016.initialize();
			// The work runs on a pool thread after this method returns; the ref arguments are then
			// written from this instance's fields.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp016.executePrivateCatch ));
			aP0_Recebe=this.AV10Recebe;
			aP1_TamCamp=this.AV12TamCam;
			aP2_Retorno=this.AV11Retorn;
		}

		/// <summary>
		/// An exception in the background run is written to the event log under "Multiacervo" and
		/// is not rethrown to any caller.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// Column 0 of a row holds the text to find and column 1 its replacement, for example
			// row 25 maps "Ç" to "C"; only rows 0 to 25 are filled.
			AV8Cars[0][0] = "Á" ;
			AV8Cars[1][0] = "É" ;
			AV8Cars[2][0] = "Í" ;
			AV8Cars[3][0] = "Ó" ;
			AV8Cars[4][0] = "Ú" ;
			AV8Cars[5][0] = "À" ;
			AV8Cars[6][0] = "È" ;
			AV8Cars[7][0] = "Ì" ;
			AV8Cars[8][0] = "Ò" ;
			AV8Cars[9][0] = "Ù" ;
			AV8Cars[10][0] = "Â" ;
			AV8Cars[11][0] = "Ê" ;
			AV8Cars[12][0] = "Î" ;
			AV8Cars[13][0] = "Ô" ;
			AV8Cars[14][0] = "Û" ;
			AV8Cars[15][0] = "Ã" ;
			AV8Cars[16][0] = "E" ;
			AV8Cars[17][0] = "I" ;
			AV8Cars[18][0] = "Õ" ;
			AV8Cars[19][0] = "U" ;
			AV8Cars[20][0] = "Ä" ;
			AV8Cars[21][0] = "Ë" ;
			AV8Cars[22][0] = "Ï" ;
			AV8Cars[23][0] = "Ö" ;
			AV8Cars[24][0] = "Ü" ;
			AV8Cars[25][0] = "Ç" ;
			AV8Cars[0][1] = "A" ;
			AV8Cars[1][1] = "E" ;
			AV8Cars[2][1] = "I" ;
			AV8Cars[3][1] = "O" ;
			AV8Cars[4][1] = "U" ;
			AV8Cars[5][1] = "A" ;
			AV8Cars[6][1] = "E" ;
			AV8Cars[7][1] = "I" ;
			AV8Cars[8][1] = "O" ;
			AV8Cars[9][1] = "U" ;
			AV8Cars[10][1] = "A" ;
			AV8Cars[11][1] = "E" ;
			AV8Cars[12][1] = "I" ;
			AV8Cars[13][1] = "O" ;
			AV8Cars[14][1] = "U" ;
			AV8Cars[15][1] = "A" ;
			AV8Cars[16][1] = "E" ;
			AV8Cars[17][1] = "I" ;
			AV8Cars[18][1] = "O" ;
			AV8Cars[19][1] = "U" ;
			AV8Cars[20][1] = "A" ;
			AV8Cars[21][1] = "E" ;
			AV8Cars[22][1] = "I" ;
			AV8Cars[23][1] = "O" ;
			AV8Cars[24][1] = "U" ;
			AV8Cars[25][1] = "C" ;
			// Retorn starts as the whole input uppercased, so every position the loop rewrites
			// already exists before the final cut.
			AV11Retorn = StringUtil.Upper( AV10Recebe) ;
			AV19i = 1 ;
			// Worked example: Recebe "ação" with TamCam 4 gives Retorn "AÇÃO". Position 2 "Ç"
			// becomes "C", giving "ACÃO", and position 3 "Ã" becomes "A", giving "ACAO".
			while ( ( AV19i <= AV12TamCam ) )
			{
				AV18CarAna = StringUtil.Upper( StringUtil.Substring( AV10Recebe, AV19i, 1)) ;
				AV20IndAce = 1 ;
				while ( ( AV20IndAce <= 26 ) )
				{
					// Trailing spaces are ignored on both sides, and the comparison is ordinal, so
					// it matches exact characters only.
					if ( string.CompareOrdinal(AV18CarAna.TrimEnd(' '), AV8Cars[AV20IndAce-1][0].TrimEnd(' ')) == 0 )
					{
						AV18CarAna = AV8Cars[AV20IndAce-1][1] ;
						// Setting the index to 26 means the increment makes it 27 and ends the
						// scan, so the first matching row wins.
						AV20IndAce = 26 ;
					}
					AV20IndAce = (short)(AV20IndAce+1) ;
				}
				AV15PosIni = (short)(AV19i-1) ;
				AV16NovoIn = (short)(AV19i+1) ;
				AV17QtdTam = (short)(AV12TamCam-AV19i) ;
				// Substring positions are 1-based: Retorn becomes its first i-1 characters, then
				// the replacement, then the TamCam-i characters after position i. With i=2 and
				// TamCam 4, one character is kept before and two after.
				AV11Retorn = StringUtil.Substring( AV11Retorn, 1, AV15PosIni) + AV18CarAna + StringUtil.Substring( AV11Retorn, AV16NovoIn, AV17QtdTam) ;
				AV19i = (short)(AV19i+1) ;
			}
			// Characters past TamCam are dropped from the result.
			AV11Retorn = StringUtil.Substring( AV11Retorn, 1, AV12TamCam) ;
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_Recebe=this.AV10Recebe;
			this.aP1_TamCamp=this.AV12TamCam;
			this.aP2_Retorno=this.AV11Retorn;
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
			// 52 rows are allocated and set to empty strings, but the lookup scan reads only the
			// first 26.
			AV8Cars = new string[52][] ;
			for ( GX_I = 0 ; GX_I < 52 ; GX_I = (short)(GX_I+1) )
			{
				AV8Cars[GX_I] = new string[2] ;
			}
			GX_I = (short)(1) ;
			while ( GX_I <= 52 )
			{
				GX_J = 1;
				while ( GX_J <= 2 )
				{
					AV8Cars[GX_I-1][GX_J-1]="";
					GX_J = (int)(GX_J+1) ;
				}
				GX_I = (short)(GX_I+1) ;
			}
			AV19i = 0 ;
			AV18CarAna = "" ;
			AV20IndAce = 0 ;
			AV15PosIni = 0 ;
			AV16NovoIn = 0 ;
			AV17QtdTam = 0 ;
			GX_I = 0 ;
			GX_J = 0 ;
			context.Gx_err = 0 ;
		}

		private short AV12TamCam ;
		private short AV19i ;
		private short AV20IndAce ;
		private short AV15PosIni ;
		private short AV16NovoIn ;
		private short AV17QtdTam ;
		private short GX_I ;
		private int GX_J ;
		private string AV10Recebe ;
		private string AV11Retorn ;
		private string[][] AV8Cars ;
		private string AV18CarAna ;
		private string aP0_Recebe ;
		private short aP1_TamCamp ;
		private string aP2_Retorno ;
	}

}
