/*
 * Updates the ABT035 row whose CrcNroSeq matches the given sequence number. It sets CrcDatBaix,
 * CrcValBaix, CrcDesBaix and CrcCodOper from the caller's date, value, description and operator
 * code, then commits. execute copies the five ref arguments into fields, and initialize resets the
 * null indicators. executePrivate builds and runs the UPDATE, closes it, releases the data store
 * and calls cleanup. cleanup commits before closing connections for a standalone instance. Nothing
 * is read back, so the arguments return with the values they came in with.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.FAT;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class garnorex095 : GXProcedure
	{
		private int AV12CrcNro ;
		private decimal AV14CrcVal ;
		private decimal A246CrcVal ;
		private String AV15CrcDes ;
		private String AV24UsuCod ;
		private String A247CrcDes ;
		private String A255CrcCod ;
		private DateTime AV13CrcDat ;
		private DateTime A245CrcDat ;
		/// <summary>
		/// Null indicators passed alongside the date, value, description and operator code
		/// parameters. initialize sets them all false and no other code changes them, so each
		/// column is written with the given value.
		/// </summary>
		private bool n245CrcDat ;
		private bool n246CrcVal ;
		private bool n247CrcDes ;
		private bool n255CrcCod ;
		private IGxDataStore dsDefault ;
		private int aP0_CrcNroSeq ;
		private DateTime aP1_CrcDatBaix ;
		private decimal aP2_CrcValBaix ;
		private String aP3_CrcDesBaix ;
		private String aP4_UsuCod ;
		private GxDbCommand cmP00222 ;
		/* Object Property */
		public garnorex095( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			context.DataStores.Add( new GxDataStore(new GeneXus.Data.GxOracle(), "Default", context)) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex095( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref int aP0_CrcNroSeq ,
                           ref DateTime aP1_CrcDatBaix ,
                           ref decimal aP2_CrcValBaix ,
                           ref String aP3_CrcDesBaix ,
                           ref String aP4_UsuCod )
		{
			this.AV12CrcNro = aP0_CrcNroSeq;
			this.AV13CrcDat = aP1_CrcDatBaix;
			this.AV14CrcVal = aP2_CrcValBaix;
			this.AV15CrcDes = aP3_CrcDesBaix;
			this.AV24UsuCod = aP4_UsuCod;
			initialize();
			executePrivate();
			aP0_CrcNroSeq=this.AV12CrcNro;
			aP1_CrcDatBaix=this.AV13CrcDat;
			aP2_CrcValBaix=this.AV14CrcVal;
			aP3_CrcDesBaix=this.AV15CrcDes;
			aP4_UsuCod=this.AV24UsuCod;
		}

		public void executeSubmit( ref int aP0_CrcNroSeq ,
                                 ref DateTime aP1_CrcDatBaix ,
                                 ref decimal aP2_CrcValBaix ,
                                 ref String aP3_CrcDesBaix ,
                                 ref String aP4_UsuCod )
		{
			// The update runs on a fresh standalone instance on a pool thread. The ref arguments
			// are assigned from this instance's fields at once, without waiting for that work.
			garnorex095 objpabp095;
			objpabp095 = new garnorex095();
			objpabp095.AV12CrcNro = aP0_CrcNroSeq;
			objpabp095.AV13CrcDat = aP1_CrcDatBaix;
			objpabp095.AV14CrcVal = aP2_CrcValBaix;
			objpabp095.AV15CrcDes = aP3_CrcDesBaix;
			objpabp095.AV24UsuCod = aP4_UsuCod;
			objpabp095.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp095.executePrivateCatch));
			aP0_CrcNroSeq=this.AV12CrcNro;
			aP1_CrcDatBaix=this.AV13CrcDat;
			aP2_CrcValBaix=this.AV14CrcVal;
			aP3_CrcDesBaix=this.AV15CrcDes;
			aP4_UsuCod=this.AV24UsuCod;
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
			/* Using cursor P00222 */
			cmP00222 = new GxDbCommand(dsDefault.Db, "UPDATE ABT035 SET CrcDatBaix=?, CrcValBaix=?, CrcDesBaix=?, CrcCodOper=?  WHERE CrcNroSeq = ?", CursorType.Update, dsDefault, "abp095", "P00222", null) ;
			// Parameters are declared in the order of the placeholders: date, value, description,
			// operator code, then the CrcNroSeq key of the WHERE clause. The SetParameter indices
			// 0 to 4 below must follow the same order.
			cmP00222.AddParameter( 11, 5, 10, 0, ParameterDirection.Input) ;
			cmP00222.AddParameter( 2, 4, 10, 2, ParameterDirection.Input) ;
			cmP00222.AddParameter( 1, 3, 30, 0, ParameterDirection.Input) ;
			cmP00222.AddParameter( 1, 3, 6, 0, ParameterDirection.Input) ;
			cmP00222.AddParameter( 2, 1, 7, 0, ParameterDirection.Input) ;
			// The date goes through DbmsTToC to the database's text form before it is bound.
			cmP00222.SetParameter(0, dsDefault.Db.DbmsTToC( AV13CrcDat), n245CrcDat) ;
			cmP00222.SetParameter(1, AV14CrcVal, n246CrcVal) ;
			cmP00222.SetParameterChar(2, AV15CrcDes, n247CrcDes) ;
			cmP00222.SetParameterChar(3, AV24UsuCod, n255CrcCod) ;
			cmP00222.SetParameter(4, AV12CrcNro) ;
			// A sequence number with no matching row changes nothing, and the code reports nothing
			// back either way.
			cmP00222.ExecuteStmt() ;
			if ( cmP00222 != null )
			{
				cmP00222.DbCommand.Close() ;
			}
			dsDefault.Release() ;
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_CrcNroSeq = AV12CrcNro;
			this.aP1_CrcDatBaix = AV13CrcDat;
			this.aP2_CrcValBaix = AV14CrcVal;
			this.aP3_CrcDesBaix = AV15CrcDes;
			this.aP4_UsuCod = AV24UsuCod;
			// The commit runs after the command is closed and the store released, and it runs for
			// a shared context too. With a shared context, the committed data stores are the
			// caller's.
			context.CommitDataStores( "Garnorex095");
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
			n245CrcDat = false ;
			A245CrcDat = (DateTime)(DateTime.MinValue) ;
			n246CrcVal = false ;
			A246CrcVal = 0 ;
			n247CrcDes = false ;
			A247CrcDes = "" ;
			n255CrcCod = false ;
			A255CrcCod = "" ;
			context.Gx_err = 0 ;
		}

	}

}
