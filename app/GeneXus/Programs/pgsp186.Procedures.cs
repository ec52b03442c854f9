/*
 * Resolves the current user's code and display name, and reads configuration entries from table
 * GST017. pmip038 asks pgsp086 for a flag; when it is "S", it gets the code from pgsp083 and
 * passes it to pmip039, and otherwise it parses the code out of a cookie. A non-blank code then
 * goes to garnorex054, which reads the name from EMT011. pgsp186 fetches the "WEB-PREFER" value
 * through pgsp019 and splits it into eleven one-character settings. Each execute stores its inputs
 * in fields, calls initialize before executePrivate, then copies the fields back out.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	/// <summary>
	/// Produces a user code and a name; executePrivate clears both fields before doing anything
	/// else, so caller inputs never reach the result.
	/// </summary>
	public class pmip038 : GXProcedure {
		short AV12TamUsb ;
		String AV10UsbCod ;
		String AV15NomLei ;
		String AV16ParInd ;
		String AV9TxtCook ;
		String aP0_UsbCod ;
		String aP1_NomLeitor ;
		public pmip038( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pmip038( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref inputs are stored but overwritten at the start of executePrivate, so the caller
		/// gets "" back for the code when none is found and "" for the name when no row matches.
		/// </summary>
		public void execute( ref String aP0_UsbCod ,
							 ref String aP1_NomLeitor )
		{
			this.AV10UsbCod = aP0_UsbCod;
			this.AV15NomLei = aP1_NomLeitor;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV10UsbCod;
			aP1_NomLeitor=this.AV15NomLei;
		}

		public void executeSubmit( ref String aP0_UsbCod ,
								   ref String aP1_NomLeitor )
		{
			pmip038 aip038 = new pmip038();
			aip038.AV10UsbCod = aP0_UsbCod;
			aip038.AV15NomLei = aP1_NomLeitor;
			aip038.initialize();
			// The outputs below are copied from this instance, not from the queued one, so they
			// hold this instance's current fields rather than the queued run's result.
			ThreadPool.QueueUserWorkItem(new WaitCallback(aip038.executePrivateCatch));
			aP0_UsbCod=this.AV10UsbCod;
			aP1_NomLeitor=this.AV15NomLei;
		}

		/// <summary>
		/// Runs on a thread-pool thread; any exception is written to the event log under
		/// "Multiacervo" and is not rethrown.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		void executePrivate( )
		{
			AV10UsbCod = "";
			AV15NomLei = "";
			// The flag from pgsp086 picks the source of the code: "S", after right-trimming, takes
			// the pgsp083 path, and any other value reads the cookie.
			new pgsp086(context ).execute( out  AV16ParInd) ;
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16ParInd), StringUtil.RTrim( "S"))==0) )
			{
				new pgsp083(context ).execute( out  AV10UsbCod) ;
				// pmip039 is called only with a non-blank code; comparing right-trimmed values
				// makes an all-space code count as blank.
				if ( (StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV10UsbCod))!=0) )
				{
					new pmip039(context ).execute(  ref AV10UsbCod) ;
				}
			}
			else
			{
				AV9TxtCook = context.GetCookie( "multiacervoiduser");
				// The cookie holds a two-digit length followed by the code, so "05ABCDE" gives
				// length 5 and code "ABCDE".
				AV12TamUsb = (short)(NumberUtil.Val( StringUtil.Substring( AV9TxtCook, 1, 2), ".")) ;
				AV10UsbCod = StringUtil.Substring( AV9TxtCook, 3, AV12TamUsb) ;
			}
			// The name lookup is skipped for a blank code, so the name stays the "" set at the
			// start.
			if ( (StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV10UsbCod))!=0) )
			{
				new garnorex054(context ).execute(  ref AV10UsbCod, ref  AV15NomLei) ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance built its own context (IsMain); when it
		/// runs on a caller's context, the caller's connections stay open.
		/// </summary>
		protected void cleanup( )
		{
			this.AV10UsbCod = AV10UsbCod;
			this.AV15NomLei = AV15NomLei;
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
			AV16ParInd = "";
			AV9TxtCook = "";
			AV12TamUsb = 0 ;
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Decodes the "WEB-PREFER" configuration string into one output per character position, in the
	/// order read by executePrivate.
	/// </summary>
	public class pgsp186 : GXProcedure {
		short AV23QtdMes ;
		String GXt_char1 ;
		String AV13CfgVal ;
		String AV14TipMai ;
		String AV15IndPed ;
		String AV17IndRen ;
		String AV16IndDsi ;
		String AV19IndMos ;
		String AV18IndVer ;
		String AV20IndPod ;
		String AV21IndSol ;
		String AV22IndBib ;
		String AV24IndFol ;
		String aP0_TipMailBiblioteca ;
		String aP1_IndPedeSenhaLeitor ;
		String aP2_IndRenovacaoLiberada ;
		String aP3_IndDsiLiberado ;
		String aP4_IndMostraMovimentacao ;
		String aP5_IndVerConexao ;
		String aP6_IndPodeMudarEmail ;
		String aP7_IndSolCompraLiberada ;
		String aP8_IndBibliogLiberada ;
		short aP9_QtdMesesAquisicoes ;
		String aP10_IndFolksonomiaLiberada ;
		public pgsp186( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp186( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Every output is reset before the run, so each one depends only on the configuration
		/// value just read.
		/// </summary>
		public void execute( out String aP0_TipMailBiblioteca ,
							 out String aP1_IndPedeSenhaLeitor ,
							 out String aP2_IndRenovacaoLiberada ,
							 out String aP3_IndDsiLiberado ,
							 out String aP4_IndMostraMovimentacao ,
							 out String aP5_IndVerConexao ,
							 out String aP6_IndPodeMudarEmail ,
							 out String aP7_IndSolCompraLiberada ,
							 out String aP8_IndBibliogLiberada ,
							 out short aP9_QtdMesesAquisicoes ,
							 out String aP10_IndFolksonomiaLiberada )
		{
			this.AV14TipMai = "" ;
			this.AV15IndPed = "" ;
			this.AV17IndRen = "" ;
			this.AV16IndDsi = "" ;
			this.AV19IndMos = "" ;
			this.AV18IndVer = "" ;
			this.AV20IndPod = "" ;
			this.AV21IndSol = "" ;
			this.AV22IndBib = "" ;
			this.AV23QtdMes = 0 ;
			this.AV24IndFol = "" ;
			initialize();
			executePrivate();
			aP0_TipMailBiblioteca=this.AV14TipMai;
			aP1_IndPedeSenhaLeitor=this.AV15IndPed;
			aP2_IndRenovacaoLiberada=this.AV17IndRen;
			aP3_IndDsiLiberado=this.AV16IndDsi;
			aP4_IndMostraMovimentacao=this.AV19IndMos;
			aP5_IndVerConexao=this.AV18IndVer;
			aP6_IndPodeMudarEmail=this.AV20IndPod;
			aP7_IndSolCompraLiberada=this.AV21IndSol;
			aP8_IndBibliogLiberada=this.AV22IndBib;
			aP9_QtdMesesAquisicoes=this.AV23QtdMes;
			aP10_IndFolksonomiaLiberada=this.AV24IndFol;
		}

		public void executeSubmit( out String aP0_TipMailBiblioteca ,
								   out String aP1_IndPedeSenhaLeitor ,
								   out String aP2_IndRenovacaoLiberada ,
								   out String aP3_IndDsiLiberado ,
								   out String aP4_IndMostraMovimentacao ,
								   out String aP5_IndVerConexao ,
								   out String aP6_IndPodeMudarEmail ,
								   out String aP7_IndSolCompraLiberada ,
								   out String aP8_IndBibliogLiberada ,
								   out short aP9_QtdMesesAquisicoes ,
								   out String aP10_IndFolksonomiaLiberada )
		{
			pgsp186 aip186 = new pgsp186();
			aip186.AV14TipMai = "" ;
			aip186.AV15IndPed = "" ;
			aip186.AV17IndRen = "" ;
			aip186.AV16IndDsi = "" ;
			aip186.AV19IndMos = "" ;
			aip186.AV18IndVer = "" ;
			aip186.AV20IndPod = "" ;
			aip186.AV21IndSol = "" ;
			aip186.AV22IndBib = "" ;
			aip186.AV23QtdMes = 0 ;
			aip186.AV24IndFol = "" ;
			aip186.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(aip186.executePrivateCatch));
			aP0_TipMailBiblioteca=this.AV14TipMai;
			aP1_IndPedeSenhaLeitor=this.AV15IndPed;
			aP2_IndRenovacaoLiberada=this.AV17IndRen;
			aP3_IndDsiLiberado=this.AV16IndDsi;
			aP4_IndMostraMovimentacao=this.AV19IndMos;
			aP5_IndVerConexao=this.AV18IndVer;
			aP6_IndPodeMudarEmail=this.AV20IndPod;
			aP7_IndSolCompraLiberada=this.AV21IndSol;
			aP8_IndBibliogLiberada=this.AV22IndBib;
			aP9_QtdMesesAquisicoes=this.AV23QtdMes;
			aP10_IndFolksonomiaLiberada=this.AV24IndFol;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "WEB-PREFER";
			// pgsp019 clears its output first, so a missing "WEB-PREFER" row gives "" and every
			// setting below falls back to its default.
			new pgsp019(context ).execute(  ref  GXt_char1, ref  AV13CfgVal) ;
			// Position 1 is upper-cased and kept only when it is "S" or "M"; any other character,
			// including a blank one, becomes "N".
			AV14TipMai = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 1, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV14TipMai), StringUtil.RTrim( "S"))!=0) && (StringUtil.StrCmp(StringUtil.RTrim( AV14TipMai), StringUtil.RTrim( "M"))!=0) )
			{
				AV14TipMai = "N";
			}
			// Position 2 has the reverse default: anything except "N" becomes "S", so an empty
			// configuration value still yields "S" here.
			AV15IndPed = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 2, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV15IndPed), StringUtil.RTrim( "N"))!=0) )
			{
				AV15IndPed = "S";
			}
			// Positions 3 to 9 and 11 stay on only for "S" or "s", because of the Upper call; a
			// blank trims to "" and becomes "N".
			AV17IndRen = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 3, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV17IndRen), StringUtil.RTrim( "S"))!=0) )
			{
				AV17IndRen = "N";
			}
			AV16IndDsi = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 4, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16IndDsi), StringUtil.RTrim( "S"))!=0) )
			{
				AV16IndDsi = "N";
			}
			AV19IndMos = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 5, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV19IndMos), StringUtil.RTrim( "S"))!=0) )
			{
				AV19IndMos = "N";
			}
			AV18IndVer = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 6, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV18IndVer), StringUtil.RTrim( "S"))!=0) )
			{
				AV18IndVer = "N";
			}
			AV20IndPod = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 7, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV20IndPod), StringUtil.RTrim( "S"))!=0) )
			{
				AV20IndPod = "N";
			}
			AV21IndSol = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 8, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV21IndSol), StringUtil.RTrim( "S"))!=0) )
			{
				AV21IndSol = "N";
			}
			AV22IndBib = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 9, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV22IndBib), StringUtil.RTrim( "S"))!=0) )
			{
				AV22IndBib = "N";
			}
			// Position 10 is read as a number, so only one digit, 0 to 9, fits. For "MNSSNNSSN6S"
			// the outputs are M, N, S, S, N, N, S, S, N, 6 and S.
			AV23QtdMes = (short)(NumberUtil.Val( StringUtil.Substring( AV13CfgVal, 10, 1), ".")) ;
			AV24IndFol = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 11, 1));
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV24IndFol), StringUtil.RTrim( "S"))!=0) )
			{
				AV24IndFol = "N";
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV14TipMai = AV14TipMai;
			this.AV15IndPed = AV15IndPed;
			this.AV17IndRen = AV17IndRen;
			this.AV16IndDsi = AV16IndDsi;
			this.AV19IndMos = AV19IndMos;
			this.AV18IndVer = AV18IndVer;
			this.AV20IndPod = AV20IndPod;
			this.AV21IndSol = AV21IndSol;
			this.AV22IndBib = AV22IndBib;
			this.AV23QtdMes = AV23QtdMes;
			this.AV24IndFol = AV24IndFol;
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
			GXt_char1 = "";
			AV13CfgVal = "";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Looks up one value in GST017 by code and returns the content of the first matching row.
	/// </summary>
	public class pgsp019 : GXProcedure {
		String AV8CfgCod ;
		String AV9CfgValC ;
		String aP0_CfgCod ;
		String aP1_CfgValConteudo ;
		public pgsp019( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pgsp019( IGxContext context )
		{
			this.context = context;
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming value is discarded: executePrivate clears it first, so a missing code
		/// returns "".
		/// </summary>
		public void execute( ref String aP0_CfgCod ,
							 ref String aP1_CfgValConteudo )
		{
			this.AV8CfgCod = aP0_CfgCod;
			this.AV9CfgValC = aP1_CfgValConteudo;
			initialize();
			executePrivate();
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValC;
		}

		public void executeSubmit( ref String aP0_CfgCod ,
								   ref String aP1_CfgValConteudo )
		{
			pgsp019 aip019 = new pgsp019();
			aip019.AV8CfgCod = aP0_CfgCod;
			aip019.AV9CfgValC = aP1_CfgValConteudo;
			aip019.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(aip019.executePrivateCatch));
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValC;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		void executePrivate( )
		{
			AV9CfgValC = "";
			/* Using cursors... */
			pr_default.execute(0, new Object[] {AV8CfgCod});
			// Status 101 means no more rows; the body breaks after the first row, so only the
			// first match is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A526CfgCod = P00BX2_A526CfgCod[0];
				A22CfgValC = P00BX2_A22CfgValC[0];
				n22CfgValC = P00BX2_n22CfgValC[0];
				AV9CfgValC = A22CfgValC;
				if (true) break;
			}
			// The cursor is closed whether or not a row matched.
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV8CfgCod = AV8CfgCod;
			this.AV9CfgValC = AV9CfgValC;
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
			scmdbuf = "";
			P00BX2_A526CfgCod = new String[] {""} ;
			P00BX2_A22CfgValC = new String[] {""} ;
			P00BX2_n22CfgValC = new bool[] {false} ;
			A526CfgCod = "";
			A22CfgValC = "";
			n22CfgValC = false;
			context.Gx_err = 0;
			// The one-element arrays are the buffers that getResults fills, and executePrivate
			// reads index 0 after the fetch.
			pr_default = new DataStoreProvider(context, new pgsp019__default(),
				new Object[][] {
					new Object[] {
					P00BX2_A526CfgCod, P00BX2_A22CfgValC, P00BX2_n22CfgValC
					}
				}
			);
		}

		private IGxDataStore dsDefault ;
		private String scmdbuf ;
		private String A526CfgCod ;
		private String A22CfgValC ;
		private bool n22CfgValC ;
		private IDataReader P00BX2 ;
		private IDataStoreProvider pr_default ;
		private String[] P00BX2_A526CfgCod ;
		private String[] P00BX2_A22CfgValC ;
		private bool[] P00BX2_n22CfgValC ;
	}

	public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor definitions are built once, on first use, and kept in this static field,
		/// which every helper instance shares.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00BX2;
				 // The code is bound as a 10-character Oracle CHAR parameter.
				 prmP00BX2 = new Object[] {
				 new Object[] {"AV8CfgCod",OracleDbType.Char,10,0}
				 };
				def= new CursorDef[] {
					new CursorDef("P00BX2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BX2,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The code is read with width 10 and the content with width 90; the third
					// buffer records whether the content column was NULL.
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((String[]) buf[1])[0] = rslt.getString(2, 90);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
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
					// Binds the code passed in by executePrivate as the only parameter.
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
			}
		}

	}

	/// <summary>
	/// Reads the name for a user code from table EMT011.
	/// </summary>
	public class garnorex054 : GXProcedure {
		String aP0_UsbCod ;
		String aP1_Nome ;
		public garnorex054( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex054( IGxContext context )
		{
			this.context = context;
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The name field is not cleared before the lookup, so when no row matches, the caller's
		/// name input comes back unchanged.
		/// </summary>
		public void execute( ref String aP0_UsbCod ,
							 ref String aP1_Nome )
		{
			this.A70UsbCod = aP0_UsbCod;
			this.AV8Nome = aP1_Nome;
			initialize();
			executePrivate();
			aP0_UsbCod=this.A70UsbCod;
			aP1_Nome=this.AV8Nome;
		}

		public void executeSubmit( ref String aP0_UsbCod ,
								   ref String aP1_Nome )
		{
			garnorex054 aipabp054 = new garnorex054();
			aipabp054.A70UsbCod = aP0_UsbCod;
			aipabp054.AV8Nome = aP1_Nome;
			aipabp054.initialize();
			// As in the other procedures, the outputs below come from this instance's fields, not
			// from the queued instance.
			ThreadPool.QueueUserWorkItem(new WaitCallback(aipabp054.executePrivateCatch));
			aP0_UsbCod=this.A70UsbCod;
			aP1_Nome=this.AV8Nome;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		void executePrivate( )
		{
			/* Using cursors... */
			pr_default.execute(0, new Object[] {A70UsbCod});
			// On the first row it closes the cursor, cleans up and returns at once, so the close
			// and cleanup after the loop run only when no row matched.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A147UsbNom = P001C2_A147UsbNom[0];
				n147UsbNom = P001C2_n147UsbNom[0];
				AV8Nome = A147UsbNom;
				pr_default.close(0);
				cleanup();
				if (true) return;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.A70UsbCod = A70UsbCod;
			this.AV8Nome = AV8Nome;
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
			scmdbuf = "";
			P001C2_A70UsbCod = new String[] {""} ;
			P001C2_A147UsbNom = new String[] {""} ;
			P001C2_n147UsbNom = new bool[] {false} ;
			A147UsbNom = "";
			n147UsbNom = false;
			context.Gx_err = 0;
			pr_default = new DataStoreProvider(context, new garnorex054__default(),
				new Object[][] {
					new Object[] {
					P001C2_A70UsbCod, P001C2_A147UsbNom, P001C2_n147UsbNom
					}
				}
			);
		}

		private IGxDataStore dsDefault ;
		private String scmdbuf ;
		private String A70UsbCod ;
		private String AV8Nome ;
		private String A147UsbNom ;
		private bool n147UsbNom ;
		private IDataReader P001C2 ;
		private IDataStoreProvider pr_default ;
		private String[] P001C2_A70UsbCod ;
		private String[] P001C2_A147UsbNom ;
		private bool[] P001C2_n147UsbNom ;
	}

	public class garnorex054__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001C2;
				 // The user code is bound as a 14-character Oracle CHAR parameter.
				 prmP001C2 = new Object[] {
				 new Object[] {"UsbCod",OracleDbType.Char,14,0}
				 };
				def= new CursorDef[] {
					new CursorDef("P001C2", "SELECT UsbCod, UsbNom FROM EMT011 WHERE UsbCod = :UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001C2,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The code is read with width 14 and the name with width 35; the third buffer
					// records whether the name was NULL.
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 14);
					((String[]) buf[1])[0] = rslt.getString(2, 35);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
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
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
			}
		}

	}

}
