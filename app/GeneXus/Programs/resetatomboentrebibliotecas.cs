/*
 * Sets one volume back to its home unit with situation "G" through a single UPDATE, then commits.
 * execute copies the five key parts into fields and runs executePrivate, which executes cursor 0,
 * closes it and marks cached reads of T0050 as stale. cleanup then commits, and closes the
 * connections only for a stand-alone run.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Gives a volume back its original values of the loan between libraries (timt060's and timt093's 'Reset'):
	/// its current unit (T0050.DvoCodUnid) is its own unit again and its situation "G" (at the origin).
	/// </summary>
	public class resetatomboentrebibliotecas : GXProcedure
	{
		/// <summary>
		/// Uses its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public resetatomboentrebibliotecas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, whose connections stay open.
		/// </summary>
		public resetatomboentrebibliotecas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Together the five arguments name one volume row: document, unit, copy sequence, volume
		/// number and tome.
		/// </summary>
		public void execute( int aP0_DocNro ,
		                     short aP1_UndCod ,
		                     short aP2_DoeNroSequ ,
		                     int aP3_DvoNroVolu ,
		                     short aP4_DvoNroTomo )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9UndCod = aP1_UndCod;
			this.AV10DoeNroSequ = aP2_DoeNroSequ;
			this.AV11DvoNroVolu = aP3_DvoNroVolu;
			this.AV12DvoNroTomo = aP4_DvoNroTomo;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00RT2 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequ, AV11DvoNroVolu, AV12DvoNroTomo});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs first, while the connections are still open.
			context.CommitDataStores("resetatomboentrebibliotecas", pr_default);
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
			// Cursor 0 is an update, so its buffer list is empty and nothing is read back.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.resetatomboentrebibliotecas__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private short AV9UndCod ;
		private short AV10DoeNroSequ ;
		private int AV11DvoNroVolu ;
		private short AV12DvoNroTomo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of resetatomboentrebibliotecas: the volume's unit and situation set back.</summary>
	public class resetatomboentrebibliotecas__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RT2;
				prmP00RT2 = new Object[] {
				new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,
				new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,2,0}
				};
				// DvoCodUnid takes the row's own UndCod column rather than a parameter. A key that
				// matches no row changes nothing.
				def= new CursorDef[] {
					new CursorDef("P00RT2", "UPDATE T0050 SET DvoCodUnid=UndCod, DvoTipSitu='G' WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,prmP00RT2)
				};
			}
		}
	}
}
