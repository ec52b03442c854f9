/*
 * Takes an area description and a sub-area name, looks the description up, and returns an area
 * number and a sub-area number. When the lookup flag comes back as "N", a new area is inserted
 * with an empty code and an empty free field, and its number replaces the looked-up one. A
 * sub-area is then inserted under that new number only if the name is not blank. With any other
 * flag no insert happens and the sub-area number stays 0. Each entry point sets the input fields,
 * calls initialize, then runs executePrivate, which ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class trataimportacaoareadeconhecimento : GXProcedure
	{
		/// <summary>
		/// Builds and owns its own context, so IsMain is true and cleanup later closes its
		/// connections.
		/// </summary>
		public trataimportacaoareadeconhecimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}
		/// <summary>
		/// Shares the caller's context; IsMain false means cleanup leaves those connections open.
		/// </summary>
		public trataimportacaoareadeconhecimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_AcoDes ,
                             string aP1_SacNom ,
                             out short aP2_AcoNro ,
                             out short aP3_SacNro )
		{
			this.AV8AcoDes = aP0_AcoDes;
			this.AV14SacNom = aP1_SacNom;
			this.AV9AcoNro = 0 ;
			this.AV15SacNro = 0 ;
			initialize();
			executePrivate();
			aP2_AcoNro=this.AV9AcoNro;
			aP3_SacNro=this.AV15SacNro;
		}

		/// <summary>
		/// Runs the same flow as execute but hands back the sub-area number as the return value.
		/// </summary>
		public short executeUdp( string aP0_AcoDes ,
                                 string aP1_SacNom ,
                                 out short aP2_AcoNro )
		{
			this.AV8AcoDes = aP0_AcoDes;
			this.AV14SacNom = aP1_SacNom;
			this.AV9AcoNro = 0 ;
			this.AV15SacNro = 0 ;
			initialize();
			executePrivate();
			aP2_AcoNro=this.AV9AcoNro;
			aP3_SacNro=this.AV15SacNro;
			return AV15SacNro ;
		}

		/// <summary>
		/// Runs the work on a separate instance queued to the thread pool, so this call returns
		/// before any insert has taken place.
		/// </summary>
		public void executeSubmit( string aP0_AcoDes ,
                                   string aP1_SacNom ,
                                   out short aP2_AcoNro ,
                                   out short aP3_SacNro )
		{
			trataimportacaoareadeconhecimento objtrataimportacaoareadeconhecimento;
			objtrataimportacaoareadeconhecimento = new trataimportacaoareadeconhecimento();
			objtrataimportacaoareadeconhecimento.AV8AcoDes = aP0_AcoDes;
			objtrataimportacaoareadeconhecimento.AV14SacNom = aP1_SacNom;
			objtrataimportacaoareadeconhecimento.AV9AcoNro = 0 ;
			objtrataimportacaoareadeconhecimento.AV15SacNro = 0 ;
			objtrataimportacaoareadeconhecimento.initialize();
			ThreadPool.QueueUserWorkItem(objtrataimportacaoareadeconhecimento.executePrivateCatch);
			aP2_AcoNro=this.AV9AcoNro;
			aP3_SacNro=this.AV15SacNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV9AcoNro = 0 ;
			new checaseareaconhecimentoexiste(context ).execute(  AV8AcoDes, out  AV9AcoNro, out  AV10IndAchou) ;
			if ( StringUtil.StrCmp(AV10IndAchou, "N") == 0 )
			{
				AV11AcoCampo1Livre = "";
				AV12AcoCod = "";
				new insereareaconhecimento(context ).execute(  AV8AcoDes,  AV12AcoCod,  AV11AcoCampo1Livre, out  AV9AcoNro) ;
				// Example: a name of "   " trims to empty, so no sub-area is inserted and the
				// sub-area number stays 0.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14SacNom)) ) )
				{
					AV13SacCampo1Livre = "";
					new inseresubareaconhecimento(context ).execute(  AV9AcoNro,  AV14SacNom,  AV13SacCampo1Livre, out  AV15SacNro) ;
				}
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		/// Resets the error code on the context before each run.
		/// </summary>
		public override void initialize( )
		{
			AV10IndAchou = "";
			AV11AcoCampo1Livre = "";
			AV12AcoCod = "";
			AV13SacCampo1Livre = "";
			context.Gx_err = 0;
		}

		private short AV15SacNro ;
		private short AV9AcoNro ;
		private string AV8AcoDes ;
		private string AV14SacNom ;
		private string AV10IndAchou ;
		private string AV11AcoCampo1Livre ;
		private string AV12AcoCod ;
		private string AV13SacCampo1Livre ;
		private short aP2_AcoNro ;
		private short aP3_SacNro ;
	}

}
