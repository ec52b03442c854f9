/*
 * Converts a number of up to seven digits into two coded seven-character strings, or turns such a
 * pair back into the number; the mode argument "C" or "D" selects which. executePrivate first
 * fills a table of 10 rows and 3 columns: column 0 holds the digits, and columns 1 and 2 hold the
 * substitute characters for the two strings. Encoding replaces each digit with the row reached by
 * shifting the digit's own row by its position, wrapping at ten; decoding shifts back. In "D" mode
 * both strings are decoded, and if they give different numbers the result is set to 0. Any other
 * mode leaves all arguments unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcop022 : GXProcedure
	{
		public pcop022( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves its
		/// connections open in cleanup.
		/// </summary>
		public pcop022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// All four arguments are ref. In mode "C" the first argument is input and the two strings
		/// are output. In mode "D" the strings are input and the first argument is output.
		/// </summary>
		public void execute( ref int aP0_QtdDocLibe ,
							 ref string aP1_QtdLibCrip ,
							 ref string aP2_CtrLibCrip ,
							 ref string aP3_TipFuncao )
		{
			this.AV9QtdDocLibe = aP0_QtdDocLibe;
			this.AV10QtdLibCrip = aP1_QtdLibCrip;
			this.AV11CtrLibCrip = aP2_CtrLibCrip;
			this.AV12TipFuncao = aP3_TipFuncao;
			initialize();
			executePrivate();
			aP0_QtdDocLibe=this.AV9QtdDocLibe;
			aP1_QtdLibCrip=this.AV10QtdLibCrip;
			aP2_CtrLibCrip=this.AV11CtrLibCrip;
			aP3_TipFuncao=this.AV12TipFuncao;
		}

		public String executeUdp( ref int aP0_QtdDocLibe ,
								  ref string aP1_QtdLibCrip ,
								  ref string aP2_CtrLibCrip )
		{
			this.AV9QtdDocLibe = aP0_QtdDocLibe;
			this.AV10QtdLibCrip = aP1_QtdLibCrip;
			this.AV11CtrLibCrip = aP2_CtrLibCrip;
			this.AV12TipFuncao = aP3_TipFuncao;
			initialize();
			executePrivate();
			aP0_QtdDocLibe=this.AV9QtdDocLibe;
			aP1_QtdLibCrip=this.AV10QtdLibCrip;
			aP2_CtrLibCrip=this.AV11CtrLibCrip;
			aP3_TipFuncao=this.AV12TipFuncao;
			return AV12TipFuncao ;
		}

		/// <summary>
		/// The copy runs on a pool thread and its results are not returned, since the ref arguments
		/// are reassigned from this instance's fields.
		/// </summary>
		public void executeSubmit( ref int aP0_QtdDocLibe ,
								   ref string aP1_QtdLibCrip ,
								   ref string aP2_CtrLibCrip ,
								   ref string aP3_TipFuncao )
		{
			pcop022 objpcop022submitobj = new pcop022();
			objpcop022submitobj.AV9QtdDocLibe = aP0_QtdDocLibe;
			objpcop022submitobj.AV10QtdLibCrip = aP1_QtdLibCrip;
			objpcop022submitobj.AV11CtrLibCrip = aP2_CtrLibCrip;
			objpcop022submitobj.AV12TipFuncao = aP3_TipFuncao;
			objpcop022submitobj.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpcop022submitobj.executePrivateCatch ));
			aP0_QtdDocLibe=this.AV9QtdDocLibe;
			aP1_QtdLibCrip=this.AV10QtdLibCrip;
			aP2_CtrLibCrip=this.AV11CtrLibCrip;
			aP3_TipFuncao=this.AV12TipFuncao;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate( )
		{
			// The table is refilled on every run because initialize clears it. Each row pairs the
			// digit in column 0 with the column 1 and column 2 characters used for that row.
			AV8TbCaracter[0][0] = "1";
			AV8TbCaracter[1][0] = "2";
			AV8TbCaracter[2][0] = "3";
			AV8TbCaracter[3][0] = "4";
			AV8TbCaracter[4][0] = "5";
			AV8TbCaracter[5][0] = "6";
			AV8TbCaracter[6][0] = "7";
			AV8TbCaracter[7][0] = "8";
			AV8TbCaracter[8][0] = "9";
			AV8TbCaracter[9][0] = "0";
			AV8TbCaracter[0][1] = "C";
			AV8TbCaracter[1][1] = "H";
			AV8TbCaracter[2][1] = "D";
			AV8TbCaracter[3][1] = "A";
			AV8TbCaracter[4][1] = "G";
			AV8TbCaracter[5][1] = "I";
			AV8TbCaracter[6][1] = "J";
			AV8TbCaracter[7][1] = "B";
			AV8TbCaracter[8][1] = "F";
			AV8TbCaracter[9][1] = "E";
			AV8TbCaracter[0][2] = "%";
			AV8TbCaracter[1][2] = "#";
			AV8TbCaracter[2][2] = "$";
			AV8TbCaracter[3][2] = "!";
			AV8TbCaracter[4][2] = "&";
			AV8TbCaracter[5][2] = "*";
			AV8TbCaracter[6][2] = ":";
			AV8TbCaracter[7][2] = ",";
			AV8TbCaracter[8][2] = ";";
			AV8TbCaracter[9][2] = "-";
			if ( StringUtil.StrCmp(AV12TipFuncao, "C") == 0 )
			{
				// Both output strings start as seven spaces before the seven coded characters are
				// appended.
				AV10QtdLibCrip = "       ";
				AV11CtrLibCrip = "       ";
				// Formats the number right-aligned in seven positions. Leading blanks are then
				// read as "0", so 42 is processed as the digits 0000042.
				AV13CampoAux = StringUtil.Str( (decimal)(AV9QtdDocLibe), 7, 0);
				AV14i = 1 ;
				while ( ( AV14i <= 7 ) )
				{
					AV15Caracter = StringUtil.Substring( AV13CampoAux, AV14i, 1);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) )
					{
						AV15Caracter = "0" ;
					}
					AV17Achou = "N" ;
					AV16i1 = 1 ;
					// Finds the 1-based table row of the digit. The search ends only on a match,
					// so every character read must be one of the ten in column 0.
					while ( ( StringUtil.StrCmp(AV17Achou, "N") == 0 ) )
					{
						if ( StringUtil.StrCmp(AV15Caracter, AV8TbCaracter[AV16i1-1][0]) == 0 )
						{
							AV17Achou = "S" ;
						}
						else
						{
							AV16i1 = (short)(AV16i1+1) ;
						}
					}
					// Shifts the row by the 1-based position and wraps past ten. For example,
					// digit 0 sits in row 10, so at position 1 it maps to 11, which wraps to row
					// 1; that row's column 1 and column 2 characters are appended.
					AV18iCripto = (short)(AV16i1+AV14i) ;
					if ( AV18iCripto > 10 )
					{
						AV18iCripto = (short)(AV18iCripto-10) ;
					}
					AV19CarCripQtd = AV8TbCaracter[AV18iCripto-1][1] ;
					AV20CarCripCtr = AV8TbCaracter[AV18iCripto-1][2] ;
					AV10QtdLibCrip = StringUtil.Concat( AV10QtdLibCrip, AV19CarCripQtd, "");
					AV11CtrLibCrip = StringUtil.Concat( AV11CtrLibCrip, AV20CarCripCtr, "");
					AV14i = (short)(AV14i+1) ;
				}
			}
			if ( StringUtil.StrCmp(AV12TipFuncao, "D") == 0 )
			{
				AV13CampoAux = "       " ;
				AV14i = 1 ;
				while ( ( AV14i <= 7 ) )
				{
					// Decoding reads characters 1 to 7 of the first string, finds each one in
					// column 1 and undoes the position shift.
					AV19CarCripQtd = StringUtil.Substring( AV10QtdLibCrip, AV14i, 1);
					AV17Achou = "N" ;
					AV16i1 = 1 ;
					while ( ( StringUtil.StrCmp(AV17Achou, "N") == 0 ) )
					{
						if ( StringUtil.StrCmp(AV19CarCripQtd, AV8TbCaracter[AV16i1-1][1]) == 0 )
						{
							AV17Achou = "S" ;
						}
						else
						{
							AV16i1 = (short)(AV16i1+1) ;
						}
					}
					// Reverse of the encoding shift. A character in row 1 at position 1 gives 0,
					// which is raised by ten to row 10, whose column 0 digit is 0.
					AV18iCripto = (short)(AV16i1-AV14i) ;
					if ( AV18iCripto < 1 )
					{
						AV18iCripto = (short)(AV18iCripto+10) ;
					}
					AV15Caracter = AV8TbCaracter[AV18iCripto-1][0] ;
					AV13CampoAux = StringUtil.Concat( AV13CampoAux, AV15Caracter, "");
					AV14i = (short)(AV14i+1) ;
				}
				// The seven recovered digits are parsed into the numeric result before the second
				// string is checked against it.
				AV9QtdDocLibe = (int)(NumberUtil.Val( AV13CampoAux, ".")) ;
				AV13CampoAux = "       " ;
				AV14i = 1 ;
				while ( ( AV14i <= 7 ) )
				{
					// The second string is decoded the same way but through column 2, which gives
					// a separate copy of the number to compare.
					AV20CarCripCtr = StringUtil.Substring( AV11CtrLibCrip, AV14i, 1);
					AV17Achou = "N" ;
					AV16i1 = 1 ;
					while ( ( StringUtil.StrCmp(AV17Achou, "N") == 0 ) )
					{
						if ( StringUtil.StrCmp(AV20CarCripCtr, AV8TbCaracter[AV16i1-1][2]) == 0 )
						{
							AV17Achou = "S" ;
						}
						else
						{
							AV16i1 = (short)(AV16i1+1) ;
						}
					}
					AV18iCripto = (short)(AV16i1-AV14i) ;
					if ( AV18iCripto < 1 )
					{
						AV18iCripto = (short)(AV18iCripto+10) ;
					}
					AV15Caracter = AV8TbCaracter[AV18iCripto-1][0] ;
					AV13CampoAux = StringUtil.Concat( AV13CampoAux, AV15Caracter, "");
					AV14i = (short)(AV14i+1) ;
				}
				// Setting the result to 0 is the only sign of a mismatch; the two strings
				// themselves are left as passed in.
				if ( Convert.ToDecimal(AV9QtdDocLibe) != NumberUtil.Val( AV13CampoAux, ".") )
				{
					AV9QtdDocLibe = 0 ;
				}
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

		/// <summary>
		/// Allocates the 10 by 3 jagged table and blanks every cell. executePrivate writes into
		/// these rows, so this must run first.
		/// </summary>
		public override void initialize( )
		{
			AV8TbCaracter = new string[10][]; 
			GX_I = 0;
			while ( GX_I < 10)
			{
				AV8TbCaracter[GX_I] = new string[3]; 
				GX_I = (short)(GX_I + 1);
			}
			GX_I = 1;
			GX_I = 1;
			while ( GX_I <= 10)
			{
				GX_J = 1;
				while ( GX_J <= 3)
				{
					AV8TbCaracter[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J + 1);
				}
				GX_I = (short)(GX_I + 1);
			}
			AV13CampoAux = "";
			AV15Caracter = "";
			AV17Achou = "";
			AV19CarCripQtd = "";
			AV20CarCripCtr = "";
			context.Gx_err = 0;
		}

		private short AV14i ;
		private short AV16i1 ;
		private short AV18iCripto ;
		private short GX_I ;
		private int AV9QtdDocLibe ;
		private int GX_J ;
		private string AV10QtdLibCrip ;
		private string AV11CtrLibCrip ;
		private string AV12TipFuncao ;
		private string[][] AV8TbCaracter ;
		private string AV13CampoAux ;
		private string AV15Caracter ;
		private string AV17Achou ;
		private string AV19CarCripQtd ;
		private string AV20CarCripCtr ;
		private int aP0_QtdDocLibe ;
		private string aP1_QtdLibCrip ;
		private string aP2_CtrLibCrip ;
		private string aP3_TipFuncao ;
	}

}
