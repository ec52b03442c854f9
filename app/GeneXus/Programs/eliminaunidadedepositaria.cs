/*
 * Deletes a depositary unit's dependent data for a unit code, but only after checking that the
 * unit has no dependent rows. The procedure first runs two lookup cursors keyed on the unit code.
 * If either returns a row, it stops and reports the blocking local number or document number.
 * Otherwise it runs four DELETE statements keyed on the same code, marks each affected table as
 * updated in the smart cache, and commits. Results come back as an "S"/"N" flag and a message, and
 * the companion __default class supplies the SQL, binds the single short parameter and reads
 * result columns into buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Data.NTier.ADO;
/*
               File: EliminaUnidadeDepositaria
        Description: Elimina dados de unidade depositária no Multiacervo.
       Program type: Procedure
          Main DBMS: SQLServer
*/
namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the unit code, the cursor buffers and the result strings as instance fields, so one
	/// instance serves one run; initialize must build pr_default before executePrivate uses it.
	/// </summary>
	public class eliminaunidadedepositaria : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context, so IsMain is true and cleanup also closes the
		/// connections.
		/// </summary>
		public eliminaunidadedepositaria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public eliminaunidadedepositaria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets both outputs before running, so a stale flag or message from an earlier run on
		/// this instance is not returned.
		/// </summary>
		public void execute( short aP0_UndCod ,
							 out string aP1_ParmIndEliminou ,
							 out string aP2_ParmMsgDebug )
		{
			this.A16UndCod = aP0_UndCod;
			this.AV9ParmIndEliminou = "" ;
			this.AV10ParmMsgDebug = "" ;
			initialize();
			executePrivate();
			aP1_ParmIndEliminou=this.AV9ParmIndEliminou;
			aP2_ParmMsgDebug=this.AV10ParmMsgDebug;
		}

		/// <summary>
		/// Returns the message directly while the flag still comes back through the out parameter.
		/// </summary>
		public string executeUdp( short aP0_UndCod ,
								  out string aP1_ParmIndEliminou )
		{
			execute(aP0_UndCod, out aP1_ParmIndEliminou, out aP2_ParmMsgDebug);
			return AV10ParmMsgDebug ;
		}

		/// <summary>
		/// Queues the work on a fresh instance on a thread pool thread; the out values are taken
		/// from this instance's fields when the call returns, not from the queued run.
		/// </summary>
		public void executeSubmit( short aP0_UndCod ,
								   out string aP1_ParmIndEliminou ,
								   out string aP2_ParmMsgDebug )
		{
			eliminaunidadedepositaria objeliminaunidadedepositaria;
			objeliminaunidadedepositaria = new eliminaunidadedepositaria();
			objeliminaunidadedepositaria.A16UndCod = aP0_UndCod;
			objeliminaunidadedepositaria.AV9ParmIndEliminou = "" ;
			objeliminaunidadedepositaria.AV10ParmMsgDebug = "" ;
			objeliminaunidadedepositaria.context.SetSubmitInitialConfig(context);
			objeliminaunidadedepositaria.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objeliminaunidadedepositaria);
			aP1_ParmIndEliminou=this.AV9ParmIndEliminou;
			aP2_ParmMsgDebug=this.AV10ParmMsgDebug;
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log and not rethrown, so the
		/// submitting caller never sees them.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((eliminaunidadedepositaria)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Starts from a failure result; only the successful delete path later replaces the
			// flag and the message.
			AV9ParmIndEliminou = "N";
			AV10ParmMsgDebug = "Operação falhou";
			AV11TemErro = "N";
			// The loop body runs exactly once; each check below is skipped once an earlier one has
			// set AV11TemErro to "S".
			do
			{
				if (  StringUtil.StrCmp(AV11TemErro, "N") == 0 )
				{
					AV12IndTemRegistros = "N";
					/* Using cursor P005F2 */
					pr_default.execute(0, new Object[] {A16UndCod});
					// The loop ends on status 101, and the break after the first row means one
					// matching location is enough to block the deletion.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A193LocNom = P005F2_A193LocNom[0];
						A25LocCod = P005F2_A25LocCod[0];
						AV12IndTemRegistros = "S";
						AV11TemErro = "S";
						// Str pads the number to width 3, so location 7 yields "Unidade possui ao
						// menos o local número   7".
						AV10ParmMsgDebug = "Unidade possui ao menos o local número " + StringUtil.Str( (decimal)(A25LocCod), 3, 0);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
				}
				// Runs only when no location was found, so at most one blocking reason is
				// reported.
				if (  StringUtil.StrCmp(AV11TemErro, "N") == 0 )
				{
					AV12IndTemRegistros = "N";
					/* Using cursor P005F3 */
					pr_default.execute(1, new Object[] {A16UndCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A527DoeDesMoed = P005F3_A527DoeDesMoed[0];
						A5DocNro = P005F3_A5DocNro[0];
						A17DoeNroSequ = P005F3_A17DoeNroSequ[0];
						AV12IndTemRegistros = "S";
						AV11TemErro = "S";
						// The document number is padded to width 6, so document 42 gives "...no
						// documento     42".
						AV10ParmMsgDebug = "Unidade possui ao menos um exemplar no documento " + StringUtil.Str( (decimal)(A5DocNro), 6, 0);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
				}
				// The deletes run only after both checks found nothing. Each cursor is executed
				// and closed right away, and SetUpdated tells the smart cache that the table
				// changed so cached reads of it are not reused.
				if (  StringUtil.StrCmp(AV11TemErro, "N") == 0 )
				{
					/* Using cursor P005F4 */
					pr_default.execute(2, new Object[] {A16UndCod});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("T0088") ;
					/* Using cursor P005F5 */
					pr_default.execute(3, new Object[] {A16UndCod});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("T0093") ;
					/* Using cursor P005F6 */
					pr_default.execute(4, new Object[] {A16UndCod});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("T0092") ;
					/* Using cursor P005F7 */
					pr_default.execute(5, new Object[] {A16UndCod});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("T0048") ;
					// This is the only place that sets the flag to "S".
					AV9ParmIndEliminou = "S";
					AV10ParmMsgDebug = "Unidade depositária eliminada com sucesso";
				}
			}
			while ( false );
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits on every path, including the blocked one, where no delete has been issued.
			context.CommitDataStores("eliminaunidadedepositaria",pr_default);
			CloseOpenCursors();
			// Closes the connections only when this instance created its own context.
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
		/// Allocates the one-element arrays that getResults fills for each fetched row. The
		/// DataStoreProvider pairs each cursor index with its buffer group, and the four delete
		/// cursors have empty groups because they return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV11TemErro = "";
			AV12IndTemRegistros = "";
			scmdbuf = "";
			P005F2_A16UndCod = new short[1] ;
			P005F2_A193LocNom = new string[] {""} ;
			P005F2_A25LocCod = new short[1] ;
			A193LocNom = "";
			P005F3_A16UndCod = new short[1] ;
			P005F3_A527DoeDesMoed = new string[] {""} ;
			P005F3_A5DocNro = new int[1] ;
			P005F3_A17DoeNroSequ = new short[1] ;
			A527DoeDesMoed = "";
			pr_default = new DataStoreProvider(context, new eliminaunidadedepositaria__default(),
				new Object[][] {
					new Object[] {
					P005F2_A16UndCod, P005F2_A193LocNom, P005F2_A25LocCod
					}
					, new Object[] {
					P005F3_A16UndCod, P005F3_A527DoeDesMoed, P005F3_A5DocNro, P005F3_A17DoeNroSequ
					}
					, new Object[] {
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

		/// <summary>
		/// The unit code is bound as the only parameter of all six cursors.
		/// </summary>
		private short A16UndCod ;
		private short A25LocCod ;
		private short A17DoeNroSequ ;
		private int A5DocNro ;
		private string AV10ParmMsgDebug ;
		private string AV9ParmIndEliminou ;
		private string AV11TemErro ;
		private string AV12IndTemRegistros ;
		private string scmdbuf ;
		private string A193LocNom ;
		private string A527DoeDesMoed ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P005F2_A16UndCod ;
		private string[] P005F2_A193LocNom ;
		private short[] P005F2_A25LocCod ;
		private short[] P005F3_A16UndCod ;
		private string[] P005F3_A527DoeDesMoed ;
		private int[] P005F3_A5DocNro ;
		private short[] P005F3_A17DoeNroSequ ;
		private string aP1_ParmIndEliminou ;
		private string aP2_ParmMsgDebug ;
	}

	/// <summary>
	/// Defines the six cursors in the order that executePrivate uses their indexes: 0 and 1 are
	/// row-reading cursors, and 2 to 5 are delete statements.
	/// </summary>
	public class eliminaunidadedepositaria__default : DataStoreHelperBase, IDataStoreHelper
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
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by all instances of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only on first use; later calls reuse the same array.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new ForEachCursorDef("P005F2", "SELECT UndCod, LocNom, LocCod FROM T0048 WHERE UndCod = @UndCod ORDER BY UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursorDef[]{
					})
					,new ForEachCursorDef("P005F3", "SELECT T1.UndCod, T2.DoeDesMoed, T1.DocNro, T1.DoeNroSequ FROM (T0090 T1 INNER JOIN T0008 T2 ON T2.UndCod = T1.UndCod AND T2.DoeMoeCod = T1.DoeMoeCod) WHERE T1.UndCod = @UndCod ORDER BY T1.UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursorDef[]{
					})
					,new UpdateCursorDef("P005F4", "DELETE FROM T0088 WHERE UndCod = @UndCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new UpdateCursorDef("P005F5", "DELETE FROM T0093 WHERE UndCod = @UndCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new UpdateCursorDef("P005F6", "DELETE FROM T0092 WHERE UndCod = @UndCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new UpdateCursorDef("P005F7", "DELETE FROM T0048 WHERE UndCod = @UndCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				 };
			}
		}

		/// <summary>
		/// Copies the 1-based result columns into slot 0 of each buffer array, so only the current
		/// row is held. Strings are read with a length of 30.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
			}
		}

		/// <summary>
		/// No cursor here fetches rows in blocks, so this switch has no cases.
		/// </summary>
		public void getMultiple( int cursor ,
								 int surrogate ,
								 int numRecords ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(0, (short)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(0, (short)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(0, (short)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(0, (short)parms[0]);
						return;
					case 4 :
						stmt.SetParameter(0, (short)parms[0]);
						return;
					case 5 :
						stmt.SetParameter(0, (short)parms[0]);
						return;
			}
		}

	}

}
