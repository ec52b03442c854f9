/*
 * Turns one comma-separated item code into five numeric fields by splitting it with pgsp060 and
 * parsing the first five pieces with NumberUtil.Val, using "." as the decimal point. execute is
 * the core path: it zeroes the outputs, calls initialize to prepare the work array, runs
 * executePrivate, then copies the fields into the out parameters. executeUdp and executeSubmit
 * wrap that same path, the latter on a thread-pool thread with a fresh instance. No database
 * cursor is opened, and cleanup closes connections only when this instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Splits a comma-separated item code into document, unit, copy, item and duplicate numbers, in
	/// that order. For example, "15,2,1,7,0" gives 15, 2, 1, 7 and 0.
	/// </summary>
	public class desfrangalhacodigoitemparatabelagenerica : GXProcedure
	{
		/// <summary>
		/// When used on its own, the instance creates and owns its context, so IsMain makes cleanup
		/// close the connections.
		/// </summary>
		public desfrangalhacodigoitemparatabelagenerica( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// When called from another procedure, the caller's context is shared, and cleanup leaves
		/// its connections open.
		/// </summary>
		public desfrangalhacodigoitemparatabelagenerica( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmCodItem ,
                           out int aP1_ParmNroDocumento ,
                           out short aP2_ParmCodUnidade ,
                           out short aP3_ParmNroExemplar ,
                           out int aP4_ParmNroItem ,
                           out short aP5_ParmNroDuplicata )
		{
			this.AV8ParmCodItem = aP0_ParmCodItem;
			this.AV10ParmNroDocumento = 0 ;
			this.AV9ParmCodUnidade = 0 ;
			this.AV12ParmNroExemplar = 0 ;
			this.AV13ParmNroItem = 0 ;
			this.AV11ParmNroDuplicata = 0 ;
			// initialize must run before executePrivate, because it builds the 100-slot work array
			// and clears the error flag and message that pgsp060 writes.
			initialize();
			executePrivate();
			aP1_ParmNroDocumento=this.AV10ParmNroDocumento;
			aP2_ParmCodUnidade=this.AV9ParmCodUnidade;
			aP3_ParmNroExemplar=this.AV12ParmNroExemplar;
			aP4_ParmNroItem=this.AV13ParmNroItem;
			aP5_ParmNroDuplicata=this.AV11ParmNroDuplicata;
		}

		/// <summary>
		/// Returns the duplicate number, the fifth field, as the function result. The other four
		/// fields come back as out parameters.
		/// </summary>
		public short executeUdp( string aP0_ParmCodItem ,
                                out int aP1_ParmNroDocumento ,
                                out short aP2_ParmCodUnidade ,
                                out short aP3_ParmNroExemplar ,
                                out int aP4_ParmNroItem )
		{
			// The fifth out value lands in a private field, and the caller gets it from the return
			// value instead.
			execute(aP0_ParmCodItem, out aP1_ParmNroDocumento, out aP2_ParmCodUnidade, out aP3_ParmNroExemplar, out aP4_ParmNroItem, out aP5_ParmNroDuplicata);
			return AV11ParmNroDuplicata ;
		}

		/// <summary>
		/// The work is queued on a separate instance, so the out values come from this instance and
		/// are always 0.
		/// </summary>
		public void executeSubmit( string aP0_ParmCodItem ,
                                 out int aP1_ParmNroDocumento ,
                                 out short aP2_ParmCodUnidade ,
                                 out short aP3_ParmNroExemplar ,
                                 out int aP4_ParmNroItem ,
                                 out short aP5_ParmNroDuplicata )
		{
			desfrangalhacodigoitemparatabelagenerica objdesfrangalhacodigoitemparatabelagenerica;
			objdesfrangalhacodigoitemparatabelagenerica = new desfrangalhacodigoitemparatabelagenerica();
			objdesfrangalhacodigoitemparatabelagenerica.AV8ParmCodItem = aP0_ParmCodItem;
			objdesfrangalhacodigoitemparatabelagenerica.AV10ParmNroDocumento = 0 ;
			objdesfrangalhacodigoitemparatabelagenerica.AV9ParmCodUnidade = 0 ;
			objdesfrangalhacodigoitemparatabelagenerica.AV12ParmNroExemplar = 0 ;
			objdesfrangalhacodigoitemparatabelagenerica.AV13ParmNroItem = 0 ;
			objdesfrangalhacodigoitemparatabelagenerica.AV11ParmNroDuplicata = 0 ;
			// The new instance has its own context, which is seeded from this instance's context
			// before initialize runs.
			objdesfrangalhacodigoitemparatabelagenerica.context.SetSubmitInitialConfig(context);
			objdesfrangalhacodigoitemparatabelagenerica.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdesfrangalhacodigoitemparatabelagenerica);
			aP1_ParmNroDocumento=this.AV10ParmNroDocumento;
			aP2_ParmCodUnidade=this.AV9ParmCodUnidade;
			aP3_ParmNroExemplar=this.AV12ParmNroExemplar;
			aP4_ParmNroItem=this.AV13ParmNroItem;
			aP5_ParmNroDuplicata=this.AV11ParmNroDuplicata;
		}

		/// <summary>
		/// This runs on a pool thread, so an exception is written to the event log under "Design"
		/// and never reaches the caller.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((desfrangalhacodigoitemparatabelagenerica)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The piece count is held in an int, because pgsp060 returns it as an int.
			GXt_int1 = AV16QtdTextos;
			// Any error reported by the split is ignored; the fields are parsed anyway.
			new pgsp060(context ).execute(  AV8ParmCodItem,  ",", out  AV15VetTextos, out  GXt_int1, out  AV17TemErro, out  Gx_msg) ;
			// Convert.ToInt16 throws if the count is beyond short range.
			AV16QtdTextos = Convert.ToInt16(GXt_int1);
			// Missing fields were initialized to "", which converts to 0. "15,2" therefore gives
			// 15 and 2 followed by zeros. Values over the short range overflow in the casts.
			AV10ParmNroDocumento = (int)(NumberUtil.Val( AV15VetTextos[1-1], ".")) ;
			AV9ParmCodUnidade = (short)(NumberUtil.Val( AV15VetTextos[2-1], ".")) ;
			AV12ParmNroExemplar = (short)(NumberUtil.Val( AV15VetTextos[3-1], ".")) ;
			AV13ParmNroItem = (int)(NumberUtil.Val( AV15VetTextos[4-1], ".")) ;
			// Only indexes 0 to 4 are read, so any pieces after the fifth are ignored.
			AV11ParmNroDuplicata = (short)(NumberUtil.Val( AV15VetTextos[5-1], ".")) ;
			// cleanup ends with exitApplication, so nothing should be added after this call.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the owner of the context closes its connections, so a nested call leaves the
			// caller's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The 100 slots are filled with empty strings rather than left null.
			AV15VetTextos = new string [100] ;
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				AV15VetTextos[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			AV17TemErro = "" ;
			Gx_msg = "" ;
			context.Gx_err = 0;
		}

		private short AV11ParmNroDuplicata ;
		private short AV16QtdTextos ;
		private short AV9ParmCodUnidade ;
		private short AV12ParmNroExemplar ;
		private int GXt_int1 ;
		private int AV10ParmNroDocumento ;
		private int AV13ParmNroItem ;
		private int GX_I ;
		private string AV8ParmCodItem ;
		private string[] AV15VetTextos ;
		private string AV17TemErro ;
		private string Gx_msg ;
		private int aP1_ParmNroDocumento ;
		private short aP2_ParmCodUnidade ;
		private short aP3_ParmNroExemplar ;
		private int aP4_ParmNroItem ;
		/// <summary>
		/// aP5_ParmNroDuplicata receives the fifth out value when executeUdp calls execute.
		/// </summary>
		private short aP5_ParmNroDuplicata ;
	}

}
