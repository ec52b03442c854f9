/*
 * Hands out the next number from a counter in column ParNroVinc of the cpt005 row whose ParCod is
 * 1. executePrivate opens cursor 0, which selects and locks that row, adds one to the value,
 * writes it back through cursor 1 and returns it. cleanup then commits, which keeps the increment
 * and releases the lock. pimp027__default holds the SQL and moves values between the cursors and
 * the P001O2 buffers registered in initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pimp027 : GXProcedure {
		public pimp027( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pimp027( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out value starts at 0 and keeps it unless the counter row is read.
		/// </summary>
		public void execute( out int aP0_ProximoVncNro )
		{
			this.AV8ProximoVncNro = 0 ;
			initialize();
			executePrivate();
			aP0_ProximoVncNro=this.AV8ProximoVncNro;
		}

		public int executeUdp( )
		{
			execute(out aP0_ProximoVncNro);
			return AV8ProximoVncNro ;
		}

		public void executeSubmit( out int aP0_ProximoVncNro )
		{
			pimp027 objpimp027;
			objpimp027 = new pimp027();
			objpimp027.AV8ProximoVncNro = 0 ;
			objpimp027.context.SetSubmitInitialConfig(context);
			objpimp027.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp027);
			aP0_ProximoVncNro=this.AV8ProximoVncNro;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimp027)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV8ProximoVncNro = 0;
			// Opening cursor 0 fills P001O2_A3ParCod[0] and P001O2_A750ParNroVinc[0] through
			// getResults. Status 101 ends the loop, and if it comes straight away the result stays
			// 0.
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P001O2_A3ParCod[0];
				A750ParNroVinc = P001O2_A750ParNroVinc[0];
				A750ParNroVinc = (int)(A750ParNroVinc+1);
				AV8ProximoVncNro = A750ParNroVinc;
				pr_default.execute(1, new Object[] {A750ParNroVinc, A3ParCod});
				pr_default.close(1);
				// Tells the data store's smart cache that cpt005 has changed.
				dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
				// Only the first row is handled; the WHERE clause already limits the select to
				// ParCod 1.
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs before cursors and connections close, so the update is kept and the
			// FOR UPDATE row lock is released.
			context.CommitDataStores("pimp027", pr_default);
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
			scmdbuf = "";
			P001O2_A3ParCod = new short[1] ;
			P001O2_A750ParNroVinc = new int[1] ;
			// One buffer set per cursor, in cursor order; getResults writes cursor 0's columns
			// into these arrays. Cursor 1 returns no columns, hence the empty set.
			pr_default = new DataStoreProvider(context, new pimp027__default(),
				new Object[][] {
					new Object[] {
					P001O2_A3ParCod, P001O2_A750ParNroVinc
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;

		}
		private short A3ParCod ;
		private int AV8ProximoVncNro ;
		private int A750ParNroVinc ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P001O2_A3ParCod ;
		private int[] P001O2_A750ParNroVinc ;
		private int aP0_ProximoVncNro ;
	}

	public class pimp027__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static and built once, then shared by every instance.
			if ( def == null )
			{
			   Object[] prmP001O2;
				prmP001O2 = new Object[] {
				};
				Object[] prmP001O3;
				prmP001O3 = new Object[] {
				new Object[] {"ParNroVinc",GXType.Int32,8,0} ,
				new Object[] {"ParCod",GXType.Int16,1,0}
				};
				// FOR UPDATE … NOWAIT locks the row for this transaction and fails at once,
				// instead of waiting, if another transaction holds the lock. This keeps two
				// callers from reading the same counter value.
				def = new CursorDef[] {
					new CursorDef("P001O2", "SELECT ParCod, ParNroVinc FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParNroVinc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001O2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001O3", "UPDATE cpt005 SET ParNroVinc=:ParNroVinc  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001O3)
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
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		public void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// Binds in placeholder order: the new ParNroVinc value first, then ParCod,
					// matching the Object[] that executePrivate builds.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

	}

}
