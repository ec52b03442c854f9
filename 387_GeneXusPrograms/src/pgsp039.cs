/*
 * Sends one e-mail over SMTP from its parameters and reports the outcome as a numeric code plus an
 * error text. execute copies the reference parameters into fields, initialize creates the message,
 * recipient and session objects, and executePrivate fills the message, configures the session,
 * logs in, sends and logs out. The To, CC and sender strings are each passed to pgsp060 with ';',
 * and its array and count outputs drive the address handling. executeSubmit queues the same work
 * on a separate instance. With the debug flag "S", progress and error details go to the message
 * list.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public class pgsp039 : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance owns a new context, loads the data stores and sets the theme,
      /// and IsMain = true makes cleanup close that context's connections.
      /// </summary>
      public pgsp039( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Use from another program: the caller's context is shared, and IsMain = false leaves its
      /// connections open after cleanup.
      /// </summary>
      public pgsp039( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every argument is copied into a field before the run and copied back after it. In
      /// executePrivate only AV16CodRetorno and AV33DscErroRetorno are assigned, so those two carry
      /// the result: 0 and an empty text after a successful login and send, otherwise the session's
      /// ErrCode and ErrDescription. aP5_attach is read at indexes 0 to 119 and must have at least
      /// 120 elements.
      /// </summary>
      public void execute( ref string aP0_EndDestino ,
                           ref string aP1_NomDestino ,
                           ref string aP2_EndCopia ,
                           ref string aP3_Assunto ,
                           ref string aP4_Texto ,
                           ref string[] aP5_attach ,
                           ref string aP6_NomSmtp ,
                           ref int aP7_NroPortaSmtp ,
                           ref string aP8_IndAutent ,
                           ref string aP9_UserName ,
                           ref string aP10_PassWord ,
                           ref string aP11_NomEmissor ,
                           ref string aP12_EndEmissor ,
                           ref string aP13_IndDebug ,
                           ref string aP14_TipProtocolo ,
                           ref short aP15_CodRetorno ,
                           ref string aP16_DscErroRetorno ,
                           ref string aP17_IndFormatoTexto )
      {
         this.AV17EndDestino = aP0_EndDestino;
         this.AV18NomDestino = aP1_NomDestino;
         this.AV19EndCopia = aP2_EndCopia;
         this.AV20Assunto = aP3_Assunto;
         this.AV21Texto = aP4_Texto;
         this.AV30attach = aP5_attach;
         this.AV22NomSmtp = aP6_NomSmtp;
         this.AV34NroPortaSmtp = aP7_NroPortaSmtp;
         this.AV26IndAutent = aP8_IndAutent;
         this.AV28UserName = aP9_UserName;
         this.AV27PassWord = aP10_PassWord;
         this.AV23NomEmissor = aP11_NomEmissor;
         this.AV24EndEmissor = aP12_EndEmissor;
         this.AV25IndDebug = aP13_IndDebug;
         this.AV39TipProtocolo = aP14_TipProtocolo;
         this.AV16CodRetorno = aP15_CodRetorno;
         this.AV33DscErroRetorno = aP16_DscErroRetorno;
         this.AV40IndFormatoTexto = aP17_IndFormatoTexto;
         // initialize must run before executePrivate, which uses the message, recipients and
         // session it creates.
         initialize();
         executePrivate();
         aP0_EndDestino=this.AV17EndDestino;
         aP1_NomDestino=this.AV18NomDestino;
         aP2_EndCopia=this.AV19EndCopia;
         aP3_Assunto=this.AV20Assunto;
         aP4_Texto=this.AV21Texto;
         aP5_attach=this.AV30attach;
         aP6_NomSmtp=this.AV22NomSmtp;
         aP7_NroPortaSmtp=this.AV34NroPortaSmtp;
         aP8_IndAutent=this.AV26IndAutent;
         aP9_UserName=this.AV28UserName;
         aP10_PassWord=this.AV27PassWord;
         aP11_NomEmissor=this.AV23NomEmissor;
         aP12_EndEmissor=this.AV24EndEmissor;
         aP13_IndDebug=this.AV25IndDebug;
         aP14_TipProtocolo=this.AV39TipProtocolo;
         aP15_CodRetorno=this.AV16CodRetorno;
         aP16_DscErroRetorno=this.AV33DscErroRetorno;
         aP17_IndFormatoTexto=this.AV40IndFormatoTexto;
      }

      /// <summary>
      /// This overload has no format parameter, so the class field aP17_IndFormatoTexto is passed
      /// as the format argument, and the format flag as it stands after the run is returned.
      /// </summary>
      public string executeUdp( ref string aP0_EndDestino ,
                                ref string aP1_NomDestino ,
                                ref string aP2_EndCopia ,
                                ref string aP3_Assunto ,
                                ref string aP4_Texto ,
                                ref string[] aP5_attach ,
                                ref string aP6_NomSmtp ,
                                ref int aP7_NroPortaSmtp ,
                                ref string aP8_IndAutent ,
                                ref string aP9_UserName ,
                                ref string aP10_PassWord ,
                                ref string aP11_NomEmissor ,
                                ref string aP12_EndEmissor ,
                                ref string aP13_IndDebug ,
                                ref string aP14_TipProtocolo ,
                                ref short aP15_CodRetorno ,
                                ref string aP16_DscErroRetorno )
      {
         execute(ref aP0_EndDestino, ref aP1_NomDestino, ref aP2_EndCopia, ref aP3_Assunto, ref aP4_Texto, ref aP5_attach, ref aP6_NomSmtp, ref aP7_NroPortaSmtp, ref aP8_IndAutent, ref aP9_UserName, ref aP10_PassWord, ref aP11_NomEmissor, ref aP12_EndEmissor, ref aP13_IndDebug, ref aP14_TipProtocolo, ref aP15_CodRetorno, ref aP16_DscErroRetorno, ref aP17_IndFormatoTexto);
         return AV40IndFormatoTexto ;
      }

      /// <summary>
      /// The arguments go to a fresh instance built with the parameterless constructor (IsMain =
      /// true), whose context is seeded from this one through SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( ref string aP0_EndDestino ,
                                 ref string aP1_NomDestino ,
                                 ref string aP2_EndCopia ,
                                 ref string aP3_Assunto ,
                                 ref string aP4_Texto ,
                                 ref string[] aP5_attach ,
                                 ref string aP6_NomSmtp ,
                                 ref int aP7_NroPortaSmtp ,
                                 ref string aP8_IndAutent ,
                                 ref string aP9_UserName ,
                                 ref string aP10_PassWord ,
                                 ref string aP11_NomEmissor ,
                                 ref string aP12_EndEmissor ,
                                 ref string aP13_IndDebug ,
                                 ref string aP14_TipProtocolo ,
                                 ref short aP15_CodRetorno ,
                                 ref string aP16_DscErroRetorno ,
                                 ref string aP17_IndFormatoTexto )
      {
         pgsp039 objpgsp039;
         objpgsp039 = new pgsp039();
         objpgsp039.AV17EndDestino = aP0_EndDestino;
         objpgsp039.AV18NomDestino = aP1_NomDestino;
         objpgsp039.AV19EndCopia = aP2_EndCopia;
         objpgsp039.AV20Assunto = aP3_Assunto;
         objpgsp039.AV21Texto = aP4_Texto;
         objpgsp039.AV30attach = aP5_attach;
         objpgsp039.AV22NomSmtp = aP6_NomSmtp;
         objpgsp039.AV34NroPortaSmtp = aP7_NroPortaSmtp;
         objpgsp039.AV26IndAutent = aP8_IndAutent;
         objpgsp039.AV28UserName = aP9_UserName;
         objpgsp039.AV27PassWord = aP10_PassWord;
         objpgsp039.AV23NomEmissor = aP11_NomEmissor;
         objpgsp039.AV24EndEmissor = aP12_EndEmissor;
         objpgsp039.AV25IndDebug = aP13_IndDebug;
         objpgsp039.AV39TipProtocolo = aP14_TipProtocolo;
         objpgsp039.AV16CodRetorno = aP15_CodRetorno;
         objpgsp039.AV33DscErroRetorno = aP16_DscErroRetorno;
         objpgsp039.AV40IndFormatoTexto = aP17_IndFormatoTexto;
         objpgsp039.context.SetSubmitInitialConfig(context);
         objpgsp039.initialize();
         // The copied instance runs executePrivate on a thread-pool thread, and this call returns
         // without waiting for it. A failure of the queued run is written to the event log and
         // not rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objpgsp039));
         aP0_EndDestino=this.AV17EndDestino;
         aP1_NomDestino=this.AV18NomDestino;
         aP2_EndCopia=this.AV19EndCopia;
         aP3_Assunto=this.AV20Assunto;
         aP4_Texto=this.AV21Texto;
         aP5_attach=this.AV30attach;
         aP6_NomSmtp=this.AV22NomSmtp;
         aP7_NroPortaSmtp=this.AV34NroPortaSmtp;
         aP8_IndAutent=this.AV26IndAutent;
         aP9_UserName=this.AV28UserName;
         aP10_PassWord=this.AV27PassWord;
         aP11_NomEmissor=this.AV23NomEmissor;
         aP12_EndEmissor=this.AV24EndEmissor;
         aP13_IndDebug=this.AV25IndDebug;
         aP14_TipProtocolo=this.AV39TipProtocolo;
         aP15_CodRetorno=this.AV16CodRetorno;
         aP16_DscErroRetorno=this.AV33DscErroRetorno;
         aP17_IndFormatoTexto=this.AV40IndFormatoTexto;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit; stateInfo is the instance prepared there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp039)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Recipients, copies, subject, body and attachments are set on the message first, then the
      /// session is configured. Send runs only when Login leaves ErrCode at 0. cleanup runs at the
      /// end only if no exception escapes earlier.
      /// </summary>
      protected void executePrivate( )
      {
         AV14Mensagem.Clear();
         AV14Mensagem.To.Clear();
         // AV35VetTextos and AV36QtdTextos, the array and count outputs of pgsp060, drive the loop
         // below; AV37TemErro and Gx_msg are not examined afterward.
         new pgsp060(context ).execute( AV17EndDestino, ";", out  AV35VetTextos, out  AV36QtdTextos, out  AV37TemErro, out  Gx_msg) ;
         AV31i = 1;
         // AV31i counts from 1, so element AV31i-1 is read. Each address is trimmed and paired
         // with the one name AV18NomDestino; a count of 2 adds elements 0 and 1.
         while ( AV31i <= AV36QtdTextos )
         {
            AV38TxtAuxiliar = AV35VetTextos[AV31i-1];
            AV12Para.Address = StringUtil.Trim( AV38TxtAuxiliar);
            AV12Para.Name = StringUtil.Trim( AV18NomDestino);
            AV14Mensagem.To.Add(AV12Para);
            AV31i = (short)(AV31i+1);
         }
         // The copy list is built only when AV19EndCopia is not empty after trailing blanks are
         // removed. Each copy recipient's name is its own address.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19EndCopia)) ) )
         {
            AV14Mensagem.CC.Clear();
            new pgsp060(context ).execute( AV19EndCopia, ";", out  AV35VetTextos, out  AV36QtdTextos, out  AV37TemErro, out  Gx_msg) ;
            AV31i = 1;
            while ( AV31i <= AV36QtdTextos )
            {
               AV38TxtAuxiliar = AV35VetTextos[AV31i-1];
               AV13ParaCc.Address = StringUtil.Trim( AV38TxtAuxiliar);
               AV13ParaCc.Name = StringUtil.Trim( AV38TxtAuxiliar);
               AV14Mensagem.CC.Add(AV13ParaCc);
               AV31i = (short)(AV31i+1);
            }
         }
         AV14Mensagem.Subject = AV20Assunto;
         // Only exactly "T" gives a plain-text body; any other value, including empty, sends the
         // text as HTML.
         if ( StringUtil.StrCmp(AV40IndFormatoTexto, "T") == 0 )
         {
            AV14Mensagem.Text = AV21Texto;
         }
         else
         {
            AV14Mensagem.HTMLText = AV21Texto;
         }
         AV14Mensagem.Attachments.Clear();
         AV31i = 1;
         // All 120 slots are checked and blank ones are skipped, so attachments may be spread over
         // the array with gaps. Non-blank entries are added as given, without trimming.
         while ( AV31i <= 120 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV30attach[AV31i-1])) ) )
            {
               AV32NomArqAnexo = AV30attach[AV31i-1];
               AV14Mensagem.Attachments.Add(AV32NomArqAnexo);
            }
            AV31i = (short)(AV31i+1);
         }
         // A port of 0 leaves the session's default port in place.
         if ( 0 != AV34NroPortaSmtp )
         {
            AV15Smtp.Port = (int)(AV34NroPortaSmtp);
         }
         AV15Smtp.Host = StringUtil.Trim( AV22NomSmtp);
         AV15Smtp.Sender.Name = StringUtil.Trim( AV23NomEmissor);
         // The sender string goes through the same pgsp060 call, and only its first element
         // becomes the sender address.
         new pgsp060(context ).execute( AV24EndEmissor, ";", out  AV35VetTextos, out  AV36QtdTextos, out  AV37TemErro, out  Gx_msg) ;
         AV38TxtAuxiliar = AV35VetTextos[0];
         AV15Smtp.Sender.Address = StringUtil.Trim( AV38TxtAuxiliar);
         // ErrDisplay is 1 only for "S" and 0 for every other value.
         if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
         {
            AV15Smtp.ErrDisplay = 1;
         }
         else
         {
            AV15Smtp.ErrDisplay = 0;
         }
         // Secure is set only for "S"; any other value leaves the setting the session was created
         // with.
         if ( StringUtil.StrCmp(AV39TipProtocolo, "S") == 0 )
         {
            AV15Smtp.Secure = 1;
         }
         // Only "N" turns authentication off and blanks the credentials. Any other value,
         // including empty, logs in with the trimmed user name and password.
         if ( StringUtil.StrCmp(AV26IndAutent, "N") == 0 )
         {
            AV15Smtp.Authentication = 0;
            AV15Smtp.UserName = "";
            AV15Smtp.Password = "";
         }
         else
         {
            AV15Smtp.Authentication = 1;
            AV15Smtp.UserName = StringUtil.Trim( AV28UserName);
            AV15Smtp.Password = StringUtil.Trim( AV27PassWord);
         }
         // The description is reset before Login so that a successful run returns an empty text.
         AV33DscErroRetorno = "";
         AV15Smtp.Login();
         // ErrCode after Login is narrowed to short. A nonzero value skips Send and Logout, and
         // line-feed characters (Chr(10)) are removed from the description so it comes back on one
         // line.
         AV16CodRetorno = (short)(AV15Smtp.ErrCode);
         if ( 0 != AV16CodRetorno )
         {
            AV33DscErroRetorno = StringUtil.StringReplace( AV15Smtp.ErrDescription, StringUtil.Chr( (short)(10)), "");
         }
         if ( AV16CodRetorno == 0 )
         {
            if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
            {
               Gx_msg = "Login executado com sucesso. Retorno: " + AV15Smtp.ErrDescription;
               GX_msglist.addItem(Gx_msg);
            }
            // Send's ErrCode replaces the login code, so after a successful login the returned
            // code reflects the send step.
            AV15Smtp.Send(AV14Mensagem);
            AV16CodRetorno = (short)(AV15Smtp.ErrCode);
            if ( 0 != AV16CodRetorno )
            {
               AV33DscErroRetorno = StringUtil.StringReplace( AV15Smtp.ErrDescription, StringUtil.Chr( (short)(10)), "");
               if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
               {
                  Gx_msg = "Erro ocorrido no comando Send: " + StringUtil.Str( (decimal)(AV16CodRetorno), 4, 0) + " - " + AV15Smtp.ErrDescription;
                  GX_msglist.addItem(Gx_msg);
                  GX_msglist.addItem("Nome emissor: " + AV23NomEmissor);
                  GX_msglist.addItem("Endereço emissor: " + AV24EndEmissor);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
               {
                  GX_msglist.addItem("E-mail enviado com sucesso");
               }
            }
            // Logout runs whether or not Send failed, but only on the successful-login path.
            AV15Smtp.Logout();
         }
         else
         {
            if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
            {
               Gx_msg = "Multiacervo PGsp039. Erro ocorrido no comando Login: " + StringUtil.Str( (decimal)(AV16CodRetorno), 4, 0) + " - " + AV15Smtp.ErrDescription;
               GX_msglist.addItem(Gx_msg);
               Gx_msg = "Dados utilizados: Smtp: " + StringUtil.Trim( AV22NomSmtp) + ". Porta: " + StringUtil.Str( (decimal)(AV34NroPortaSmtp), 6, 0) + ". Autenticacao: " + AV26IndAutent;
               GX_msglist.addItem(Gx_msg);
               GX_msglist.addItem("Usuário: " + AV28UserName);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that owns its context (IsMain), and
      /// exitApplication is called in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain){context.CloseConnections();}
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Fresh working objects are created for each run. AV35VetTextos starts as 100 empty strings,
      /// and each pgsp060 call then replaces it through its out parameter. The session is built
      /// with the context's physical path, and Gx_err is reset to 0.
      /// </summary>
      public override void initialize( )
      {
         AV14Mensagem = new GeneXus.Mail.GXMailMessage();
         AV35VetTextos = new string [100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV35VetTextos[GX_I-1] = "";
         }
         AV37TemErro = "";
         Gx_msg = "";
         AV38TxtAuxiliar = "";
         AV12Para = new GeneXus.Mail.GXMailRecipient();
         AV13ParaCc = new GeneXus.Mail.GXMailRecipient();
         AV32NomArqAnexo = "";
         AV15Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      /// <summary>
      /// The AV fields carry parameters and working values between the entry points and
      /// executePrivate. Of the aP fields, only aP17_IndFormatoTexto is used, as the format
      /// argument that executeUdp passes.
      /// </summary>
      private short AV16CodRetorno ;
      private short AV31i ;
      private int AV34NroPortaSmtp ;
      private int AV36QtdTextos ;
      private int GX_I ;
      private string AV17EndDestino ;
      private string AV18NomDestino ;
      private string AV19EndCopia ;
      private string AV20Assunto ;
      private string[] AV30attach ;
      private string AV22NomSmtp ;
      private string AV26IndAutent ;
      private string AV28UserName ;
      private string AV27PassWord ;
      private string AV23NomEmissor ;
      private string AV24EndEmissor ;
      private string AV25IndDebug ;
      private string AV39TipProtocolo ;
      private string AV33DscErroRetorno ;
      private string AV40IndFormatoTexto ;
      private string[] AV35VetTextos ;
      private string AV37TemErro ;
      private string Gx_msg ;
      private string AV38TxtAuxiliar ;
      private string AV32NomArqAnexo ;
      private string AV21Texto ;
      private string aP0_EndDestino ;
      private string aP1_NomDestino ;
      private string aP2_EndCopia ;
      private string aP3_Assunto ;
      private string aP4_Texto ;
      private string[] aP5_attach ;
      private string aP6_NomSmtp ;
      private int aP7_NroPortaSmtp ;
      private string aP8_IndAutent ;
      private string aP9_UserName ;
      private string aP10_PassWord ;
      private string aP11_NomEmissor ;
      private string aP12_EndEmissor ;
      private string aP13_IndDebug ;
      private string aP14_TipProtocolo ;
      private short aP15_CodRetorno ;
      private string aP16_DscErroRetorno ;
      private string aP17_IndFormatoTexto ;
      private GeneXus.Mail.GXMailMessage AV14Mensagem ;
      private GeneXus.Mail.GXMailRecipient AV12Para ;
      private GeneXus.Mail.GXMailRecipient AV13ParaCc ;
      private GeneXus.Mail.GXSMTPSession AV15Smtp ;
   }

}
