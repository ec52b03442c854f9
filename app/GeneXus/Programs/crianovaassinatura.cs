/*
 * Inserts one row into table T0049 from the caller's arguments, then passes the row's first three
 * key values to pnpp001. A caller builds the procedure with its own context or a shared one, then
 * calls execute, executeUdp or executeSubmit. Each of these copies the arguments into AV fields,
 * runs initialize to build the data-store provider around crianovaassinatura__default, and runs
 * executePrivate. executePrivate fills the A fields, using fixed defaults for columns not passed
 * in, and executes cursor 0, the INSERT defined by the helper class. It then sets context.Gx_err
 * from the cursor status, commits, and calls cleanup, which commits again and closes connections
 * only when this instance owns its context.
 */
using System;
using System.Data;
using System.Threading;
using Oracle.DataAccess.Client;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs{
	public class crianovaassinatura : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, so IsMain is true and
		/// cleanup will close the connections at the end.
		/// </summary>
		public crianovaassinatura( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
		  dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup
		/// leaves the shared connections open for the caller.
		/// </summary>
		public crianovaassinatura( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		  dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default, which the
		/// insert uses. aP9_DoeNroAssinatura is copied in and written back from
		/// AV13DoeNroAssinatura, and executePrivate never assigns AV13DoeNroAssinatura.
		/// </summary>
		public void execute( int aP0_DocNro ,
                         short aP1_UndCod ,
                         short aP2_DoeNroSequencia ,
                         String aP3_DoeCodProprietario ,
                         DateTime aP4_DoeDatInicioAssinatura ,
                         String aP5_TpaCod ,
                         int aP6_ForCod ,
                         String aP7_DoeCodAssinante ,
                         String aP8_DscSituacaoAssinatura ,
                         ref int aP9_DoeNroAssinatura )
		{
			this.AV9DocNro = aP0_DocNro;
			this.AV18UndCod = aP1_UndCod;
			this.AV14DoeNroSequencia = aP2_DoeNroSequencia;
			this.AV11DoeCodProprietario = aP3_DoeCodProprietario;
			this.AV12DoeDatInicioAssinatura = aP4_DoeDatInicioAssinatura;
			this.AV17TpaCod = aP5_TpaCod;
			this.AV15ForCod = aP6_ForCod;
			this.AV10DoeCodAssinante = aP7_DoeCodAssinante;
			this.AV19DscSituacaoAssinatura = aP8_DscSituacaoAssinatura;
			this.AV13DoeNroAssinatura = aP9_DoeNroAssinatura;
			initialize();
			executePrivate();
			aP9_DoeNroAssinatura=this.AV13DoeNroAssinatura;
		}

		/// <summary>
		/// Same as execute but returns AV13DoeNroAssinatura. The ref argument passed on is this
		/// instance's own aP9_DoeNroAssinatura field, so the starting value comes from that field,
		/// which is 0 on a fresh instance.
		/// </summary>
		public int executeUdp( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequencia ,
                           String aP3_DoeCodProprietario ,
                           DateTime aP4_DoeDatInicioAssinatura ,
                           String aP5_TpaCod ,
                           int aP6_ForCod ,
                           String aP7_DoeCodAssinante ,
                           String aP8_DscSituacaoAssinatura )
		{
			execute(aP0_DocNro, aP1_UndCod, aP2_DoeNroSequencia, aP3_DoeCodProprietario, aP4_DoeDatInicioAssinatura, aP5_TpaCod, aP6_ForCod, aP7_DoeCodAssinante, aP8_DscSituacaoAssinatura, ref aP9_DoeNroAssinatura);
			return AV13DoeNroAssinatura ;
		}

		/// <summary>
		/// Uses a fresh standalone instance and queues its executePrivateCatch on the thread pool.
		/// The caller returns before the row is written, and any exception is only logged.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
		                           short aP1_UndCod ,
		                           short aP2_DoeNroSequencia ,
		                           String aP3_DoeCodProprietario ,
		                           DateTime aP4_DoeDatInicioAssinatura ,
		                           String aP5_TpaCod ,
		                           int aP6_ForCod ,
		                           String aP7_DoeCodAssinante ,
		                           String aP8_DscSituacaoAssinatura ,
		                           ref int aP9_DoeNroAssinatura )
		{
			crianovaassinatura objcrianovaassinatura;
			objcrianovaassinatura = new crianovaassinatura();
			objcrianovaassinatura.AV9DocNro = aP0_DocNro;
			objcrianovaassinatura.AV18UndCod = aP1_UndCod;
			objcrianovaassinatura.AV14DoeNroSequencia = aP2_DoeNroSequencia;
			objcrianovaassinatura.AV11DoeCodProprietario = aP3_DoeCodProprietario;
			objcrianovaassinatura.AV12DoeDatInicioAssinatura = aP4_DoeDatInicioAssinatura;
			objcrianovaassinatura.AV17TpaCod = aP5_TpaCod;
			objcrianovaassinatura.AV15ForCod = aP6_ForCod;
			objcrianovaassinatura.AV10DoeCodAssinante = aP7_DoeCodAssinante;
			objcrianovaassinatura.AV19DscSituacaoAssinatura = aP8_DscSituacaoAssinatura;
			objcrianovaassinatura.AV13DoeNroAssinatura = aP9_DoeNroAssinatura;
			objcrianovaassinatura.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(objcrianovaassinatura.executePrivateCatch));
			aP9_DoeNroAssinatura=this.AV13DoeNroAssinatura;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo is ignored, and an exception from executePrivate goes to
		/// the event log under "Design" instead of reaching the caller.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The A fields form the insert's parameter list. Columns the caller does not supply
			// get fixed values: MinValue dates, empty strings, zeros, and "N" for A279DoeIndNovo.
			A258DocNro = AV9DocNro;
			A922UndCod = AV18UndCod;
			A281DoeNroSequ = AV14DoeNroSequencia;
			A275DoeDatVali = DateTime.MinValue;
			A270DoeCodProp = AV11DoeCodProprietario;
			A269DoeCodCent = "";
			A283DoeQtdReno = 0;
			A279DoeIndNovo = "N";
			A267DoeCampo1L = "";
			A271DoeDatAqui = AV12DoeDatInicioAssinatura;
			A899TpaCod = AV17TpaCod;
			A272DoeDatBaix = DateTime.MinValue;
			A277DoeDesMoti = AV19DscSituacaoAssinatura;
			A96DoeValor = 0;
			A276DoeDesMoed = "";
			A278DoeDesObse = "";
			A433ForCod = AV15ForCod;
			// With n433ForCod false, setParameters binds A433ForCod as a value; if the flag were
			// true it would bind NULL instead.
			n433ForCod = false;
			A273DoeDatLimi = DateTime.MinValue;
			A268DoeCodAssi = AV10DoeCodAssinante;
			// The DoeNroAssi column is written as 0 whatever the aP9 argument holds.
			A280DoeNroAssi = 0;
			/* Using cursor P00SF2 */
			pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A271DoeDatAqui, A899TpaCod, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, n433ForCod, A433ForCod, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A268DoeCodAssi, A280DoeNroAssi});
			// The array just executed has 21 entries for 20 SQL placeholders, because n433ForCod
			// travels as an extra flag just before A433ForCod.
			pr_default.close(0);
			// A status of 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
			// any other status resets both. Neither outcome stops the commit or the pnpp001 call
			// that follow.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			context.CommitDataStores( "CriaNovaAssinatura");
			// The commit above runs first, so the new row is committed before pnpp001 receives
			// DocNro, UndCod and DoeNroSequ by reference on the same context.
			new pnpp001(context ).execute( ref A258DocNro, ref A922UndCod, ref A281DoeNroSequ) ;
			cleanup();
		}

		/// <summary>
		/// Commits once more. It closes connections only for a standalone instance, because a
		/// nested one shares its caller's context.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "CriaNovaAssinatura");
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
		/// Clears the A fields and Gx_emsg to empty strings or MinValue. It builds pr_default with
		/// one empty buffer set, because the insert cursor returns no columns.
		/// </summary>
		public override void initialize( )
		{
			Gx_emsg = "";
			A275DoeDatVali = DateTime.MinValue;
			A270DoeCodProp = "";
			A269DoeCodCent = "";
			A279DoeIndNovo = "";
			A267DoeCampo1L = "";
			A271DoeDatAqui = DateTime.MinValue;
			A899TpaCod = "";
			A272DoeDatBaix = DateTime.MinValue;
			A277DoeDesMoti = "";
			A276DoeDesMoed = "";
			A278DoeDesObse = "";
			A273DoeDatLimi = DateTime.MinValue;
			A268DoeCodAssi = "";
			pr_default = new DataStoreProvider(context, new crianovaassinatura__default(),
				new Object[][] {
						new Object[] {
						}
					}
			);
			context.Gx_err = 0;
		}

			/// <summary>
			/// AV fields hold the caller's arguments, A fields hold the column values bound to the
			/// insert, and n433ForCod is the null flag for A433ForCod.
			/// </summary>
			private short AV18UndCod ;
			private short AV14DoeNroSequencia ;
			private short A922UndCod ;
			private short A281DoeNroSequ ;
			private short A283DoeQtdReno ;
			private int AV9DocNro ;
			private int AV15ForCod ;
			private int AV13DoeNroAssinatura ;
			private int GX_INS45 ;
			private int A258DocNro ;
			private int A433ForCod ;
			private int A280DoeNroAssi ;
			private decimal A96DoeValor ;
			private String AV11DoeCodProprietario ;
			private String AV17TpaCod ;
			private String AV10DoeCodAssinante ;
			private String AV19DscSituacaoAssinatura ;
			private String A270DoeCodProp ;
			private String A269DoeCodCent ;
			private String A279DoeIndNovo ;
			private String A267DoeCampo1L ;
			private String A899TpaCod ;
			private String A277DoeDesMoti ;
			private String A276DoeDesMoed ;
			private String A278DoeDesObse ;
			private String A268DoeCodAssi ;
			private String Gx_emsg ;
			private DateTime AV12DoeDatInicioAssinatura ;
			private DateTime A275DoeDatVali ;
			private DateTime A271DoeDatAqui ;
			private DateTime A272DoeDatBaix ;
			private DateTime A273DoeDatLimi ;
			private bool n433ForCod ;
			private IGxDataStore dsDefault ;
			private int aP9_DoeNroAssinatura ;
			private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Defines the one cursor used by crianovaassinatura: an INSERT into T0049 with 20 bound
	/// parameters plus literal ' ' values for DoeInd1, DoeInd2 and DoeInd3.
	/// </summary>
	public class crianovaassinatura__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new UpdateCursor(def[0])
			 ;
			return cursors ;
		}

		/// <summary>
		/// Each parameter entry gives name, Oracle type, length and scale; for example, DoeValor is
		/// Decimal with length 12 and scale 2. The order must match both the placeholders and
		/// setParameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				  Object[] prmP00SF2 ;
				  prmP00SF2 = new Object[] {
				  new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
				  new Object[] {"UndCod",OracleDbType.Int16,3,0} ,
				  new Object[] {"DoeNroSequ",OracleDbType.Int16,4,0} ,
				  new Object[] {"DoeDatAqui",OracleDbType.Date,8,0} ,
				  new Object[] {"TpaCod",OracleDbType.Char,3,0} ,
				  new Object[] {"DoeDatBaix",OracleDbType.Date,8,0} ,
				  new Object[] {"DoeDesMoti",OracleDbType.Char,25,0} ,
				  new Object[] {"DoeValor",OracleDbType.Decimal,12,2} ,
				  new Object[] {"DoeDesMoed",OracleDbType.Char,5,0} ,
				  new Object[] {"DoeDesObse",OracleDbType.Char,30,0} ,
				  new Object[] {"ForCod",OracleDbType.Int32,6,0} ,
				  new Object[] {"DoeDatLimi",OracleDbType.Date,8,0} ,
				  new Object[] {"DoeDatVali",OracleDbType.Date,8,0} ,
				  new Object[] {"DoeCodProp",OracleDbType.Char,3,0} ,
				  new Object[] {"DoeCodCent",OracleDbType.Char,6,0} ,
				  new Object[] {"DoeQtdReno",OracleDbType.Int16,2,0} ,
				  new Object[] {"DoeIndNovo",OracleDbType.Char,1,0} ,
				  new Object[] {"DoeCampo1L",OracleDbType.Char,10,0} ,
				  new Object[] {"DoeCodAssi",OracleDbType.Char,15,0} ,
				  new Object[] {"DoeNroAssi",OracleDbType.Int32,5,0}
				  } ;
				  def= new CursorDef[] {
					  new CursorDef("P00SF2", "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES (:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00SF2)
				  };
			}
		}

		/// <summary>
		/// Left empty because the insert cursor produces no rows to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)(((int)parms[0])));
					stmt.SetParameter(2, (short)(((short)parms[1])));
					stmt.SetParameter(3, (short)(((short)parms[2])));
					stmt.SetParameter(4, (DateTime)(((DateTime)parms[3])));
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameter(6, (DateTime)(((DateTime)parms[5])));
					stmt.SetParameterChar(7, (String)parms[6]);
					stmt.SetParameter(8, (decimal)(((decimal)parms[7])));
					stmt.SetParameterChar(9, (String)parms[8]);
					stmt.SetParameterChar(10, (String)parms[9]);
					// parms[10] is the ForCod null flag, which shifts the mapping. Before it,
					// parms[i] binds parameter i+1 (parms[9] binds parameter 10); after it, the
					// index equals the parameter, so A280DoeNroAssi at parms[20] binds parameter
					// 20.
					if ( (bool)parms[10] )
					{
						stmt.setNull( 11 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(11, (int)(((int)parms[11])));
					}
					stmt.SetParameter(12, (DateTime)(((DateTime)parms[12])));
					stmt.SetParameter(13, (DateTime)(((DateTime)parms[13])));
					stmt.SetParameterChar(14, (String)parms[14]);
					stmt.SetParameterChar(15, (String)parms[15]);
					stmt.SetParameter(16, (short)(((short)parms[16])));
					stmt.SetParameterChar(17, (String)parms[17]);
					stmt.SetParameterChar(18, (String)parms[18]);
					stmt.SetParameterChar(19, (String)parms[19]);
					stmt.SetParameter(20, (int)(((int)parms[20])));
					break;
			}
		}

	}

}
