/*
 * Converts between a unit quantity and a one-letter code using two parallel 26-entry tables. S111
 * fills AV12Vt1Qtd with ascending upper bounds (1 to 21, then 50, 75, 100, 500, 1000) and
 * AV13Vt2Caracter with one letter per slot. With function "L" the quantity is mapped to the letter
 * of the band it falls in; with "N" the letter is mapped back to that band's upper bound. Any
 * other function code returns both ref values unchanged.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Mail.Model;

namespace GeneXus.Programs
{
	public class pcop028 : GXProcedure
	{
		public pcop028( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		public pcop028( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both ref values act as input and output: mode "L" reads the quantity and writes the
		/// letter, and mode "N" reads the letter and writes the quantity.
		/// </summary>
		public void execute( string aP0_TipFuncao ,
                           ref short aP1_QtdUnidades ,
                           ref string aP2_LetraQtdUnidades )
		{
			this.AV14TipFuncao = aP0_TipFuncao;
			this.AV11QtdUnidades = aP1_QtdUnidades;
			this.AV10LetraQtdUnidades = aP2_LetraQtdUnidades;
			initialize();
			executePrivate();
			aP1_QtdUnidades=this.AV11QtdUnidades;
			aP2_LetraQtdUnidades=this.AV10LetraQtdUnidades;
		}

		public string executeUdp( string aP0_TipFuncao ,
                                 ref short aP1_QtdUnidades )
		{
			// The letter input is taken from the aP2_LetraQtdUnidades field rather than supplied
			// by the caller, and the resulting letter is returned.
			execute(aP0_TipFuncao, ref aP1_QtdUnidades, ref aP2_LetraQtdUnidades);
			return AV10LetraQtdUnidades ;
		}

		public void executeSubmit( string aP0_TipFuncao ,
                                 ref short aP1_QtdUnidades ,
                                 ref string aP2_LetraQtdUnidades )
		{
			pcop028 job = new pcop028();
			job.AV14TipFuncao = aP0_TipFuncao;
			job.AV11QtdUnidades = aP1_QtdUnidades;
			job.AV10LetraQtdUnidades = aP2_LetraQtdUnidades;
			job.context.SetSubmitInitialConfig(context);
			job.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(job.executePrivateCatch)),(Object)(job));
			aP1_QtdUnidades=this.AV11QtdUnidades;
			aP2_LetraQtdUnidades=this.AV10LetraQtdUnidades;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcop028)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Optimized group. */
			S111 ();
			// Leaves early if S111 signalled a return; otherwise both tables are filled before
			// either mode runs.
			if (returnInSub)
			{
				this.cleanup();
				if (true) return;
			}
			/* End optimized group. */
			if ( StringUtil.StrCmp(AV14TipFuncao, "L") == 0 )
			{
				// A blank is the result when no band matches, that is, for quantities of 0 or less
				// or above 1000.
				AV10LetraQtdUnidades = " ";
				AV15i = 1;
				while ( AV15i <= 26 )
				{
					if ( AV15i == 1 )
					{
						AV17QtdInicial = 0;
					}
					else
					{
						AV16iAnt = (int)(AV15i-1);
						// The band for slot i runs from the previous slot's bound (exclusive) to
						// its own bound (inclusive), and slot 1 starts from 0. Example: quantity
						// 30 fails slots 1–21, then matches slot 22 (21 < 30 ≤ 50) and yields
						// AV13Vt2Caracter[21], which is "J".
						AV17QtdInicial = AV12Vt1Qtd[AV16iAnt-1];
					}
					if ( ( AV11QtdUnidades > AV17QtdInicial ) && ( AV11QtdUnidades <= AV12Vt1Qtd[AV15i-1] ) )
					{
						AV10LetraQtdUnidades = AV13Vt2Caracter[AV15i-1];
						// Setting the index to 26 makes the increment below push it to 27, which
						// ends the loop after the first match.
						AV15i = 26;
					}
					AV15i = (int)(AV15i+1);
				}
			}
			if ( StringUtil.StrCmp(AV14TipFuncao, "N") == 0 )
			{
				// An unknown letter leaves the quantity at 0.
				AV11QtdUnidades = 0;
				AV15i = 1;
				while ( AV15i <= 26 )
				{
					if ( StringUtil.StrCmp(AV10LetraQtdUnidades, AV13Vt2Caracter[AV15i-1]) == 0 )
					{
						// Returns the band's upper bound, not the original quantity: "J" gives 50,
						// so a round trip starting from 30 yields 50.
						AV11QtdUnidades = AV12Vt1Qtd[AV15i-1];
						AV15i = 26;
					}
					AV15i = (int)(AV15i+1);
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Fills the tables. Each of the 26 letter slots is assigned exactly once, and the bounds
		/// must stay ascending for the band test in mode "L" to work. Example: slot index 0 holds
		/// bound 1 and letter "L".
		/// </summary>
		protected void S111( )
		{
			/* Optimized group. */
			AV12Vt1Qtd[0] = 1;
			AV12Vt1Qtd[1] = 2;
			AV12Vt1Qtd[2] = 3;
			AV12Vt1Qtd[3] = 4;
			AV12Vt1Qtd[4] = 5;
			AV12Vt1Qtd[5] = 6;
			AV12Vt1Qtd[6] = 7;
			AV12Vt1Qtd[7] = 8;
			AV12Vt1Qtd[8] = 9;
			AV12Vt1Qtd[9] = 10;
			AV12Vt1Qtd[10] = 11;
			AV12Vt1Qtd[11] = 12;
			AV12Vt1Qtd[12] = 13;
			AV12Vt1Qtd[13] = 14;
			AV12Vt1Qtd[14] = 15;
			AV12Vt1Qtd[15] = 16;
			AV12Vt1Qtd[16] = 17;
			AV12Vt1Qtd[17] = 18;
			AV12Vt1Qtd[18] = 19;
			AV12Vt1Qtd[19] = 20;
			AV12Vt1Qtd[20] = 21;
			AV12Vt1Qtd[21] = 50;
			AV12Vt1Qtd[22] = 75;
			AV12Vt1Qtd[23] = 100;
			AV12Vt1Qtd[24] = 500;
			AV12Vt1Qtd[25] = 1000;
			AV13Vt2Caracter[5] = "A";
			AV13Vt2Caracter[14] = "B";
			AV13Vt2Caracter[15] = "C";
			AV13Vt2Caracter[1] = "D";
			AV13Vt2Caracter[24] = "E";
			AV13Vt2Caracter[16] = "F";
			AV13Vt2Caracter[23] = "G";
			AV13Vt2Caracter[10] = "H";
			AV13Vt2Caracter[25] = "I";
			AV13Vt2Caracter[21] = "J";
			AV13Vt2Caracter[11] = "K";
			AV13Vt2Caracter[0] = "L";
			AV13Vt2Caracter[9] = "M";
			AV13Vt2Caracter[22] = "N";
			AV13Vt2Caracter[6] = "O";
			AV13Vt2Caracter[4] = "P";
			AV13Vt2Caracter[17] = "Q";
			AV13Vt2Caracter[20] = "R";
			AV13Vt2Caracter[12] = "S";
			AV13Vt2Caracter[3] = "T";
			AV13Vt2Caracter[18] = "U";
			AV13Vt2Caracter[13] = "V";
			AV13Vt2Caracter[8] = "X";
			AV13Vt2Caracter[2] = "Y";
			AV13Vt2Caracter[19] = "W";
			AV13Vt2Caracter[7] = "Z";
			/* End optimized group. */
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
			// Allocates both tables and blanks every letter slot before S111 fills them.
			AV12Vt1Qtd = new short [26] ;
			AV13Vt2Caracter = new string [26] ;
			GX_I = 1;
			while ( GX_I <= 26 )
			{
				AV13Vt2Caracter[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			context.Gx_err = 0;
		}

		private short AV11QtdUnidades ;
		private short AV17QtdInicial ;
		private short[] AV12Vt1Qtd ;
		private int AV15i ;
		private int AV16iAnt ;
		private int GX_I ;
		private string AV14TipFuncao ;
		private string AV10LetraQtdUnidades ;
		private string[] AV13Vt2Caracter ;
		private bool returnInSub ;
		private short aP1_QtdUnidades ;
		private string aP2_LetraQtdUnidades ;
	}

}
