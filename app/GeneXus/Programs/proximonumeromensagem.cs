/*
 * Works out the next message number as one more than the highest CarNro in table abt031. execute
 * and executeUdp run executePrivate on the caller's thread and hand back
 * AV8ParmNroProximaMensagem, while executeSubmit queues a new instance on a pool thread.
 * executePrivate reads rows through cursor P003G2, defined in proximonumeromensagem__default. That
 * class's getResults copies each row into the arrays that initialize registers with the
 * DataStoreProvider.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Data.Common;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using System.Threading;
	public class proximonumeromensagem : GXProcedure
	{
		public proximonumeromensagem( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault =  context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public proximonumeromensagem( IGxContext context ) : base()
		{
			this.context = context;
			IsMain = false;
			dsDefault =  context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( out short aP0_ParmNroProximaMensagem )
		{
			this.AV8ParmNroProximaMensagem = 0 ;
			initialize();
			executePrivate();
			aP0_ParmNroProximaMensagem=this.AV8ParmNroProximaMensagem;
		}

		/// <summary>
		/// Returns the same number as execute and uses the field aP0_ParmNroProximaMensagem only as
		/// the out target.
		/// </summary>
		public short executeUdp( )
		{
			this.execute(out aP0_ParmNroProximaMensagem );
			return AV8ParmNroProximaMensagem ;
		}

		public void executeSubmit( out short aP0_ParmNroProximaMensagem )
		{
			proximonumeromensagem objproximonumeromensagem;
			objproximonumeromensagem = new proximonumeromensagem();
			objproximonumeromensagem.AV8ParmNroProximaMensagem = 0 ;
			objproximonumeromensagem.context.SetSubmitInitialConfig(context);
			objproximonumeromensagem.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objproximonumeromensagem);
			aP0_ParmNroProximaMensagem=this.AV8ParmNroProximaMensagem;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((proximonumeromensagem)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// The query sorts by CarNro in ascending order, so after the loop the variable holds the
		/// last and largest value. With rows 3, 7 and 9 it ends at 9 and the result is 10. An empty
		/// table leaves it at 0, which gives 1.
		/// </summary>
		void executePrivate( )
		{
			AV8ParmNroProximaMensagem = 0;
			/* Using cursor P003G2 */
			pr_default.execute(0);
			// The loop ends when a read reports status 101, meaning there are no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A396CarUltSeq = P003G2_A396CarUltSeq[0];
				A73CarNro = P003G2_A73CarNro[0];
				AV8ParmNroProximaMensagem = A73CarNro;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The short cast wraps under unchecked arithmetic, so a highest value of 32767 would
			// produce -32768.
			AV8ParmNroProximaMensagem = (short)(AV8ParmNroProximaMensagem+1);
			cleanup();
		}

		public override void cleanup( )
		{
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
			P003G2_A396CarUltSeq = new short[1] ;
			P003G2_A73CarNro = new short[1] ;
			// The buffer arrays are listed in the same order as the SELECT columns. getResults
			// fills them by position, and each row overwrites element 0.
			pr_default = new DataStoreProvider(context, new proximonumeromensagem__default(),
				new Object[][] {
					new Object[] {
					P003G2_A396CarUltSeq, P003G2_A73CarNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV8ParmNroProximaMensagem ;
		private short A396CarUltSeq ;
		private short A73CarNro ;
		private String scmdbuf ;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P003G2_A396CarUltSeq ;
		private short[] P003G2_A73CarNro ;
		private short aP0_ParmNroProximaMensagem ;
	}

	public class proximonumeromensagem__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0])
			;
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and built on first use, then shared by every instance.
			if ( def == null )
			{
				 Object[] prmP003G2;
				 prmP003G2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P003G2", "SELECT CarUltSeq, CarNro FROM abt031 ORDER BY CarNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G2, 100,GxCacheFrequency.OFF,false,false )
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
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		/// <summary>
		/// Left empty because the query takes no parameters, which matches the empty prmP003G2.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
