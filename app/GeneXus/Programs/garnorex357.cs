/*
 * Looks up a document's 'LEGISL' row in table T0044 and unpacks its semicolon-delimited CmdValComp
 * text into seven outputs: a type code, four dates, an indicator and an integer. executePrivate
 * opens cursor 0, which garnorex357__default defines and binds. It then hands the column value to
 * pgsp060, which fills AV24VetTex, and converts four of the elements to dates through pgsp069.
 * Only the first matching row is used. If no row matches, the outputs keep the defaults set in
 * execute: empty strings, DateTime.MinValue and 0.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class garnorex357 : GXProcedure {
		public garnorex357( )
		{
			/* Constructor for standalone execution */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		public garnorex357( IGxContext context )
		{
			/* Constructor for embedded execution */
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

	   /// <summary>
	   /// The output fields are seeded before initialize, which leaves them untouched, so a
	   /// document with no matching row returns these defaults.
	   /// </summary>
	   public void execute( int aP0_DocNro ,
							out string aP1_TipCod ,
							out DateTime aP2_LglDatAssinatura ,
							out DateTime aP3_LglDatEdicao ,
							out DateTime aP4_LglDatPublicacao ,
							out DateTime aP5_LglDatAtualizacao ,
							out string aP6_LglIndSituacao ,
							out int aP7_LglNroDocumentoRevogadaPor )
		{
			this.AV15DocNro = aP0_DocNro;
			this.AV27TipCod = "" ;
			this.AV16LglDat = DateTime.MinValue ;
			this.AV18LglDat = DateTime.MinValue ;
			this.AV19LglDat = DateTime.MinValue ;
			this.AV17LglDat = DateTime.MinValue ;
			this.AV20LglInd = "" ;
			this.AV22LglNro = 0 ;
			initialize();
			executePrivate();
			aP1_TipCod=this.AV27TipCod;
			aP2_LglDatAssinatura=this.AV16LglDat;
			aP3_LglDatEdicao=this.AV18LglDat;
			aP4_LglDatPublicacao=this.AV19LglDat;
			aP5_LglDatAtualizacao=this.AV17LglDat;
			aP6_LglIndSituacao=this.AV20LglInd;
			aP7_LglNroDocumentoRevogadaPor=this.AV22LglNro;
		}

		public void executeSubmit( int aP0_DocNro ,
								   out string aP1_TipCod ,
								   out DateTime aP2_LglDatAssinatura ,
								   out DateTime aP3_LglDatEdicao ,
								   out DateTime aP4_LglDatPublicacao ,
								   out DateTime aP5_LglDatAtualizacao ,
								   out string aP6_LglIndSituacao ,
								   out int aP7_LglNroDocumentoRevogadaPor )
		{
			garnorex357 objpabp357;
			objpabp357 = new garnorex357();
			objpabp357.AV15DocNro = aP0_DocNro;
			objpabp357.AV27TipCod = "" ;
			objpabp357.AV16LglDat = DateTime.MinValue ;
			objpabp357.AV18LglDat = DateTime.MinValue ;
			objpabp357.AV19LglDat = DateTime.MinValue ;
			objpabp357.AV17LglDat = DateTime.MinValue ;
			objpabp357.AV20LglInd = "" ;
			objpabp357.AV22LglNro = 0 ;
			objpabp357.initialize();
			// Runs the lookup on a thread-pool thread with a fresh standalone instance that opens
			// its own context and "Default" data store.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp357.executePrivateCatch ));
			aP1_TipCod=this.AV27TipCod;
			aP2_LglDatAssinatura=this.AV16LglDat;
			aP3_LglDatEdicao=this.AV18LglDat;
			aP4_LglDatPublicacao=this.AV19LglDat;
			aP5_LglDatAtualizacao=this.AV17LglDat;
			aP6_LglIndSituacao=this.AV20LglInd;
			aP7_LglNroDocumentoRevogadaPor=this.AV22LglNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00ZT2 */
			pr_default.execute(0, new Object[] {AV15DocNro});
			// A status of 101 from the data store ends the loop. The unconditional break below
			// means at most one row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A289CmdCod = P00ZT2_A289CmdCod[0];
				A68DocNro = P00ZT2_A68DocNro[0];
				A288CmdVal = P00ZT2_A288CmdVal[0];
				n288CmdVal = P00ZT2_n288CmdVal[0];
				// pgsp060 receives the column value and ";" and fills AV24VetTex. The elements are
				// read below by position, 0 through 6.
				new pgsp060(context ).execute(  A288CmdVal,  ";", out  AV24VetTex, out  AV23QtdTex, out  AV25TemErr, out  Gx_msg ) ;
				// Element 0 is truncated to 3 characters for the type code.
				AV27TipCod = StringUtil.Substring( AV24VetTex[0], 1, 3);
				// Elements 1–4 are each cut to 10 characters, the fixed width that pgsp069 parses.
				AV28TxtAux = StringUtil.Substring( AV24VetTex[1], 1, 10);
				// GXt_date1 is seeded from the target field, passed as pgsp069's out argument and
				// then copied back.
				GXt_date1 = AV16LglDat;
				// pgsp069 runs in this procedure's context, so it does not close the shared
				// connections.
				new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
				AV16LglDat = GXt_date1;
				AV28TxtAux = StringUtil.Substring( AV24VetTex[2], 1, 10);
				GXt_date1 = AV18LglDat;
				new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
				AV18LglDat = GXt_date1;
				AV28TxtAux = StringUtil.Substring( AV24VetTex[3], 1, 10);
				GXt_date1 = AV19LglDat;
				new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
				AV19LglDat = GXt_date1;
				AV28TxtAux = StringUtil.Substring( AV24VetTex[4], 1, 10);
				GXt_date1 = AV17LglDat;
				new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
				AV17LglDat = GXt_date1;
				AV20LglInd = StringUtil.Substring( AV24VetTex[5], 1, 1);
				// A blank indicator after RTrim defaults to "S". With no matching row, the
				// indicator stays "" because this line is never reached.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV20LglInd), "") == 0 )
				{
					AV20LglInd = "S";
				}
				// Element 6 is parsed as a number with "." as the decimal separator and then cast
				// to int.
				AV22LglNro = (int)(NumberUtil.Val( AV24VetTex[6], "."));
				break;
			}
			// The cursor is closed whether or not a row was found, before cleanup copies the
			// outputs.
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP1_TipCod=this.AV27TipCod;
			this.aP2_LglDatAssinatura=this.AV16LglDat;
			this.aP3_LglDatEdicao=this.AV18LglDat;
			this.aP4_LglDatPublicacao=this.AV19LglDat;
			this.aP5_LglDatAtualizacao=this.AV17LglDat;
			this.aP6_LglIndSituacao=this.AV20LglInd;
			this.aP7_LglNroDocumentoRevogadaPor=this.AV22LglNro;
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00ZT2_A289CmdCod = new string[] {""} ;
			P00ZT2_A68DocNro = new int[1] ;
			P00ZT2_A288CmdVal = new string[] {""} ;
			P00ZT2_n288CmdVal = new bool[] {false} ;
			A289CmdCod = "";
			A68DocNro = 0;
			A288CmdVal = "";
			n288CmdVal = false;
			// Fills the token array with 100 empty strings so that its slots start empty before
			// pgsp060 is called.
			AV24VetTex = new string [100] ;
			for ( GX_I = 1 ; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
			{
				AV24VetTex[GX_I-1] = "";
			}
			AV23QtdTex = 0;
			AV25TemErr = "";
			Gx_msg = "";
			AV28TxtAux = "";
			GXt_date1 = DateTime.MinValue;
			GX_I = 0 ;
			// The four one-element arrays passed here are the buffers that getResults writes each
			// fetched row into, and executePrivate reads them at index 0.
			pr_default = new DataStoreProvider(context, new garnorex357__default(),
				new Object[][] {
					new Object[] {
					P00ZT2_A289CmdCod, P00ZT2_A68DocNro, P00ZT2_A288CmdVal, P00ZT2_n288CmdVal
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV15DocNro ;
		private int A68DocNro ;
		private int AV23QtdTex ;
		private int AV22LglNro ;
		private int GX_I ;
		private string scmdbuf ;
		private string A289CmdCod ;
		private string A288CmdVal ;
		private string[] AV24VetTex ;
		private string AV25TemErr ;
		private string Gx_msg ;
		private string AV27TipCod ;
		private string AV28TxtAux ;
		private string AV20LglInd ;
		private DateTime AV16LglDat ;
		private DateTime AV18LglDat ;
		private DateTime AV19LglDat ;
		private DateTime AV17LglDat ;
		private DateTime GXt_date1 ;
		private bool n288CmdVal ;
		private IGxDataStore dsDefault ;
		private IDataReader P00ZT2;
		private IDataStoreProvider pr_default ;
		private string[] P00ZT2_A289CmdCod ;
		private int[] P00ZT2_A68DocNro ;
		private string[] P00ZT2_A288CmdVal ;
		private bool[] P00ZT2_n288CmdVal ;
		private string aP1_TipCod ;
		private DateTime aP2_LglDatAssinatura ;
		private DateTime aP3_LglDatEdicao ;
		private DateTime aP4_LglDatPublicacao ;
		private DateTime aP5_LglDatAtualizacao ;
		private string aP6_LglIndSituacao ;
		private int aP7_LglNroDocumentoRevogadaPor ;
	}

	/// <summary>
	/// Supplies the SQL, parameter binding and column mapping for the single cursor used by
	/// garnorex357.
	/// </summary>
	public class garnorex357__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and built lazily on first use, so all instances share one
		/// CursorDef array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00ZT2;
				 prmP00ZT2 = new Object[] {
				new Object[] {"@AV15DocNro",SqlDbType.Int,6,0}
				};
				// The row is read WITH (NOLOCK), and the filter fixes CmdCodSist to 'LEGISL'.
				def= new CursorDef[] {
					new CursorDef("P00ZT2", "SELECT [CmdCodSist], [DocNro], [CmdValComp] FROM [T0044] WITH (NOLOCK) WHERE [DocNro] = @AV15DocNro and [CmdCodSist] = 'LEGISL' ORDER BY [DocNro], [CmdCodSist] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZT2,1, 0,true,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns map by position: code (length 6), DocNro, and CmdValComp (length 150).
				// The last slot records whether CmdValComp was NULL.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 150);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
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
					// The parameter position 1 matches @AV15DocNro in the SQL text.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
