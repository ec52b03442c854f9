/*
 * Builds one mail message from its parameters and sends it through a GeneXus.Mail SMTP session,
 * reporting the outcome in a return code and error text. The recipient list, the copy list and the
 * sender field are each split on ";" by pgsp060 into the shared 100-entry array AV35VetTextos,
 * which is overwritten on every call. Attachments come from the first 120 entries of the
 * attachment array, and the SMTP settings from the host, port, security, authentication and debug
 * flags. The session runs Login, then Send and Logout only if login succeeds. The ErrCode after
 * each step goes to AV16CodRetorno. With the debug flag "S", progress and error details are added
 * to GX_msglist.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp039 : GXProcedure
   {
      public pgsp039( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use shares the caller's context object itself rather than a clone; IsMain false
      /// keeps cleanup from closing its connections.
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
      /// Every parameter is passed by ref and copied back after the run. executePrivate assigns
      /// only the return code and the error text, so the other parameters come back as they were
      /// passed.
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
      /// Passes the instance field aP17_IndFormatoTexto in place of a format parameter, and returns
      /// AV40IndFormatoTexto after the run.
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
      /// Runs a fresh instance on the thread pool. The ref parameters are then copied from this
      /// instance's fields, not from objpgsp039, so they do not carry the queued run's return code.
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
         // A failure of the queued run is written to the event log and not rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)),objpgsp039);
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
      /// Catches any exception from the queued run so that a background failure ends in the event
      /// log.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp039)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Clears the message and its To list first, so no recipients remain from an earlier use
         // of the message object.
         AV14Mensagem.Clear();
         AV14Mensagem.To.Clear();
         // pgsp060 fills AV35VetTextos and sets AV36QtdTextos. Its error flag and message are not
         // checked, so only the count decides how many recipients are added.
         new pgsp060(context ).execute(  AV17EndDestino,  ";", out  AV35VetTextos, out  AV36QtdTextos, out  AV37TemErro, out  Gx_msg) ;
         AV31i = 1;
         // AV31i counts from 1 while the array is 0-based, hence the -1. If the count is 2,
         // entries 0 and 1 are read. Each To recipient gets the trimmed AV18NomDestino as its
         // name.
         while ( AV31i <= AV36QtdTextos )
         {
            AV38TxtAuxiliar = AV35VetTextos[AV31i-1];
            AV12Para.Address = StringUtil.Trim( AV38TxtAuxiliar);
            AV12Para.Name = StringUtil.Trim( AV18NomDestino);
            AV14Mensagem.To.Add(AV12Para);
            AV31i = (short)(AV31i+1);
         }
         // A blank or all-space copy field adds no CC recipients. Each CC entry uses its trimmed
         // address as its name too.
         if ( StringUtil.Len( StringUtil.RTrim( AV19EndCopia)) > 0 )
         {
            AV14Mensagem.CC.Clear();
            new pgsp060(context ).execute(  AV19EndCopia,  ";", out  AV35VetTextos, out  AV36QtdTextos, out  AV37TemErro, out  Gx_msg) ;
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
         // Only "T" sends the body as plain text. Any other value, including empty, sends it as
         // HTML.
         if ( StringUtil.StrCmp(AV40IndFormatoTexto, "T") == 0 )
         {
            AV14Mensagem.Text = AV21Texto;
         }
         else
         {
            AV14Mensagem.HTMLText = AV21Texto;
         }
         // Every entry from index 0 to 119 is read, so the attachment array must hold at least 120
         // elements. Entries that are blank after right-trimming are skipped, and the others are
         // added untrimmed.
         AV14Mensagem.Attachments.Clear();
         AV31i = 1;
         while ( AV31i <= 120 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( AV30attach[AV31i-1])) > 0 )
            {
               AV32NomArqAnexo = AV30attach[AV31i-1];
               AV14Mensagem.Attachments.Add(AV32NomArqAnexo);
            }
            AV31i = (short)(AV31i+1);
         }
         // A port of 0 leaves the port the new session already has.
         if ( AV34NroPortaSmtp != 0 )
         {
            AV15Smtp.Port = AV34NroPortaSmtp;
         }
         AV15Smtp.Host = StringUtil.Trim( AV22NomSmtp);
         AV15Smtp.Sender.Name = StringUtil.Trim( AV23NomEmissor);
         // Only the first ";"-separated token of AV24EndEmissor becomes the sender address. With
         // "a@x;b@y", entry 0 is used whatever the count.
         new pgsp060(context ).execute(  AV24EndEmissor,  ";", out  AV35VetTextos, out  AV36QtdTextos, out  AV37TemErro, out  Gx_msg) ;
         AV38TxtAuxiliar = AV35VetTextos[1-1];
         AV15Smtp.Sender.Address = StringUtil.Trim( AV38TxtAuxiliar);
         // ErrDisplay is 1 only for "S"; any other debug value sets 0.
         if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
         {
            AV15Smtp.ErrDisplay = 1;
         }
         else
         {
            AV15Smtp.ErrDisplay = 0;
         }
         // Secure is set to 1 only for "S"; otherwise it keeps the value the session was created
         // with.
         if ( StringUtil.StrCmp(AV39TipProtocolo, "S") == 0 )
         {
            AV15Smtp.Secure = 1;
         }
         // Only "N" turns authentication off and blanks the credentials. Any other value,
         // including empty, turns it on with the trimmed user name and password.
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
         // Cleared before login so that a fully successful send returns an empty description.
         AV33DscErroRetorno = "";
         /* Login */
         AV15Smtp.Login();
         // A nonzero ErrCode after Login is the failure signal. Line feeds are stripped from the
         // description, so "first\nsecond" is returned as "firstsecond".
         AV16CodRetorno = AV15Smtp.ErrCode;
         if ( AV16CodRetorno != 0 )
         {
            AV33DscErroRetorno = StringUtil.StringReplace( AV15Smtp.ErrDescription, StringUtil.Chr( 10), "");
         }
         // Send and Logout run only after a successful login. After a failed login, no send is
         // tried and no logout is called.
         if ( AV16CodRetorno == 0 )
         {
            if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
            {
               Gx_msg = "Login executado com sucesso. Retorno: " + AV15Smtp.ErrDescription;
               GX_msglist.addItem(Gx_msg);
            }
            /* Send the mail */
            AV15Smtp.Send(AV14Mensagem);
            // The return code is overwritten by Send's ErrCode, so 0 at the end means both Login
            // and Send reported 0.
            AV16CodRetorno = AV15Smtp.ErrCode;
            if ( AV16CodRetorno != 0 )
            {
               AV33DscErroRetorno = StringUtil.StringReplace( AV15Smtp.ErrDescription, StringUtil.Chr( 10), "");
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
            /* Logout from mail session */
            AV15Smtp.Logout();
         }
         else
         {
            // In debug mode a failed login adds the host, the port (formatted to 6 digits), the
            // authentication flag and the user name to the message list.
            if ( StringUtil.StrCmp(AV25IndDebug, "S") == 0 )
            {
               Gx_msg = "Multiacervo PGsp039. Erro ocorrido no comando Login: " + StringUtil.Str( (decimal)(AV16CodRetorno), 4, 0) + " - " + AV15Smtp.ErrDescription;
               GX_msglist.addItem(Gx_msg);
               Gx_msg = "Dados utilizados: Smtp: " + StringUtil.Trim( AV22NomSmtp) + ". Porta: " + StringUtil.Str( (decimal)(AV34NroPortaSmtp), 6, 0) + ". Autenticacao: " + AV26IndAutent;
               GX_msglist.addItem(Gx_msg);
               GX_msglist.addItem("Usuário: " + AV28UserName);
            }
         }
         // Runs on every path after the SMTP steps, closing connections only when IsMain.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each run starts with new message, recipient and session objects. The session is rooted at
      /// the context's physical path, and the 100-entry split array is prefilled with "".
      /// </summary>
      public override void initialize( )
      {
         AV14Mensagem = new GeneXus.Mail.GXMailMessage();
         AV35VetTextos = new string [100] ;
         GX_I = 1 ;
         while ( GX_I <= 100 )
         {
            AV35VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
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
      /// Holds the last SMTP ErrCode; executePrivate always sets it from Login and, after a
      /// successful login, from Send.
      /// </summary>
      private short AV16CodRetorno ;
      /// <summary>
      /// Loop counter for recipients and attachments; a short is enough for the 120 attachment
      /// slots.
      /// </summary>
      private short AV31i ;
      private int AV34NroPortaSmtp ;
      private int AV36QtdTextos ;
      private int GX_I ;
      private string AV17EndDestino ;
      private string AV18NomDestino ;
      private string AV19EndCopia ;
      private string AV20Assunto ;
      private string [] AV30attach ;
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
