/*
 * Encodes or decodes a fixed 50-character text with a position-dependent substitution over an
 * 87-entry character table. Each public entry point copies its arguments into fields and runs
 * initialize to allocate the table arrays. It then runs executePrivate, which fills the table
 * through S1147 before walking the text. Mode "C" shifts each matched character forward by its
 * 1-based position, and any other mode shifts it back by the same amount, so the two modes undo
 * each other. The result lands in the destination field, the message is cleared, and execute and
 * executeUdp copy both back to the caller.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;

namespace GeneXus.Programs {
	public class pcop024 : GXProcedure {
		/// <summary>
		/// Standalone use: the procedure owns a new context, and IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public pcop024() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// With a context passed in by a caller, IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcop024( IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void release() {
		}

		public void execute(ref string aP0_RazSocOrig, ref short aP1_DigCtrCalc, ref string aP2_RazSocDest, ref string aP3_TipFuncao, ref string aP4_Gx_msg )
		{
			this.AV15RazSocOrig = aP0_RazSocOrig;
			this.AV16DigCtrCalc = aP1_DigCtrCalc;
			this.AV17RazSocDest = aP2_RazSocDest;
			this.AV18TipFuncao = aP3_TipFuncao;
			this.Gx_msg = aP4_Gx_msg;
			// initialize must precede executePrivate because it allocates the arrays that S1147
			// fills.
			initialize();
			executePrivate();
			aP0_RazSocOrig=this.AV15RazSocOrig;
			aP1_DigCtrCalc=this.AV16DigCtrCalc;
			aP2_RazSocDest=this.AV17RazSocDest;
			aP3_TipFuncao=this.AV18TipFuncao;
			aP4_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( ref string aP0_RazSocOrig,
								ref short aP1_DigCtrCalc,
								ref string aP2_RazSocDest,
								ref string aP3_TipFuncao)
		{
			this.AV15RazSocOrig = aP0_RazSocOrig;
			this.AV16DigCtrCalc = aP1_DigCtrCalc;
			this.AV17RazSocDest = aP2_RazSocDest;
			this.AV18TipFuncao = aP3_TipFuncao;
			this.Gx_msg = aP4_Gx_msg;
			initialize();
			executePrivate();
			aP0_RazSocOrig=this.AV15RazSocOrig;
			aP1_DigCtrCalc=this.AV16DigCtrCalc;
			aP2_RazSocDest=this.AV17RazSocDest;
			aP3_TipFuncao=this.AV18TipFuncao;
			aP4_Gx_msg=this.Gx_msg;
			return Gx_msg ;
		}

		/// <summary>
		/// Queues the conversion on a thread-pool thread using a separate instance, so the call
		/// returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref string aP0_RazSocOrig, ref short aP1_DigCtrCalc, ref string aP2_RazSocDest, ref string aP3_TipFuncao, ref string aP4_Gx_msg )
		{
			pcop024 objpcop024;
			objpcop024 = new pcop024();
			objpcop024.AV15RazSocOrig = aP0_RazSocOrig;
			objpcop024.AV16DigCtrCalc = aP1_DigCtrCalc;
			objpcop024.AV17RazSocDest = aP2_RazSocDest;
			objpcop024.AV18TipFuncao = aP3_TipFuncao;
			objpcop024.Gx_msg = aP4_Gx_msg;
			objpcop024.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpcop024.executePrivateCatch));
			aP0_RazSocOrig=this.AV15RazSocOrig;
			aP1_DigCtrCalc=this.AV16DigCtrCalc;
			aP2_RazSocDest=this.AV17RazSocDest;
			aP3_TipFuncao=this.AV18TipFuncao;
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Exceptions from a background run are written to the event log instead of escaping the
		/// thread-pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate()
		{
			S1147 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			AV27ValDigCtr = 0;
			AV22i1 = 1;
			// Always walks exactly 50 positions, whatever the input length, so the output is built
			// one character per position up to 50.
			while ( AV22i1 <= 50 )
			{
				AV25CaracOrig = StringUtil.Substring( AV15RazSocOrig, (int)(AV22i1), 1);
				// An empty or blank character is treated as a space, which is itself in the table
				// and so gets shifted like any other.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25CaracOrig)) )
				{
					AV25CaracOrig = " ";
				}
				AV26SaiDoLoop = "N";
				AV23i2 = 1;
				while ( StringUtil.StrCmp(AV26SaiDoLoop, "N") == 0 )
				{
					// All 87 entries were tried without a match, so the character is copied
					// unchanged.
					if ( AV23i2 > 87 )
					{
						AV29CaracDest = AV25CaracOrig;
						AV26SaiDoLoop = "S";
					}
					else
					{
						if ( StringUtil.StrCmp(AV25CaracOrig, AV19TabCarOrig[AV23i2-1]) == 0 )
						{
							if ( StringUtil.StrCmp(AV18TipFuncao, "C") == 0 )
							{
								// Forward shift with wrap-around: table position 86 at text
								// position 3 gives 89, which wraps to 2.
								AV24iDest = (short)(AV23i2+AV22i1);
								if ( AV24iDest > 87 )
								{
									AV24iDest = (short)(AV24iDest-87);
								}
							}
							else
							{
								// Backward shift with wrap-around, the inverse of the forward
								// case: table position 2 at text position 3 gives -1, which wraps
								// to 86.
								AV24iDest = (short)(AV23i2-AV22i1);
								if ( AV24iDest < 1 )
								{
									AV24iDest = (short)(AV24iDest+87);
								}
							}
							AV29CaracDest = AV19TabCarOrig[AV24iDest-1];
							AV26SaiDoLoop = "S";
						}
						AV23i2 = (short)(AV23i2+1);
					}
				}
				AV28TamString = (short)(AV22i1-1);
				// Keeps the first i1-1 characters already built and appends this one, so earlier
				// content of the destination is overwritten position by position.
				AV17RazSocDest = StringUtil.Substring( AV17RazSocDest, 1, AV28TamString) + AV29CaracDest;
				AV22i1 = (short)(AV22i1+1);
			}
			AV17RazSocDest = StringUtil.Substring( AV17RazSocDest, 1, 50);
			Gx_msg = "";
			cleanup();
		}

		/// <summary>
		/// Fills the lookup table. Table positions are the values the shifts add and subtract, so
		/// reordering or changing any entry changes every encoded result and stops earlier encoded
		/// text from decoding.
		/// </summary>
		protected void S1147( )
		{
			AV21TabCarAux[0] = "ê";
			AV21TabCarAux[1] = "ç";
			AV21TabCarAux[2] = "f";
			AV21TabCarAux[3] = "v";
			AV21TabCarAux[4] = "g";
			AV21TabCarAux[5] = "i";
			AV21TabCarAux[6] = "k";
			AV21TabCarAux[7] = "Ç";
			AV21TabCarAux[8] = "m";
			AV21TabCarAux[9] = "T";
			AV21TabCarAux[10] = "n";
			AV21TabCarAux[11] = "O";
			AV21TabCarAux[12] = "G";
			AV21TabCarAux[13] = "X";
			AV21TabCarAux[14] = "o";
			AV21TabCarAux[15] = "q";
			AV21TabCarAux[16] = "J";
			AV21TabCarAux[17] = "t";
			AV21TabCarAux[18] = "Z";
			AV21TabCarAux[19] = "u";
			AV21TabCarAux[20] = "x";
			AV21TabCarAux[21] = "ã";
			AV21TabCarAux[22] = "w";
			AV21TabCarAux[23] = "A";
			AV21TabCarAux[24] = "ú";
			AV21TabCarAux[25] = "B";
			AV21TabCarAux[26] = "E";
			AV21TabCarAux[27] = "F";
			AV21TabCarAux[28] = "W";
			AV21TabCarAux[29] = "H";
			AV21TabCarAux[30] = "I";
			AV21TabCarAux[31] = "s";
			AV21TabCarAux[32] = "K";
			AV21TabCarAux[33] = "M";
			AV21TabCarAux[34] = "N";
			AV21TabCarAux[35] = "P";
			AV21TabCarAux[36] = "Ã";
			AV21TabCarAux[37] = "b";
			AV21TabCarAux[38] = "Q";
			AV21TabCarAux[39] = "z";
			AV21TabCarAux[40] = "R";
			AV21TabCarAux[41] = "c";
			AV21TabCarAux[42] = "S";
			AV21TabCarAux[43] = "l";
			AV21TabCarAux[44] = "U";
			AV21TabCarAux[45] = "V";
			AV21TabCarAux[46] = "L";
			AV21TabCarAux[47] = "r";
			AV21TabCarAux[48] = "e";
			AV21TabCarAux[49] = "y";
			AV21TabCarAux[50] = "p";
			AV21TabCarAux[51] = "0";
			AV21TabCarAux[52] = "1";
			AV21TabCarAux[53] = "é";
			AV21TabCarAux[54] = " ";
			AV21TabCarAux[55] = "õ";
			AV21TabCarAux[56] = "j";
			AV21TabCarAux[57] = "&";
			AV21TabCarAux[58] = "h";
			AV21TabCarAux[59] = "a";
			AV21TabCarAux[60] = "-";
			AV21TabCarAux[61] = "d";
			AV21TabCarAux[62] = ".";
			AV21TabCarAux[63] = "C";
			AV21TabCarAux[64] = "D";
			AV21TabCarAux[65] = "É";
			AV21TabCarAux[66] = "Á";
			AV21TabCarAux[67] = "2";
			AV21TabCarAux[68] = "3";
			AV21TabCarAux[69] = "4";
			AV21TabCarAux[70] = "5";
			AV21TabCarAux[71] = "6";
			AV21TabCarAux[72] = "7";
			AV21TabCarAux[73] = "8";
			AV21TabCarAux[74] = "9";
			AV21TabCarAux[75] = "\"";
			AV21TabCarAux[76] = ",";
			AV21TabCarAux[77] = "Ú";
			AV21TabCarAux[78] = "'";
			AV21TabCarAux[79] = "Í";
			AV21TabCarAux[80] = "á";
			AV21TabCarAux[81] = "í";
			AV21TabCarAux[82] = "Ô";
			AV21TabCarAux[83] = "ô";
			AV21TabCarAux[84] = "ó";
			AV21TabCarAux[85] = "Ó";
			AV21TabCarAux[86] = "/";
			// Copies the 87 entries into the table executePrivate searches; slots 88 to 90 of both
			// arrays keep the empty strings set by initialize.
			AV22i1 = 1;
			while ( AV22i1 <= 87 )
			{
				AV19TabCarOrig[AV22i1-1] = AV21TabCarAux[AV22i1-1];
				AV22i1 = (short)(AV22i1+1);
			}
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then ends the
		/// procedure run.
		/// </summary>
		protected void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV25CaracOrig = "";
			AV26SaiDoLoop = "";
			AV29CaracDest = "";
			// Both arrays hold 90 slots, but the search and the shifts use only the first 87.
			AV19TabCarOrig = new string[90];
			GX_I = 1;
			while ( GX_I <= 90 )
			{
				AV19TabCarOrig[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV21TabCarAux = new string[90];
			GX_I = 1;
			while ( GX_I <= 90 )
			{
				AV21TabCarAux[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			context.Gx_err = 0;
		}

		private short AV16DigCtrCalc ;
		private short AV22i1 ;
		private short AV23i2 ;
		private short AV24iDest ;
		private short AV28TamString ;
		private int AV27ValDigCtr ;
		private int GX_I ;
		private string AV15RazSocOrig ;
		private string AV17RazSocDest ;
		private string AV18TipFuncao ;
		private string Gx_msg ;
		private string AV25CaracOrig ;
		private string AV26SaiDoLoop ;
		private string AV29CaracDest ;
		private string[] AV19TabCarOrig ;
		private string[] AV21TabCarAux ;
		private bool returnInSub ;
		private string aP0_RazSocOrig ;
		private short aP1_DigCtrCalc ;
		private string aP2_RazSocDest ;
		private string aP3_TipFuncao ;
		private string aP4_Gx_msg ;
	}

}
