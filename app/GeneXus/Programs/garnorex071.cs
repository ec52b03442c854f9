/*
 * Converts a password of up to six characters by character substitution, or passes it through
 * unchanged, depending on a stored configuration value. executePrivate first reads the row with
 * code SENHA-CDUS from GST017 through the cursor defined in garnorex071__default, and a value of N
 * turns substitution off. Otherwise S1153 fills three 76-entry tables. Each input character is
 * then looked up in one table and replaced by the entry at the same index in the other, with
 * TipFuncao C or D choosing the direction. execute runs synchronously through ref parameters,
 * executeSubmit runs a separate instance on the thread pool, and both call initialize before
 * executePrivate.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class garnorex071 : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public garnorex071( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false leaves closing the connections to the
		/// caller.
		/// </summary>
		public garnorex071( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Arguments are copied into fields, processed, then copied back; only SenhaOut is
		/// rewritten by the procedure.
		/// </summary>
		public void execute( ref string aP0_SenhaIn ,
							 ref string aP1_TipFuncao ,
							 ref string aP2_SenhaOut )
		{
			this.AV15SenhaI = aP0_SenhaIn;
			this.AV14TipFun = aP1_TipFuncao;
			this.AV16SenhaO = aP2_SenhaOut;
			initialize();
			executePrivate();
			aP0_SenhaIn=this.AV15SenhaI;
			aP1_TipFuncao=this.AV14TipFun;
			aP2_SenhaOut=this.AV16SenhaO;
		}

		/// <summary>
		/// Queues a freshly initialized instance on a pool thread and returns without waiting for
		/// it to finish.
		/// </summary>
		public void executeSubmit( ref string aP0_SenhaIn ,
								   ref string aP1_TipFuncao ,
								   ref string aP2_SenhaOut )
		{
			garnorex071 objpabp071;
			objpabp071 = new garnorex071();
			objpabp071.AV15SenhaI = aP0_SenhaIn;
			objpabp071.AV14TipFun = aP1_TipFuncao;
			objpabp071.AV16SenhaO = aP2_SenhaOut;
			objpabp071.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp071.executePrivateCatch ));
			aP0_SenhaIn=this.AV15SenhaI;
			aP1_TipFuncao=this.AV14TipFun;
			aP2_SenhaOut=this.AV16SenhaO;
		}

		/// <summary>
		/// Pool-thread entry point: any exception is written to the event log under "Multiacervo"
		/// instead of propagating.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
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
			// The output starts as a single space, and converted characters are appended to it.
			AV16SenhaO = " " ;
			// This default applies when the query returns no row, so substitution stays on without
			// configuration.
			AV24IndFor = "C" ;
			/* Using cursor P001N2 */
			pr_default.execute(0);
			// Status 101 ends the loop when there is no row; the break means only the first row is
			// ever read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A526CfgCod = P001N2_A526CfgCod[0] ;
				A22CfgValC = P001N2_A22CfgValC[0] ;
				n22CfgValC = P001N2_n22CfgValC[0] ;
				// The value is trimmed and upper-cased, so "n" or " N " also turn substitution
				// off.
				AV24IndFor = StringUtil.Upper( StringUtil.Trim( A22CfgValC)) ;
				break;
			}
			pr_default.close(0);
			// With substitution off, the whole input is copied, not just its first six characters.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV24IndFor), StringUtil.RTrim( "N")) == 0 )
			{
				AV16SenhaO = AV15SenhaI ;
				cleanup();
			}
			else
			{
				S1153 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// Only positions 1 to 6 of the input are processed, and any later characters are
				// dropped.
				AV19I = 1 ;
				while ( AV19I <= 6 )
				{
					AV22Char = StringUtil.Substring( AV15SenhaI, AV19I, 1) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV14TipFun), StringUtil.RTrim( "C")) == 0 )
					{
						AV21I2 = 1 ;
						AV23Achou = "N" ;
						// Linear search over the 76 entries; setting the counter to 90 stops the
						// loop at the first match.
						while ( AV21I2 <= 76 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV22Char), StringUtil.RTrim( AV17CharOr[AV21I2 - 1])) == 0 )
							{
								AV16SenhaO = StringUtil.Concat( AV16SenhaO, AV20CharCr[AV21I2 - 1], "") ;
								AV21I2 = 90 ;
								AV23Achou = "S" ;
							}
							AV21I2 = (short)(AV21I2+1);
						}
					}
					// CharCr holds CharOr in reverse order, so both directions map entry k to
					// entry 77-k, for example 1 to 76 and 38 to 39. D therefore undoes C, and the
					// two codes give the same result.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV14TipFun), StringUtil.RTrim( "D")) == 0 )
					{
						AV21I2 = 1 ;
						AV23Achou = "N" ;
						while ( AV21I2 <= 76 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV22Char), StringUtil.RTrim( AV20CharCr[AV21I2 - 1])) == 0 )
							{
								AV16SenhaO = StringUtil.Concat( AV16SenhaO, AV17CharOr[AV21I2 - 1], "") ;
								AV21I2 = 90 ;
								AV23Achou = "S" ;
							}
							AV21I2 = (short)(AV21I2+1);
						}
					}
					// Characters missing from the table are copied unchanged, including a space,
					// which RTrim reduces to empty. With a function code other than C or D,
					// AV23Achou is never set to N, so nothing is appended.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV23Achou), StringUtil.RTrim( "N")) == 0 )
					{
						AV16SenhaO = StringUtil.Concat( AV16SenhaO, AV22Char, "") ;
					}
					AV19I = (short)(AV19I+1);
				}
				cleanup();
			}
		}

		/// <summary>
		/// Sets 76 fixed characters in AV18CharAu, then copies them in order to AV17CharOr and in
		/// reverse to AV20CharCr. The entry count must stay 76 to match the array sizes and every
		/// loop bound.
		/// </summary>
		protected void S1153( )
		{
			AV18CharAu[0] = "ê" ;
			AV18CharAu[1] = "ç" ;
			AV18CharAu[2] = "f" ;
			AV18CharAu[3] = "v" ;
			AV18CharAu[4] = "g" ;
			AV18CharAu[5] = "i" ;
			AV18CharAu[6] = "k" ;
			AV18CharAu[7] = "Ç" ;
			AV18CharAu[8] = "m" ;
			AV18CharAu[9] = "T" ;
			AV18CharAu[10] = "n" ;
			AV18CharAu[11] = "O" ;
			AV18CharAu[12] = "G" ;
			AV18CharAu[13] = "X" ;
			AV18CharAu[14] = "o" ;
			AV18CharAu[15] = "q" ;
			AV18CharAu[16] = "J" ;
			AV18CharAu[17] = "t" ;
			AV18CharAu[18] = "Z" ;
			AV18CharAu[19] = "u" ;
			AV18CharAu[20] = "x" ;
			AV18CharAu[21] = "ã" ;
			AV18CharAu[22] = "w" ;
			AV18CharAu[23] = "A" ;
			AV18CharAu[24] = "ú" ;
			AV18CharAu[25] = "B" ;
			AV18CharAu[26] = "E" ;
			AV18CharAu[27] = "F" ;
			AV18CharAu[28] = "W" ;
			AV18CharAu[29] = "H" ;
			AV18CharAu[30] = "I" ;
			AV18CharAu[31] = "s" ;
			AV18CharAu[32] = "K" ;
			AV18CharAu[33] = "M" ;
			AV18CharAu[34] = "N" ;
			AV18CharAu[35] = "P" ;
			AV18CharAu[36] = "Ã" ;
			AV18CharAu[37] = "b" ;
			AV18CharAu[38] = "Q" ;
			AV18CharAu[39] = "z" ;
			AV18CharAu[40] = "R" ;
			AV18CharAu[41] = "c" ;
			AV18CharAu[42] = "S" ;
			AV18CharAu[43] = "l" ;
			AV18CharAu[44] = "U" ;
			AV18CharAu[45] = "V" ;
			AV18CharAu[46] = "L" ;
			AV18CharAu[47] = "r" ;
			AV18CharAu[48] = "e" ;
			AV18CharAu[49] = "y" ;
			AV18CharAu[50] = "p" ;
			AV18CharAu[51] = "0" ;
			AV18CharAu[52] = "1" ;
			AV18CharAu[53] = "é" ;
			AV18CharAu[54] = "/" ;
			AV18CharAu[55] = "õ" ;
			AV18CharAu[56] = "j" ;
			AV18CharAu[57] = "&" ;
			AV18CharAu[58] = "h" ;
			AV18CharAu[59] = "a" ;
			AV18CharAu[60] = "-" ;
			AV18CharAu[61] = "d" ;
			AV18CharAu[62] = "2" ;
			AV18CharAu[63] = "C" ;
			AV18CharAu[64] = "D" ;
			AV18CharAu[65] = "@" ;
			AV18CharAu[66] = "#" ;
			AV18CharAu[67] = "." ;
			AV18CharAu[68] = "3" ;
			AV18CharAu[69] = "4" ;
			AV18CharAu[70] = "5" ;
			AV18CharAu[71] = "6" ;
			AV18CharAu[72] = "7" ;
			AV18CharAu[73] = "8" ;
			AV18CharAu[74] = "9" ;
			AV18CharAu[75] = "+" ;
			AV19I = 1 ;
			while ( AV19I <= 76 )
			{
				AV17CharOr[AV19I - 1] = (string)(AV18CharAu[AV19I - 1]) ;
				AV19I = (short)(AV19I+1);
			}
			// Reverse copy: AV21I2 = 1 receives entry 76, and AV21I2 = 76 receives entry 1.
			AV21I2 = 1 ;
			AV19I = 76 ;
			while ( AV19I >= 1 )
			{
				AV20CharCr[AV21I2 - 1] = (string)(AV18CharAu[AV19I - 1]) ;
				AV19I = (short)(AV19I-1);
				AV21I2 = (short)(AV21I2+1);
			}
		}

		/// <summary>
		/// Connections are closed only for a standalone run before the procedure exits.
		/// </summary>
		protected void cleanup( )
		{
			AV15SenhaI = AV15SenhaI;
			AV14TipFun = AV14TipFun;
			AV16SenhaO = AV16SenhaO;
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
		/// Allocates the three 76-slot arrays and the cursor buffers, so it must run before
		/// executePrivate. DataStoreProvider fills the one-element P001N2_ arrays from cursor 0 in
		/// the order listed.
		/// </summary>
		public override void initialize( )
		{
			AV24IndFor = "";
			scmdbuf = "";
			P001N2_A526CfgCod = new string[] {""} ;
			P001N2_A22CfgValC = new string[] {""} ;
			P001N2_n22CfgValC = new bool[] {false} ;
			A526CfgCod = "";
			A22CfgValC = "";
			n22CfgValC = false ;
			returnInSub = false;
			AV19I = 0;
			AV22Char = "";
			AV21I2 = 0;
			AV23Achou = "";
			AV17CharOr = new string [76] ;
			for ( GX_I = 1 ; GX_I <= 76 ; GX_I++ )
			{
				AV17CharOr[GX_I-1] = "";
			}
			AV20CharCr = new string [76] ;
			for ( GX_I = 1 ; GX_I <= 76 ; GX_I++ )
			{
				AV20CharCr[GX_I-1] = "";
			}
			AV18CharAu = new string [76] ;
			for ( GX_I = 1 ; GX_I <= 76 ; GX_I++ )
			{
				AV18CharAu[GX_I-1] = "";
			}
			GX_I = 0;
			context.Gx_err = 0;
			pr_default = new DataStoreProvider(context, new garnorex071__default(),
				new Object[][] {
					new Object[] {
					P001N2_A526CfgCod, P001N2_A22CfgValC, P001N2_n22CfgValC
					}
				}
			);
		}

		private short AV19I ;
		private short AV21I2 ;
		private int GX_I ;
		private string AV15SenhaI ;
		private string AV14TipFun ;
		private string AV16SenhaO ;
		private string AV24IndFor ;
		private string scmdbuf ;
		private string A526CfgCod ;
		private string A22CfgValC ;
		private string AV22Char ;
		private string AV23Achou ;
		private string[] AV17CharOr ;
		private string[] AV20CharCr ;
		private string[] AV18CharAu ;
		private bool n22CfgValC ;
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private string aP0_SenhaIn ;
		private string aP1_TipFuncao ;
		private string aP2_SenhaOut ;
		private IDataReader P001N2;
		private IDataStoreProvider pr_default ;
		private string[] P001N2_A526CfgCod ;
		private string[] P001N2_A22CfgValC ;
		private bool[] P001N2_n22CfgValC ;
	}

	public class garnorex071__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the static cursor definition on the first call only; the query takes no
		/// parameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001N2;
				 prmP001N2 = new Object[] {
				};
				 def = new CursorDef[] {
					 new CursorDef("P001N2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'SENHA-CDUS' ORDER BY CfgCod ", false, (GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK), false, this,prmP001N2,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursor 0 reads CfgCod up to 10 characters and CfgValCont up to 90, plus that
			// column's null flag.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 90);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
