/*
 * Fetches a reader's photo from a remote server described by an SdtSdtServidores item, saves it as
 * an image file in the temporary folder and returns that file's path. executePrivate makes two
 * HTTP calls in sequence. A GET to token/foto returns a token, and only a non-empty token lets the
 * POST to execute/foto run with it. The JSON reply is parsed into result items, and each photo's
 * comma-separated byte list is written to disk by SalvarBytes. The saved image is then shrunk to
 * at most 300 pixels per side. All working values live in instance fields that initialize must
 * reset before each run.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class aretornafotoleitormentor : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its own context, so cleanup closes its connections.
		/// </summary>
		public aretornafotoleitormentor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested call: reuses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public aretornafotoleitormentor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release()
		{
		}

		/// <summary>
		/// Returns an empty string in aP3_BlobFoto when no photo was saved, for example when the
		/// token request fails or every reply item is an error.
		/// </summary>
		public void execute( SdtSdtServidores aP0_ParmItemSDTServidores ,
							 string aP1_ParmCodLeitor ,
							 string aP2_ParmTipContentType ,
							 out string aP3_BlobFoto )
		{
			this.AV21ParmItemSDTServidores = aP0_ParmItemSDTServidores;
			this.AV23ParmCodLeitor = aP1_ParmCodLeitor;
			this.AV49ParmTipContentType = aP2_ParmTipContentType;
			this.AV22BlobFoto = "" ;
			initialize();
			executePrivate();
			aP3_BlobFoto=this.AV22BlobFoto;
		}

		public string executeUdp( SdtSdtServidores aP0_ParmItemSDTServidores ,
								  string aP1_ParmCodLeitor ,
								  string aP2_ParmTipContentType )
		{
			this.execute(aP0_ParmItemSDTServidores, aP1_ParmCodLeitor, aP2_ParmTipContentType, out aP3_BlobFoto);
			return AV22BlobFoto ;
		}

		/// <summary>
		/// Runs the work on a fresh instance on the thread pool, so the call returns before the
		/// photo is fetched.
		/// </summary>
		public void executeSubmit( SdtSdtServidores aP0_ParmItemSDTServidores ,
								   string aP1_ParmCodLeitor ,
								   string aP2_ParmTipContentType ,
								   out string aP3_BlobFoto )
		{
			aretornafotoleitormentor objaretornafotoleitormentor;
			objaretornafotoleitormentor = new aretornafotoleitormentor();
			objaretornafotoleitormentor.AV21ParmItemSDTServidores = aP0_ParmItemSDTServidores;
			objaretornafotoleitormentor.AV23ParmCodLeitor = aP1_ParmCodLeitor;
			objaretornafotoleitormentor.AV49ParmTipContentType = aP2_ParmTipContentType;
			objaretornafotoleitormentor.AV22BlobFoto = "" ;
			objaretornafotoleitormentor.context.SetSubmitInitialConfig(context);
			objaretornafotoleitormentor.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objaretornafotoleitormentor);
			aP3_BlobFoto=this.AV22BlobFoto;
		}

		/// <summary>
		/// Runs on the pool thread, where an exception cannot reach the caller, so it is logged
		/// instead.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((aretornafotoleitormentor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV20Token = "" ;
			AV8HttpClient_Token.Host = StringUtil.Trim( AV21ParmItemSDTServidores.gxTpr_Iaenomservidor) ;
			AV8HttpClient_Token.BaseURL = StringUtil.Trim( AV21ParmItemSDTServidores.gxTpr_Iaevalbaseurldominio) ;
			AV8HttpClient_Token.Port = AV21ParmItemSDTServidores.gxTpr_Iaenroporta ;
			// Secure is set only for "S"; any other value leaves the fresh client's default
			// untouched.
			if ( StringUtil.StrCmp(AV21ParmItemSDTServidores.gxTpr_Iaeindprotocoloseguro, "S") == 0 )
			{
				AV8HttpClient_Token.Secure = 1 ;
			}
			AV8HttpClient_Token.AddHeader("usuario", StringUtil.Trim( AV21ParmItemSDTServidores.gxTpr_Iaecodusuario));
			AV8HttpClient_Token.AddHeader("senha", StringUtil.Trim( AV21ParmItemSDTServidores.gxTpr_Iaevalsenha));
			// Only the token request depends on this parameter; the photo request below always
			// sends JSON.
			if ( StringUtil.StrCmp(AV49ParmTipContentType, "B") == 0 )
			{
				AV8HttpClient_Token.AddHeader("content-type", "text/plain;");
			}
			else
			{
				AV8HttpClient_Token.AddHeader("content-type", "application/json;");
			}
			AV8HttpClient_Token.Execute("GET", "token/foto");
			if ( AV8HttpClient_Token.StatusCode == 200 )
			{
				// The token is the whole response body; a non-200 status leaves it empty, which
				// skips the photo request.
				AV20Token = ((object)AV8HttpClient_Token).ToString() ;
			}
			else
			{
				GX_msglist.addItem("Erro na requisição Token: "+AV8HttpClient_Token.ErrDescription);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Token)) )
			{
				AV9HttpClient_Foto.Host = StringUtil.Trim( AV21ParmItemSDTServidores.gxTpr_Iaenomservidor) ;
				AV9HttpClient_Foto.BaseURL = StringUtil.Trim( AV21ParmItemSDTServidores.gxTpr_Iaevalbaseurldominio) ;
				AV9HttpClient_Foto.Port = AV21ParmItemSDTServidores.gxTpr_Iaenroporta ;
				if ( StringUtil.StrCmp(AV21ParmItemSDTServidores.gxTpr_Iaeindprotocoloseguro, "S") == 0 )
				{
					AV9HttpClient_Foto.Secure = 1 ;
				}
				AV9HttpClient_Foto.AddHeader("token", AV20Token);
				AV9HttpClient_Foto.AddHeader("content-type", "application/json;");
				// The reader code goes in unquoted, so "123" is sent as {"pessoaCodigo":123}.
				AV9HttpClient_Foto.AddString("{\"pessoaCodigo\":"+StringUtil.Trim( AV23ParmCodLeitor)+"}");
				AV9HttpClient_Foto.Execute("POST", "execute/foto");
				AV31Resultado = ((object)AV9HttpClient_Foto).ToString() ;
				// When this server field is "S", the raw reply and each photo's fields are also
				// shown as messages.
				if ( StringUtil.StrCmp(AV21ParmItemSDTServidores.gxTpr_Iaeind1livre, "S") == 0 )
				{
					GX_msglist.addItem("&Resultado: "+AV31Resultado);
				}
				// A reply holding a single object, such as {...}, is wrapped as [{...}] so it
				// still parses as a one-item collection.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV31Resultado, 1, 1), "[") != 0 )
				{
					AV31Resultado = "["+AV31Resultado+"]" ;
				}
				AV27SdtRolResultadoFoto.FromJSonString(AV31Resultado, null);
				AV52GXV1 = 1;
				// GeneXus collections are 1-based, so the index runs from 1 to Count.
				while ( AV52GXV1 <= AV27SdtRolResultadoFoto.Count )
				{
					AV30SdtItemResultadoFoto = ((SdtSdtResultadoFotoMentor)AV27SdtRolResultadoFoto.Item(AV52GXV1));
					if ( StringUtil.StrCmp(AV30SdtItemResultadoFoto.gxTpr_Resultado, "ERRO") == 0 )
					{
						GX_msglist.addItem("Ocorreu um erro na requisição da Foto");
						GX_msglist.addItem("Operação: "+AV30SdtItemResultadoFoto.gxTpr_Erro.gxTpr_Operacao);
						GX_msglist.addItem("Valores: "+AV30SdtItemResultadoFoto.gxTpr_Erro.gxTpr_Valores);
						GX_msglist.addItem("Motivo: "+AV30SdtItemResultadoFoto.gxTpr_Erro.gxTpr_Motivo);
					}
					if ( StringUtil.StrCmp(AV30SdtItemResultadoFoto.gxTpr_Resultado, "SUCESSO") == 0 )
					{
						AV53GXV2 = 1;
						while ( AV53GXV2 <= AV30SdtItemResultadoFoto.gxTpr_Dados.Count )
						{
							AV26SdtItemResultadoFoto_dados = ((SdtSdtResultadoFotoMentor_dados)AV30SdtItemResultadoFoto.gxTpr_Dados.Item(AV53GXV2));
							if ( StringUtil.StrCmp(AV21ParmItemSDTServidores.gxTpr_Iaeind1livre, "S") == 0 )
							{
								GX_msglist.addItem("pessoaId: "+StringUtil.Str( (decimal)(AV26SdtItemResultadoFoto_dados.gxTpr_Pessoaid), 9, 0));
								GX_msglist.addItem("pessoaCodigo: "+AV26SdtItemResultadoFoto_dados.gxTpr_Pessoacodigo);
								GX_msglist.addItem("pessoaNome: "+AV26SdtItemResultadoFoto_dados.gxTpr_Pessoanome);
								GX_msglist.addItem("fotoTipo: "+AV26SdtItemResultadoFoto_dados.gxTpr_Fototipo);
								GX_msglist.addItem("fotoNome: "+AV26SdtItemResultadoFoto_dados.gxTpr_Fotonome);
								GX_msglist.addItem("fotoBytes: "+AV26SdtItemResultadoFoto_dados.gxTpr_Fotobytes);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26SdtItemResultadoFoto_dados.gxTpr_Fotobytes)) )
							{
								// Stripping brackets and braces leaves a plain list such as
								// "255,216,255" from "[255,216,255]", which SalvarBytes splits on
								// commas.
								AV24ArrayByteFoto = StringUtil.StringReplace( AV26SdtItemResultadoFoto_dados.gxTpr_Fotobytes, "[", "") ;
								AV24ArrayByteFoto = StringUtil.StringReplace( AV24ArrayByteFoto, "]", "") ;
								AV24ArrayByteFoto = StringUtil.StringReplace( AV24ArrayByteFoto, "{", "") ;
								AV24ArrayByteFoto = StringUtil.StringReplace( AV24ArrayByteFoto, "}", "") ;
								// The temp folder comes from configuration and pgsp212 ensures it
								// ends with a separator before the file name is appended.
								new retornaconfiguracaopath_temps(context ).execute( out  AV32PathTemp) ;
								new pgsp212(context ).execute( ref  AV32PathTemp) ;
								GXt_char1 = AV25LocalArquivo;
								new garnorex016(context ).execute(  AV26SdtItemResultadoFoto_dados.gxTpr_Fotonome,  50, out  GXt_char1) ;
								AV25LocalArquivo = AV32PathTemp + StringUtil.Trim( GXt_char1) ;
								if ( StringUtil.StrCmp(AV26SdtItemResultadoFoto_dados.gxTpr_Fototipo, "image/jpeg") == 0 )
								{
									// Only "image/jpeg" gives jpg; any other type, empty included,
									// is saved as png.
									AV28ExtensaoFoto = "jpg";
								}
								else
								{
									AV28ExtensaoFoto = "png";
								}
								if ( StringUtil.StrCmp(AV21ParmItemSDTServidores.gxTpr_Iaeind1livre, "S") == 0 )
								{
									GX_msglist.addItem("&ExtensaoFoto: "+AV28ExtensaoFoto);
								}
								// Compares the text from position Len-2 to the end (1-based) with
								// the extension, e.g. "foto.jpg" of length 8 yields "jpg" and is
								// kept; otherwise "." and the extension are added.
								if ( StringUtil.StrCmp(StringUtil.Substring( AV25LocalArquivo, StringUtil.Len( AV25LocalArquivo)-2, -1), AV28ExtensaoFoto) != 0 )
								{
									AV25LocalArquivo = StringUtil.Trim( AV25LocalArquivo) + "." + AV28ExtensaoFoto ;
								}
								// Returns "OK" on success or the exception message, which is shown
								// below instead of opening the file.
								AV29Retorno = SalvarBytes(AV24ArrayByteFoto, AV25LocalArquivo);
								if ( StringUtil.StrCmp(AV29Retorno, "OK") == 0 )
								{
									AV33EditorImagens.open(AV25LocalArquivo);
									AV34Largura = (short)(AV33EditorImagens.gxTpr_Getwidth);
									AV35Altura = (short)(AV33EditorImagens.gxTpr_Getheight);
									AV36IndMudarTamanho = "N" ;
									// Each side is clamped on its own, so 600x200 becomes 300x200
									// and the aspect ratio is not kept.
									if ( AV34Largura > 300 )
									{
										AV34Largura = 300 ;
										AV36IndMudarTamanho = "S" ;
									}
									if ( AV35Altura > 300 )
									{
										AV35Altura = 300 ;
										AV36IndMudarTamanho = "S" ;
									}
									if ( StringUtil.StrCmp(AV36IndMudarTamanho, "S") == 0 )
									{
										// Arguments go as height first, then width, and the result
										// is written back over the same file.
										AV33EditorImagens.resize((int)AV35Altura,(int)AV34Largura,AV25LocalArquivo);
									}
									// With several photos in the reply, the last one saved
									// successfully is the path returned.
									AV22BlobFoto = AV25LocalArquivo;
								}
								else
								{
									GX_msglist.addItem("Retorno: "+AV29Retorno);
								}
							}
							AV53GXV2 = (int)(AV53GXV2+1);
						}
					}
					AV52GXV1 = (int)(AV52GXV1+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes connections only for the standalone instance, which owns its context.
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
		/// Writes one byte per comma-separated decimal number, parsed with invariant culture. The
		/// unchecked cast keeps the low 8 bits, so 256 becomes 0 and -1 becomes 255. Empty entries
		/// are dropped, so ",," writes an empty file. Any failure, such as a non-numeric entry or
		/// an I/O error, is caught and its message is returned instead of "OK".
		/// </summary>
		private string SalvarBytes( string bytes, string arquivo )
		{
			try
			{
				string[] partes = bytes.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
				byte[] dados = new byte[partes.Length];
				for ( int i = 0 ; i < partes.Length ; i++ )
				{
					dados[i] = unchecked((byte)int.Parse(partes[i].Trim(), System.Globalization.CultureInfo.InvariantCulture));
				}
				System.IO.File.WriteAllBytes(arquivo, dados);
				return "OK";
			}
			catch ( Exception e )
			{
				return e.Message;
			}
		}

		/// <summary>
		/// Must run before executePrivate, since it creates the HTTP clients, the result collection
		/// and the image editor that the run uses.
		/// </summary>
		public override void initialize( )
		{
			AV20Token = "";
			AV8HttpClient_Token = new GxHttpClient( context);
			AV9HttpClient_Foto = new GxHttpClient( context);
			AV31Resultado = "";
			AV27SdtRolResultadoFoto = new GXBaseCollection<SdtSdtResultadoFotoMentor>( context, "SdtResultadoFotoMentor", "Multiacervo");
			AV30SdtItemResultadoFoto = new SdtSdtResultadoFotoMentor(context);
			AV26SdtItemResultadoFoto_dados = new SdtSdtResultadoFotoMentor_dados(context);
			AV24ArrayByteFoto = "";
			AV32PathTemp = "";
			AV25LocalArquivo = "";
			GXt_char1 = "";
			AV28ExtensaoFoto = "";
			AV29Retorno = "";
			AV33EditorImagens = new SdtIgImageEditor(context);
			AV36IndMudarTamanho = "";
			context.Gx_err = 0;
		}

		private short AV34Largura ;
		private short AV35Altura ;
		private int AV52GXV1 ;
		private int AV53GXV2 ;
		private string AV23ParmCodLeitor ;
		private string AV49ParmTipContentType ;
		private string AV20Token ;
		private string AV32PathTemp ;
		private string AV25LocalArquivo ;
		private string GXt_char1 ;
		private string AV28ExtensaoFoto ;
		private string AV29Retorno ;
		private string AV36IndMudarTamanho ;
		private string AV31Resultado ;
		private string AV24ArrayByteFoto ;
		private string AV22BlobFoto ;
		private string aP3_BlobFoto ;
		private GxHttpClient AV8HttpClient_Token ;
		private GxHttpClient AV9HttpClient_Foto ;
		private GXBaseCollection<SdtSdtResultadoFotoMentor> AV27SdtRolResultadoFoto ;
		private SdtSdtServidores AV21ParmItemSDTServidores ;
		private SdtSdtResultadoFotoMentor AV30SdtItemResultadoFoto ;
		private SdtSdtResultadoFotoMentor_dados AV26SdtItemResultadoFoto_dados ;
		private SdtIgImageEditor AV33EditorImagens ;
	}

}
