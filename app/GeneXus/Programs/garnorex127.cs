/*
 * Records a loan of one copy through two inserts on the Default data store. It runs only if an
 * expected return date was given. garnorex127 keeps the inputs in AV fields and copies them into A
 * fields that feed the two insert cursors. It returns the possibly changed values through its ref
 * parameters. garnorex127__default defines the two INSERT statements and binds each parameter
 * array by position. It writes SQL NULL for the two optional columns when their flag is true. The
 * header's sequence number either comes from garnorex023 or is the one the caller passes in.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes one loan line into Abt019 for a copy, optionally preceded by a new header row in
	/// Emt012, and then calls garnorex224 with "SOMA" for the same copy and unit. Both inserts are
	/// committed together in cleanup, not one by one.
	/// </summary>
	public class garnorex127 : GXProcedure
	{
		GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Standalone entry: own context and IsMain true, so cleanup closes the connections after
		/// committing.
		/// </summary>
		public garnorex127( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so the commit in cleanup runs on the caller's connections,
		/// which stay open because IsMain is false.
		/// </summary>
		public garnorex127( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_NroTombo ,
                             ref String aP1_UsbCod ,
                             ref DateTime aP2_DatDevPrev ,
                             ref int aP3_DocNro ,
                             ref short aP4_UndCod ,
                             ref short aP5_DoeNroSeq ,
                             ref int aP6_DevNroSeq ,
                             ref short aP7_DvoNroTomo ,
                             ref long aP8_EptNroSeq ,
                             ref string aP9_GravaCabec ,
                             ref string aP10_UsuCodCorr ,
                             ref string aP11_HoraReti ,
                             ref string aP12_EpiTipPrazo )
		{
			this.AV13NroTombo = aP0_NroTombo;
			this.AV14UsbCod = aP1_UsbCod;
			this.AV8DatDevPrev = aP2_DatDevPrev;
			this.AV10DocNro = aP3_DocNro;
			this.AV19UndCod = aP4_UndCod;
			this.AV11DoeNroSeq = aP5_DoeNroSeq;
			this.AV9DevNroSeq = aP6_DevNroSeq;
			this.AV15DvoNroTomo = aP7_DvoNroTomo;
			this.AV12EptNroSeq = aP8_EptNroSeq;
			this.AV16GravaCabec = aP9_GravaCabec;
			this.AV17UsuCodCorr = aP10_UsuCodCorr;
			this.AV18HoraReti = aP11_HoraReti;
			this.AV22EpiTipPrazo = aP12_EpiTipPrazo;
			initialize();
			executePrivate();
			aP0_NroTombo=this.AV13NroTombo;
			aP1_UsbCod=this.AV14UsbCod;
			aP2_DatDevPrev=this.AV8DatDevPrev;
			aP3_DocNro=this.AV10DocNro;
			aP4_UndCod=this.AV19UndCod;
			aP5_DoeNroSeq=this.AV11DoeNroSeq;
			aP6_DevNroSeq=this.AV9DevNroSeq;
			aP7_DvoNroTomo=this.AV15DvoNroTomo;
			aP8_EptNroSeq=this.AV12EptNroSeq;
			aP9_GravaCabec=this.AV16GravaCabec;
			aP10_UsuCodCorr=this.AV17UsuCodCorr;
			aP11_HoraReti=this.AV18HoraReti;
			aP12_EpiTipPrazo=this.AV22EpiTipPrazo;
		}

		/// <summary>
		/// Returns AV22EpiTipPrazo after the run instead of taking a thirteenth argument; the
		/// instance field aP12_EpiTipPrazo is passed in its place.
		/// </summary>
		public string executeUdp( ref int aP0_NroTombo ,
                                  ref String aP1_UsbCod ,
                                  ref DateTime aP2_DatDevPrev ,
                                  ref int aP3_DocNro ,
                                  ref short aP4_UndCod ,
                                  ref short aP5_DoeNroSeq ,
                                  ref int aP6_DevNroSeq ,
                                  ref short aP7_DvoNroTomo ,
                                  ref long aP8_EptNroSeq ,
                                  ref string aP9_GravaCabec ,
                                  ref string aP10_UsuCodCorr ,
                                  ref string aP11_HoraReti )
		{
			execute(ref aP0_NroTombo, ref aP1_UsbCod, ref aP2_DatDevPrev, ref aP3_DocNro, ref aP4_UndCod, ref aP5_DoeNroSeq, ref aP6_DevNroSeq, ref aP7_DvoNroTomo, ref aP8_EptNroSeq, ref aP9_GravaCabec, ref aP10_UsuCodCorr, ref aP11_HoraReti, ref aP12_EpiTipPrazo);
			return AV22EpiTipPrazo ;
		}

		/// <summary>
		/// The work runs on a pool thread in a new instance. That instance's parameterless
		/// constructor gives it its own context, seeded from this one by SetSubmitInitialConfig. It
		/// is initialized before being queued.
		/// </summary>
		public void executeSubmit( ref int aP0_NroTombo ,
                                   ref String aP1_UsbCod ,
                                   ref DateTime aP2_DatDevPrev ,
                                   ref int aP3_DocNro ,
                                   ref short aP4_UndCod ,
                                   ref short aP5_DoeNroSeq ,
                                   ref int aP6_DevNroSeq ,
                                   ref short aP7_DvoNroTomo ,
                                   ref long aP8_EptNroSeq ,
                                   ref string aP9_GravaCabec ,
                                   ref string aP10_UsuCodCorr ,
                                   ref string aP11_HoraReti ,
                                   ref string aP12_EpiTipPrazo )
		{
			garnorex127 objpabp127;
			objpabp127 = new garnorex127();
			objpabp127.AV13NroTombo = aP0_NroTombo;
			objpabp127.AV14UsbCod = aP1_UsbCod;
			objpabp127.AV8DatDevPrev = aP2_DatDevPrev;
			objpabp127.AV10DocNro = aP3_DocNro;
			objpabp127.AV19UndCod = aP4_UndCod;
			objpabp127.AV11DoeNroSeq = aP5_DoeNroSeq;
			objpabp127.AV9DevNroSeq = aP6_DevNroSeq;
			objpabp127.AV15DvoNroTomo = aP7_DvoNroTomo;
			objpabp127.AV12EptNroSeq = aP8_EptNroSeq;
			objpabp127.AV16GravaCabec = aP9_GravaCabec;
			objpabp127.AV17UsuCodCorr = aP10_UsuCodCorr;
			objpabp127.AV18HoraReti = aP11_HoraReti;
			objpabp127.AV22EpiTipPrazo = aP12_EpiTipPrazo;
			objpabp127.context.SetSubmitInitialConfig(context);
			objpabp127.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp127);
			aP0_NroTombo=this.AV13NroTombo;
			aP1_UsbCod=this.AV14UsbCod;
			aP2_DatDevPrev=this.AV8DatDevPrev;
			aP3_DocNro=this.AV10DocNro;
			aP4_UndCod=this.AV19UndCod;
			aP5_DoeNroSeq=this.AV11DoeNroSeq;
			aP6_DevNroSeq=this.AV9DevNroSeq;
			aP7_DvoNroTomo=this.AV15DvoNroTomo;
			aP8_EptNroSeq=this.AV12EptNroSeq;
			aP9_GravaCabec=this.AV16GravaCabec;
			aP10_UsuCodCorr=this.AV17UsuCodCorr;
			aP11_HoraReti=this.AV18HoraReti;
			aP12_EpiTipPrazo=this.AV22EpiTipPrazo;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex127)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// DateTime.MinValue counts as no date. Then nothing is inserted and the message goes
			// to GX_msglist. cleanup still runs, but there is nothing new to commit.
			if ( AV8DatDevPrev == DateTime.MinValue )
			{
				GX_msglist.addItem("Rejeitada tentativa de efetuar empréstimo sem data de devolução prevista (Abp127)");
				cleanup();
			}
			else
			{
				// Only the exact value "S" inserts a header. Any other value, such as "N", skips
				// it, and the detail row uses the number the caller passed: aP8_EptNroSeq of 500
				// gives EptNroSequ 500.
				if ( StringUtil.StrCmp(AV16GravaCabec, "S") == 0 )
				{
					// garnorex023 fills AV12EptNroSeq through an out parameter. That number is used by
					// both inserts and comes back to the caller in aP8_EptNroSeq.
					new garnorex023(context ).execute(  out  AV12EptNroSeq) ;
					A61EptNroSequ = AV12EptNroSeq;
					// EptDatReti gets the current context time, while EptHorReti keeps the
					// caller's string from AV18HoraReti.
					A62EptDatReti = DateTimeUtil.Now( context);
					A52UsbCod = AV14UsbCod;
					A584EptTipEmpr = "N";
					A582EptCodUsua = AV17UsuCodCorr;
					A583EptHorReti = AV18HoraReti;
					/* Using cursor P00F42 */
					pr_default.execute(0, new Object[] {A61EptNroSequ, A62EptDatReti, A52UsbCod, A582EptCodUsua, A583EptHorReti, A584EptTipEmpr});
					 
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("Emt012") ;
					// A status of 1 marks the header insert as not done: Gx_err becomes 1 and
					// Gx_emsg gets the GXM_noupdate text. Any other status clears both.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// Assigned again because the header branch may have been skipped, so the detail
				// row always takes AV12EptNroSeq, whether garnorex023 produced it or the caller
				// passed it.
				A61EptNroSequ = AV12EptNroSeq;
				A63EpiNroTomb = AV13NroTombo;
				A5DocNro = AV10DocNro;
				A16UndCod = AV19UndCod;
				A17DoeNroSequ = AV11DoeNroSeq;
				A22DvoNroVolu = AV9DevNroSeq;
				A23DvoNroTomo = AV15DvoNroTomo;
				A579EpiDatDevP = AV8DatDevPrev;
				// A new loan row has no actual return date yet, so EpiDatDevE is the empty date
				// and EpiIndDevo is "N". EpiDatReti comes from a second call to DateTimeUtil.Now,
				// so it can differ slightly from the header's EptDatReti.
				A67EpiDatDevE = DateTime.MinValue;
				A66EpiIndDevo = "N";
				A65EpiDatReti = DateTimeUtil.Now( context);
				A580EpiDesDado = " ";
				A64EpiCodBibU = AV14UsbCod;
				A581EpiTipPraz = AV22EpiTipPrazo;
				A1131EpiTipEmpr = "R";
				// With both null flags false, setParameters binds "R" and 0 as real values for
				// EpiTipEmpr and EpiCodUnid rather than SQL NULL.
				n1131EpiTipEmpr = false;
				A1152EpiCodUnid = 0;
				n1152EpiCodUnid = false;
				/* Using cursor P00F43 */
				pr_default.execute(1, new Object[] {A61EptNroSequ, A63EpiNroTomb, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A579EpiDatDevP, A67EpiDatDevE, A65EpiDatReti, A580EpiDesDado, A64EpiCodBibU, A66EpiIndDevo, A581EpiTipPraz, n1131EpiTipEmpr, A1131EpiTipEmpr, n1152EpiCodUnid, A1152EpiCodUnid});
				 
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
				// As with the header, a failure only sets Gx_err and Gx_emsg. garnorex224 is still
				// called and cleanup still commits.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// "SOMA" travels through GXt_char1 because garnorex224 takes the operation by ref.
				// AV13NroTombo and AV19UndCod are also passed by ref, so they may come back
				// changed to the caller.
				GXt_char1 = "SOMA";
				new garnorex224(context ).execute( ref  AV13NroTombo, ref  AV19UndCod, ref  GXt_char1, ref  AV21QtdRenovacaoAux) ;
				cleanup();
			}
		}

		public override void cleanup( )
		{
			// Every path through executePrivate ends here, including the rejected one, so each run
			// commits once before connections may close.
			context.CommitDataStores( "garnorex127",pr_default);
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
			A62EptDatReti = (DateTime)(DateTime.MinValue);
			A52UsbCod = "";
			A584EptTipEmpr = "";
			A582EptCodUsua = "";
			A583EptHorReti = "";
			Gx_emsg = "";
			A579EpiDatDevP = (DateTime)(DateTime.MinValue);
			A67EpiDatDevE = (DateTime)(DateTime.MinValue);
			A66EpiIndDevo = "";
			A65EpiDatReti = (DateTime)(DateTime.MinValue);
			A580EpiDesDado = "";
			A64EpiCodBibU = "";
			A581EpiTipPraz = "";
			A1131EpiTipEmpr = "";
			GXt_char1 = "";
			// Both result buffers are empty because cursors 0 and 1 are inserts that return no
			// rows. Their order must match the cursor indexes used in executePrivate.
			pr_default = new DataStoreProvider(context, new garnorex127__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV19UndCod ;
		private short AV11DoeNroSeq ;
		private short AV15DvoNroTomo ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A1152EpiCodUnid ;
		private short AV21QtdRenovacaoAux ;
		private int AV13NroTombo ;
		private int AV10DocNro ;
		private int AV9DevNroSeq ;
		private int GX_INS21 ;
		private int GX_INS22 ;
		private int A63EpiNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		/// <summary>
		/// Same long type as A61EptNroSequ, matching the long cast on the first parameter of both
		/// cursors in setParameters.
		/// </summary>
		private long AV12EptNroSeq ;
		private long A61EptNroSequ ;
		private String AV14UsbCod ;
		private String AV16GravaCabec ;
		private String AV17UsuCodCorr ;
		private String AV18HoraReti ;
		private String AV22EpiTipPrazo ;
		private String A52UsbCod ;
		private String A584EptTipEmpr ;
		private String A582EptCodUsua ;
		private String A583EptHorReti ;
		private String Gx_emsg ;
		private String A66EpiIndDevo ;
		private String A580EpiDesDado ;
		private String A64EpiCodBibU ;
		private String A581EpiTipPraz ;
		private String A1131EpiTipEmpr ;
		private String GXt_char1 ;
		private DateTime AV8DatDevPrev ;
		private DateTime A62EptDatReti ;
		private DateTime A579EpiDatDevP ;
		private DateTime A67EpiDatDevE ;
		private DateTime A65EpiDatReti ;
		private bool n1131EpiTipEmpr ;
		private bool n1152EpiCodUnid ;
		private IDataStoreProvider pr_default ;
		private int aP0_NroTombo ;
		private String aP1_UsbCod ;
		private DateTime aP2_DatDevPrev ;
		private int aP3_DocNro ;
		private short aP4_UndCod ;
		private short aP5_DoeNroSeq ;
		private int aP6_DevNroSeq ;
		private short aP7_DvoNroTomo ;
		private long aP8_EptNroSeq ;
		private string aP9_GravaCabec ;
		private string aP10_UsuCodCorr ;
		private string aP11_HoraReti ;
		private string aP12_EpiTipPrazo ;
	}

	public class garnorex127__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor numbers: index 0 is the Emt012 insert and index 1 is
		/// the Abt019 insert, as pr_default.execute(0) and execute(1) expect.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and then shared by
			// every instance.
			if ( def == null )
			{
				Object[] prmP00F42;
				 // Entries follow the order of the placeholders in the SQL text below, each giving
				 // a name and a GXType.
				 prmP00F42 = new Object[] {
				new Object[] {"EptNroSequ",GeneXus.Data.GXType.Number,10,0} ,
				new Object[] {"EptDatReti",GeneXus.Data.GXType.DateTime,10,5} ,
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"EptCodUsua",GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"EptHorReti",GeneXus.Data.GXType.Char,8,0} ,
				new Object[] {"EptTipEmpr",GeneXus.Data.GXType.Char,1,0}
				} ;
				Object[] prmP00F43;
				 prmP00F43 = new Object[] {
				new Object[] {"EptNroSequ",GeneXus.Data.GXType.Number,10,0} ,
				new Object[] {"EpiNroTomb",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[] {"DvoNroVolu",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"DvoNroTomo",GeneXus.Data.GXType.Int16,2,0} ,
				new Object[] {"EpiDatDevP",GeneXus.Data.GXType.DateTime,10,5} ,
				new Object[] {"EpiDatDevE",GeneXus.Data.GXType.DateTime,10,5} ,
				new Object[] {"EpiDatReti",GeneXus.Data.GXType.DateTime,10,5} ,
				new Object[] {"EpiDesDado",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"EpiCodBibU",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"EpiIndDevo",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"EpiTipPraz",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"EpiTipEmpr",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"EpiCodUnid",GeneXus.Data.GXType.Int16,4,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00F42", "INSERT INTO Emt012(EptNroSequ, EptDatReti, UsbCod, EptCodUsua, EptHorReti, EptTipEmpr) VALUES(:EptNroSequ, :EptDatReti, :UsbCod, :EptCodUsua, :EptHorReti, :EptTipEmpr)", GxErrorMask.GX_NOMASK,prmP00F42)
					,new CursorDef("P00F43", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatDevP, EpiDatDevE, EpiDatReti, EpiDesDado, EpiCodBibU, EpiIndDevo, EpiTipPraz, EpiTipEmpr, EpiCodUnid) VALUES(:EptNroSequ, :EpiNroTomb, :DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :EpiDatDevP, :EpiDatDevE, :EpiDatReti, :EpiDesDado, :EpiCodBibU, :EpiIndDevo, :EpiTipPraz, :EpiTipEmpr, :EpiCodUnid)", GxErrorMask.GX_NOMASK,prmP00F43)
				};
			}
		}

		/// <summary>
		/// Nothing is read back, since both cursors only insert.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Positions are 1-based and follow the object arrays built in executePrivate. A cast that
		/// does not match the boxed type, such as an int where long is expected, throws
		/// InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					break;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameterDatetime(8, (DateTime)parms[7]);
					stmt.SetParameterDatetime(9, (DateTime)parms[8]);
					stmt.SetParameterDatetime(10, (DateTime)parms[9]);
					stmt.SetParameterChar(11, (String)parms[10]);
					stmt.SetParameterChar(12, (String)parms[11]);
					stmt.SetParameterChar(13, (String)parms[12]);
					stmt.SetParameterChar(14, (String)parms[13]);
					// Each nullable column takes two array entries, a flag then a value. So column
					// 15 reads parms[14] and parms[15], and column 16 reads parms[16] and
					// parms[17].
					if ( (bool)parms[14] )
					{
						stmt.setNull( 15 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(15, (String)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 16 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(16, (short)parms[17]);
					}
					break;
			}
		}

		/// <summary>
		/// Shared by all instances of this helper; null until cursorDefinitions first runs.
		/// </summary>
		private static CursorDef[] def ;
	}

}
