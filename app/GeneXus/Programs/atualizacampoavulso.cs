/*
 * Inserts or updates one MAT005 row keyed by CvdNro, storing the given text in CvdValCont, then
 * commits. executePrivate first runs cursor 0, which selects and locks the row. If a row comes
 * back, it is rewritten through cursor 1; otherwise cursor 2 inserts a new row, and AV10IndAchou
 * records which path was taken. The numbers passed to pr_default.execute are positions in the
 * cursor array built by atualizacampoavulso__default.getCursors, so the SQL, the parameter binding
 * in setParameters and the result buffers given in initialize must all keep the same order.
 * execute runs the work on the caller's thread, while executeSubmit runs it on a fresh instance on
 * a thread-pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class atualizacampoavulso : GeneXus.Procedure.GXProcedure {
		public atualizacampoavulso( )
		{
			// Standalone use builds its own context and loads the data stores; IsMain = true makes
			// cleanup close the connections at the end.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another procedure calls this one: the caller's context and connections are
		/// shared, so cleanup leaves them open.
		/// </summary>
		public atualizacampoavulso( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the buffers
		/// that cursor 0 fills.
		/// </summary>
		public void execute( int aP0_CvdNro ,
		                     string aP1_CvdValConteudo )
		{
			this.AV8CvdNro = aP0_CvdNro;
			this.AV9CvdValConteudo = aP1_CvdValConteudo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_CvdNro ,
		                           string aP1_CvdValConteudo )
		{
			atualizacampoavulso objatualizacampoavulso;
			objatualizacampoavulso = new atualizacampoavulso();
			objatualizacampoavulso.AV8CvdNro = aP0_CvdNro;
			objatualizacampoavulso.AV9CvdValConteudo = aP1_CvdValConteudo;
			// The new instance owns its own context, which takes its start-up settings from the
			// caller's; the caller gets no result and does not wait.
			objatualizacampoavulso.context.SetSubmitInitialConfig(context);
			objatualizacampoavulso.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objatualizacampoavulso);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((atualizacampoavulso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Starts as "N" and becomes "S" only when cursor 0 returns a row, which turns the
			// insert step below into a no-op.
			AV10IndAchou = "N";
			/* Using cursor P00GP2 */
			pr_default.execute(0, new Object[] {AV8CvdNro});
			// The break at the end of the body means at most one locked row is processed, even
			// though the loop is written as a loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A453CvdValCont = P00GP2_A453CvdValCont[0];
				A251CvdNro = P00GP2_A251CvdNro[0];
				// The fetched value is replaced by the new content, so the update writes
				// AV9CvdValConteudo back under the same key.
				A453CvdValCont = AV9CvdValConteudo;
				AV10IndAchou = "S";
				/* Using cursor P00GP3 */
				pr_default.execute(1, new Object[] {A453CvdValCont, A251CvdNro});
				pr_default.close(1);
				// Tells the data store's smart cache that MAT005 has changed.
				dsDefault.SmartCacheProvider.SetUpdated("MAT005") ;
				if (true) break;
			}
			pr_default.close(0);
			// No row matched AV8CvdNro, so a new row is created with the same key and content.
			if ( StringUtil.StrCmp(AV10IndAchou, "N") == 0 )
			{
				A251CvdNro = AV8CvdNro;
				A453CvdValCont = AV9CvdValConteudo;
				/* Using cursor P00GP4 */
				pr_default.execute(2, new Object[] {A251CvdNro, A453CvdValCont});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("MAT005") ;
				// Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
				// any other status clears the error.
				if ( (pr_default.getStatus(2) == 1) )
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
			cleanup();
		}

		/// <summary>
		/// Commits before it closes anything, so both the update and the insert are committed here;
		/// connections are closed only when this procedure owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "atualizacampoavulso",pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The two P00GP2 arrays become buf[0] and buf[1] for cursor 0 in getResults; the empty
		/// arrays are for cursors 1 and 2, which return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV10IndAchou = "";
			scmdbuf = "";
			P00GP2_A453CvdValCont = new String[] {""} ;
			P00GP2_A251CvdNro = new int[1] ;
			A453CvdValCont = "";
			Gx_emsg = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.atualizacampoavulso__default(),
				new Object[][] {
					new Object[] {
					P00GP2_A453CvdValCont, P00GP2_A251CvdNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8CvdNro ;
		private int A251CvdNro ;
		private int GX_INS136 ;
		private String AV10IndAchou ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String AV9CvdValConteudo ;
		private String A453CvdValCont ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private String[] P00GP2_A453CvdValCont ;
		private int[] P00GP2_A251CvdNro ;
	}

	/// <summary>
	/// Holds the SQL and the binding for the three cursors, by index: 0 is the locking select, 1
	/// the update and 2 the insert.
	/// </summary>
	public class atualizacampoavulso__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[]{
					 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
					,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			};
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and shared by every
			// instance afterwards.
			if ( def == null )
			{
				 // FOR UPDATE OF CvdValCont NOWAIT locks the selected row, and the request fails
				 // at once instead of waiting if another session holds the lock.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("P00GP2", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV8CvdNro ORDER BY CvdNro  FOR UPDATE OF CvdValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV8CvdNro", GeneXus.Data.GXType.Int32, 8,0} }, 1, GeneXus.Data.GxCacheFrequency.OFF ,true, true )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("P00GP3", "UPDATE MAT005 SET CvdValCont=:CvdValCont  WHERE CvdNro = :CvdNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"CvdValCont", GeneXus.Data.GXType.LongVarChar, 36864,250} ,new Object[]{"CvdNro", GeneXus.Data.GXType.Int32, 8,0}} )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("P00GP4", "INSERT INTO MAT005(CvdNro, CvdValCont) VALUES(:CvdNro, :CvdValCont)", GxErrorMask.GX_NOMASK,new Object[]{new Object[]{"CvdNro", GeneXus.Data.GXType.Int32, 8,0} ,new Object[]{"CvdValCont", GeneXus.Data.GXType.LongVarChar, 36864,250}} )
				};
			}
		}
		/// <summary>
		/// Only cursor 0 returns data: column 1 is read as long text into buf[0], column 2 as an
		/// int into buf[1].
		/// </summary>
		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getLongVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		/// <summary>
		/// Parameter positions follow the placeholders in each SQL text, and the casts must match
		/// the object types that executePrivate passes.
		/// </summary>
		public void setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter stmt ,Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 1 :
					stmt.SetParameterLVChar(1, (String)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterLVChar(2, (String)parms[1]);
					return;
			}
		}

	}

}
