/*
 * Works out whether the temporary folder should be cleaned. It reads a configuration value through
 * pgrp003 under the keys "PASTA-TEMP" and "1", and reduces it to "N" or "S". execute runs the
 * lookup in the calling thread and hands back the flag. executeSubmit runs a fresh instance on the
 * thread pool instead. cleanup closes connections only when the instance owns its own context.
 */
using System;
using GeneXus.Data.NTier;

using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class retornaindicadorlimpezapastatemp : GXProcedure {
		public retornaindicadorlimpezapastatemp() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			// Marks this instance as owner of its context, so cleanup closes that context's
			// connections.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaindicadorlimpezapastatemp(IGxContext context)
		{
			this.context = context;
			// Borrows the caller's context, so cleanup leaves its connections open.
			IsMain = false;
		}

		private string AV10ParmIndLimparPastaTemp;
		private string AV9TgeValConteudo;
		private string aP0_ParmIndLimparPastaTemp;

		public void release() {
		}

		public void execute(out string aP0_ParmIndLimparPastaTemp)
		{
			this.AV10ParmIndLimparPastaTemp = "" ;
			initialize();
			executePrivate();
			aP0_ParmIndLimparPastaTemp=this.AV10ParmIndLimparPastaTemp;
		}

		public String executeUdp( )
		{
			execute(out aP0_ParmIndLimparPastaTemp);
			return AV10ParmIndLimparPastaTemp ;
		}

		public void executeSubmit( out string aP0_ParmIndLimparPastaTemp )
		{
			retornaindicadorlimpezapastatemp objretornaindicadorlimpezapastatemp;
			objretornaindicadorlimpezapastatemp = new retornaindicadorlimpezapastatemp();
			objretornaindicadorlimpezapastatemp.AV10ParmIndLimparPastaTemp = "" ;
			objretornaindicadorlimpezapastatemp.context.SetSubmitInitialConfig(context);
			objretornaindicadorlimpezapastatemp.initialize();
			// The worker fills its own instance's field, so the value assigned next comes from
			// this instance, not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaindicadorlimpezapastatemp);
			aP0_ParmIndLimparPastaTemp=this.AV10ParmIndLimparPastaTemp;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornaindicadorlimpezapastatemp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			new pgrp003(context ).execute(  "PASTA-TEMP", "1", out  AV9TgeValConteudo) ;
			AV10ParmIndLimparPastaTemp = StringUtil.Trim( AV9TgeValConteudo);
			// Only an exact trimmed "N" survives; " N " becomes "N", while "" or "X" become "S".
			if ( StringUtil.StrCmp(AV10ParmIndLimparPastaTemp, "N") != 0 )
			{
				AV10ParmIndLimparPastaTemp = "S";
			}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9TgeValConteudo = "";
			context.Gx_err = 0;
		}

	}

}
