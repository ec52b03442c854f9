/*
 * Assigns a number to one T0049 row identified by DocNro, UndCod and DoeNroSequ. In up to two
 * passes, it locks the cpt005 row with ParCod 1, increments its ParNroUltA counter, writes the
 * counter back and commits, then passes the new number to pnpp017, which returns a revised number
 * and an indicator. The revised number from the last pass is written to DoeNroAssi of the T0049
 * row and committed in cleanup. pnpp001__default defines the locking select, the counter update
 * and the final update as cursors 0, 1 and 2.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System.Threading;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class pnpp001 : GXProcedure
	{
/// <summary>
/// Standalone use: creates its own context, so IsMain lets cleanup close the connections.
/// </summary>
public pnpp001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use: runs inside the caller's context and transaction, leaving its connections
		/// open.
		/// </summary>
		public pnpp001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The three keys are taken by ref and copied back after the run; executePrivate only reads
		/// them, so they come back as passed.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
                             ref short aP1_UndCod ,
                             ref short aP2_DoeNroSequ )
		{
			this.A258DocNro = aP0_DocNro;
			this.A922UndCod = aP1_UndCod;
			this.A281DoeNroSequ = aP2_DoeNroSequ;
			initialize();
			executePrivate();
			aP0_DocNro=this.A258DocNro;
			aP1_UndCod=this.A922UndCod;
			aP2_DoeNroSequ=this.A281DoeNroSequ;
		}

		public short executeUdp( ref int aP0_DocNro ,
                                 ref short aP1_UndCod )
		{
			this.A258DocNro = aP0_DocNro;
			this.A922UndCod = aP1_UndCod;
			this.A281DoeNroSequ = aP2_DoeNroSequ;
			initialize();
			executePrivate();
			aP0_DocNro=this.A258DocNro;
			aP1_UndCod=this.A922UndCod;
			aP2_DoeNroSequ=this.A281DoeNroSequ;
			return A281DoeNroSequ ;
		}

		/// <summary>
		/// Queues executePrivate of a new instance through executePrivateCatch and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
                                   ref short aP1_UndCod ,
                                   ref short aP2_DoeNroSequ )
		{
			pnpp001 objpnpp001;
			objpnpp001 = new pnpp001();
			objpnpp001.A258DocNro = aP0_DocNro;
			objpnpp001.A922UndCod = aP1_UndCod;
			objpnpp001.A281DoeNroSequ = aP2_DoeNroSequ;
			objpnpp001.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objpnpp001);
			aP0_DocNro=this.A258DocNro;
			aP1_UndCod=this.A922UndCod;
			aP2_DoeNroSequ=this.A281DoeNroSequ;
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((pnpp001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// AV10i counts passes: it goes from 1 to 2, and an "N" indicator pushes it past 2 so
			// that only one pass runs.
			AV10i = 1;
			while ( AV10i <= 2 )
			{
				// Reset on each pass; if no cpt005 row with ParCod 1 is read, 0 is what pnpp017
				// receives.
				AV8AssNro = 0;
				/* Using cursor P002B2 */
				pr_default.execute(0);
				// Only the first row is used: the break after the update leaves the loop after one
				// row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A559ParCod = P002B2_A559ParCod[0];
					A593ParNroUltA = P002B2_A593ParNroUltA[0];
					// Example: a stored ParNroUltA of 41 becomes 42, which P002B3 writes back and
					// AV8AssNro keeps.
					A593ParNroUltA = (int)(A593ParNroUltA+1);
					AV8AssNro = A593ParNroUltA;
					/* Using cursor P002B3 */
					pr_default.execute(1, new Object[] {A593ParNroUltA, A559ParCod});
					pr_default.close(1);
					if (true) break;
				}
				pr_default.close(0);
				// Committing here makes the new counter value permanent and ends the transaction
				// that held the FOR UPDATE lock before pnpp017 runs.
				context.CommitDataStores("PNpp001");
				// pnpp017 shares this context and receives the new number by ref, filling
				// AV9AssNroRevisado and AV11IndAcertou.
				new pnpp017(context ).execute( ref  AV8AssNro, ref  AV9AssNroRevisado, ref  AV11IndAcertou) ;
				// Trace: with "N", AV10i is set to 2 and the increment makes it 3, which ends the
				// loop; any other value after pass 1 makes it 2, so one more number is drawn.
				if ( StringUtil.StrCmp(AV11IndAcertou, "N") == 0 )
				{
					AV10i = 2;
				}
				AV10i = (short)(AV10i+1);
			}
			/* Using cursor P002B4 */
			pr_default.execute(2, new Object[] {AV9AssNroRevisado, A258DocNro, A922UndCod, A281DoeNroSequ});
			pr_default.close(2);
			cleanup();
		}

		protected void cleanup( )
		{
			// Commits before closing so the final T0049 update is kept; connections close only
			// when this instance owns its context.
			context.CommitDataStores("PNpp001");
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
		/// Only cursor 0 returns rows, so only it gets buffers; the two update cursors get empty
		/// arrays, which keeps the positions aligned with getCursors.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P002B2_A559ParCod = new short[1] ;
			P002B2_A593ParNroUltA = new int[1] ;
			AV11IndAcertou = "";
			pr_default = new DataStoreProvider(context, new pnpp001__default(),
				new Object[][] {
					new Object[] {
					P002B2_A559ParCod, P002B2_A593ParNroUltA
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
		short A922UndCod ;
		short A281DoeNroSequ ;
		short AV10i ;
		short A559ParCod ;
		int A258DocNro ;
		int AV8AssNro ;
		int A593ParNroUltA ;
		int AV9AssNroRevisado ;
		int A280DoeNroAssi ;
		String scmdbuf ;
		String AV11IndAcertou ;
		IDataStoreProvider pr_default ;
		short[] P002B2_A559ParCod ;
		int[] P002B2_A593ParNroUltA ;
		private IGxDataStore dsDefault ;
		short aP1_UndCod ;
		short aP2_DoeNroSequ ;
		int aP0_DocNro ;
	}

	/// <summary>
	/// Data-store helper: cursor 0 locks and reads the counter row, cursor 1 writes the counter,
	/// and cursor 2 writes the revised number to T0049.
	/// </summary>
	public class pnpp001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   Object[] prmP002B2;
			   prmP002B2 = new Object[] {
			   };
			   Object[] prmP002B3;
			   prmP002B3 = new Object[] {
			   new Object[] {"ParNroUltA",OracleDbType.Int32,5,0} ,
			   new Object[] {"ParCod",OracleDbType.Int16,1,0}
			   };
			   Object[] prmP002B4;
			   prmP002B4 = new Object[] {
			   new Object[] {"DoeNroAssi",OracleDbType.Int32,5,0} ,
			   new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
			   new Object[] {"UndCod",OracleDbType.Int16,3,0} ,
			   new Object[] {"DoeNroSequ",OracleDbType.Int16,4,0}
			   };
			   // NOWAIT makes Oracle report an error at once if another session holds the cpt005
			   // row lock, rather than waiting for it.
			   def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				  new GeneXus.Data.NTier.ADO.CursorDef("P002B2", "SELECT ParCod, ParNroUltA FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParNroUltA NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002B2,1,0,true,true )
				, new GeneXus.Data.NTier.ADO.CursorDef("P002B3", "UPDATE cpt005 SET ParNroUltA=:ParNroUltA  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B3)
				, new GeneXus.Data.NTier.ADO.CursorDef("P002B4", "UPDATE T0049 SET DoeNroAssi=:DoeNroAssi  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B4)
			  };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// ParCod goes to buf[0] as short and ParNroUltA to buf[1] as int, matching the
					// arrays from initialize.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Cursor 0 has no parameters, so there is no case for it; each remaining case binds by
			// position in the order the placeholders appear in its SQL.
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
					// The order is DoeNroAssi, DocNro, UndCod, DoeNroSequ, the same order in which
					// executePrivate passes them.
					case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					return;
			}
		}

	}

}
