/*
 * Loads the rows that table T0120 holds for one editora and returns them as a collection of
 * SdtSdtRemissivasPorEditora items. Only rows with entity type "ED", the editora number as code
 * and field names from REMISSIVA0001 to REMISSIVA9999 are read. execute stores the number, creates
 * an empty collection and runs initialize, which creates the buffers and the provider. It then
 * runs executePrivate, which sets the key values, reads cursor P01KD2 row by row and adds one item
 * per row. Each item gets a sequence number parsed from the field name, plus CpeValCont and
 * CpeDscAjud cut to 100 characters. The helper class retornarolremissivasdaeditora__default holds
 * the SQL, binds the four parameters and fills the one-element buffers the loop reads after each
 * fetch.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class retornarolremissivasdaeditora : GXProcedure {
		public retornarolremissivasdaeditora( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornarolremissivasdaeditora( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroEditora ,
							out GXBaseCollection<SdtSdtRemissivasPorEditora> aP1_ParmSdtRolRemissivasEditora )
		{
			this.AV13ParmNroEditora = aP0_ParmNroEditora;
			// The collection is created here, before initialize, so executePrivate always has a
			// non-null collection to clear and fill.
			this.AV14ParmSdtRolRemissivasEditora = new GXBaseCollection<SdtSdtRemissivasPorEditora>( context, "SdtRemissivasPorEditora", "Multiacervo") ;
			initialize();
			executePrivate();
			aP1_ParmSdtRolRemissivasEditora=this.AV14ParmSdtRolRemissivasEditora;
		}

		public GXBaseCollection<SdtSdtRemissivasPorEditora> executeUdp( int aP0_ParmNroEditora )
		{
			execute(aP0_ParmNroEditora, out aP1_ParmSdtRolRemissivasEditora);
			return AV14ParmSdtRolRemissivasEditora ;
		}

		public void executeSubmit( int aP0_ParmNroEditora ,
								  out GXBaseCollection<SdtSdtRemissivasPorEditora> aP1_ParmSdtRolRemissivasEditora )
		{
			retornarolremissivasdaeditora objretornarolremissivasdaeditora;
			objretornarolremissivasdaeditora = new retornarolremissivasdaeditora();
			objretornarolremissivasdaeditora.AV13ParmNroEditora = aP0_ParmNroEditora;
			objretornarolremissivasdaeditora.AV14ParmSdtRolRemissivasEditora = new GXBaseCollection<SdtSdtRemissivasPorEditora>( context, "SdtRemissivasPorEditora", "Multiacervo") ;
			objretornarolremissivasdaeditora.context.SetSubmitInitialConfig(context);
			objretornarolremissivasdaeditora.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornarolremissivasdaeditora);
			aP1_ParmSdtRolRemissivasEditora=this.AV14ParmSdtRolRemissivasEditora;
			;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornarolremissivasdaeditora)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Clears the collection before filling it, so the result holds only rows from this
			// run.
			AV14ParmSdtRolRemissivasEditora.Clear();
			AV8CpeTipEntidade = "ED";
			// Str formats the number in 5 places with no decimals, and Trim removes the padding,
			// e.g. 42 becomes "42"; this text is compared for equality with CpeCodEnti.
			AV9CpeCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParmNroEditora), 5, 0));
			// The bounds are compared as strings in SQL, so the range follows character order;
			// with four-digit suffixes that order is the same as numeric order, e.g. REMISSIVA0002
			// falls inside.
			AV15CpeNomCampoInicial = "REMISSIVA0001";
			AV16CpeNomCampoFinal = "REMISSIVA9999";
			/* Using cursor P01KD2 */
			pr_default.execute(0, new Object[] {AV8CpeTipEntidade, AV9CpeCodEntidade, AV15CpeNomCampoInicial, AV16CpeNomCampoFinal});
			// Status 101 marks the end; readNext moves to the next row, which arrives in
			// CpeTipEnti, CpeCodEnti, CpeNomCamp order, so items are added by ascending field
			// name.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A331CpeNomCamp = P01KD2_A331CpeNomCamp[0];
				A330CpeCodEnti = P01KD2_A330CpeCodEnti[0];
				A329CpeTipEnti = P01KD2_A329CpeTipEnti[0];
				A1218CpeValCont = P01KD2_A1218CpeValCont[0];
				A1220CpeDscAjud = P01KD2_A1220CpeDscAjud[0];
				// A new item object is created for each row read.
				AV17SdtItemRemissivaEditora = new SdtSdtRemissivasPorEditora(context);
				// Characters 10 to 13 of the field name are the four-digit suffix after the nine
				// letters of "REMISSIVA", parsed with "." as decimal point; e.g. REMISSIVA0012
				// gives 12, which is then cast to short.
				AV17SdtItemRemissivaEditora.gxTpr_Nrosequencia = (short)(NumberUtil.Val( StringUtil.Substring( A331CpeNomCamp, 10, 4), "."));
				// Substring from position 1 for 100 keeps at most the first 100 characters of the
				// text.
				AV17SdtItemRemissivaEditora.gxTpr_Dscremissiva = StringUtil.Substring( A1218CpeValCont, 1, 100);
				AV17SdtItemRemissivaEditora.gxTpr_Dscremissivasemacento = StringUtil.Substring( A1220CpeDscAjud, 1, 100);
				AV14ParmSdtRolRemissivasEditora.Add(AV17SdtItemRemissivaEditora, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed once the loop reaches end of data; cleanup then closes
			// connections only when this is the main program.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			AV8CpeTipEntidade = "";
			AV9CpeCodEntidade = "";
			AV15CpeNomCampoInicial = "";
			AV16CpeNomCampoFinal = "";
			scmdbuf = "";
			P01KD2_A331CpeNomCamp = new string[] {""} ;
			P01KD2_A330CpeCodEnti = new string[] {""} ;
			P01KD2_A329CpeTipEnti = new string[] {""} ;
			P01KD2_A1218CpeValCont = new string[] {""} ;
			P01KD2_A1220CpeDscAjud = new string[] {""} ;
			A331CpeNomCamp = "";
			A330CpeCodEnti = "";
			A329CpeTipEnti = "";
			A1218CpeValCont = "";
			A1220CpeDscAjud = "";
			AV17SdtItemRemissivaEditora = new SdtSdtRemissivasPorEditora(context);
			// The five buffers are handed over in the order getResults fills them (CpeNomCamp,
			// CpeCodEnti, CpeTipEnti, CpeValCont, CpeDscAjud), so positions here and in getResults
			// must stay aligned.
			pr_default = new DataStoreProvider(context, new retornarolremissivasdaeditora__default(),
				new Object[][]{
						 new Object[]{
						P01KD2_A331CpeNomCamp, P01KD2_A330CpeCodEnti, P01KD2_A329CpeTipEnti, P01KD2_A1218CpeValCont, P01KD2_A1220CpeDscAjud
						}
					}
			);
			context.Gx_err = 0;
		}

		private int AV13ParmNroEditora ;
		private string AV8CpeTipEntidade ;
		private string AV9CpeCodEntidade ;
		private string AV15CpeNomCampoInicial ;
		private string AV16CpeNomCampoFinal ;
		private string scmdbuf ;
		private string A331CpeNomCamp ;
		private string A330CpeCodEnti ;
		private string A329CpeTipEnti ;
		private string A1218CpeValCont ;
		private string A1220CpeDscAjud ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01KD2_A331CpeNomCamp ;
		private string[] P01KD2_A330CpeCodEnti ;
		private string[] P01KD2_A329CpeTipEnti ;
		private string[] P01KD2_A1218CpeValCont ;
		private string[] P01KD2_A1220CpeDscAjud ;
		private GXBaseCollection<SdtSdtRemissivasPorEditora> aP1_ParmSdtRolRemissivasEditora ;
		private GXBaseCollection<SdtSdtRemissivasPorEditora> AV14ParmSdtRolRemissivasEditora ;
		private SdtSdtRemissivasPorEditora AV17SdtItemRemissivaEditora ;
	}

	public class retornarolremissivasdaeditora__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built once and shared by all helper
			// instances.
			if ( def == null )
			{
				 Object[] prmP01KD2;
				 prmP01KD2 = new Object[] {
				 new Object[] {"AV8CpeTipEntidade",GXType.NVarChar,2,0} ,
				 new Object[] {"AV9CpeCodEntidade",GXType.NVarChar,15,0} ,
				 new Object[] {"AV15CpeNomCampoInicial",GXType.NVarChar,20,0} ,
				 new Object[] {"AV16CpeNomCampoFinal",GXType.NVarChar,20,0}
				 };
				// The four placeholders appear in the same order as the values executePrivate
				// passes to pr_default.execute and as the parameters declared in prmP01KD2.
				def= new CursorDef[] {
					new CursorDef("P01KD2", "SELECT CpeNomCamp, CpeCodEnti, CpeTipEnti, CpeValCont, CpeDscAjud FROM T0120 WHERE (CpeTipEnti = :AV8CpeTipEntidade and CpeCodEnti = :AV9CpeCodEntidade and CpeNomCamp >= :AV15CpeNomCampoInicial) AND (CpeNomCamp <= :AV16CpeNomCampoFinal) ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01KD2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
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
						// All four parameters are bound as character values, numbered 1 to 4 in
						// the order of the placeholders in the SQL text.
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						return;
			}
		}

	}

}
