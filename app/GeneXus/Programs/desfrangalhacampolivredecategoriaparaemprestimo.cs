/*
 * Splits one fixed-position text into a numeric factor and six one-character indicators and
 * returns them as out parameters. executePrivate reads positions 1–3 as a number and positions 4
 * to 9 as one character each. It then replaces each indicator with a default unless the indicator
 * holds the one value that is kept. execute runs this on the current instance, executeUdp wraps
 * execute to return the last indicator, and executeSubmit runs it on a fresh instance from the
 * thread pool. No database is read, and cleanup closes connections only when the instance owns its
 * context.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class desfrangalhacampolivredecategoriaparaemprestimo : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public desfrangalhacampolivredecategoriaparaemprestimo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public desfrangalhacampolivredecategoriaparaemprestimo(  IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmCampo1Livre ,
							 out decimal aP1_ValFatMult ,
							 out string aP2_CaeIndPedeConfirmacaoNoEmprestimo ,
							 out string aP3_CaeIndArredondar ,
							 out string aP4_CaeIndPodeReservar ,
							 out string aP5_CaeIndDispensaAutenticacao ,
							 out string aP6_CaeIndZeraRenovacaoNaBiblioteca ,
							 out string aP7_CaeIndQuarentena )
		{
			this.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
			this.AV10ValFatMult = 0 ;
			this.AV9CaeIndPedeConfirmacaoNoEmprestimo = "" ;
			this.AV11CaeIndArredondar = "" ;
			this.AV12CaeIndPodeReservar = "" ;
			this.AV13CaeIndDispensaAutenticacao = "" ;
			this.AV14CaeIndZeraRenovacaoNaBiblioteca = "" ;
			this.AV15CaeIndQuarentena = "" ;
			// initialize runs after the fields are seeded and before executePrivate, so each run
			// starts with the context error code at 0.
			initialize();
			executePrivate();
			aP1_ValFatMult=this.AV10ValFatMult;
			aP2_CaeIndPedeConfirmacaoNoEmprestimo=this.AV9CaeIndPedeConfirmacaoNoEmprestimo;
			aP3_CaeIndArredondar=this.AV11CaeIndArredondar;
			aP4_CaeIndPodeReservar=this.AV12CaeIndPodeReservar;
			aP5_CaeIndDispensaAutenticacao=this.AV13CaeIndDispensaAutenticacao;
			aP6_CaeIndZeraRenovacaoNaBiblioteca=this.AV14CaeIndZeraRenovacaoNaBiblioteca;
			aP7_CaeIndQuarentena=this.AV15CaeIndQuarentena;
		}

		public string executeUdp( string aP0_ParmCampo1Livre ,
								  out decimal aP1_ValFatMult ,
								  out string aP2_CaeIndPedeConfirmacaoNoEmprestimo ,
								  out string aP3_CaeIndArredondar ,
								  out string aP4_CaeIndPodeReservar ,
								  out string aP5_CaeIndDispensaAutenticacao ,
								  out string aP6_CaeIndZeraRenovacaoNaBiblioteca )
		{
			// The seventh output goes into the private field aP7_CaeIndQuarentena, and its value
			// is returned as the method result instead of being passed out.
			execute(aP0_ParmCampo1Livre, out aP1_ValFatMult, out aP2_CaeIndPedeConfirmacaoNoEmprestimo, out aP3_CaeIndArredondar, out aP4_CaeIndPodeReservar, out aP5_CaeIndDispensaAutenticacao, out aP6_CaeIndZeraRenovacaoNaBiblioteca, out aP7_CaeIndQuarentena);
			return AV15CaeIndQuarentena ;
		}

		public void executeSubmit( string aP0_ParmCampo1Livre ,
								   out decimal aP1_ValFatMult ,
								   out string aP2_CaeIndPedeConfirmacaoNoEmprestimo ,
								   out string aP3_CaeIndArredondar ,
								   out string aP4_CaeIndPodeReservar ,
								   out string aP5_CaeIndDispensaAutenticacao ,
								   out string aP6_CaeIndZeraRenovacaoNaBiblioteca ,
								   out string aP7_CaeIndQuarentena )
		{
			desfrangalhacampolivredecategoriaparaemprestimo objdesfrangalhacampolivredecategoriaparaemprestimo;
			objdesfrangalhacampolivredecategoriaparaemprestimo = new desfrangalhacampolivredecategoriaparaemprestimo();
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV10ValFatMult = 0 ;
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV9CaeIndPedeConfirmacaoNoEmprestimo = "" ;
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV11CaeIndArredondar = "" ;
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV12CaeIndPodeReservar = "" ;
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV13CaeIndDispensaAutenticacao = "" ;
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV14CaeIndZeraRenovacaoNaBiblioteca = "" ;
			objdesfrangalhacampolivredecategoriaparaemprestimo.AV15CaeIndQuarentena = "" ;
			objdesfrangalhacampolivredecategoriaparaemprestimo.context.SetSubmitInitialConfig(context);
			objdesfrangalhacampolivredecategoriaparaemprestimo.initialize();
			// The queued object does the work, not this instance, so the out values below are
			// copied from this instance's fields and do not carry the background run's results.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhacampolivredecategoriaparaemprestimo);
			aP1_ValFatMult=this.AV10ValFatMult;
			aP2_CaeIndPedeConfirmacaoNoEmprestimo=this.AV9CaeIndPedeConfirmacaoNoEmprestimo;
			aP3_CaeIndArredondar=this.AV11CaeIndArredondar;
			aP4_CaeIndPodeReservar=this.AV12CaeIndPodeReservar;
			aP5_CaeIndDispensaAutenticacao=this.AV13CaeIndDispensaAutenticacao;
			aP6_CaeIndZeraRenovacaoNaBiblioteca=this.AV14CaeIndZeraRenovacaoNaBiblioteca;
			aP7_CaeIndQuarentena=this.AV15CaeIndQuarentena;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((desfrangalhacampolivredecategoriaparaemprestimo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		protected void executePrivate( )
		{
			// Example: for "150SNxNSS", positions 1–3 give "150", which NumberUtil.Val turns into
			// 150; positions 4 to 9 give "S", "N", "x", "N", "S" and "S".
			AV10ValFatMult = NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 1, 3), ".");
			AV9CaeIndPedeConfirmacaoNoEmprestimo = StringUtil.Substring( AV8ParmCampo1Livre, 4, 1);
			AV11CaeIndArredondar = StringUtil.Substring( AV8ParmCampo1Livre, 5, 1);
			AV12CaeIndPodeReservar = StringUtil.Substring( AV8ParmCampo1Livre, 6, 1);
			AV13CaeIndDispensaAutenticacao = StringUtil.Substring( AV8ParmCampo1Livre, 7, 1);
			AV14CaeIndZeraRenovacaoNaBiblioteca = StringUtil.Substring( AV8ParmCampo1Livre, 8, 1);
			AV15CaeIndQuarentena = StringUtil.Substring( AV8ParmCampo1Livre, 9, 1);
			// This indicator is defaulted only when blank, so any non-blank character, not just
			// "S" or "N", is returned unchanged; in the example "S" stays.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CaeIndPedeConfirmacaoNoEmprestimo)) )
			{
				AV9CaeIndPedeConfirmacaoNoEmprestimo = "N";
			}
			// Anything other than an exact "S" becomes "N", so in the example "N" stays "N".
			if ( StringUtil.StrCmp(AV11CaeIndArredondar, "S") != 0 )
			{
				AV11CaeIndArredondar = "N";
			}
			// Reversed default: anything other than "N" becomes "S", so the "x" in the example is
			// returned as "S".
			if ( StringUtil.StrCmp(AV12CaeIndPodeReservar, "N") != 0 )
			{
				AV12CaeIndPodeReservar = "S";
			}
			// Same rule as the rounding indicator: only an exact "S" survives, so the example's
			// "N" stays.
			if ( StringUtil.StrCmp(AV13CaeIndDispensaAutenticacao, "S") != 0 )
			{
				AV13CaeIndDispensaAutenticacao = "N";
			}
			if ( StringUtil.StrCmp(AV14CaeIndZeraRenovacaoNaBiblioteca, "S") != 0 )
			{
				AV14CaeIndZeraRenovacaoNaBiblioteca = "N";
			}
			// In the example both of the last two indicators are "S" and are kept.
			if ( StringUtil.StrCmp(AV15CaeIndQuarentena, "S") != 0 )
			{
				AV15CaeIndQuarentena = "N";
			}
			// cleanup runs at the end of every executePrivate call, including the one queued by
			// executeSubmit.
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
			// Resets the shared context's error code so this run starts at 0.
			context.Gx_err = 0;
		}

		private decimal AV10ValFatMult ;
		private string AV8ParmCampo1Livre ;
		private string AV15CaeIndQuarentena ;
		private string AV9CaeIndPedeConfirmacaoNoEmprestimo ;
		private string AV11CaeIndArredondar ;
		private string AV12CaeIndPodeReservar ;
		private string AV13CaeIndDispensaAutenticacao ;
		private string AV14CaeIndZeraRenovacaoNaBiblioteca ;
		private decimal aP1_ValFatMult ;
		private string aP2_CaeIndPedeConfirmacaoNoEmprestimo ;
		private string aP3_CaeIndArredondar ;
		private string aP4_CaeIndPodeReservar ;
		private string aP5_CaeIndDispensaAutenticacao ;
		private string aP6_CaeIndZeraRenovacaoNaBiblioteca ;
		/// <summary>
		/// Receives the seventh output when executeUdp calls execute, because that value is
		/// returned rather than passed out.
		/// </summary>
		private string aP7_CaeIndQuarentena ;
	}

}
