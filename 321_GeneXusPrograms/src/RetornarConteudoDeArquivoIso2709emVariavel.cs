/*
 * Reads a text file through the context's delimited-file reader, using the caller's encoding, and
 * joins the text of every record into one string. The string is returned together with an error
 * flag and a message. The message is "ok" unless opening the file returns a nonzero code. execute
 * runs this synchronously, while executeSubmit queues a separate instance on the thread pool. The
 * debug messages and the record counter run only while AV15IndDebugar is true.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class retornarconteudodearquivoiso2709emvariavel : GXProcedure {
		public retornarconteudodearquivoiso2709emvariavel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornarconteudodearquivoiso2709emvariavel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are reset to empty or false before the run and copied back only after
		/// executePrivate has finished.
		/// </summary>
		public void execute( string aP0_ParmPathArquivoIso ,
							 out string aP1_ParmValConteudo ,
							 out bool aP2_ParmIndTemErro ,
							 out string aP3_ParmDscMensagemRetorno ,
							 string aP4_ParmValEncoding )
		{
			this.AV10ParmPathArquivoIso = aP0_ParmPathArquivoIso;
			this.AV14ParmValConteudo = "" ;
			this.AV12ParmIndTemErro = false ;
			this.AV13ParmDscMensagemRetorno = "" ;
			this.AV19ParmValEncoding = aP4_ParmValEncoding;
			initialize();
			executePrivate();
			aP1_ParmValConteudo=this.AV14ParmValConteudo;
			aP2_ParmIndTemErro=this.AV12ParmIndTemErro;
			aP3_ParmDscMensagemRetorno=this.AV13ParmDscMensagemRetorno;
		}

		/// <summary>
		/// Returns as soon as the new instance is queued, without waiting for it to read the file.
		/// </summary>
		public void executeSubmit( string aP0_ParmPathArquivoIso ,
								   out string aP1_ParmValConteudo ,
								   out bool aP2_ParmIndTemErro ,
								   out string aP3_ParmDscMensagemRetorno ,
								   string aP4_ParmValEncoding )
		{
			retornarconteudodearquivoiso2709emvariavel objretornarconteudodearquivoiso2709emvariavel;
			objretornarconteudodearquivoiso2709emvariavel = new retornarconteudodearquivoiso2709emvariavel();
			objretornarconteudodearquivoiso2709emvariavel.AV10ParmPathArquivoIso = aP0_ParmPathArquivoIso;
			objretornarconteudodearquivoiso2709emvariavel.AV14ParmValConteudo = "" ;
			objretornarconteudodearquivoiso2709emvariavel.AV12ParmIndTemErro = false ;
			objretornarconteudodearquivoiso2709emvariavel.AV13ParmDscMensagemRetorno = "" ;
			objretornarconteudodearquivoiso2709emvariavel.AV19ParmValEncoding = aP4_ParmValEncoding;
			objretornarconteudodearquivoiso2709emvariavel.context.SetSubmitInitialConfig(context);
			objretornarconteudodearquivoiso2709emvariavel.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornarconteudodearquivoiso2709emvariavel);
			aP1_ParmValConteudo=this.AV14ParmValConteudo;
			aP2_ParmIndTemErro=this.AV12ParmIndTemErro;
			aP3_ParmDscMensagemRetorno=this.AV13ParmDscMensagemRetorno;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornarconteudodearquivoiso2709emvariavel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Every debug block below, including the line counter and the debug message returned
			// at the end, depends on this flag.
			AV15IndDebugar = false;
			if ( AV15IndDebugar )
			{
				GX_msglist.addItem("entrei na procedure que lê o arquivo e salva em variável");
			}
			AV12ParmIndTemErro = false;
			AV13ParmDscMensagemRetorno = "ok" ;
			if ( AV15IndDebugar )
			{
				GX_msglist.addItem("A tabela de caracteres é "+StringUtil.Trim( AV19ParmValEncoding)+". Vou ler o arquivo");
			}
			// The same length is passed to dfropen as the record width and to each dfrgtxt call as
			// the maximum text read per record.
			AV9TamAuxiliar = 30720000;
			AV11RetCod = (short)(context.FileIOInstance.dfropen(AV10ParmPathArquivoIso, AV9TamAuxiliar, "", "", AV19ParmValEncoding));
			// A nonzero open code sets the error flag and puts the code into the message, trimmed
			// from a four-digit field. For example, a code of -1 gives "Arquivo nao abriu. Código:
			// -1".
			if ( AV11RetCod != 0 )
			{
				AV12ParmIndTemErro = true;
				AV13ParmDscMensagemRetorno = "Arquivo nao abriu. Código: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11RetCod), 4, 0));
			}
			if ( AV15IndDebugar )
			{
				GX_msglist.addItem("Vou entrar no looping de leitura");
			}
			AV16QtdLinhasLidas = 0;
			AV14ParmValConteudo = "";
			AV18IndPrimeiraVez = true;
			// Moves to the next record each time dfrnext returns 0, and stops at the first nonzero
			// result.
			while ( context.FileIOInstance.dfrnext(
			) == 0 )
			{
				if ( AV15IndDebugar )
				{
					AV16QtdLinhasLidas = (int)(AV16QtdLinhasLidas+1);
					GX_msglist.addItem("Dentro do looping de leitura");
				}
				// The read code kept here is replaced by the next read and finally by the dfrclose
				// result.
				GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out  AV17ConteudoParcial, AV9TamAuxiliar));
				AV11RetCod = GXt_int1;
				// The first chunk is kept as read. Each later chunk is appended to the text so far
				// as read: " AB " then "CD" gives " AB CD".
				if ( AV18IndPrimeiraVez )
				{
					AV18IndPrimeiraVez = false;
					AV14ParmValConteudo = AV17ConteudoParcial;
				}
				else
				{
					AV14ParmValConteudo = AV14ParmValConteudo+AV17ConteudoParcial;
				}
			}
			// The close runs whether or not the open succeeded.
			AV11RetCod = (short)(context.FileIOInstance.dfrclose());
			if ( AV15IndDebugar )
			{
				GX_msglist.addItem("Fim do looping de leitura");
				// In debug mode the error flag is forced to true, so the caller receives the
				// record count in the message. For example, 12 records gives "Debugando  ...
				// Qtd.Linhas lidas: 12".
				AV12ParmIndTemErro = true;
				AV13ParmDscMensagemRetorno = "Debugando  ... Qtd.Linhas lidas: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16QtdLinhasLidas), 6, 0));
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections.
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
			// Starts the per-record buffer empty before any read fills it.
			AV17ConteudoParcial = "";
			context.Gx_err = 0;
		}

		private short AV11RetCod ;
		private short GXt_int1 ;
		private int AV9TamAuxiliar ;
		private int AV16QtdLinhasLidas ;
		private string AV10ParmPathArquivoIso ;
		private string AV19ParmValEncoding ;
		private string AV13ParmDscMensagemRetorno ;
		private string AV14ParmValConteudo ;
		private string AV17ConteudoParcial ;
		private bool AV15IndDebugar ;
		private bool AV12ParmIndTemErro ;
		private bool AV18IndPrimeiraVez ;
		private string aP1_ParmValConteudo ;
		private bool aP2_ParmIndTemErro ;
		private string aP3_ParmDscMensagemRetorno ;
	}

}
