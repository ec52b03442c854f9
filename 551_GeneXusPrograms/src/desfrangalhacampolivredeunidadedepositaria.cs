/*
 * Splits one fixed-layout text field into three numbers and a yes/no flag. execute copies the text
 * into AV8ParmCampo1Livre, resets the four results, runs initialize and then executePrivate, and
 * hands the fields back through out parameters; executeUdp and executeSubmit reuse the same path.
 * Positions 1–2 give the day count, positions 3–5 and 6–8 give the two location codes, and
 * position 9 gives the flag, which ends up as either "N" or "S". No data store is read, and
 * cleanup closes connections only when this instance created its own context.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Mail.Model;

namespace GeneXus.Programs
{
	public class desfrangalhacampolivredeunidadedepositaria : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds a fresh context, loads its data stores and marks itself main,
		/// so cleanup will close that context's connections.
		/// </summary>
		public desfrangalhacampolivredeunidadedepositaria( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Nested entry: runs inside the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public desfrangalhacampolivredeunidadedepositaria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Each output is reset to 0 or empty before initialize and executePrivate run, so parsing
		/// always starts from the same state.
		/// </summary>
		public void execute( string aP0_ParmCampo1Livre ,
                           out short aP1_ParmQtdDiasVencimentoMulta ,
                           out short aP2_ParmCodLocalizacaoDe ,
                           out short aP3_ParmCodLocalizacaoPara ,
                           out string aP4_UndIndEmprestimoVencPendencia )
		{
			this.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
			this.AV9ParmQtdDiasVencimentoMulta = 0 ;
			this.AV10ParmCodLocalizacaoDe = 0 ;
			this.AV11ParmCodLocalizacaoPara = 0 ;
			this.AV12UndIndEmprestimoVencPendencia = "" ;
			initialize();
			executePrivate();
			aP1_ParmQtdDiasVencimentoMulta=this.AV9ParmQtdDiasVencimentoMulta;
			aP2_ParmCodLocalizacaoDe=this.AV10ParmCodLocalizacaoDe;
			aP3_ParmCodLocalizacaoPara=this.AV11ParmCodLocalizacaoPara;
			aP4_UndIndEmprestimoVencPendencia=this.AV12UndIndEmprestimoVencPendencia;
		}

		public string executeUdp( string aP0_ParmCampo1Livre ,
                                out short aP1_ParmQtdDiasVencimentoMulta ,
                                out short aP2_ParmCodLocalizacaoDe ,
                                out short aP3_ParmCodLocalizacaoPara )
		{
			// The flag is routed into the aP4_UndIndEmprestimoVencPendencia field and returned as
			// the function value instead.
			execute(aP0_ParmCampo1Livre, out aP1_ParmQtdDiasVencimentoMulta, out aP2_ParmCodLocalizacaoDe, out aP3_ParmCodLocalizacaoPara, out aP4_UndIndEmprestimoVencPendencia);
			return AV12UndIndEmprestimoVencPendencia ;
		}

		public void executeSubmit( string aP0_ParmCampo1Livre ,
                                 out short aP1_ParmQtdDiasVencimentoMulta ,
                                 out short aP2_ParmCodLocalizacaoDe ,
                                 out short aP3_ParmCodLocalizacaoPara ,
                                 out string aP4_UndIndEmprestimoVencPendencia )
		{
			// Runs the parse on a separate instance queued to the thread pool; executePrivateCatch
			// writes any exception to the event log rather than throwing it to the caller.
			desfrangalhacampolivredeunidadedepositaria job = new desfrangalhacampolivredeunidadedepositaria();
			job.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
			job.AV9ParmQtdDiasVencimentoMulta = 0 ;
			job.AV10ParmCodLocalizacaoDe = 0 ;
			job.AV11ParmCodLocalizacaoPara = 0 ;
			job.AV12UndIndEmprestimoVencPendencia = "" ;
			job.context.SetSubmitInitialConfig(context);
			job.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(job.executePrivateCatch)),(Object)(job));
			// These out values are read from this instance, not from the queued job, so they do
			// not carry the job's parse result.
			aP1_ParmQtdDiasVencimentoMulta=this.AV9ParmQtdDiasVencimentoMulta;
			aP2_ParmCodLocalizacaoDe=this.AV10ParmCodLocalizacaoDe;
			aP3_ParmCodLocalizacaoPara=this.AV11ParmCodLocalizacaoPara;
			aP4_UndIndEmprestimoVencPendencia=this.AV12UndIndEmprestimoVencPendencia;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((desfrangalhacampolivredeunidadedepositaria)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Example: "05012034N" yields 5 days from "05" (positions 1–2), location 12 from "012"
			// (3–5), location 34 from "034" (6–8) and flag "N" (9); each number is converted with
			// "." as the decimal separator and cast to short.
			AV9ParmQtdDiasVencimentoMulta = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 1, 2), "."));
			AV10ParmCodLocalizacaoDe = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 3, 3), "."));
			AV11ParmCodLocalizacaoPara = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 6, 3), "."));
			AV12UndIndEmprestimoVencPendencia = StringUtil.Substring( AV8ParmCampo1Livre, 9, 1);
			// A signed value such as "-3" in positions 1–2 would give -3, so negative day counts
			// are clamped to 0.
			if ( AV9ParmQtdDiasVencimentoMulta < 0 )
			{
				AV9ParmQtdDiasVencimentoMulta = 0;
			}
			// Normalises the flag: anything other than exactly "N", such as a blank or any other
			// character, becomes "S".
			if ( StringUtil.StrCmp(AV12UndIndEmprestimoVencPendencia, "N") != 0 )
			{
				AV12UndIndEmprestimoVencPendencia = "S";
			}
			this.cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a main instance, then calls exitApplication;
		/// executePrivate calls this itself as its last step.
		/// </summary>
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
			context.Gx_err = 0;
		}

		private short AV9ParmQtdDiasVencimentoMulta ;
		private short AV10ParmCodLocalizacaoDe ;
		private short AV11ParmCodLocalizacaoPara ;
		private string AV8ParmCampo1Livre ;
		private string AV12UndIndEmprestimoVencPendencia ;
		private short aP1_ParmQtdDiasVencimentoMulta ;
		private short aP2_ParmCodLocalizacaoDe ;
		private short aP3_ParmCodLocalizacaoPara ;
		private string aP4_UndIndEmprestimoVencPendencia ;
	}

}
