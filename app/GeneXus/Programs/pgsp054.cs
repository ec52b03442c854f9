/*
 * Writes one row into GST019 built from the caller's six values, a new sequence number from
 * retornaproximoregistrolog, the date and time captured in initialize, and HstIndExpo 'N'. The six
 * values travel by ref into AV fields, are copied to the A fields bound by the insert cursor, and
 * are copied back out after the run, so callers see any change made here. A failed insert is
 * reported through Gx_err, Gx_emsg and a GX_msglist message rather than an exception. cleanup
 * commits the data store and closes connections when this instance created its own context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp054 : GXProcedure
	{
		public pgsp054( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp054( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Example: a caller passing "0" as aP1_HstCodEntidade gets "" back, since executePrivate
		/// clears that value before the row is written.
		/// </summary>
		public void execute( ref string aP0_HstTipEntidade ,
                             ref string aP1_HstCodEntidade ,
                             ref string aP2_UsuCod ,
                             ref string aP3_HstTipOcorrencia ,
                             ref string aP4_HstCodEstacao ,
                             ref string aP5_HstDscLog )
		{
			this.AV12HstTipEntidade = aP0_HstTipEntidade;
			this.AV10HstCodEntidade = aP1_HstCodEntidade;
			this.AV11UsuCod = aP2_UsuCod;
			this.AV13HstTipOcorrencia = aP3_HstTipOcorrencia;
			this.AV14HstCodEstacao = aP4_HstCodEstacao;
			this.AV15HstDscLog = aP5_HstDscLog;
			initialize();
			executePrivate();
			aP0_HstTipEntidade=this.AV12HstTipEntidade;
			aP1_HstCodEntidade=this.AV10HstCodEntidade;
			aP2_UsuCod=this.AV11UsuCod;
			aP3_HstTipOcorrencia=this.AV13HstTipOcorrencia;
			aP4_HstCodEstacao=this.AV14HstCodEstacao;
			aP5_HstDscLog=this.AV15HstDscLog;
		}

		/// <summary>
		/// The five ref arguments still come back updated, including the "0" to empty change of
		/// aP1_HstCodEntidade; aP5_HstDscLog is a by-value copy here, so the caller's variable is
		/// not touched.
		/// </summary>
		public string executeUdp( ref string aP0_HstTipEntidade ,
                                  ref string aP1_HstCodEntidade ,
                                  ref string aP2_UsuCod ,
                                  ref string aP3_HstTipOcorrencia ,
                                  ref string aP4_HstCodEstacao ,
                                  string aP5_HstDscLog )
		{
			// The log text given is stored and returned.
			execute(ref aP0_HstTipEntidade, ref aP1_HstCodEntidade, ref aP2_UsuCod, ref aP3_HstTipOcorrencia, ref aP4_HstCodEstacao, ref aP5_HstDscLog);
			return AV15HstDscLog ;
		}

		public void executeSubmit( ref string aP0_HstTipEntidade ,
                                   ref string aP1_HstCodEntidade ,
                                   ref string aP2_UsuCod ,
                                   ref string aP3_HstTipOcorrencia ,
                                   ref string aP4_HstCodEstacao ,
                                   ref string aP5_HstDscLog )
		{
			// A separate instance is queued so the work runs on a thread pool thread with its own
			// context, configured from this one by SetSubmitInitialConfig.
			pgsp054 objpgsp054;
			objpgsp054 = new pgsp054();
			objpgsp054.AV12HstTipEntidade = aP0_HstTipEntidade;
			objpgsp054.AV10HstCodEntidade = aP1_HstCodEntidade;
			objpgsp054.AV11UsuCod = aP2_UsuCod;
			objpgsp054.AV13HstTipOcorrencia = aP3_HstTipOcorrencia;
			objpgsp054.AV14HstCodEstacao = aP4_HstCodEstacao;
			objpgsp054.AV15HstDscLog = aP5_HstDscLog;
			objpgsp054.context.SetSubmitInitialConfig(context);
			objpgsp054.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp054);
			// Copies back the queued instance's values, which still hold the caller's inputs
			// unless its run has already changed them.
			aP0_HstTipEntidade=objpgsp054.AV12HstTipEntidade;
			aP1_HstCodEntidade=objpgsp054.AV10HstCodEntidade;
			aP2_UsuCod=objpgsp054.AV11UsuCod;
			aP3_HstTipOcorrencia=objpgsp054.AV13HstTipOcorrencia;
			aP4_HstCodEstacao=objpgsp054.AV14HstCodEstacao;
			aP5_HstDscLog=objpgsp054.AV15HstDscLog;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pgsp054)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Only the exact value "0" is turned into an empty entity code; for example "00"
			// passes through as given.
			if ( StringUtil.StrCmp(AV10HstCodEntidade, "0") == 0 )
			{
				AV10HstCodEntidade = "";
			}
			AV18IndDuplicou = "N";
			// The number returned in AV9HstNroSequencia becomes HstNroSequ, the first value bound
			// by the insert.
			new retornaproximoregistrolog(context ).execute( out  AV9HstNroSequencia) ;
			A175HstNroSequ = AV9HstNroSequencia;
			A177HstCodEnti = AV10HstCodEntidade;
			A181HstCodUsua = AV11UsuCod;
			// Gx_date and Gx_time were read in initialize, so the stored date and time are those
			// of initialization, not of the insert itself.
			A178HstDatOcor = Gx_date;
			A179HstHorOcor = Gx_time;
			A180HstIndExpo = "N";
			A176HstTipEnti = AV12HstTipEntidade;
			A665HstTipOcor = AV13HstTipOcorrencia;
			A664HstCodEsta = AV14HstCodEstacao;
			A1232HstDscLog = AV15HstDscLog;
			/* Using cursor P00252 */
			pr_default.execute(0, new Object[] {A175HstNroSequ, A176HstTipEnti, A177HstCodEnti, A181HstCodUsua, A178HstDatOcor, A179HstHorOcor, A664HstCodEsta, A180HstIndExpo, A665HstTipOcor, A1232HstDscLog});
			// The cursor is closed right away; the status check below still reads slot 0 to learn
			// whether the insert went through.
			pr_default.close(0);
			// Marks GST019 as changed in the smart cache on both outcomes.
			dsDefault.SmartCacheProvider.SetUpdated("GST019") ;
			// On status 1 no exception is raised: the error is recorded in Gx_err and Gx_emsg, a
			// message is added to GX_msglist, AV18IndDuplicou becomes "S", and cleanup still runs.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				GX_msglist.addItem("GSP054. Nr. sequência do log já existe. Este log será ignorado. Aguarde processamento de correção.");
				AV18IndDuplicou = "S";
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit is named after the procedure and runs on both outcomes; connections are
			// closed only when IsMain is set, that is when the parameterless constructor made a
			// new context, so a caller-supplied context keeps its connections.
			context.CommitDataStores("pgsp054",pr_default);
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
			AV18IndDuplicou = "";
			A177HstCodEnti = "";
			A181HstCodUsua = "";
			A178HstDatOcor = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A179HstHorOcor = "";
			Gx_time = "";
			A180HstIndExpo = "";
			A176HstTipEnti = "";
			A665HstTipOcor = "";
			A664HstCodEsta = "";
			A1232HstDscLog = "";
			Gx_emsg = "";
			// The one cursor is an insert, so its slot gets no result buffers.
			pr_default = new DataStoreProvider(context, new pgsp054__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Time and date are each read twice here; the later reads are the ones kept, and
			// executePrivate copies them into the row.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int GX_INS90 ;
		private long AV9HstNroSequencia ;
		private long A175HstNroSequ ;
		private String AV12HstTipEntidade ;
		private String AV10HstCodEntidade ;
		private String AV11UsuCod ;
		private String AV13HstTipOcorrencia ;
		private String AV14HstCodEstacao ;
		private String AV18IndDuplicou ;
		private String A177HstCodEnti ;
		private String A181HstCodUsua ;
		private String A179HstHorOcor ;
		private String Gx_time ;
		private String A180HstIndExpo ;
		private String A176HstTipEnti ;
		private String A665HstTipOcor ;
		private String A664HstCodEsta ;
		private String Gx_emsg ;
		private DateTime A178HstDatOcor ;
		private DateTime Gx_date ;
		private String aP0_HstTipEntidade ;
		private String aP1_HstCodEntidade ;
		private String aP2_UsuCod ;
		private String aP3_HstTipOcorrencia ;
		private String aP4_HstCodEstacao ;
		private String aP5_HstDscLog ;
		private IDataStoreProvider pr_default ;
		private String AV15HstDscLog ;
		private String A1232HstDscLog ;
		private IGxDataStore dsDefault ;
	}

	public class pgsp054__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built on first use and shared by all instances because the field is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00252 ;
				// Each entry gives the name, type, length and scale used to bind one insert
				// column, in the same order as the VALUES list; HstDscLog takes up to 4000
				// characters and HstNroSequ up to 10 digits.
				prmP00252 = new Object[] {
				new Object[] {"HstNroSequ",GXType.Number,10,0} ,
				new Object[] {"HstTipEnti",GXType.Char,1,0} ,
				new Object[] {"HstCodEnti",GXType.Char,15,0} ,
				new Object[] {"HstCodUsua",GXType.Char,6,0} ,
				new Object[] {"HstDatOcor",GXType.DateTime,8,0} ,
				new Object[] {"HstHorOcor",GXType.Char,8,0} ,
				new Object[] {"HstCodEsta",GXType.Char,15,0} ,
				new Object[] {"HstIndExpo",GXType.Char,1,0} ,
				new Object[] {"HstTipOcor",GXType.Char,3,0} ,
				new Object[] {"HstDscLog",GXType.VarChar,4000,0}
				} ;
				 def = new CursorDef[] {
					 new CursorDef("P00252", "INSERT INTO GST019(HstNroSequ, HstTipEnti, HstCodEnti, HstCodUsua, HstDatOcor, HstHorOcor, HstCodEsta, HstIndExpo, HstTipOcor, HstDscLog) VALUES(:HstNroSequ, :HstTipEnti, :HstCodEnti, :HstCodUsua, :HstDatOcor, :HstHorOcor, :HstCodEsta, :HstIndExpo, :HstTipOcor, :HstDscLog)", GxErrorMask.GX_NOMASK,prmP00252)
				};
			}
		}

		/// <summary>
		/// Empty because the only cursor is an insert that returns no rows.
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
						// Positions 1 to 10 follow the array built in executePrivate: the sequence
						// number is bound as long, the date as DateTime, HstDscLog as varchar and
						// the rest as fixed char.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						stmt.SetParameterChar(6, (String)parms[5]);
						stmt.SetParameterChar(7, (String)parms[6]);
						stmt.SetParameterChar(8, (String)parms[7]);
						stmt.SetParameterChar(9, (String)parms[8]);
						stmt.SetParameterVChar(10, (String)parms[9]);
						return;
			}
		}

	}

}
