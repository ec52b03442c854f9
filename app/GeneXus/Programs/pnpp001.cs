/*
 * Takes numbers from the counter row ParCod = 1 of cpt005 and has pnpp017 check them, then stores
 * the resulting number in DoeNroAssi of the T0049 row given by DocNro, UndCod and DoeNroSequ. Each
 * pass locks the counter row, adds one to ParNroUltA, writes it back and commits, and only then
 * calls pnpp017, which returns a revised number and an indicator. At most two passes run, and an
 * indicator of "N" stops after the current pass. The key arguments are passed by ref and copied
 * back, but executePrivate does not change them.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnpp001 : GeneXus.Procedure.GXProcedure {
		public pnpp001( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pnpp001( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// The three ref arguments identify the T0049 row to update; initialize must come before
		/// executePrivate because it creates pr_default.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
		                     ref short aP1_UndCod ,
		                     ref short aP2_DoeNroSequ )
		{
			this.A5DocNro = aP0_DocNro;
			this.A16UndCod = aP1_UndCod;
			this.A17DoeNroSequ = aP2_DoeNroSequ;
			initialize();
			executePrivate();
			aP0_DocNro=this.A5DocNro;
			aP1_UndCod=this.A16UndCod;
			aP2_DoeNroSequ=this.A17DoeNroSequ;
		}

		/// <summary>
		/// Returns A17DoeNroSequ after the run; the third argument passed on is the class field
		/// aP2_DoeNroSequ.
		/// </summary>
		public short executeUdp( ref int aP0_DocNro ,
		                         ref short aP1_UndCod )
		{
			execute(ref aP0_DocNro, ref aP1_UndCod, ref aP2_DoeNroSequ);
			return A17DoeNroSequ ;
		}

		public void executeSubmit( ref int aP0_DocNro ,
		                           ref short aP1_UndCod ,
		                           ref short aP2_DoeNroSequ )
		{
			pnpp001 objpnpp001;
			objpnpp001 = new pnpp001();
			objpnpp001.A5DocNro = aP0_DocNro;
			objpnpp001.A16UndCod = aP1_UndCod;
			objpnpp001.A17DoeNroSequ = aP2_DoeNroSequ;
			objpnpp001.context.SetSubmitInitialConfig(context);
			objpnpp001.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnpp001);
			aP0_DocNro=this.A5DocNro;
			aP1_UndCod=this.A16UndCod;
			aP2_DoeNroSequ=this.A17DoeNroSequ;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnpp001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// AV10i counts passes: it starts at 1 and the loop runs while it is at most 2.
			// Example: if the first pnpp017 call gives "N", AV10i is set to 2 and then incremented
			// to 3, so there is no second pass; otherwise it becomes 2 and one more number is
			// drawn.
			AV10i = 1;
			while ( (AV10i <= 2) )
			{
				// Reset on each pass, so if the counter row is missing, 0 is what reaches pnpp017.
				AV8AssNro = 0;
				/* Using cursor P00482 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A3ParCod = P00482_A3ParCod[0];
					A749ParNroUltA = P00482_A749ParNroUltA[0];
					// The next number is the stored last value plus one; for example, a stored 41
					// gives 42, which is both written back and handed to pnpp017.
					A749ParNroUltA = (int)(A749ParNroUltA+1);
					AV8AssNro = A749ParNroUltA;
					/* Using cursor P00483 */
					pr_default.execute(1, new Object[] {A749ParNroUltA, A3ParCod});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
					if (true) break;
				}
				pr_default.close(0);
				// Committing here, before pnpp017 runs, makes the incremented counter durable and
				// ends the transaction that holds the FOR UPDATE lock.
				context.CommitDataStores( "pnpp001",pr_default);
				// AV8AssNro goes in by ref; pnpp017 fills AV9AssNroRevisado and AV11IndAcertou,
				// and the last call's values are the ones used after the loop.
				new GeneXus.Programs.pnpp017(context).execute( ref  AV8AssNro, ref  AV9AssNroRevisado, ref  AV11IndAcertou) ;
				if ( StringUtil.StrCmp(AV11IndAcertou, "N") == 0 )
				{
					AV10i = 2;
				}
				AV10i = (short)(AV10i+1);
			}
			/* Using cursor P00484 */
			pr_default.execute(2, new Object[] {AV9AssNroRevisado, A5DocNro, A16UndCod, A17DoeNroSequ});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
			cleanup();
		}

		/// <summary>
		/// Commits the T0049 update, and closes connections only when this procedure created its
		/// own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnpp001",pr_default);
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

		public override void initialize( )
		{
			scmdbuf = "";
			// These arrays receive ParCod and ParNroUltA from cursor 0 through getResults, in that
			// order.
			P00482_A3ParCod = new short[1] ;
			P00482_A749ParNroUltA = new int[1] ;
			AV11IndAcertou = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pnpp001__default(),
				new Object[][] {
					new Object[] {
					P00482_A3ParCod, P00482_A749ParNroUltA
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short AV10i ;
		private short A3ParCod ;
		private int A5DocNro ;
		private int AV8AssNro ;
		private int A749ParNroUltA ;
		private int AV9AssNroRevisado ;
		private int A21DoeNroAssi ;
		private String scmdbuf ;
		private String AV11IndAcertou ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private short aP1_UndCod ;
		private short aP2_DoeNroSequ ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P00482_A3ParCod ;
		private int[] P00482_A749ParNroUltA ;
	}

	/// <summary>
	/// Cursor 0 takes no parameters because ParCod = 1 is fixed in its SQL, so setParameters has no
	/// case 0.
	/// </summary>
	public class pnpp001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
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
			if ( def == null )
			{
				Object[] prmP00482;
				 prmP00482 = new Object[] {
				};
				Object[] prmP00483;
				 prmP00483 = new Object[] {
				new Object[] {"ParNroUltA", GeneXus.Data.GXType.Int32, 5,0} ,
				new Object[] {"ParCod", GeneXus.Data.GXType.Int16, 1,0}
				};
				Object[] prmP00484;
				 prmP00484 = new Object[] {
				new Object[] {"DoeNroAssi", GeneXus.Data.GXType.Int32, 5,0} ,
				new Object[] {"DocNro", GeneXus.Data.GXType.Int32, 6,0} ,
				new Object[] {"UndCod", GeneXus.Data.GXType.Int16, 3,0} ,
				new Object[] {"DoeNroSequ", GeneXus.Data.GXType.Int16, 4,0}
				};
				 // Cursor 0 locks the counter row with NOWAIT, so the request fails at once
				 // instead of waiting if another session holds the row.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("P00482", "SELECT ParCod, ParNroUltA FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParNroUltA NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00482, 1, GeneXus.Data.GxCacheFrequency.OFF ,true, true )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("P00483", "UPDATE cpt005 SET ParNroUltA=:ParNroUltA  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00483)
					 ,new GeneXus.Data.NTier.ADO.CursorDef("P00484", "UPDATE T0049 SET DoeNroAssi=:DoeNroAssi  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00484)
				};
			}
		}
		/// <summary>
		/// Column 1 (ParCod) is read as a short into buf[0], and column 2 (ParNroUltA) as an int
		/// into buf[1].
		/// </summary>
		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		public void setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter stmt ,Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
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
