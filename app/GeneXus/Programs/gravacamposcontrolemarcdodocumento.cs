/*
 * Writes one value into a document's stored record, identified by document number, item, article
 * and tag. executePrivate takes a chain of lookups. The document number gives a type code. That
 * code gives two dictionary codes, and the first of these, with the tag, gives two sequence
 * numbers. A pmap003 call in mode "UPD" then runs, followed by a pmap001 call in mode "INS" that
 * carries the content. execute runs this on the caller's thread. executeSubmit runs it on a fresh
 * instance on a thread-pool worker and logs any failure.
 */
using System;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class gravacamposcontrolemarcdodocumento : GXProcedure
	{
		/// <summary>
		/// Creates its own context, so IsMain is true and cleanup closes that context's connections
		/// when the run ends.
		/// </summary>
		public gravacamposcontrolemarcdodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open for the caller.
		/// </summary>
		public gravacamposcontrolemarcdodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroDocumento ,
		                     int aP1_ParmNroItem ,
		                     short aP2_ParmNroArtigo ,
		                     string aP3_ParmNroEtiqueta ,
		                     string aP4_ParmValConteudo )
		{
			this.AV15ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV16ParmNroItem = aP1_ParmNroItem;
			this.AV14ParmNroArtigo = aP2_ParmNroArtigo;
			this.AV24ParmNroEtiqueta = aP3_ParmNroEtiqueta;
			this.AV25ParmValConteudo = aP4_ParmValConteudo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_ParmNroDocumento ,
		                           int aP1_ParmNroItem ,
		                           short aP2_ParmNroArtigo ,
		                           string aP3_ParmNroEtiqueta ,
		                           string aP4_ParmValConteudo )
		{
			gravacamposcontrolemarcdodocumento objgravacamposcontrolemarcdodocumento;
			// The fresh instance builds its own context through the parameterless constructor, so
			// the caller's connections are never closed by the background run.
			objgravacamposcontrolemarcdodocumento = new gravacamposcontrolemarcdodocumento();
			objgravacamposcontrolemarcdodocumento.AV15ParmNroDocumento = aP0_ParmNroDocumento;
			objgravacamposcontrolemarcdodocumento.AV16ParmNroItem = aP1_ParmNroItem;
			objgravacamposcontrolemarcdodocumento.AV14ParmNroArtigo = aP2_ParmNroArtigo;
			objgravacamposcontrolemarcdodocumento.AV24ParmNroEtiqueta = aP3_ParmNroEtiqueta;
			objgravacamposcontrolemarcdodocumento.AV25ParmValConteudo = aP4_ParmValConteudo;
			// Copies the caller's context settings into the new instance's context before the work
			// is queued.
			objgravacamposcontrolemarcdodocumento.context.SetSubmitInitialConfig(context);
			objgravacamposcontrolemarcdodocumento.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objgravacamposcontrolemarcdodocumento);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gravacamposcontrolemarcdodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// No caller waits on this worker, so the event log is the only place a failure
				// shows up.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			new retornatipodedocumento(context ).execute(  AV15ParmNroDocumento, out  AV20TidCod) ;
			new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV20TidCod, out  AV22TidCodDicionarioMarc, out  AV21TidCodArtigosDicionarioMarc) ;
			new pmap092(context ).execute(  AV22TidCodDicionarioMarc,  AV24ParmNroEtiqueta,  " ", out  AV9DicNroSequencia, out  AV11DisNroSequenciaSubcampo) ;
			// These values are constants, not inputs: every call writes with 1 for the three
			// counters, an empty indicator and entity code, and entity type "NU".
			AV26CedNroRepCampo = 1;
			AV29ValIndicador = "";
			AV27ScdNroAgrupamento = 1;
			AV28ScdNroRepSubcampo = 1;
			AV18ScdCodEntidade = "";
			AV19ScdTipEntidade = "NU";
			// The content goes into a separate field because pmap001 takes it by ref, and this
			// keeps AV25ParmValConteudo as it was received.
			AV8CvdValConteudo = AV25ParmValConteudo;
			// The mode literals sit in fields because a ref argument needs a variable.
			GXt_char1 = "UPD";
			// Every argument is passed by ref, so any change pmap003 makes to the shared fields is
			// what pmap001 then receives.
			new pmap003(context ).execute( ref  GXt_char1, ref  AV15ParmNroDocumento, ref  AV16ParmNroItem, ref  AV14ParmNroArtigo, ref  AV9DicNroSequencia, ref  AV26CedNroRepCampo, ref  AV29ValIndicador) ;
			GXt_char2 = "INS";
			new pmap001(context ).execute( ref  GXt_char2, ref  AV15ParmNroDocumento, ref  AV16ParmNroItem, ref  AV14ParmNroArtigo, ref  AV9DicNroSequencia, ref  AV26CedNroRepCampo, ref  AV27ScdNroAgrupamento, ref  AV11DisNroSequenciaSubcampo, ref  AV28ScdNroRepSubcampo, ref  AV8CvdValConteudo, ref  AV18ScdCodEntidade, ref  AV19ScdTipEntidade) ;
			// Cleanup runs inside executePrivate, so it runs on both the direct path and the
			// submitted path.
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

		/// <summary>
		/// Resets the working strings to empty and clears the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV20TidCod = "";
			AV22TidCodDicionarioMarc = "";
			AV21TidCodArtigosDicionarioMarc = "";
			AV29ValIndicador = "";
			AV18ScdCodEntidade = "";
			AV19ScdTipEntidade = "";
			AV8CvdValConteudo = "";
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private short AV14ParmNroArtigo ;
		private short AV9DicNroSequencia ;
		private short AV11DisNroSequenciaSubcampo ;
		private short AV26CedNroRepCampo ;
		private short AV27ScdNroAgrupamento ;
		private short AV28ScdNroRepSubcampo ;
		private int AV15ParmNroDocumento ;
		private int AV16ParmNroItem ;
		private string AV24ParmNroEtiqueta ;
		private string AV25ParmValConteudo ;
		private string AV20TidCod ;
		private string AV22TidCodDicionarioMarc ;
		private string AV21TidCodArtigosDicionarioMarc ;
		private string AV29ValIndicador ;
		private string AV18ScdCodEntidade ;
		private string AV19ScdTipEntidade ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV8CvdValConteudo ;
	}

}
