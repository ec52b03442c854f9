/*
 * Declares seven SQL cursors and binds their parameters and result columns by cursor index, and
 * runs a procedure that slices a "REGULARID." configuration value into a header type, three
 * one-character flags and a title. The helper's getCursors builds the shared definition array
 * before wrapping each entry, and getResults and setParameters use the same index numbering. The
 * procedure's execute blanks the outputs, calls initialize and then executePrivate, and copies the
 * working fields into the out parameters. executePrivate passes the key to pgsp019 and splits the
 * returned text by fixed positions.
 */
namespace GeneXus.Programs {
	using System;		
	using System.Threading;
	using GeneXus.Data;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class lorvevex006__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built at most once, so every helper instance shares it; its array positions
		/// are the cursor numbers used by getCursors, getResults and setParameters.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Calls cursorDefinitions first because def is null until then. Entry 2 is wrapped as an
		/// UpdateCursor because P00524 is an UPDATE, and the other six are ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( ) {
			cursorDefinitions();
			Cursor[] cmds = new Cursor[7];
			cmds[0] = new ForEachCursor(def[0]);
			cmds[1] = new ForEachCursor(def[1]);
			cmds[2] = new UpdateCursor(def[2]);
			cmds[3] = new ForEachCursor(def[3]);
			cmds[4] = new ForEachCursor(def[4]);
			cmds[5] = new ForEachCursor(def[5]);
			cmds[6] = new ForEachCursor(def[6]);
			return cmds ;
		}

		private void cursorDefinitions( ) {
			if ( def == null )
			{
				// Each parameter entry holds a name, a GXType, a length and a decimal count,
				// listed in the order the placeholders appear in the SQL; setParameters binds by
				// that same position.
				Object[] prmP00522;
				prmP00522 = new Object[] {} ;
				Object[] prmP00523;
				prmP00523 = new Object[] {
				new Object[] {"AV27UsbCod",GXType.NChar,14,0}
				} ;
				Object[] prmP00524;
				prmP00524 = new Object[] {
				new Object[] {"UsbIndAtiv",GXType.NChar,1,0} ,
				new Object[] {"UsbCod",GXType.NChar,14,0}
				} ;
				Object[] prmP00525;
				prmP00525 = new Object[] {
				new Object[] {"AV44NroTombo",GXType.Int32,9,0}
				} ;
				Object[] prmP00526;
				prmP00526 = new Object[] {
				new Object[] {"AV39ParmCodLeitor",GXType.NChar,14,0} ,
				new Object[] {"AV47DataNula",GXType.Date,8,0}
				} ;
				Object[] prmP00527;
				prmP00527 = new Object[] {} ;
				Object[] prmP00528;
				prmP00528 = new Object[] {} ;
				// The order of these entries fixes cursor numbers 0 to 6. Cursor 1 selects with
				// FOR UPDATE OF UsbIndAtiv NOWAIT, which locks the row and fails at once instead
				// of waiting if another transaction holds it. Cursor 2 then sets that column for a
				// given UsbCod.
				def= new CursorDef[] {
					new CursorDef("P00522", "SELECT EmpCod, EmpNomCid, EmpCodLogo FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00522,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00523", "SELECT UsbCod, UsbNom, UsbTurma, UsbIndAtiv FROM Emt011 WHERE UsbCod = :AV27UsbCod ORDER BY UsbCod  FOR UPDATE OF UsbIndAtiv NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00523,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00524", "UPDATE Emt011 SET UsbIndAtiv=:UsbIndAtiv  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00524)
					,new CursorDef("P00525", "SELECT T1.DocNro, T1.DvoNroTomb, T2.DocDesL1Ti, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo FROM (T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE T1.DvoNroTomb = :AV44NroTombo ORDER BY T1.DvoNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00525,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00526", "SELECT CrcDatBaix, UsbCod, CrcDatEmis, CrcDesHist, CrcNroSeq, CrcValBaix, CrcValRece FROM Abt035 WHERE UsbCod = :AV39ParmCodLeitor and CrcDatBaix = :AV47DataNula ORDER BY UsbCod, CrcDatBaix ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00526,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00527", "SELECT ParCod, ParNomRepo FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00527,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00528", "SELECT EmpCod, EmpNomCid, EmpRazSoci, EmpObs FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00528,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each array in buf, reading 1-based columns in
		/// SELECT order, with string lengths matching the column widths. Cursor 2 has no case
		/// because an UPDATE returns no rows, and any index without a case leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 25);
					((String[]) buf[2])[0] = rslt.getString(3, 100);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 14);
					((String[]) buf[1])[0] = rslt.getString(2, 80);
					((String[]) buf[2])[0] = rslt.getString(3, 20);
					((String[]) buf[3])[0] = rslt.getString(4, 1);
					return;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 250);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
				// Both date columns are read with getGXDate, and the two money columns are read as
				// decimal.
				case 4 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((String[]) buf[1])[0] = rslt.getString(2, 14);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((String[]) buf[3])[0] = rslt.getString(4, 30);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					return;
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 35);
					return;
				case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 25);
					((String[]) buf[2])[0] = rslt.getString(3, 35);
					((String[]) buf[3])[0] = rslt.getString(4, 55);
					return;
			}
		}

		/// <summary>
		/// Binds parms by position to the numbered placeholders. Cursors 0, 5 and 6 filter on
		/// constants only, so they have no case.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
				// parms[0] is the new UsbIndAtiv value and parms[1] is the UsbCod key, matching
				// the order of the placeholders in the UPDATE.
				case 2 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					return;
				case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				// The date in parms[1] is compared for equality with CrcDatBaix.
				case 4 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					return;
			}
		}

	}

	public class retornaconfiguracaoregularid : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is set so that cleanup closes
		/// the connections this instance opened.
		/// </summary>
		public retornaconfiguracaoregularid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public retornaconfiguracaoregularid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_TipCabecalho ,
                             out string aP1_IndImprimeTurma ,
                             out string aP2_IndImprimeOperador ,
                             out string aP3_IndImprimeResponsavel ,
                             out string aP4_DscTitulo )
		{
			this.AV17TipCabecalho = "" ;
			this.AV14IndImprimeTurma = "" ;
			this.AV15IndImprimeOperador = "" ;
			this.AV16IndImprimeResponsavel = "" ;
			this.AV18DscTitulo = "" ;
			initialize();
			executePrivate();
			aP0_TipCabecalho=this.AV17TipCabecalho;
			aP1_IndImprimeTurma=this.AV14IndImprimeTurma;
			aP2_IndImprimeOperador=this.AV15IndImprimeOperador;
			aP3_IndImprimeResponsavel=this.AV16IndImprimeResponsavel;
			aP4_DscTitulo=this.AV18DscTitulo;
		}

		/// <summary>
		/// Returns the title as the method result, while the fifth out argument goes into the
		/// private field aP4_DscTitulo.
		/// </summary>
		public String executeUdp( out string aP0_TipCabecalho ,
                                  out string aP1_IndImprimeTurma ,
                                  out string aP2_IndImprimeOperador ,
                                  out string aP3_IndImprimeResponsavel )
		{
			execute(out aP0_TipCabecalho, out aP1_IndImprimeTurma, out aP2_IndImprimeOperador, out aP3_IndImprimeResponsavel, out aP4_DscTitulo);
			return AV18DscTitulo ;
		}

		/// <summary>
		/// Runs a new instance on a thread-pool thread with a fresh context whose settings are
		/// copied from this one by SetSubmitInitialConfig. The call returns without waiting for
		/// that work to finish.
		/// </summary>
		public void executeSubmit( out string aP0_TipCabecalho ,
                                   out string aP1_IndImprimeTurma ,
                                   out string aP2_IndImprimeOperador ,
                                   out string aP3_IndImprimeResponsavel ,
                                   out string aP4_DscTitulo )
		{
			retornaconfiguracaoregularid objretornaconfiguracaoregularid;
			objretornaconfiguracaoregularid = new retornaconfiguracaoregularid();
			objretornaconfiguracaoregularid.AV17TipCabecalho = "" ;
			objretornaconfiguracaoregularid.AV14IndImprimeTurma = "" ;
			objretornaconfiguracaoregularid.AV15IndImprimeOperador = "" ;
			objretornaconfiguracaoregularid.AV16IndImprimeResponsavel = "" ;
			objretornaconfiguracaoregularid.AV18DscTitulo = "" ;
			objretornaconfiguracaoregularid.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaoregularid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaoregularid);
			aP0_TipCabecalho=this.AV17TipCabecalho;
			aP1_IndImprimeTurma=this.AV14IndImprimeTurma;
			aP2_IndImprimeOperador=this.AV15IndImprimeOperador;
			aP3_IndImprimeResponsavel=this.AV16IndImprimeResponsavel;
			aP4_DscTitulo=this.AV18DscTitulo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaoregularid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The key and AV8CfgValConteudo are passed by ref, and the value AV8CfgValConteudo
			// holds after the call is what gets parsed below.
			GXt_char1 = "REGULARID." ;
			new pgsp019(context ).execute(  ref  GXt_char1,  ref  AV8CfgValConteudo) ;
			// Positions are 1-based: characters 1 to 2 give the header type, 3, 4 and 5 give the
			// three flags, and 6 to 90 give the title. For example, "01SNSCERTIDAO" gives "01",
			// "S", "N", "S" and "CERTIDAO".
			AV17TipCabecalho = StringUtil.Substring( AV8CfgValConteudo, 1, 2) ;
			AV14IndImprimeTurma = StringUtil.Substring( AV8CfgValConteudo, 3, 1) ;
			AV15IndImprimeOperador = StringUtil.Substring( AV8CfgValConteudo, 4, 1) ;
			AV16IndImprimeResponsavel = StringUtil.Substring( AV8CfgValConteudo, 5, 1) ;
			AV18DscTitulo = StringUtil.Substring( AV8CfgValConteudo, 6, 85) ;
			// RTrim makes a title of only spaces count as empty, so it also gets the default text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18DscTitulo)) )
			{
				AV18DscTitulo = "DECLARAÇÃO DE REGULARIDADE" ;
			}
			// Runs at the end of executePrivate, so both the direct path and the thread-pool path
			// release resources.
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when IsMain is true, meaning this instance created the
			// context itself.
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
			// Clears the scratch key, the configuration buffer and the context error code before
			// each run.
			GXt_char1 = "" ;
			AV8CfgValConteudo = "" ;
			context.Gx_err = (short)(0) ;
		}

		/// <summary>
		/// Holds the key passed by ref to pgsp019.
		/// </summary>
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string AV18DscTitulo ;
		private string AV17TipCabecalho ;
		private string AV14IndImprimeTurma ;
		private string AV15IndImprimeOperador ;
		private string AV16IndImprimeResponsavel ;
		private string aP0_TipCabecalho ;
		private string aP1_IndImprimeTurma ;
		private string aP2_IndImprimeOperador ;
		private string aP3_IndImprimeResponsavel ;
		private string aP4_DscTitulo ;
	}

}
