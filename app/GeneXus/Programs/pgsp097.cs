/*
 * Reads, sets or clears a one-character run indicator, RudIndExec, for one RudCod row of table
 * T0056, depending on which of three exact mode strings arrives in the first argument. execute
 * copies the arguments into fields, runs initialize to build the cursor provider, then runs
 * executePrivate. executePrivate picks a branch, drives cursors 0–4 by index, and ends in cleanup.
 * Each cursor index maps to one SQL statement defined in pgsp097__default. The one-element arrays
 * shared with the provider carry fetched column values back to the procedure.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
namespace GeneXus.Programs {
	public class pgsp097 : GXProcedure {
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes the database
		/// connections.
		/// </summary>
		public pgsp097( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context; IsMain stays false, so cleanup commits but leaves the
		/// connections open.
		/// </summary>
		public pgsp097( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP2_JaRodou stays "" unless the mode is "VERIFICA SE JA RODOU", because only that branch
		/// assigns AV8JaRodou.
		/// </summary>
		public void execute( string aP0_TipFuncao ,
							 string aP1_RudCod ,
							 out string aP2_JaRodou )
		{
			this.AV10TipFuncao = aP0_TipFuncao;
			this.AV9RudCod = aP1_RudCod;
			this.AV8JaRodou = "" ;
			initialize();
			executePrivate();
			aP2_JaRodou=this.AV8JaRodou;
		}

		public string executeUdp( string aP0_TipFuncao ,
								  string aP1_RudCod )
		{
			execute(aP0_TipFuncao, aP1_RudCod, out aP2_JaRodou);
			return AV8JaRodou ;
		}

		/// <summary>
		/// Queues a fresh instance, whose context is configured from this one, on the thread pool.
		/// The work then runs asynchronously, and its exceptions are logged by executePrivateCatch
		/// instead of reaching the caller.
		/// </summary>
		public void executeSubmit( string aP0_TipFuncao ,
								   string aP1_RudCod ,
								   out string aP2_JaRodou )
		{
			pgsp097 objpgsp097;
			objpgsp097 = new pgsp097();
			objpgsp097.AV10TipFuncao = aP0_TipFuncao;
			objpgsp097.AV9RudCod = aP1_RudCod;
			objpgsp097.AV8JaRodou = "" ;
			objpgsp097.context.SetSubmitInitialConfig(context);
			objpgsp097.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objpgsp097));
			aP2_JaRodou=this.AV8JaRodou;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp097)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate()
		{
			// The three mode checks are separate ifs, but each needs a different exact string, so
			// at most one branch runs per call.
			if ( StringUtil.StrCmp(AV10TipFuncao, "VERIFICA SE JA RODOU") == 0 )
			{
				// Stays "N" when no row has this RudCod, because the loop body never runs.
				AV8JaRodou = "N" ;
				/* Using cursor P00NN2 */
				pr_default.execute(0, new Object[] {AV9RudCod});
				// Status 101 means the cursor has no more rows; the break keeps only the first
				// matching row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A107RudCod = P00NN2_A107RudCod[0];
					A871RudIndExec = P00NN2_A871RudIndExec[0];
					AV8JaRodou = A871RudIndExec;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			// Works as an upsert: an existing row is updated to "S", otherwise a new row is
			// inserted with "S".
			if ( StringUtil.StrCmp(AV10TipFuncao, "MARCA COMO JA RODADO") == 0 )
			{
				AV11IndExiste = "N" ;
				/* Using cursor P00NN3 */
				pr_default.execute(1, new Object[] {AV9RudCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A107RudCod = P00NN3_A107RudCod[0];
					A871RudIndExec = P00NN3_A871RudIndExec[0];
					A871RudIndExec = "S";
					AV11IndExiste = "S";
					/* Using cursor P00NN4 */
					pr_default.execute(2, new Object[] {A871RudIndExec, A107RudCod});
					pr_default.close(2);
					// Marks T0056 as changed so the data store's smart cache does not serve stale
					// results for that table.
					dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// AV11IndExiste is still "N" only when cursor 1 returned no row, so only then is
				// an insert needed.
				if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
				{
					A107RudCod = AV9RudCod;
					A871RudIndExec = "S";
					/* Using cursor P00NN5 */
					pr_default.execute(3, new Object[] {A107RudCod, A871RudIndExec});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
					// After the insert, status 1 is treated as failure: Gx_err becomes 1 and
					// Gx_emsg holds the GXM_noupdate message.
					if ( (pr_default.getStatus(3) == 1) )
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
			}
			if ( StringUtil.StrCmp(AV10TipFuncao, "DESMARCA INDICADOR") == 0 )
			{
				AV11IndExiste = "N" ;
				/* Using cursor P00NN6 */
				pr_default.execute(4, new Object[] {AV9RudCod});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits every branch's changes before the connections can be closed.
			context.CommitDataStores("pgsp097", pr_default);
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

		/// <summary>
		/// The Object[][] entries line up with cursor indices 0–4. Only the two SELECT cursors get
		/// result buffers; the three update and insert cursors get empty ones.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00NN2_A107RudCod = new string[] {""} ;
			P00NN2_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			AV11IndExiste = "";
			P00NN3_A107RudCod = new string[] {""} ;
			P00NN3_A871RudIndExec = new string[] {""} ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pgsp097__default(),
				new Object[][] {
					new Object[] {
					P00NN2_A107RudCod, P00NN2_A871RudIndExec
					}
					, new Object[] {
					P00NN3_A107RudCod, P00NN3_A871RudIndExec
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int GX_INS47 ;
		private string AV10TipFuncao ;
		private string AV9RudCod ;
		private string AV8JaRodou ;
		private string scmdbuf ;
		private string A107RudCod ;
		private string A871RudIndExec ;
		private string AV11IndExiste ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00NN2_A107RudCod ;
		private string[] P00NN2_A871RudIndExec ;
		private string[] P00NN3_A107RudCod ;
		private string[] P00NN3_A871RudIndExec ;
		private string aP2_JaRodou ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter binding and the result mapping for the five cursors that
	/// pgsp097 runs by index.
	/// </summary>
	public class pgsp097__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00NN2;
				 prmP00NN2 = new Object[] {
				 new ParDef("AV9RudCod",GXType.Char,15,0)
				 };
				 Object[] prmP00NN3;
				 prmP00NN3 = new Object[] {
				 new ParDef("AV9RudCod",GXType.Char,15,0)
				 };
				 Object[] prmP00NN4;
				 prmP00NN4 = new Object[] {
				 new ParDef("RudIndExec",GXType.Char,1,0) ,
				 new ParDef("RudCod",GXType.Char,15,0)
				 };
				 Object[] prmP00NN5;
				 prmP00NN5 = new Object[] {
				 new ParDef("RudCod",GXType.Char,15,0) ,
				 new ParDef("RudIndExec",GXType.Char,1,0)
				 };
				 Object[] prmP00NN6;
				 prmP00NN6 = new Object[] {
				 new ParDef("AV9RudCod",GXType.Char,15,0)
				 };
				 // P00NN2 and P00NN3 run the same SELECT and differ only in one boolean flag. Each
				 // parameter is bound as Char with lengths 15 and 1, matching RudCod and
				 // RudIndExec.
				 def = new CursorDef[] {
					  new CursorDef("P00NN2", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NN2,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P00NN3", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NN3,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P00NN4", "UPDATE T0056 SET RudIndExec=:RudIndExec  WHERE RudCod = :RudCod", GxErrorMask.GX_NOMASK,prmP00NN4)
				,new CursorDef("P00NN5", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00NN5)
				,new CursorDef("P00NN6", "UPDATE T0056 SET RudIndExec='N'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK,prmP00NN6)
				};
			}
		}

		/// <summary>
		/// Writes column 1 (15 characters) and column 2 (1 character) into slot 0 of the buffers
		/// given for cursors 0 and 1 in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
			}
		}

		/// <summary>
		/// Binds parameters by position in the order the caller's Object[] supplies them; for
		/// example, cursor 3 binds RudCod, then RudIndExec, to match the INSERT column list.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 4 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
		}

	}

}
