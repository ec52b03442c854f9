/*
 * Builds an 18-character value for a document number from the first stored content of dictionary
 * entry "006". It chains lookups: the document's type, that type's dictionary codes, the sequence
 * numbers that pmap092 returns for "006", and then the first subfield content. The result is the
 * first character of that content followed by 17 spaces, or an empty string when there is no
 * content. execute runs synchronously, while executeSubmit runs a new instance on a thread-pool
 * thread.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class retornacampo006dodocumento : GXProcedure
	{
		/// <summary>
		/// This constructor creates and owns its own context and sets IsMain, so cleanup closes
		/// that context's connections.
		/// </summary>
		public retornacampo006dodocumento( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor shares the caller's context and leaves IsMain false, so cleanup keeps
		/// the caller's connections open.
		/// </summary>
		public retornacampo006dodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroDocumento ,
						 out string aP1_ParmValCampo006 )
		{
			// The output starts empty and is copied out only after executePrivate finishes.
			this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV21ParmValCampo006 = "" ;
			initialize();
			executePrivate();
			aP1_ParmValCampo006=this.AV21ParmValCampo006;
		}

		public string executeUdp( int aP0_ParmNroDocumento )
		{
			this.execute(aP0_ParmNroDocumento, out aP1_ParmValCampo006);
			return AV21ParmValCampo006 ;
		}

		/// <summary>
		/// A fresh instance is initialized and queued on the thread pool, and the method returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroDocumento ,
						   out string aP1_ParmValCampo006 )
		{
			retornacampo006dodocumento objretornacampo006dodocumento;
			objretornacampo006dodocumento = new retornacampo006dodocumento();
			objretornacampo006dodocumento.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			objretornacampo006dodocumento.AV21ParmValCampo006 = "" ;
			objretornacampo006dodocumento.context.SetSubmitInitialConfig(context);
			objretornacampo006dodocumento.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornacampo006dodocumento);
			aP1_ParmValCampo006=this.AV21ParmValCampo006;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornacampo006dodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Each lookup's output feeds the next one, so their order matters.
			new retornatipodedocumento(context ).execute(  AV8ParmNroDocumento, out  AV18TidCod) ;
			new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV18TidCod, out  AV20TidCodDicionarioMarc, out  AV19TidCodArtigosDicionarioMarc) ;
			// Zero is passed as both the item number and the article number in the subfield
			// lookup.
			AV12NroItem = 0;
			AV11NroArtigo = 0;
			new pmap092(context ).execute(  AV20TidCodDicionarioMarc,  "006",  " ", out  AV9DicNroSequencia006, out  AV10DisNroSequenciaSubcampo006) ;
			new retornaprimeiroconteudodesubcampo(context ).execute(  AV8ParmNroDocumento,  AV12NroItem,  AV11NroArtigo,  AV9DicNroSequencia006,  AV10DisNroSequenciaSubcampo006, out  AV13ScdTipEntidade, out  AV14ScdCodEntidade, out  AV15CvdValConteudo) ;
			// Because of RTrim, content made only of spaces counts as empty. For example, "abc"
			// gives "a" plus 17 spaces, 18 characters in all.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15CvdValConteudo)) )
			{
				AV21ParmValCampo006 = StringUtil.Substring( AV15CvdValConteudo, 1, 1) + StringUtil.Space( 17);
			}
			else
			{
				AV21ParmValCampo006 = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns its context.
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
			// Clears the working values and Gx_err before each run.
			AV18TidCod = "";
			AV20TidCodDicionarioMarc = "";
			AV19TidCodArtigosDicionarioMarc = "";
			AV13ScdTipEntidade = "";
			AV14ScdCodEntidade = "";
			AV15CvdValConteudo = "";
			context.Gx_err = 0;
		}

		private short AV11NroArtigo ;
		private short AV9DicNroSequencia006 ;
		private short AV10DisNroSequenciaSubcampo006 ;
		private int AV8ParmNroDocumento ;
		private int AV12NroItem ;
		private string AV21ParmValCampo006 ;
		private string AV18TidCod ;
		private string AV20TidCodDicionarioMarc ;
		private string AV19TidCodArtigosDicionarioMarc ;
		private string AV13ScdTipEntidade ;
		private string AV14ScdCodEntidade ;
		private string AV15CvdValConteudo ;
		private string aP1_ParmValCampo006 ;
	}

}
