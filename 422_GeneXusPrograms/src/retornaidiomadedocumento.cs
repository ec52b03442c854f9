/*
 * Finds a language code for a document number. It reads the document's field 008 text, splits it
 * into a collection of entries, and takes three characters from the key of entry 6 as a language
 * code, which it turns into an internal code. When that gives nothing, it falls back to the
 * pmap023 lookup with "041" and "a" and uses three characters of the returned entity code. execute
 * and executeUdp do the work on the calling thread, while executeSubmit does it on a pool thread
 * against a fresh instance.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class retornaidiomadedocumento : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor creates its own context, so cleanup will close that
		/// context's connections.
		/// </summary>
		public retornaidiomadedocumento( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
               context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: this constructor shares the caller's context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public retornaidiomadedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroDocumento ,
		                     out String aP1_IdiCod )
		{
			// The input is stored before initialize runs, because initialize resets only the
			// working fields and leaves the document number alone.
			this.AV11ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV10IdiCod = "" ;
			initialize();
			executePrivate();
			aP1_IdiCod=this.AV10IdiCod;
		}

		public String executeUdp( int aP0_ParmNroDocumento )
		{
			execute(aP0_ParmNroDocumento, out aP1_IdiCod);
			return AV10IdiCod ;
		}

		public void executeSubmit( int aP0_ParmNroDocumento ,
		                           out String aP1_IdiCod )
		{
			retornaidiomadedocumento objretornaidiomadedocumento;
			objretornaidiomadedocumento = new retornaidiomadedocumento();
			objretornaidiomadedocumento.AV11ParmNroDocumento = aP0_ParmNroDocumento;
			objretornaidiomadedocumento.AV10IdiCod = "" ;
			objretornaidiomadedocumento.context.SetSubmitInitialConfig(context);
			objretornaidiomadedocumento.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaidiomadedocumento);
			aP1_IdiCod=this.AV10IdiCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornaidiomadedocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV10IdiCod = "";
			new retornacampo008dedocumento(context ).execute(  AV11ParmNroDocumento, out  AV13ValCampo008) ;
			new desfrangalhacampo008dedocumento(context ).execute(  AV11ParmNroDocumento,  AV13ValCampo008, out  AV39SdtRolEntradasCampo008) ;
			// Takes three characters from position 1 of the key of entry 6. For example, a key of
			// "ABCDE" gives "ABC".
			AV37CodIdioma = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV39SdtRolEntradasCampo008.Item(6)).gxTpr_Chave, 1, 3);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37CodIdioma)) )
			{
				new retornacodigointernodeidioma(context ).execute(  AV37CodIdioma, out  AV10IdiCod) ;
			}
			// This branch is reached both when the code was blank and when the lookup returned a
			// blank code, so the second source is used in either case.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10IdiCod)) )
			{
				new pmap023(context ).execute(  AV11ParmNroDocumento,  "041",  "a", out  AV12ValConteudo, out  AV9DisTipEntidade, out  AV8CodEntidade) ;
				AV10IdiCod = StringUtil.Substring( StringUtil.Trim( AV8CodEntidade), 1, 3);
			}
			// cleanup is reached only if none of the calls above throws.
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13ValCampo008 = "";
			AV39SdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
			AV37CodIdioma = "";
			AV12ValConteudo = "";
			AV9DisTipEntidade = "";
			AV8CodEntidade = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV11ParmNroDocumento ;
		private String aP1_IdiCod ;
		private String AV10IdiCod ;
		private String AV13ValCampo008 ;
		private String AV37CodIdioma ;
		private String AV12ValConteudo ;
		private String AV9DisTipEntidade ;
		private String AV8CodEntidade ;
		private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV39SdtRolEntradasCampo008 ;
	}

}
