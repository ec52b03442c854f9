/*
 * Reads a list of entity codes from the web session and calls a SOAP export service for each one.
 * It saves the returned Base64 content as a named file under the physical path, records a link to
 * that file through gravanovovinculo, and then reports how many links were recorded. execute runs
 * this on the caller's thread, while executeSubmit runs it on a new instance on a thread-pool
 * thread. Parameters are stored before initialize, which sets up the session, file and service
 * objects that executePrivate relies on, and cleanup ends each run.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// importarvinculosCalrero
	/// </summary>
	public class importarvinculoscalrero : GXProcedure
	{
		/// <summary>
		/// Used standalone: creates its own context and marks the instance as main, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public importarvinculoscalrero( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used from another program: shares the caller's context and leaves its connections open
		/// in cleanup.
		/// </summary>
		public importarvinculoscalrero( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the import synchronously on this instance; the parameters are stored before
		/// initialize, so executePrivate sees them.
		/// </summary>
		public void execute( string aP0_ParmTipVinculo ,
                           string aP1_ParmDscHost ,
                           int aP2_ParmNroPorta ,
                           string aP3_ParmDscBaseUrl ,
                           short aP4_ParmIndAutenticacao )
		{
			this.AV35ParmTipVinculo = aP0_ParmTipVinculo;
			this.AV20ParmDscHost = aP1_ParmDscHost;
			this.AV21ParmNroPorta = aP2_ParmNroPorta;
			this.AV19ParmDscBaseUrl = aP3_ParmDscBaseUrl;
			this.AV58ParmIndAutenticacao = aP4_ParmIndAutenticacao;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once. A new instance gets the parameters and the caller's submit
		/// configuration, is initialized here, and runs executePrivate on a thread-pool thread
		/// through executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_ParmTipVinculo ,
                                  string aP1_ParmDscHost ,
                                  int aP2_ParmNroPorta ,
                                  string aP3_ParmDscBaseUrl ,
                                  short aP4_ParmIndAutenticacao )
		{
			importarvinculoscalrero objimportarvinculoscalrero;
			objimportarvinculoscalrero = new importarvinculoscalrero();
			objimportarvinculoscalrero.AV35ParmTipVinculo = aP0_ParmTipVinculo;
			objimportarvinculoscalrero.AV20ParmDscHost = aP1_ParmDscHost;
			objimportarvinculoscalrero.AV21ParmNroPorta = aP2_ParmNroPorta;
			objimportarvinculoscalrero.AV19ParmDscBaseUrl = aP3_ParmDscBaseUrl;
			objimportarvinculoscalrero.AV58ParmIndAutenticacao = aP4_ParmIndAutenticacao;
			objimportarvinculoscalrero.context.SetSubmitInitialConfig(context);
			objimportarvinculoscalrero.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objimportarvinculoscalrero);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((importarvinculoscalrero)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			AV13IndDebug = false;
			if ( AV13IndDebug )
			{
				GX_msglist.addItem("entrei na procedure importarvinculosCalrero");
			}
			// Points the location obtained under the service's name at the given host, port, base
			// URL and secure flag before the loop starts.
			AV16Location = SoapParm.getlocation(context, "ExportarVinculosCalrero");
			AV16Location.Host = StringUtil.Trim( AV20ParmDscHost);
			AV16Location.Port = AV21ParmNroPorta;
			AV16Location.BaseUrl = StringUtil.Trim( AV19ParmDscBaseUrl);
			AV16Location.Secure = AV58ParmIndAutenticacao;
			AV36RolEntidades = AV37WebSession.Get("MultiAcervo_VinculoCalrero");
			// The session value is wrapped at 50 characters, and each wrapped line is treated as
			// one entity code.
			AV38QtdLinhas = (short)(LVCharUtil.LinesWrap( AV36RolEntidades, 50));
			AV39i = 1;
			while ( AV39i <= AV38QtdLinhas )
			{
				AV40CodEntidade = LVCharUtil.GetLineWrap( AV36RolEntidades, AV39i, 50);
				// For readers, the trimmed code is kept in AV54UsbCod for the file name and origin
				// code. Complementary field 9 of that reader replaces the code that is sent to the
				// export service.
				if ( StringUtil.StrCmp(StringUtil.Lower( AV35ParmTipVinculo), "leitor") == 0 )
				{
					AV54UsbCod = StringUtil.Trim( AV40CodEntidade);
					AV55UsnNroSeq = 9;
					new retornacampocomplementarleitor(context ).execute( AV54UsbCod, AV55UsnNroSeq, out  AV56UsnValRecuperacao, out  AV57UsnDesAnotacoes) ;
					AV40CodEntidade = StringUtil.Trim( AV56UsnValRecuperacao);
				}
				// The service fills in a message, the file extension and the content in Base64.
				AV49ExportarVinculosCalrero.execute( StringUtil.Trim( AV35ParmTipVinculo), StringUtil.Trim( AV40CodEntidade), ref  Gx_msg, ref  AV53CodExtensao, ref  AV52ConteudoTemporario);
				// The decoded content becomes the file source, and the final path is built in that
				// file's directory.
				AV8Blob = context.FileFromBase64( AV52ConteudoTemporario);
				AV11File.Source = AV8Blob;
				if ( StringUtil.StrCmp(StringUtil.Lower( AV35ParmTipVinculo), "leitor") == 0 )
				{
					AV24PathArquivo = AV11File.GetPath( )+"/"+NomeArquivo( "Leitor-"+StringUtil.Trim( AV54UsbCod)+"."+StringUtil.Trim( AV53CodExtensao));
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( AV35ParmTipVinculo), "documento") == 0 )
				{
					AV24PathArquivo = AV11File.GetPath( )+"/"+NomeArquivo( "Doc-"+StringUtil.Trim( AV40CodEntidade)+"."+StringUtil.Trim( AV53CodExtensao));
				}
				else
				{
					AV24PathArquivo = AV11File.GetPath( )+"/"+NomeArquivo( "Arq-"+StringUtil.Trim( AV40CodEntidade)+"."+StringUtil.Trim( AV53CodExtensao));
				}
				// Any earlier file with the same final name is removed first. The decoded file is
				// then copied to that name and deleted, and AV8Blob switches to the final path
				// that is stored in the link.
				AV11File.Source = AV24PathArquivo;
				if ( AV11File.Exists() )
				{
					AV11File.Delete();
				}
				AV11File.Source = AV8Blob;
				AV11File.Copy(AV24PathArquivo);
				AV11File.Delete();
				AV8Blob = AV24PathArquivo;
				AV25QtdVinculosGravados = (short)(AV25QtdVinculosGravados+1);
				// The origin code is D plus the document code for documents and U plus the reader
				// code otherwise. For example, reader 42 gives U42 and a file named Leitor-42 with
				// the returned extension.
				if ( StringUtil.StrCmp(StringUtil.Lower( AV35ParmTipVinculo), "documento") == 0 )
				{
					AV32VncCodOrigem = "D"+StringUtil.Trim( AV40CodEntidade);
					AV47VncNomVinculo = "Arquivo";
				}
				else
				{
					AV32VncCodOrigem = "U"+StringUtil.Trim( AV54UsbCod);
					AV47VncNomVinculo = "Foto";
				}
				// A zero number is passed by reference to gravanovovinculo, and the link is
				// recorded as not reserved and dated today.
				AV33VncNro = 0;
				AV45VncIndReservado = "N";
				new gravanovovinculo(context ).execute( ref  AV33VncNro, AV32VncCodOrigem, AV8Blob, AV45VncIndReservado, Gx_date, AV47VncNomVinculo) ;
				AV39i = (short)(AV39i+1);
			}
			// The count is formatted with up to 4 digits and shown through the message list.
			Gx_msg = "Qtd. vínculos gravados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV25QtdVinculosGravados), 4, 0));
			GX_msglist.addItem(Gx_msg);
			cleanup();
		}

		/// <summary>
		/// Replaces each character the platform forbids in file names with an underscore, so a code
		/// such as A/B yields A_B.
		/// </summary>
		private static string NomeArquivo( string nome )
		{
			foreach ( char c in System.IO.Path.GetInvalidFileNameChars() )
			{
				nome = nome.Replace(c, '_');
			}
			return nome;
		}

		/// <summary>
		/// Ends the run; connections are closed only when this instance owns its context.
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

		/// <summary>
		/// Prepares the session, the export service proxy, a file helper rooted at the physical
		/// path, and today's date, without touching the stored parameters.
		/// </summary>
		public override void initialize( )
		{
         AV16Location = new GeneXus.Utils.GxLocation();
         AV36RolEntidades = "";
         AV37WebSession = context.GetSession();
         AV40CodEntidade = "";
         AV54UsbCod = "";
         AV56UsnValRecuperacao = "";
         AV57UsnDesAnotacoes = "";
         AV49ExportarVinculosCalrero = new SdtExportarVinculosCalrero(context);
         Gx_msg = "";
         AV53CodExtensao = "";
         AV52ConteudoTemporario = "";
         AV8Blob = "";
         AV11File = new GxFile(context.GetPhysicalPath());
         AV24PathArquivo = "";
         AV32VncCodOrigem = "";
         AV47VncNomVinculo = "";
         AV45VncIndReservado = "";
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV58ParmIndAutenticacao ;
		private short AV38QtdLinhas ;
		private short AV39i ;
		private short AV55UsnNroSeq ;
		private short AV25QtdVinculosGravados ;
		private int AV21ParmNroPorta ;
		private int AV33VncNro ;
		private string AV35ParmTipVinculo ;
		private string AV20ParmDscHost ;
		private string AV19ParmDscBaseUrl ;
		private string AV40CodEntidade ;
		private string AV54UsbCod ;
		private string AV56UsnValRecuperacao ;
		private string Gx_msg ;
		private string AV53CodExtensao ;
		private string AV24PathArquivo ;
		private string AV32VncCodOrigem ;
		private string AV47VncNomVinculo ;
		private string AV45VncIndReservado ;
		private DateTime Gx_date ;
		private bool AV13IndDebug ;
		private string AV57UsnDesAnotacoes ;
		private string AV36RolEntidades ;
		private string AV52ConteudoTemporario ;
		private string AV8Blob ;
		private GxFile AV11File ;
		private IGxSession AV37WebSession ;
		private GxLocation AV16Location ;
		private SdtExportarVinculosCalrero AV49ExportarVinculosCalrero ;
	}

}
