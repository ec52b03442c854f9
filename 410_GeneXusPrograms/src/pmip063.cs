/*
 * Looks up the unit code, UsuCodUnid, of one operator in table T0017 and returns it through the
 * out parameter. execute copies the operator code into a field and zeroes the result. initialize
 * then clears the row buffers. executePrivate fetches at most one row, keeps its unit code, closes
 * the command, releases the data store and calls cleanup. An operator code with no matching row
 * yields 0.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.FAT;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pmip063 : GXProcedure
	{
		private short AV11UndCod ;
		private short A23UsuCodU ;
		private String A21UsuCod ;
		private String scmdbuf ;
		private String A546UsuNom ;
		private bool n546UsuNom ;
		/// <summary>
		/// Null indicator for the UsuCodUnid column of the fetched row.
		/// </summary>
		private bool n23UsuCodU ;
		private IGxDataStore dsDefault ;
		private String aP0_UsuCod ;
		private GxDbCommand cmP00KP2 ;
		private IDataReader P00KP2 ;
		private short aP1_UndCod ;
		/* Object Property */
		public pmip063( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			context.DataStores.Add( new GxDataStore(new GeneXus.Data.GxOracle(), "Default", context)) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pmip063( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref String aP0_UsuCod ,
                           out short aP1_UndCod )
		{
			this.A21UsuCod = aP0_UsuCod;
			// An out parameter must be assigned, and zero also serves as the answer when no row is
			// found.
			this.AV11UndCod = 0 ;
			initialize();
			executePrivate();
			aP0_UsuCod=this.A21UsuCod;
			aP1_UndCod=this.AV11UndCod;
		}

		public void executeSubmit( ref String aP0_UsuCod ,
                                 out short aP1_UndCod )
		{
			pmip063 objpmip063;
			objpmip063 = new pmip063();
			objpmip063.A21UsuCod = aP0_UsuCod;
			objpmip063.AV11UndCod = 0 ;
			objpmip063.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpmip063.executePrivateCatch));
			aP0_UsuCod=this.A21UsuCod;
			aP1_UndCod=this.AV11UndCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// Reset again here, so the pool-thread path started by executeSubmit also returns 0
			// when no row is found.
			AV11UndCod = 0 ;
			/* Using cursor P00KP2 */
			cmP00KP2 = new GxDbCommand(dsDefault.Db, "SELECT UsuCod, UsuNom, UsuCodUnid FROM T0017 WHERE UsuCod = ? ORDER BY UsuCod ", CursorType.Select, dsDefault, "Mip063", "P00KP2", null) ;
			cmP00KP2.DbCommand.FetchSize = 1 ;
			cmP00KP2.DbCommand.BindString(0, 6) ;
			// Result columns are bound in select order: a 6-character code, a 35-character name
			// and a short for the unit.
			cmP00KP2.DbCommand.BindString(1, 35) ;
			cmP00KP2.DbCommand.BindShort(2) ;
			cmP00KP2.AddParameter( 1, 3, 6, 0, ParameterDirection.Input) ;
			cmP00KP2.SetParameterChar(0, A21UsuCod) ;
			cmP00KP2.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			cmP00KP2.FetchData(out P00KP2) ;
			while ( cmP00KP2.HasMoreRows )
			{
				// The name is read with the row, but only the unit code is copied to the result.
				A546UsuNom = dsDefault.Db.GetString(cmP00KP2, P00KP2, 1) ;
				n546UsuNom = P00KP2.IsDBNull(1) ;
				A23UsuCodU = dsDefault.Db.GetShort(cmP00KP2, P00KP2, 2) ;
				n23UsuCodU = P00KP2.IsDBNull(2) ;
				AV11UndCod = A23UsuCodU ;
				// Only the first matching row counts; the loop breaks after copying its unit code.
				break;
			}
			if ( cmP00KP2 != null )
			{
				cmP00KP2.DbCommand.Close() ;
			}
			// The data store is released before cleanup. With a shared context the connection
			// stays open, because IsMain is false.
			dsDefault.Release() ;
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_UsuCod = A21UsuCod;
			this.aP1_UndCod = AV11UndCod;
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
			scmdbuf = "" ;
			A546UsuNom = "" ;
			n546UsuNom = false ;
			A23UsuCodU = 0 ;
			n23UsuCodU = false ;
			context.Gx_err = 0 ;
		}

	}

}
