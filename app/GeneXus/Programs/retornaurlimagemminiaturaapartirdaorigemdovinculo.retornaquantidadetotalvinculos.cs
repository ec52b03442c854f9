using System;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
#if false // the same procedure is built from app/GeneXus/Programs/retornacaminhofisicorepositoriodigital.cs
	public class retornacaminhofisicorepositoriodigital : GXProcedure
	{
		public retornacaminhofisicorepositoriodigital( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			// Set only by the constructor that makes its own context, which makes cleanup close
			// connections.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornacaminhofisicorepositoriodigital( IGxContext context )
		{
			this.context = context;
			// With a shared context the caller owns the connections.
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_RddNroSequ ,
							 out string aP1_RddDscCaminhoFisico )
		{
			this.A301RddNroSequ = aP0_RddNroSequ;
			this.AV8RddDscCaminhoFisico = "" ;
			initialize();
			executePrivate();
			aP1_RddDscCaminhoFisico=this.AV8RddDscCaminhoFisico;
		}

		public string executeUdp( int aP0_RddNroSequ )
		{
			// Only the path is returned, so this suits use as an expression.
			execute(aP0_RddNroSequ, out aP1_RddDscCaminhoFisico);
			return AV8RddDscCaminhoFisico ;
		}

		public void executeSubmit( int aP0_RddNroSequ ,
								   out string aP1_RddDscCaminhoFisico )
		{
			retornacaminhofisicorepositoriodigital objretornacaminhofisicorepositoriodigital;
			objretornacaminhofisicorepositoriodigital = new retornacaminhofisicorepositoriodigital();
			objretornacaminhofisicorepositoriodigital.A301RddNroSequ = aP0_RddNroSequ;
			objretornacaminhofisicorepositoriodigital.AV8RddDscCaminhoFisico = "" ;
			// The new instance takes the caller's configuration before initialize builds its
			// cursors on that context.
			objretornacaminhofisicorepositoriodigital.context.SetSubmitInitialConfig(context);
			objretornacaminhofisicorepositoriodigital.initialize();
			// Returns at once; the lookup runs later on a pool thread with the caller's culture.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornacaminhofisicorepositoriodigital);
			// The queued instance is a different object, so this out value comes from this
			// instance and never carries the background result.
			aP1_RddDscCaminhoFisico=this.AV8RddDscCaminhoFisico;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornacaminhofisicorepositoriodigital)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Reset before the query so that a missing entry yields an empty path.
			AV8RddDscCaminhoFisico = "" ;
				/* Using cursor P006E2 */
				pr_default.execute(0, new Object[] {A301RddNroSequ});
				// When no row matches, the body never runs and the path stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1113RddDscCami = P006E2_A1113RddDscCami[0] ;
					n1113RddDscCami = P006E2_n1113RddDscCami[0] ;
					// Only the first matching row is read, and its stored path is trimmed.
					AV8RddDscCaminhoFisico = StringUtil.Trim( A1113RddDscCami);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections close only when this instance made its own context. A nested call leaves
			// the caller's connections open.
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
			scmdbuf = "" ;
			P006E2_A301RddNroSequ = new int[1] ;
			P006E2_A1113RddDscCami = new string[] {""} ;
			P006E2_n1113RddDscCami = new bool[] {false} ;
			A1113RddDscCami = "" ;
			pr_default = new DataStoreProvider(context, new retornacaminhofisicorepositoriodigital__default(),
				new Object[][] {
					new Object[] {
					P006E2_A301RddNroSequ, P006E2_A1113RddDscCami, P006E2_n1113RddDscCami
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private int A301RddNroSequ ;
		private string AV8RddDscCaminhoFisico ;
		private string A1113RddDscCami ;
		private bool n1113RddDscCami ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		private int[] P006E2_A301RddNroSequ ;
		private string[] P006E2_A1113RddDscCami ;
		private bool[] P006E2_n1113RddDscCami ;
		private string aP1_RddDscCaminhoFisico ;
	}
#endif

	public class retornaurlimagemminiaturaapartirdaorigemdovinculo : GXProcedure
	{
		public retornaurlimagemminiaturaapartirdaorigemdovinculo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaurlimagemminiaturaapartirdaorigemdovinculo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmCodOrigemVinculo ,
							 out string aP1_ParmUrlMiniaturaFormatada ,
							 out string aP2_ParmPossuiVinculos )
		{
			this.AV8ParmCodOrigemVinculo = aP0_ParmCodOrigemVinculo;
			this.AV22ParmUrlMiniaturaFormatada = "" ;
			this.AV21ParmPossuiVinculos = "" ;
			initialize();
			executePrivate();
			aP1_ParmUrlMiniaturaFormatada=this.AV22ParmUrlMiniaturaFormatada;
			aP2_ParmPossuiVinculos=this.AV21ParmPossuiVinculos;
		}

		public string executeUdp( string aP0_ParmCodOrigemVinculo ,
								  out string aP1_ParmUrlMiniaturaFormatada )
		{
			execute(aP0_ParmCodOrigemVinculo, out aP1_ParmUrlMiniaturaFormatada, out aP2_ParmPossuiVinculos);
			// Returns the "S"/"N" flag; the thumbnail URL comes back through the out argument.
			return AV21ParmPossuiVinculos ;
		}

		public void executeSubmit( string aP0_ParmCodOrigemVinculo ,
								   out string aP1_ParmUrlMiniaturaFormatada ,
								   out string aP2_ParmPossuiVinculos )
		{
			retornaurlimagemminiaturaapartirdaorigemdovinculo objretornaurlimagemminiaturaapartirdaorigemdovinculo;
			objretornaurlimagemminiaturaapartirdaorigemdovinculo = new retornaurlimagemminiaturaapartirdaorigemdovinculo();
			objretornaurlimagemminiaturaapartirdaorigemdovinculo.AV8ParmCodOrigemVinculo = aP0_ParmCodOrigemVinculo;
			objretornaurlimagemminiaturaapartirdaorigemdovinculo.AV22ParmUrlMiniaturaFormatada = "" ;
			objretornaurlimagemminiaturaapartirdaorigemdovinculo.AV21ParmPossuiVinculos = "" ;
			objretornaurlimagemminiaturaapartirdaorigemdovinculo.context.SetSubmitInitialConfig(context);
			objretornaurlimagemminiaturaapartirdaorigemdovinculo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaurlimagemminiaturaapartirdaorigemdovinculo);
			aP1_ParmUrlMiniaturaFormatada=this.AV22ParmUrlMiniaturaFormatada;
			aP2_ParmPossuiVinculos=this.AV21ParmPossuiVinculos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaurlimagemminiaturaapartirdaorigemdovinculo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV22ParmUrlMiniaturaFormatada = "" ;
			// These defaults are what the caller gets on every path that does not finish a resize.
			AV21ParmPossuiVinculos = "N" ;
			// The origin code is passed by reference, so the callee may change it.
			new retornaconteudoblobdacapadeumdocumento(context ).execute( ref  AV8ParmCodOrigemVinculo, ref  AV10VncValConteudo) ;
			// An empty or blank content path skips all image work and returns an empty URL and
			// "N".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10VncValConteudo)) )
			{
				/* 'RETRIEVEWEBSESSIONNAME' */
				new retornasessao(context ).execute(  out  AV14NomWebSession) ;
				AV23ConteudoTexto = StringUtil.Trim( AV10VncValConteudo);
				AV13EditorImagens.open(StringUtil.Trim( AV23ConteudoTexto));
				// The format check ignores case. Images that are not PNG, JPG, JPEG or BMP leave
				// an empty URL and "N".
				if ( ( StringUtil.StrCmp(StringUtil.Upper( AV13EditorImagens.gxTpr_Getformat), "PNG") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV13EditorImagens.gxTpr_Getformat), "JPG") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV13EditorImagens.gxTpr_Getformat), "JPEG") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV13EditorImagens.gxTpr_Getformat), "BMP") == 0 ) )
				{
					/* 'RESIZEIMAGEACCORDINGSIZELIMIT' */
					new retornadimensoesproporcionaisminiatura(context ).execute(  AV10VncValConteudo, out  AV11AlturaMiniatura, out  AV12LarguraMiniatura, out  AV20TipoEnderecoMiniatura) ;
					AV15PathArquivoTemporario = AV10VncValConteudo;
					// The URL is built from the original file path, and its directory part is used
					// for the thumbnail URL below.
					AV16UrlArquivoTemporario = context.PathToUrl( AV10VncValConteudo);
					new retornanomearquivo(context ).execute(  AV15PathArquivoTemporario, out  AV17NomArquivo, out  AV18PathArquivoMiniatura) ;
					// The session name goes in front of the file name, so "abc" and "capa.jpg"
					// give "abccapa.jpg".
					AV17NomArquivo = StringUtil.Trim( AV14NomWebSession) + StringUtil.Trim( AV17NomArquivo);
					AV18PathArquivoMiniatura = StringUtil.Trim( AV18PathArquivoMiniatura) + StringUtil.Trim( AV17NomArquivo);
					AV13EditorImagens.resize((int)(AV11AlturaMiniatura), (int)(AV12LarguraMiniatura), AV18PathArquivoMiniatura);
					new retornanomearquivo(context ).execute(  AV16UrlArquivoTemporario, out  AV17NomArquivo, out  AV9ParmUrlMiniatura) ;
					// The URL uses the same session-prefixed name as the written file, so both
					// point to the same thumbnail.
					AV17NomArquivo = StringUtil.Trim( AV14NomWebSession) + StringUtil.Trim( AV17NomArquivo);
					AV9ParmUrlMiniatura = StringUtil.Trim( AV9ParmUrlMiniatura) + StringUtil.Trim( AV17NomArquivo);
					// Only "R" asks for a relative URL; any other value keeps the full trimmed
					// URL.
					if ( StringUtil.StrCmp(AV20TipoEnderecoMiniatura, "R") == 0 )
					{
						new retornaurlrelativa(context ).execute(  AV9ParmUrlMiniatura, out  AV22ParmUrlMiniaturaFormatada) ;
					}
					else
					{
						AV22ParmUrlMiniaturaFormatada = StringUtil.Trim( AV9ParmUrlMiniatura);
					}
					if ( StringUtil.StrCmp(AV13EditorImagens.gxTpr_Lasterrordescription, "") == 0 )
					{
						// "S" is set only after a resize with no editor error. A URL may already
						// be set above while the flag stays "N".
						AV21ParmPossuiVinculos = "S";
					}
				}
			}
			this.cleanup();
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
			AV10VncValConteudo = "" ;
			AV14NomWebSession = "" ;
			AV23ConteudoTexto = "" ;
			AV13EditorImagens = new SdtIgImageEditor(context);
			AV20TipoEnderecoMiniatura = "" ;
			AV15PathArquivoTemporario = "" ;
			AV16UrlArquivoTemporario = "" ;
			AV17NomArquivo = "" ;
			AV18PathArquivoMiniatura = "" ;
			AV9ParmUrlMiniatura = "" ;
			context.Gx_err = 0;
		}

		private short AV11AlturaMiniatura ;
		private short AV12LarguraMiniatura ;
		private string AV8ParmCodOrigemVinculo ;
		private string AV21ParmPossuiVinculos ;
		private string AV22ParmUrlMiniaturaFormatada ;
		private string AV14NomWebSession ;
		private string AV23ConteudoTexto ;
		private string AV20TipoEnderecoMiniatura ;
		private string AV15PathArquivoTemporario ;
		private string AV16UrlArquivoTemporario ;
		private string AV17NomArquivo ;
		private string AV18PathArquivoMiniatura ;
		private string AV9ParmUrlMiniatura ;
		private string AV10VncValConteudo ;
		private string aP1_ParmUrlMiniaturaFormatada ;
		private string aP2_ParmPossuiVinculos ;
		private SdtIgImageEditor AV13EditorImagens ;
	}

	public class retornaquantidadetotalvinculos : GXProcedure
	{
		public retornaquantidadetotalvinculos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaquantidadetotalvinculos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_VncCodOrigem ,
							 DateTime aP1_DatCadastramentoInicial ,
							 DateTime aP2_DatCadastramentoFinal ,
							 out short aP3_QtdVinculos ,
							 out string aP4_DscQtdVinculos )
		{
			this.AV8VncCodOrigem = aP0_VncCodOrigem;
			this.AV13DatCadastramentoInicial = aP1_DatCadastramentoInicial;
			this.AV14DatCadastramentoFinal = aP2_DatCadastramentoFinal;
			this.AV9QtdVinculos = 0 ;
			this.AV10DscQtdVinculos = "" ;
			initialize();
			executePrivate();
			aP3_QtdVinculos=this.AV9QtdVinculos;
			aP4_DscQtdVinculos=this.AV10DscQtdVinculos;
		}

		public string executeUdp( string aP0_VncCodOrigem ,
								  DateTime aP1_DatCadastramentoInicial ,
								  DateTime aP2_DatCadastramentoFinal ,
								  out short aP3_QtdVinculos )
		{
			execute(aP0_VncCodOrigem, aP1_DatCadastramentoInicial, aP2_DatCadastramentoFinal, out aP3_QtdVinculos, out aP4_DscQtdVinculos);
			// Returns the summary text; the numeric total comes back through the out argument.
			return AV10DscQtdVinculos ;
		}

		public void executeSubmit( string aP0_VncCodOrigem ,
								   DateTime aP1_DatCadastramentoInicial ,
								   DateTime aP2_DatCadastramentoFinal ,
								   out short aP3_QtdVinculos ,
								   out string aP4_DscQtdVinculos )
		{
			retornaquantidadetotalvinculos objretornaquantidadetotalvinculos;
			objretornaquantidadetotalvinculos = new retornaquantidadetotalvinculos();
			objretornaquantidadetotalvinculos.AV8VncCodOrigem = aP0_VncCodOrigem;
			objretornaquantidadetotalvinculos.AV13DatCadastramentoInicial = aP1_DatCadastramentoInicial;
			objretornaquantidadetotalvinculos.AV14DatCadastramentoFinal = aP2_DatCadastramentoFinal;
			objretornaquantidadetotalvinculos.AV9QtdVinculos = 0 ;
			objretornaquantidadetotalvinculos.AV10DscQtdVinculos = "" ;
			objretornaquantidadetotalvinculos.context.SetSubmitInitialConfig(context);
			objretornaquantidadetotalvinculos.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaquantidadetotalvinculos);
			aP3_QtdVinculos=this.AV9QtdVinculos;
			aP4_DscQtdVinculos=this.AV10DscQtdVinculos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaquantidadetotalvinculos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV9QtdVinculos = 0 ;
				/* Using cursor P002K2 */
				pr_default.execute(0, new Object[] {AV8VncCodOrigem, AV13DatCadastramentoInicial, AV14DatCadastramentoFinal});
				// Both the COUNT and the COALESCE wrapper guarantee exactly one row, so index 0
				// always holds a value, 0 when nothing matches.
				cV9QtdVinculos = P002K2_AV9QtdVinculos[0] ;
				pr_default.close(0);
			// The running total is a short and each addition is cast back to short, so a total
			// above 32767 wraps to a negative value.
			AV9QtdVinculos = (short)(AV9QtdVinculos+cV9QtdVinculos);
			// Only the first character of the origin code selects the extra counts.
			AV11TipOrigem = StringUtil.Substring( AV8VncCodOrigem, 1, 1);
			if ( ( StringUtil.StrCmp(AV11TipOrigem, "D") == 0 ) || ( StringUtil.StrCmp(AV11TipOrigem, "F") == 0 ) )
			{
				// Characters 2 to 7 of the origin code are read as the document number, counting
				// from 1, so "D000123" gives 123. A code shorter than seven characters yields only
				// the digits present.
				AV12DocNro = (int)(NumberUtil.Val( StringUtil.Substring( AV8VncCodOrigem, 2, 6), "."));
					/* Using cursor P002K3 */
					pr_default.execute(1, new Object[] {AV12DocNro});
					cV9QtdVinculos = P002K3_AV9QtdVinculos[0] ;
					pr_default.close(1);
				AV9QtdVinculos = (short)(AV9QtdVinculos+cV9QtdVinculos);
			}
			AV11TipOrigem = StringUtil.Substring( AV8VncCodOrigem, 1, 1);
			// This test repeats the one above, so D and F codes add both the attachment count and
			// the subfield count.
			if ( ( StringUtil.StrCmp(AV11TipOrigem, "D") == 0 ) || ( StringUtil.StrCmp(AV11TipOrigem, "F") == 0 ) )
			{
				AV12DocNro = (int)(NumberUtil.Val( StringUtil.Substring( AV8VncCodOrigem, 2, 6), "."));
				AV18CedNroItem = 0;
				AV19CedNroArtigo = 0;
				// Each occurrence of subfield "u" in field "856" of the document counts as one
				// link. Item and article 0 are passed as fixed arguments.
				new retornaquantidadeocorrenciasdeumsubcampododocumento(context ).execute(  AV12DocNro,  AV18CedNroItem,  AV19CedNroArtigo,  "856",  "u", out  AV20QtdOcorrencias) ;
				AV9QtdVinculos = (short)(AV9QtdVinculos+AV20QtdOcorrencias);
			}
			// When the total is zero the summary stays empty. For 12 it reads "Quantidade de
			// vínculos: 12" once the padding from the four-digit width is trimmed.
			if ( 0 == AV9QtdVinculos )
			{
				AV10DscQtdVinculos = "" ;
			}
			else
			{
				AV10DscQtdVinculos = "Quantidade de vínculos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9QtdVinculos), 4, 0));
			}
			this.cleanup();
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
			scmdbuf = "" ;
			P002K2_AV9QtdVinculos = new short[1] ;
			AV11TipOrigem = "" ;
			P002K3_AV9QtdVinculos = new short[1] ;
			pr_default = new DataStoreProvider(context, new retornaquantidadetotalvinculos__default(),
				new Object[][] {
					new Object[] {
					P002K2_AV9QtdVinculos
					}
					,
					new Object[] {
					P002K3_AV9QtdVinculos
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9QtdVinculos ;
		private short cV9QtdVinculos ;
		private short AV19CedNroArtigo ;
		private short AV20QtdOcorrencias ;
		private int AV12DocNro ;
		private int AV18CedNroItem ;
		private string AV8VncCodOrigem ;
		private string AV10DscQtdVinculos ;
		private string scmdbuf ;
		private string AV11TipOrigem ;
		private DateTime AV13DatCadastramentoInicial ;
		private DateTime AV14DatCadastramentoFinal ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		private short[] P002K2_AV9QtdVinculos ;
		private short[] P002K3_AV9QtdVinculos ;
		private short aP3_QtdVinculos ;
		private string aP4_DscQtdVinculos ;
	}

}
namespace GeneXus.Programs {
#if false // the same procedure is built from app/GeneXus/Programs/retornacaminhofisicorepositoriodigital.cs
	public class retornacaminhofisicorepositoriodigital__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definitions are built on first use and shared by every instance.
			if ( def == null )
			 {
				Object[] prmP006E2;
				prmP006E2 = new Object[] {
				new ParDef("RddNroSequ",GXType.Int32,6,0)
				};
				def= new CursorDef[] {
					new CursorDef("P006E2", "SELECT RddNroSequ, RddDscCami FROM retornodocumentoparahomologacao WHERE RddNroSequ = :RddNroSequ ORDER BY RddNroSequ ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006E2,1,0,true,false )
				};
			}
		}

		public virtual int getDataStoreId( )
		{
			return 0;
		}

		public bool getDataStoreDynamic( )
		{
			return false;
		}

		public override String getResourceName()
		{
			// Both helpers report the resource name of this file.
			return "quariren091";
		}
	}
#endif

	public class retornaquantidadetotalvinculos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP002K2;
				prmP002K2 = new Object[] {
				new ParDef("AV8VncCodOrigem",GXType.NVarChar,15,0) ,
				new ParDef("AV13DatCadastramentoInicial",GXType.Date,8,0) ,
				new ParDef("AV14DatCadastramentoFinal",GXType.Date,8,0)
				};
				Object[] prmP002K3;
				prmP002K3 = new Object[] {
				new ParDef("AV12DocNro",GXType.Int32,6,0)
				};
				def= new CursorDef[] {
					new CursorDef("P002K2", "SELECT COALESCE( T1.GXC241, 0) FROM (SELECT COUNT(*) AS GXC241 FROM AcervoVinculo WHERE VncCodOrigem = ( :AV8VncCodOrigem) AND VncDatCadastramento >= :AV13DatCadastramentoInicial and VncDatCadastramento <= :AV14DatCadastramentoFinal ) T1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K2,1,0,true,false )
					,new CursorDef("P002K3", "SELECT COALESCE( T1.GXC241, 0) FROM (SELECT COUNT(*) AS GXC241 FROM AcervoAnexo WHERE DocNro = :AV12DocNro ) T1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K3,1,0,true,false )
				};
			}
		}

		public virtual int getDataStoreId( )
		{
			return 0;
		}

		public bool getDataStoreDynamic( )
		{
			return false;
		}

		public override String getResourceName()
		{
			return "quariren091";
		}
	}

}
