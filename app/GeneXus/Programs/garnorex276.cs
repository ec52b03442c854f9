/*
 * Makes sure a row exists in table T0060 for a document number and volume number, inserting one
 * with blank default fields when none is found. In "SERIADAWIN" mode it then hands both numbers to
 * another program, loaded by name at run time. execute copies the ref arguments into fields, runs
 * initialize to build the data store provider, then runs executePrivate. executePrivate does the
 * select, the optional insert and commit, and the hand-off, then calls cleanup.
 * garnorex276__default supplies the SQL and parameter binding for cursor 0 (the select) and cursor
 * 1 (the insert).
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
	public class garnorex276 : GXProcedure {
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup closes the database connections when
		/// the run ends.
		/// </summary>
		public garnorex276( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public garnorex276( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public new void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default. Only the
		/// SERIADAWIN hand-off can change the values copied back into the ref parameters.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							ref int aP1_DvoNroVolume ,
							ref string aP2_IndModoPublicacao )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9DvoNroVolume = aP1_DvoNroVolume;
			this.AV10IndModoPublicacao = aP2_IndModoPublicacao;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP1_DvoNroVolume=this.AV9DvoNroVolume;
			aP2_IndModoPublicacao=this.AV10IndModoPublicacao;
		}

		/// <summary>
		/// Passes the aP2_IndModoPublicacao field as the mode and returns the mode as it stands
		/// after the run.
		/// </summary>
		public string executeUdp( ref int aP0_DocNro ,
								  ref int aP1_DvoNroVolume )
		{
			execute(ref aP0_DocNro, ref aP1_DvoNroVolume, ref aP2_IndModoPublicacao);
			return AV10IndModoPublicacao ;
		}

		/// <summary>
		/// The work runs on a pool thread in a new instance with its own context. The ref
		/// parameters receive this instance's fields, not the worker's results, because the worker
		/// may not have finished.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
								   ref int aP1_DvoNroVolume ,
								   ref string aP2_IndModoPublicacao )
		{
			garnorex276 objpabp276;
			objpabp276 = new garnorex276();
			objpabp276.AV8DocNro = aP0_DocNro;
			objpabp276.AV9DvoNroVolume = aP1_DvoNroVolume;
			objpabp276.AV10IndModoPublicacao = aP2_IndModoPublicacao;
			objpabp276.context.SetSubmitInitialConfig(context);
			objpabp276.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp276);
			aP0_DocNro=this.AV8DocNro;
			aP1_DvoNroVolume=this.AV9DvoNroVolume;
			aP2_IndModoPublicacao=this.AV10IndModoPublicacao;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex276)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// A zero volume counts as missing: a message is queued and no database work is done,
			// but cleanup still runs.
			if ( (0==AV9DvoNroVolume) )
			{
				GX_msglist.addItem("Informe o número do item");
			}
			else
			{
				AV12IndExiste = "N";
				/* Using cursor P001S2 */
				pr_default.execute(0, new Object[] {AV8DocNro, AV9DvoNroVolume});
				// Status 101 means no more rows. The loop takes only the first row and breaks, so
				// it serves purely as an existence check.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A22DvoNroVolu = P001S2_A22DvoNroVolu[0];
					A5DocNro = P001S2_A5DocNro[0];
					A487DitNroVolu = P001S2_A487DitNroVolu[0];
					AV12IndExiste = "S";
					break;
				}
				// Cursor 0 is closed before cursor 1 runs the insert.
				pr_default.close(0);
				if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
				{
					A5DocNro = AV8DocNro;
					A488DitTipFasc = "N";
					A22DvoNroVolu = AV9DvoNroVolume;
					A487DitNroVolu = "";
					A486DitNroTomo = "";
					A489DitValExte = "";
					A483DitAnoEdic = "";
					A485DitNroEdic = "";
					// This field gets a single space, while the other text fields get empty
					// strings.
					A484DitCampo1L = " ";
					if ( StringUtil.StrCmp(AV10IndModoPublicacao, "SERIADAWIN") == 0 )
					{
						// Gx_date holds today's date, set in initialize, so SERIADAWIN rows are
						// stamped with the current day; other modes store DateTime.MinValue.
						A105DitDatPubl = Gx_date;
					}
					else
					{
						A105DitDatPubl = DateTime.MinValue;
					}
					/* Using cursor P001S3 */
					pr_default.execute(1, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
					pr_default.close(1);
					// Marks T0060 as changed for the smart cache after the insert.
					dsDefault.SmartCacheProvider.SetUpdated("T0060");
					// A status of 1 after the insert is reported through Gx_err = 1 and the
					// "GXM_noupdate" message; otherwise both are cleared.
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
					context.CommitDataStores( "garnorex276", pr_default);
				}
				if ( StringUtil.StrCmp(AV10IndModoPublicacao, "SERIADAWIN") == 0 )
				{
					AV11PrgCod = "TAbt070";
					try
					{
						args = new Object[] {AV8DocNro, AV9DvoNroVolume} ;
						// Loads the class named by the lowercased, trimmed program name
						// ("tabt070") in GeneXus.Programs and calls its execute with the context
						// and args.
						ClassLoader.WebExecute(AV11PrgCod, "GeneXus.Programs", AV11PrgCod.ToLower().Trim(), new Object[] {context }, "execute", args);
						// The called program can change args through its ref parameters, so the
						// two values are copied back.
						if ( ( args != null ) && ( args.Length == 2 ) )
						{
							AV8DocNro = (int)(args[0]) ;
							AV9DvoNroVolume = (int)(args[1]) ;
						}
					}
					catch ( GxClassLoaderException )
					{
						// When the class cannot be loaded, a redirect location is set instead.
						// "TAbt070" has 7 characters and does not end in ".aspx", so wjLoc becomes
						// "TAbt070.aspx?" plus the document and volume numbers, joined by a comma.
						if ( ! ( ( AV11PrgCod.Trim().Length >= 6 ) && ( StringUtil.StrCmp(AV11PrgCod.Substring(AV11PrgCod.Trim().Length-5, 5), ".aspx") == 0 ) ) )
						{
							context.wjLoc = AV11PrgCod+".aspx?"+GXUtil.UrlEncode(AV8DocNro.ToString()) + "," + GXUtil.UrlEncode(AV9DvoNroVolume.ToString());
						}
						else
						{
							context.wjLoc = AV11PrgCod+"?"+GXUtil.UrlEncode(AV8DocNro.ToString()) + "," + GXUtil.UrlEncode(AV9DvoNroVolume.ToString());
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits again even after executePrivate's commit, then closes connections only for a
		/// standalone run before exiting.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("garnorex276", pr_default);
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
		/// Resets all working fields. It binds cursor 0's results to the one-element P001S2 arrays;
		/// cursor 1 returns no data.
		/// </summary>
		public override void initialize( )
		{
			AV12IndExiste = "";
			scmdbuf = "";
			P001S2_A22DvoNroVolu = new int [1] ;
			P001S2_A5DocNro = new int [1] ;
			P001S2_A487DitNroVolu = new string [] {""} ;
			A487DitNroVolu = "";
			A488DitTipFasc = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A484DitCampo1L = "";
			A105DitDatPubl = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			Gx_emsg = "";
			AV11PrgCod = "";
			pr_default = new DataStoreProvider(context, new garnorex276__default(),
				new Object[][] {
					new Object[] {
					P001S2_A22DvoNroVolu, P001S2_A5DocNro, P001S2_A487DitNroVolu
					}
					, new Object[] {
					}
				}
			);
			// Takes today's date from the context for the SERIADAWIN publication date.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String scmdbuf ;
		private String Gx_emsg ;
		private DateTime A105DitDatPubl ;
		private DateTime Gx_date ;
		private int AV8DocNro ;
		private int AV9DvoNroVolume ;
		private int A22DvoNroVolu ;
		private int A5DocNro ;
		private int GX_INS45 ;
		private String AV10IndModoPublicacao ;
		private String AV12IndExiste ;
		private String A487DitNroVolu ;
		private String A488DitTipFasc ;
		private String A486DitNroTomo ;
		private String A489DitValExte ;
		private String A483DitAnoEdic ;
		private String A485DitNroEdic ;
		private String A484DitCampo1L ;
		private String AV11PrgCod ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private int aP1_DvoNroVolume ;
		private String aP2_IndModoPublicacao ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills with the current row of cursor 0.
		/// </summary>
		private int[] P001S2_A22DvoNroVolu ;
		private int[] P001S2_A5DocNro ;
		private String[] P001S2_A487DitNroVolu ;
		private Object[] args ;
	}

	public class garnorex276__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of the array fixes the cursor indexes used with pr_default: 0 is the select, 1
		/// is the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001S2 ;
				prmP001S2 = new Object[] {
				new Object[] {"@AV8DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9DvoNroVolume",SqlDbType.Int,6,0}
				} ;
				Object[] prmP001S3 ;
				prmP001S3 = new Object[] {
				new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,
				new Object[] {"@DitNroVolu",SqlDbType.Char,5,0} ,
				new Object[] {"@DitNroTomo",SqlDbType.Char,3,0} ,
				new Object[] {"@DitValExte",SqlDbType.Char,20,0} ,
				new Object[] {"@DitAnoEdic",SqlDbType.Char,5,0} ,
				new Object[] {"@DitNroEdic",SqlDbType.Char,12,0} ,
				new Object[] {"@DitDatPubl",SqlDbType.DateTime,8,0} ,
				new Object[] {"@DitTipFasc",SqlDbType.Char,1,0} ,
				new Object[] {"@DitCampo1L",SqlDbType.Char,15,0}
				} ;
				// The select reads WITH (NOLOCK), so it can see rows that other transactions have
				// not yet committed.
				def= new CursorDef[] {
					 new CursorDef("P001S2", "SELECT [DvoNroVolu], [DocNro], [DitNroVolu] FROM [T0060] WITH (NOLOCK) WHERE [DocNro] = @AV8DocNro and [DvoNroVolu] = @AV9DvoNroVolume ORDER BY [DocNro], [DvoNroVolu] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001S3", "INSERT INTO [T0060]([DocNro], [DvoNroVolu], [DitNroVolu], [DitNroTomo], [DitValExte], [DitAnoEdic], [DitNroEdic], [DitDatPubl], [DitTipFasc], [DitCampo1L]) VALUES(@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP001S3)
				};
			}
		}

		/// <summary>
		/// Columns are read in SELECT order. DitNroVolu is read with length 5 to match its Char(5)
		/// parameter definition.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						return;
			}
		}

		/// <summary>
		/// Parameters are bound by position, matching the order of the prmP001S2 and prmP001S3
		/// arrays and the placeholders in each SQL text.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						stmt.SetParameter(7, (String)parms[6]);
						stmt.SetParameter(8, (DateTime)parms[7]);
						stmt.SetParameter(9, (String)parms[8]);
						stmt.SetParameter(10, (String)parms[9]);
						return;
			}
		}

	}

}
