/*
 * Replaces accented Latin letters in a text with plain ones, so "Ação" comes back as "Acao".
 * execute copies the ref arguments into fields and calls initialize to allocate the 54-by-2 lookup
 * table. executePrivate then fills the table, walks the input one character at a time and builds
 * the result in AV11Retorn, which execute copies back to the caller. executeSubmit does this on a
 * fresh instance and runs the conversion on a thread-pool thread. Characters found in no row pass
 * through unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pmip050 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and marks itself main, so cleanup closes that context's
		/// connections at the end.
		/// </summary>
		public pmip050( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Uses the caller's context, and because IsMain is false, cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public pmip050( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it allocates AV8Cars. Without it, the
		/// table writes would hit a null array.
		/// </summary>
		public void execute( ref string aP0_Recebe ,
							 ref string aP1_Retorno )
		{
			this.AV10Recebe = aP0_Recebe;
			this.AV11Retorn = aP1_Retorno;
			initialize();
			executePrivate();
			aP0_Recebe=this.AV10Recebe;
			aP1_Retorno=this.AV11Retorn;
		}

		public void executeSubmit( ref string aP0_Recebe ,
								   ref string aP1_Retorno )
		{
			pmip050 objpmip050;
			objpmip050 = new pmip050();
			objpmip050.AV10Recebe = aP0_Recebe;
			objpmip050.AV11Retorn = aP1_Retorno;
			objpmip050.initialize();
			aP0_Recebe=objpmip050.AV10Recebe;
			aP1_Retorno=objpmip050.AV11Retorn;
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpmip050.executePrivateCatch ));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// Column 0 holds the character to look for and column 1, filled below, holds its
			// replacement. The two columns are paired by row index, so rows must be added or moved
			// in both columns together.
			AV8Cars[0, 0] = "Á";
			AV8Cars[1, 0] = "É";
			AV8Cars[2, 0] = "Í";
			AV8Cars[3, 0] = "Ó";
			AV8Cars[4, 0] = "Ú";
			AV8Cars[5, 0] = "À";
			AV8Cars[6, 0] = "È";
			AV8Cars[7, 0] = "Ì";
			AV8Cars[8, 0] = "Ò";
			AV8Cars[9, 0] = "Ù";
			AV8Cars[10, 0] = "Â";
			AV8Cars[11, 0] = "Ê";
			AV8Cars[12, 0] = "Î";
			AV8Cars[13, 0] = "Ô";
			AV8Cars[14, 0] = "Û";
			AV8Cars[15, 0] = "Ã";
			AV8Cars[16, 0] = "E";
			AV8Cars[17, 0] = "I";
			AV8Cars[18, 0] = "Õ";
			AV8Cars[19, 0] = "U";
			AV8Cars[20, 0] = "Ä";
			AV8Cars[21, 0] = "Ë";
			AV8Cars[22, 0] = "Ï";
			AV8Cars[23, 0] = "Ö";
			AV8Cars[24, 0] = "Ü";
			AV8Cars[25, 0] = "á";
			AV8Cars[26, 0] = "é";
			AV8Cars[27, 0] = "í";
			AV8Cars[28, 0] = "ó";
			AV8Cars[29, 0] = "ú";
			AV8Cars[30, 0] = "à";
			AV8Cars[31, 0] = "è";
			AV8Cars[32, 0] = "ì";
			AV8Cars[33, 0] = "ò";
			AV8Cars[34, 0] = "ù";
			AV8Cars[35, 0] = "â";
			AV8Cars[36, 0] = "ê";
			AV8Cars[37, 0] = "î";
			AV8Cars[38, 0] = "ô";
			AV8Cars[39, 0] = "û";
			AV8Cars[40, 0] = "ã";
			AV8Cars[41, 0] = "e";
			AV8Cars[42, 0] = "i";
			AV8Cars[43, 0] = "õ";
			AV8Cars[44, 0] = "u";
			AV8Cars[45, 0] = "ä";
			AV8Cars[46, 0] = "ë";
			AV8Cars[47, 0] = "ï";
			AV8Cars[48, 0] = "ö";
			AV8Cars[49, 0] = "ü";
			AV8Cars[50, 0] = "Ç";
			AV8Cars[51, 0] = "ç";
			AV8Cars[52, 0] = "ñ";
			AV8Cars[53, 0] = "Ñ";
			AV8Cars[0, 1] = "A";
			AV8Cars[1, 1] = "E";
			AV8Cars[2, 1] = "I";
			AV8Cars[3, 1] = "O";
			AV8Cars[4, 1] = "U";
			AV8Cars[5, 1] = "A";
			AV8Cars[6, 1] = "E";
			AV8Cars[7, 1] = "I";
			AV8Cars[8, 1] = "O";
			AV8Cars[9, 1] = "U";
			AV8Cars[10, 1] = "A";
			AV8Cars[11, 1] = "E";
			AV8Cars[12, 1] = "I";
			AV8Cars[13, 1] = "O";
			AV8Cars[14, 1] = "U";
			AV8Cars[15, 1] = "A";
			AV8Cars[16, 1] = "E";
			AV8Cars[17, 1] = "I";
			AV8Cars[18, 1] = "O";
			AV8Cars[19, 1] = "U";
			AV8Cars[20, 1] = "A";
			AV8Cars[21, 1] = "E";
			AV8Cars[22, 1] = "I";
			AV8Cars[23, 1] = "O";
			AV8Cars[24, 1] = "U";
			AV8Cars[25, 1] = "a";
			AV8Cars[26, 1] = "e";
			AV8Cars[27, 1] = "i";
			AV8Cars[28, 1] = "o";
			AV8Cars[29, 1] = "u";
			AV8Cars[30, 1] = "a";
			AV8Cars[31, 1] = "e";
			AV8Cars[32, 1] = "i";
			AV8Cars[33, 1] = "o";
			AV8Cars[34, 1] = "u";
			AV8Cars[35, 1] = "a";
			AV8Cars[36, 1] = "e";
			AV8Cars[37, 1] = "i";
			AV8Cars[38, 1] = "o";
			AV8Cars[39, 1] = "u";
			AV8Cars[40, 1] = "a";
			AV8Cars[41, 1] = "e";
			AV8Cars[42, 1] = "i";
			AV8Cars[43, 1] = "o";
			AV8Cars[44, 1] = "u";
			AV8Cars[45, 1] = "a";
			AV8Cars[46, 1] = "e";
			AV8Cars[47, 1] = "i";
			AV8Cars[48, 1] = "o";
			AV8Cars[49, 1] = "u";
			AV8Cars[50, 1] = "C";
			AV8Cars[51, 1] = "c";
			AV8Cars[52, 1] = "n";
			AV8Cars[53, 1] = "N";
			// Any value the caller passed in aP1_Retorno is thrown away, and the result is rebuilt
			// from empty.
			AV11Retorn = "";
			AV12TamCam = (short)(StringUtil.Len( AV10Recebe));
			AV13Cont = 1;
			while ( AV13Cont <= AV12TamCam )
			{
				AV18CarAna = StringUtil.Substring( AV10Recebe, AV13Cont, 1);
				AV27IndAce = 1;
				while ( AV27IndAce <= 54 )
				{
					// Both sides are right-trimmed, so a space in the input trims to empty,
					// matches no row and is kept as it is.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV18CarAna), StringUtil.RTrim( AV8Cars[AV27IndAce-1, 0])) == 0 )
					{
						AV18CarAna = AV8Cars[AV27IndAce-1, 1];
						// Setting the index to 54 lets the increment below push it to 55, which
						// ends the search, so the first matching row wins.
						AV27IndAce = 54;
					}
					AV27IndAce = (short)(AV27IndAce+1);
				}
				// The result keeps its first Cont-1 characters, puts the mapped character at
				// position Cont and keeps anything after Cont. For input "çé", at Cont 2 the kept
				// prefix is "c" and the new character is "e", giving "ce".
				AV15PosIni = (short)(AV13Cont-1);
				AV16NovoIn = (short)(AV13Cont+1);
				AV17QtdTam = (short)(AV12TamCam-AV13Cont);
				AV11Retorn = StringUtil.Substring( AV11Retorn, 1, AV15PosIni) + AV18CarAna + StringUtil.Substring( AV11Retorn, AV16NovoIn, AV17QtdTam);
				AV13Cont = (short)(AV13Cont+1);
			}
			cleanup();
		}

		protected void cleanup( )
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
			// The bounds given are upper indexes, so the array has 54 rows and 2 columns, which
			// the 1-to-54 loops rely on.
			AV8Cars = new string[53+1, 1+1] ;
			GX_I = 1 ;
			while ( GX_I <= 54 )
			{
				GX_J = 1 ;
				while ( GX_J <= 2 )
				{
					AV8Cars[GX_I-1, GX_J-1] = "";
					GX_J = (int)(GX_J+1) ;
				}
				GX_I = (short)(GX_I+1) ;
			}
			AV12TamCam = 0;
			AV13Cont = 0;
			AV18CarAna = "";
			AV27IndAce = 0;
			AV15PosIni = 0;
			AV16NovoIn = 0;
			AV17QtdTam = 0;
			GX_I = 0 ;
			GX_J = 0 ;
			context.Gx_err = 0;
		}

		private short AV12TamCam ;
		private short AV13Cont ;
		private short AV27IndAce ;
		private short AV15PosIni ;
		private short AV16NovoIn ;
		private short AV17QtdTam ;
		private short GX_I ;
		private int GX_J ;
		private string AV10Recebe ;
		private string AV11Retorn ;
		private string [,] AV8Cars ;
		private string AV18CarAna ;
		private string aP0_Recebe ;
		private string aP1_Retorno ;
	}

}
