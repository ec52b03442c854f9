/*
 * Breaks one fixed-width configuration string into separate label options, cutting each option out
 * by character position and filling blanks with defaults for six of them. execute stores the input
 * in a field, clears every output, resets the error code through initialize and runs
 * executePrivate. executePrivate cuts each option from the input, applies the defaults and calls
 * cleanup before execute copies the fields to its out parameters. executeUdp wraps execute.
 * executeSubmit builds a second instance and queues its parsing on the thread pool. Whether
 * cleanup closes connections depends on which constructor created the instance.
 */
using GeneXus.Application;
using GeneXus.Controller;
using System;
using System.Threading;

using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Splits a fixed-width label configuration string into 26 separate options. Positions are
	/// fixed and 1-based, and the last field ends at character 44. Moving or resizing any field
	/// shifts every field after it, and the same layout must be kept wherever the string is built.
	/// </summary>
	public class desfrangalhaconfiguracoesetiquetaslombadabarras : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It owns a fresh context, so cleanup closes its connections.
		/// </summary>
		public desfrangalhaconfiguracoesetiquetaslombadabarras( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			// The theme is set only on a context this procedure creates. The other constructor
			// leaves the caller's theme as it was.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain stays false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public desfrangalhaconfiguracoesetiquetaslombadabarras( IGxContext context )
		{
			// No data stores are loaded and no theme is set here, so the caller's context is used
			// exactly as it arrives.
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// The body is empty, so calling release frees nothing. Connections are closed only through
		/// cleanup.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Steps run in a fixed order: store the input, clear the outputs, call initialize, call
		/// executePrivate, then copy to the out parameters. Because executePrivate ends by calling
		/// cleanup, the copying happens after cleanup has already run.
		/// </summary>
		public void execute( string aP0_ParmValConfiguracaoEtiquetas ,
							 out string aP1_IndAtrib11 ,
							 out string aP2_IndAtrib12 ,
							 out string aP3_IndAtrib21 ,
							 out string aP4_IndAtrib22 ,
							 out string aP5_IndAtrib31 ,
							 out string aP6_IndAtrib32 ,
							 out string aP7_IndAtrib41 ,
							 out string aP8_IndAtrib42 ,
							 out string aP9_IndAtrib51 ,
							 out string aP10_IndAtrib52 ,
							 out string aP11_IndNeg1 ,
							 out string aP12_IndNeg2 ,
							 out string aP13_IndNeg3 ,
							 out string aP14_IndNeg4 ,
							 out string aP15_IndNeg5 ,
							 out string aP16_IndImpExe1 ,
							 out string aP17_IndImpVol1 ,
							 out string aP18_ImpTomNulo ,
							 out string aP19_IndEstilo ,
							 out string aP20_IndNroDocto ,
							 out string aP21_CodSubcampo1 ,
							 out string aP22_CodSubcampo2 ,
							 out string aP23_IndLombadaNegrito ,
							 out string aP24_IndModeloIndividual ,
							 out string aP25_TipComplementoCodBarras ,
							 out string aP26_TipFormulario )
		{
			// The input is kept in a field because executePrivate takes no parameters and reads
			// only instance state.
			this.AV34ParmValConfiguracaoEtiquetas = aP0_ParmValConfiguracaoEtiquetas;
			this.AV11IndAtrib11 = "" ;
			this.AV12IndAtrib12 = "" ;
			this.AV13IndAtrib21 = "" ;
			this.AV14IndAtrib22 = "" ;
			this.AV15IndAtrib31 = "" ;
			this.AV16IndAtrib32 = "" ;
			this.AV17IndAtrib41 = "" ;
			this.AV18IndAtrib42 = "" ;
			this.AV19IndAtrib51 = "" ;
			this.AV20IndAtrib52 = "" ;
			this.AV25IndNeg1 = "" ;
			this.AV26IndNeg2 = "" ;
			this.AV27IndNeg3 = "" ;
			this.AV28IndNeg4 = "" ;
			this.AV29IndNeg5 = "" ;
			this.AV22IndImpExe1 = "" ;
			this.AV32IndImpVol1 = "" ;
			this.AV10ImpTomNulo = "" ;
			this.AV21IndEstilo = "" ;
			this.AV30IndNroDocto = "" ;
			this.AV8CodSubcampo1 = "" ;
			this.AV9CodSubcampo2 = "" ;
			this.AV23IndLombadaNegrito = "" ;
			this.AV24IndModeloIndividual = "" ;
			this.AV33TipComplementoCodBarras = "" ;
			this.AV31TipFormulario = "" ;
			// initialize runs after the outputs are cleared and before parsing. It sets
			// context.Gx_err to 0, which is the caller's own error code when the context-taking
			// constructor was used.
			initialize();
			// This call fills every output field, applies the defaults and then runs cleanup,
			// which calls exitApplication, all before the copy below.
			executePrivate();
			// The copy happens after defaults are applied, so for the six defaulted options a
			// caller gets the default rather than the "" set above when the input leaves them
			// blank.
			aP1_IndAtrib11=this.AV11IndAtrib11;
			aP2_IndAtrib12=this.AV12IndAtrib12;
			aP3_IndAtrib21=this.AV13IndAtrib21;
			aP4_IndAtrib22=this.AV14IndAtrib22;
			aP5_IndAtrib31=this.AV15IndAtrib31;
			aP6_IndAtrib32=this.AV16IndAtrib32;
			aP7_IndAtrib41=this.AV17IndAtrib41;
			aP8_IndAtrib42=this.AV18IndAtrib42;
			aP9_IndAtrib51=this.AV19IndAtrib51;
			aP10_IndAtrib52=this.AV20IndAtrib52;
			aP11_IndNeg1=this.AV25IndNeg1;
			aP12_IndNeg2=this.AV26IndNeg2;
			aP13_IndNeg3=this.AV27IndNeg3;
			aP14_IndNeg4=this.AV28IndNeg4;
			aP15_IndNeg5=this.AV29IndNeg5;
			aP16_IndImpExe1=this.AV22IndImpExe1;
			aP17_IndImpVol1=this.AV32IndImpVol1;
			aP18_ImpTomNulo=this.AV10ImpTomNulo;
			aP19_IndEstilo=this.AV21IndEstilo;
			aP20_IndNroDocto=this.AV30IndNroDocto;
			aP21_CodSubcampo1=this.AV8CodSubcampo1;
			aP22_CodSubcampo2=this.AV9CodSubcampo2;
			aP23_IndLombadaNegrito=this.AV23IndLombadaNegrito;
			aP24_IndModeloIndividual=this.AV24IndModeloIndividual;
			aP25_TipComplementoCodBarras=this.AV33TipComplementoCodBarras;
			aP26_TipFormulario=this.AV31TipFormulario;
		}

		/// <summary>
		/// Same as execute, except the 26th option, the form type, is returned as the method's
		/// value instead of through an out parameter.
		/// </summary>
		public string executeUdp( string aP0_ParmValConfiguracaoEtiquetas ,
								  out string aP1_IndAtrib11 ,
								  out string aP2_IndAtrib12 ,
								  out string aP3_IndAtrib21 ,
								  out string aP4_IndAtrib22 ,
								  out string aP5_IndAtrib31 ,
								  out string aP6_IndAtrib32 ,
								  out string aP7_IndAtrib41 ,
								  out string aP8_IndAtrib42 ,
								  out string aP9_IndAtrib51 ,
								  out string aP10_IndAtrib52 ,
								  out string aP11_IndNeg1 ,
								  out string aP12_IndNeg2 ,
								  out string aP13_IndNeg3 ,
								  out string aP14_IndNeg4 ,
								  out string aP15_IndNeg5 ,
								  out string aP16_IndImpExe1 ,
								  out string aP17_IndImpVol1 ,
								  out string aP18_ImpTomNulo ,
								  out string aP19_IndEstilo ,
								  out string aP20_IndNroDocto ,
								  out string aP21_CodSubcampo1 ,
								  out string aP22_CodSubcampo2 ,
								  out string aP23_IndLombadaNegrito ,
								  out string aP24_IndModeloIndividual ,
								  out string aP25_TipComplementoCodBarras )
		{
			// This method has no parameter named aP26_TipFormulario, so the 26th out argument is
			// the private field of that name. The value returned is read from AV31TipFormulario,
			// which holds the same string.
			execute(aP0_ParmValConfiguracaoEtiquetas, out aP1_IndAtrib11, out aP2_IndAtrib12, out aP3_IndAtrib21, out aP4_IndAtrib22, out aP5_IndAtrib31, out aP6_IndAtrib32, out aP7_IndAtrib41, out aP8_IndAtrib42, out aP9_IndAtrib51, out aP10_IndAtrib52, out aP11_IndNeg1, out aP12_IndNeg2, out aP13_IndNeg3, out aP14_IndNeg4, out aP15_IndNeg5, out aP16_IndImpExe1, out aP17_IndImpVol1, out aP18_ImpTomNulo, out aP19_IndEstilo, out aP20_IndNroDocto, out aP21_CodSubcampo1, out aP22_CodSubcampo2, out aP23_IndLombadaNegrito, out aP24_IndModeloIndividual, out aP25_TipComplementoCodBarras, out aP26_TipFormulario);
			return AV31TipFormulario ;
		}

		/// <summary>
		/// The parameterless constructor builds the worker instance, so it gets its own new context
		/// with IsMain true. The method returns without waiting for the queued parse.
		/// </summary>
		public void executeSubmit( string aP0_ParmValConfiguracaoEtiquetas ,
								   out string aP1_IndAtrib11 ,
								   out string aP2_IndAtrib12 ,
								   out string aP3_IndAtrib21 ,
								   out string aP4_IndAtrib22 ,
								   out string aP5_IndAtrib31 ,
								   out string aP6_IndAtrib32 ,
								   out string aP7_IndAtrib41 ,
								   out string aP8_IndAtrib42 ,
								   out string aP9_IndAtrib51 ,
								   out string aP10_IndAtrib52 ,
								   out string aP11_IndNeg1 ,
								   out string aP12_IndNeg2 ,
								   out string aP13_IndNeg3 ,
								   out string aP14_IndNeg4 ,
								   out string aP15_IndNeg5 ,
								   out string aP16_IndImpExe1 ,
								   out string aP17_IndImpVol1 ,
								   out string aP18_ImpTomNulo ,
								   out string aP19_IndEstilo ,
								   out string aP20_IndNroDocto ,
								   out string aP21_CodSubcampo1 ,
								   out string aP22_CodSubcampo2 ,
								   out string aP23_IndLombadaNegrito ,
								   out string aP24_IndModeloIndividual ,
								   out string aP25_TipComplementoCodBarras ,
								   out string aP26_TipFormulario )
		{
			desfrangalhaconfiguracoesetiquetaslombadabarras objdesfrangalhaconfiguracoesetiquetaslombadabarras;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras = new desfrangalhaconfiguracoesetiquetaslombadabarras();
			// The input and the cleared outputs are set on the new instance, since the queued work
			// reads only that instance's fields.
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV34ParmValConfiguracaoEtiquetas = aP0_ParmValConfiguracaoEtiquetas;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV11IndAtrib11 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV12IndAtrib12 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV13IndAtrib21 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV14IndAtrib22 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV15IndAtrib31 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV16IndAtrib32 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV17IndAtrib41 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV18IndAtrib42 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV19IndAtrib51 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV20IndAtrib52 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV25IndNeg1 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV26IndNeg2 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV27IndNeg3 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV28IndNeg4 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV29IndNeg5 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV22IndImpExe1 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV32IndImpVol1 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV10ImpTomNulo = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV21IndEstilo = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV30IndNroDocto = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV8CodSubcampo1 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV9CodSubcampo2 = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV23IndLombadaNegrito = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV24IndModeloIndividual = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV33TipComplementoCodBarras = "" ;
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.AV31TipFormulario = "" ;
			// The new instance takes its starting configuration from this context before
			// initialize runs.
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.context.SetSubmitInitialConfig(context);
			objdesfrangalhaconfiguracoesetiquetaslombadabarras.initialize();
			// Parsing runs on a separate instance queued to the thread pool, with the caller's
			// culture carried over to that thread.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhaconfiguracoesetiquetaslombadabarras);
			aP1_IndAtrib11=this.AV11IndAtrib11;
			aP2_IndAtrib12=this.AV12IndAtrib12;
			aP3_IndAtrib21=this.AV13IndAtrib21;
			aP4_IndAtrib22=this.AV14IndAtrib22;
			aP5_IndAtrib31=this.AV15IndAtrib31;
			aP6_IndAtrib32=this.AV16IndAtrib32;
			aP7_IndAtrib41=this.AV17IndAtrib41;
			aP8_IndAtrib42=this.AV18IndAtrib42;
			aP9_IndAtrib51=this.AV19IndAtrib51;
			aP10_IndAtrib52=this.AV20IndAtrib52;
			aP11_IndNeg1=this.AV25IndNeg1;
			aP12_IndNeg2=this.AV26IndNeg2;
			aP13_IndNeg3=this.AV27IndNeg3;
			aP14_IndNeg4=this.AV28IndNeg4;
			aP15_IndNeg5=this.AV29IndNeg5;
			aP16_IndImpExe1=this.AV22IndImpExe1;
			aP17_IndImpVol1=this.AV32IndImpVol1;
			aP18_ImpTomNulo=this.AV10ImpTomNulo;
			aP19_IndEstilo=this.AV21IndEstilo;
			aP20_IndNroDocto=this.AV30IndNroDocto;
			aP21_CodSubcampo1=this.AV8CodSubcampo1;
			aP22_CodSubcampo2=this.AV9CodSubcampo2;
			aP23_IndLombadaNegrito=this.AV23IndLombadaNegrito;
			aP24_IndModeloIndividual=this.AV24IndModeloIndividual;
			aP25_TipComplementoCodBarras=this.AV33TipComplementoCodBarras;
			aP26_TipFormulario=this.AV31TipFormulario;
		}

		/// <summary>
		/// stateInfo is the instance queued by executeSubmit. Its executePrivate runs the parse and
		/// cleanup against that instance and its own context, not this one.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((desfrangalhaconfiguracoesetiquetaslombadabarras)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Layout by 1-based position: 1-20 hold ten two-character attribute codes, 21-28 hold
		/// eight one-character flags, 29-30 are skipped, 31-32 hold style and document number,
		/// 33-40 hold two four-character subfield codes, and 41-44 hold four final options.
		/// </summary>
		void executePrivate( )
		{
			// The attribute codes advance in steps of two. The Nth code starts at 2N-1, so
			// IndAtrib11 is characters 1-2, IndAtrib32 (the sixth) is 11-12, and IndAtrib52 (the
			// tenth) is 19-20.
			AV11IndAtrib11 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 1, 2);
			AV12IndAtrib12 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 3, 2);
			AV13IndAtrib21 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 5, 2);
			AV14IndAtrib22 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 7, 2);
			AV15IndAtrib31 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 9, 2);
			AV16IndAtrib32 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 11, 2);
			AV17IndAtrib41 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 13, 2);
			AV18IndAtrib42 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 15, 2);
			AV19IndAtrib51 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 17, 2);
			AV20IndAtrib52 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 19, 2);
			// Each negative flag is one character, with IndNegN at position 20 + N. For example,
			// IndNeg1 is at 21 and IndNeg5 is at 25.
			AV25IndNeg1 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 21, 1);
			AV26IndNeg2 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 22, 1);
			AV27IndNeg3 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 23, 1);
			AV28IndNeg4 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 24, 1);
			AV29IndNeg5 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 25, 1);
			// Characters 26, 27 and 28 are three independent single-character flags.
			AV22IndImpExe1 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 26, 1);
			AV32IndImpVol1 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 27, 1);
			AV10ImpTomNulo = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 28, 1);
			// Characters 29 and 30 are not read here. The style flag is at 31, so it is not
			// adjacent to character 28.
			AV21IndEstilo = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 31, 1);
			// The document number flag directly follows the style flag, and the first subfield
			// code starts immediately after it at 33.
			AV30IndNroDocto = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 32, 1);
			// Two four-character subfield codes occupy characters 33 to 36 and 37 to 40. They are
			// not trimmed, so a code shorter than four characters keeps its padding.
			AV8CodSubcampo1 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 33, 4);
			// The second code starts at 37, which is 33 + 4. Lengthening the first code would move
			// this start and every option after it.
			AV9CodSubcampo2 = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 37, 4);
			// Characters 41 to 44 are the last four single-character options. Character 44 is the
			// end of the layout.
			AV23IndLombadaNegrito = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 41, 1);
			AV24IndModeloIndividual = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 42, 1);
			AV33TipComplementoCodBarras = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 43, 1);
			// The form type at 44 is the last character read, so any characters past position 44
			// have no effect on the outputs.
			AV31TipFormulario = StringUtil.Substring( AV34ParmValConfiguracaoEtiquetas, 44, 1);
			// Defaults apply only to six options: style, document number, spine bold, individual
			// model, barcode complement and form type. The attribute codes, the flags at 21 to 28
			// and the subfield codes are returned exactly as extracted, blank included. For
			// example, a configuration cut off after character 30 gives style "1", document number
			// "N", spine bold "N", model "C", complement "A" and form "A".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21IndEstilo)) )
			{
				// Each check right-trims first, so a field of spaces counts as blank just like an
				// empty one. For example, a space at position 31 produces style "1".
				AV21IndEstilo = "1";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30IndNroDocto)) )
			{
				AV30IndNroDocto = "N";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23IndLombadaNegrito)) )
			{
				AV23IndLombadaNegrito = "N";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24IndModeloIndividual)) )
			{
				AV24IndModeloIndividual = "C";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33TipComplementoCodBarras)) )
			{
				AV33TipComplementoCodBarras = "A";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31TipFormulario)) )
			{
				AV31TipFormulario = "A";
			}
			// cleanup runs only after every output has been set. An exception thrown earlier in
			// this method skips it, and on the thread pool executePrivateCatch then logs the
			// exception.
			cleanup();
		}

		public override void cleanup( )
		{
			// This method has an empty body, and this procedure opens no cursors for it to close.
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			// exitApplication is called whether or not IsMain is true, so it runs for both the
			// owned and the shared context.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The only state reset here is the error code. The outputs are cleared by execute and
		/// executeSubmit before this runs, and every output is reassigned during parsing.
		/// </summary>
		public override void initialize( )
		{
			// When the context is shared with a caller, this clears any error code the caller had
			// already recorded on it.
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// The raw configuration string. executePrivate only reads it and never changes it.
		/// </summary>
		private string AV34ParmValConfiguracaoEtiquetas ;
		private string AV31TipFormulario ;
		private string AV11IndAtrib11 ;
		private string AV12IndAtrib12 ;
		private string AV13IndAtrib21 ;
		private string AV14IndAtrib22 ;
		private string AV15IndAtrib31 ;
		private string AV16IndAtrib32 ;
		private string AV17IndAtrib41 ;
		private string AV18IndAtrib42 ;
		private string AV19IndAtrib51 ;
		private string AV20IndAtrib52 ;
		private string AV25IndNeg1 ;
		private string AV26IndNeg2 ;
		private string AV27IndNeg3 ;
		private string AV28IndNeg4 ;
		private string AV29IndNeg5 ;
		private string AV22IndImpExe1 ;
		private string AV32IndImpVol1 ;
		private string AV10ImpTomNulo ;
		private string AV21IndEstilo ;
		private string AV30IndNroDocto ;
		private string AV8CodSubcampo1 ;
		private string AV9CodSubcampo2 ;
		private string AV23IndLombadaNegrito ;
		private string AV24IndModeloIndividual ;
		private string AV33TipComplementoCodBarras ;
		/// <summary>
		/// These fields have the same names as the out parameters. Inside execute and executeSubmit
		/// the parameters hide them, so those methods write to the parameters and not to these
		/// fields.
		/// </summary>
		private string aP1_IndAtrib11 ;
		private string aP2_IndAtrib12 ;
		private string aP3_IndAtrib21 ;
		private string aP4_IndAtrib22 ;
		private string aP5_IndAtrib31 ;
		private string aP6_IndAtrib32 ;
		private string aP7_IndAtrib41 ;
		private string aP8_IndAtrib42 ;
		private string aP9_IndAtrib51 ;
		private string aP10_IndAtrib52 ;
		private string aP11_IndNeg1 ;
		private string aP12_IndNeg2 ;
		private string aP13_IndNeg3 ;
		private string aP14_IndNeg4 ;
		private string aP15_IndNeg5 ;
		private string aP16_IndImpExe1 ;
		private string aP17_IndImpVol1 ;
		private string aP18_ImpTomNulo ;
		private string aP19_IndEstilo ;
		private string aP20_IndNroDocto ;
		private string aP21_CodSubcampo1 ;
		private string aP22_CodSubcampo2 ;
		private string aP23_IndLombadaNegrito ;
		private string aP24_IndModeloIndividual ;
		private string aP25_TipComplementoCodBarras ;
		/// <summary>
		/// executeUdp has no parameter with this name, so the form type that execute writes to its
		/// last out argument lands in this field during that call.
		/// </summary>
		private string aP26_TipFormulario ;
	}

}
