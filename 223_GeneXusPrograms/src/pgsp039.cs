/*
 * Sends one e-mail through an SMTP session built from the caller's parameters, and reports the
 * outcome as a numeric code plus an error text. execute and executeSubmit copy the ref arguments
 * into fields and call initialize, which creates the message, recipient and session objects. They
 * then run executePrivate, which fills the To, CC, subject, body and attachment lists and sets
 * host, port, sender, security and authentication. It then logs in, sends and logs out.
 * executeSubmit runs that work on a pool thread through executePrivateCatch. When the debug flag
 * is "S", progress and error details are added to the message list.
 */
using GeneXus.Mail;using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The ref parameters serve as both inputs and outputs. A run changes only the return code and
   /// the error description; every other argument comes back as it went in.
   /// </summary>
   public class pgsp039 : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance creates its own context and loads the data stores. IsMain is
      /// true, so cleanup closes the context's connections.
      /// </summary>
      public pgsp039( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Nested use: the instance shares the caller's context. IsMain is false, so cleanup leaves
      /// that context's connections open.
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
      /// Runs synchronously on this instance. The inputs are stored before initialize, which
      /// creates the mail objects without touching those fields. executePrivate needs those
      /// objects, so the two calls must stay in this order.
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
                           ref string aP16_DscErroRetorno )
      {
         this.AV24EndDes = aP0_EndDestino;
         this.AV25NomDes = aP1_NomDestino;
         this.AV26EndCop = aP2_EndCopia;
         this.AV27Assunt = aP3_Assunto;
         this.AV28Texto = aP4_Texto;
         this.AV39attach = aP5_attach;
         this.AV29NomSmt = aP6_NomSmtp;
         this.AV43NroPor = aP7_NroPortaSmtp;
         this.AV33IndAut = aP8_IndAutent;
         this.AV35UserNa = aP9_UserName;
         this.AV34PassWo = aP10_PassWord;
         this.AV30NomEmi = aP11_NomEmissor;
         this.AV31EndEmi = aP12_EndEmissor;
         this.AV32IndDeb = aP13_IndDebug;
         this.AV48TipPro = aP14_TipProtocolo;
         this.AV23CodRet = aP15_CodRetorno;
         this.AV42DscErr = aP16_DscErroRetorno;
         initialize();
         executePrivate();
         aP0_EndDestino=this.AV24EndDes;
         aP1_NomDestino=this.AV25NomDes;
         aP2_EndCopia=this.AV26EndCop;
         aP3_Assunto=this.AV27Assunt;
         aP4_Texto=this.AV28Texto;
         aP5_attach=this.AV39attach;
         aP6_NomSmtp=this.AV29NomSmt;
         aP7_NroPortaSmtp=this.AV43NroPor;
         aP8_IndAutent=this.AV33IndAut;
         aP9_UserName=this.AV35UserNa;
         aP10_PassWord=this.AV34PassWo;
         aP11_NomEmissor=this.AV30NomEmi;
         aP12_EndEmissor=this.AV31EndEmi;
         aP13_IndDebug=this.AV32IndDeb;
         aP14_TipProtocolo=this.AV48TipPro;
         aP15_CodRetorno=this.AV23CodRet;
         aP16_DscErroRetorno=this.AV42DscErr;
      }

      /// <summary>
      /// Runs the send on a new instance with its own context, so this method returns before any
      /// mail has been sent.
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
                                 ref string aP16_DscErroRetorno )
      {
         pgsp039 objpgsp039;
         objpgsp039 = new pgsp039();
         objpgsp039.AV24EndDes = aP0_EndDestino;
         objpgsp039.AV25NomDes = aP1_NomDestino;
         objpgsp039.AV26EndCop = aP2_EndCopia;
         objpgsp039.AV27Assunt = aP3_Assunto;
         objpgsp039.AV28Texto = aP4_Texto;
         objpgsp039.AV39attach = aP5_attach;
         objpgsp039.AV29NomSmt = aP6_NomSmtp;
         objpgsp039.AV43NroPor = aP7_NroPortaSmtp;
         objpgsp039.AV33IndAut = aP8_IndAutent;
         objpgsp039.AV35UserNa = aP9_UserName;
         objpgsp039.AV34PassWo = aP10_PassWord;
         objpgsp039.AV30NomEmi = aP11_NomEmissor;
         objpgsp039.AV31EndEmi = aP12_EndEmissor;
         objpgsp039.AV32IndDeb = aP13_IndDebug;
         objpgsp039.AV48TipPro = aP14_TipProtocolo;
         objpgsp039.AV23CodRet = aP15_CodRetorno;
         objpgsp039.AV42DscErr = aP16_DscErroRetorno;
         objpgsp039.initialize();
         // The queued work item owns objpgsp039. A failure of the queued run is written to the
         // event log and not rethrown.
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpgsp039.executePrivateCatch));
         // These ref results are read from this instance's fields, not from objpgsp039. They
         // therefore never carry the queued run's return code or error text.
         aP0_EndDestino=this.AV24EndDes;
         aP1_NomDestino=this.AV25NomDes;
         aP2_EndCopia=this.AV26EndCop;
         aP3_Assunto=this.AV27Assunt;
         aP4_Texto=this.AV28Texto;
         aP5_attach=this.AV39attach;
         aP6_NomSmtp=this.AV29NomSmt;
         aP7_NroPortaSmtp=this.AV43NroPor;
         aP8_IndAutent=this.AV33IndAut;
         aP9_UserName=this.AV35UserNa;
         aP10_PassWord=this.AV34PassWo;
         aP11_NomEmissor=this.AV30NomEmi;
         aP12_EndEmissor=this.AV31EndEmi;
         aP13_IndDebug=this.AV32IndDeb;
         aP14_TipProtocolo=this.AV48TipPro;
         aP15_CodRetorno=this.AV23CodRet;
         aP16_DscErroRetorno=this.AV42DscErr;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            /* Using cursors inside a separated thread, without sql exception handling, could result in unpredicted behaviour */
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// AV23CodRet ends as the SMTP ErrCode of the login or, once login succeeds, of the send.
      /// AV42DscErr holds that step's ErrDescription when the code is nonzero and stays empty
      /// otherwise.
      /// </summary>
      private void executePrivate( )
      {
         AV21Mensag.Clear();
         AV21Mensag.To.Clear();
         // pgsp060 is given the destination string and ";" and returns an entry array and a count.
         // The loop reads entries 1 to AV45QtdTex of that array and trims each one. Every To
         // recipient gets the same display name, AV25NomDes.
         new pgsp060(context ).execute(  AV24EndDes,  ";", out  AV44VetTex, out  AV45QtdTex, out  AV46TemErr, out  Gx_msg) ;
         AV40i = 1;
         while ( AV40i <= AV45QtdTex )
         {
            AV47TxtAux = AV44VetTex[AV40i-1];
            AV19Para.Address = StringUtil.Trim( AV47TxtAux);
            AV19Para.Name = StringUtil.Trim( AV25NomDes);
            AV21Mensag.To.Add(AV19Para);
            AV40i = (short)(AV40i+1);
         }
         // The CC list is filled only when the copy address is not blank. A value made only of
         // spaces counts as blank, because both sides are right-trimmed before the ordinal
         // compare.
         if ( ! ( String.CompareOrdinal( "".TrimEnd(' '), StringUtil.RTrim( AV26EndCop).TrimEnd(' ')) == 0 ) )
         {
            AV21Mensag.CC.Clear();
            new pgsp060(context ).execute(  AV26EndCop,  ";", out  AV44VetTex, out  AV45QtdTex, out  AV46TemErr, out  Gx_msg) ;
            AV40i = 1;
            while ( AV40i <= AV45QtdTex )
            {
               AV47TxtAux = AV44VetTex[AV40i-1];
               AV20ParaCc.Address = StringUtil.Trim( AV47TxtAux);
               // For copies the display name is the address itself, since no separate CC name is
               // passed in.
               AV20ParaCc.Name = StringUtil.Trim( AV47TxtAux);
               AV21Mensag.CC.Add(AV20ParaCc);
               AV40i = (short)(AV40i+1);
            }
         }
         AV21Mensag.Subject = AV27Assunt;
         AV21Mensag.Text = AV28Texto;
         AV21Mensag.Attachments.Clear();
         AV40i = 1;
         // Exactly 120 slots are checked, so AV39attach must hold at least 120 entries. Blank
         // slots are skipped, so file names may sit in any of the slots.
         while ( AV40i <= 120 )
         {
            if ( ! ( String.CompareOrdinal( "".TrimEnd(' '), StringUtil.RTrim( AV39attach[AV40i-1]).TrimEnd(' ')) == 0 ) )
            {
               AV41NomArq = AV39attach[AV40i-1];
               AV21Mensag.Attachments.Add(AV41NomArq);
            }
            AV40i = (short)(AV40i+1);
         }
         // A port of 0 keeps the session's own port; any other value replaces it.
         if ( 0 != AV43NroPor )
         {
            AV22Smtp.Port = AV43NroPor;
         }
         AV22Smtp.Host = StringUtil.Trim( AV29NomSmt);
         AV22Smtp.Sender.Name = StringUtil.Trim( AV30NomEmi);
         // The sender address is only the first entry that pgsp060 returns for AV31EndEmi; any
         // later entries after a ";" are ignored.
         new pgsp060(context ).execute(  AV31EndEmi,  ";", out  AV44VetTex, out  AV45QtdTex, out  AV46TemErr, out  Gx_msg) ;
         AV47TxtAux = AV44VetTex[0];
         AV22Smtp.Sender.Address = StringUtil.Trim( AV47TxtAux);
         // Only "S" (trailing spaces aside) turns on error display and the diagnostic messages
         // below. The compare is ordinal, so "s" or any other value turns them off.
         if ( String.CompareOrdinal( AV32IndDeb.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
         {
            AV22Smtp.ErrDisplay = 1;
         }
         else
         {
            AV22Smtp.ErrDisplay = 0;
         }
         // Secure is set only for "S"; for any other value it keeps whatever the new session
         // object started with.
         if ( String.CompareOrdinal( AV48TipPro.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
         {
            AV22Smtp.Secure = 1;
         }
         // Authentication is off only for "N", and then blank credentials are sent. Any other
         // value, blank included, turns it on with the trimmed user name and password.
         if ( String.CompareOrdinal( AV33IndAut.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            AV22Smtp.Authentication = 0;
            AV22Smtp.UserName = "";
            AV22Smtp.Password = "";
         }
         else
         {
            AV22Smtp.Authentication = 1;
            AV22Smtp.UserName = StringUtil.Trim( AV35UserNa);
            AV22Smtp.Password = StringUtil.Trim( AV34PassWo);
         }
         // The error text is cleared first so that a fully successful run returns it empty.
         AV42DscErr = "";
         // The send and the logout happen only after a login whose ErrCode is 0.
         AV22Smtp.Login();
         AV23CodRet = AV22Smtp.ErrCode;
         if ( 0 != AV23CodRet )
         {
            AV42DscErr = AV22Smtp.ErrDescription;
         }
         if ( AV23CodRet == 0 )
         {
            if ( String.CompareOrdinal( AV32IndDeb.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
            {
               Gx_msg = "Login executado com sucesso. Retorno: "+AV22Smtp.ErrDescription;
               GX_msglist.addItem(Gx_msg);
            }
            AV22Smtp.Send(AV21Mensag);
            // The send's code replaces the login code. A nonzero AV23CodRet here therefore means
            // the login worked and the send failed.
            AV23CodRet = AV22Smtp.ErrCode;
            if ( 0 != AV23CodRet )
            {
               AV42DscErr = AV22Smtp.ErrDescription;
               if ( String.CompareOrdinal( AV32IndDeb.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
               {
                  Gx_msg = AV22Smtp.ErrDescription;
                  GX_msglist.addItem(Gx_msg);
                  GX_msglist.addItem("Nome emissor: "+AV30NomEmi);
                  GX_msglist.addItem("Endereço emissor: "+AV31EndEmi);
               }
            }
            else
            {
               if ( String.CompareOrdinal( AV32IndDeb.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
               {
                  GX_msglist.addItem("E-mail enviado com sucesso");
               }
            }
            // Logout runs whether or not the send succeeded, and its error code is not read.
            AV22Smtp.Logout();
         }
         else
         {
            if ( String.CompareOrdinal( AV32IndDeb.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
            {
               // The debug output lists the code, host, port, authentication flag and user name,
               // but not the password.
               GX_msglist.addItem("Gsp039. Erro "+StringUtil.Str( (decimal)(AV23CodRet), 4, 0));
               Gx_msg = AV22Smtp.ErrDescription;
               GX_msglist.addItem(Gx_msg);
               Gx_msg = "Smtp: "+StringUtil.Trim( AV29NomSmt)+". Porta: "+StringUtil.Str( (decimal)(AV43NroPor), 6, 0)+". Autenticacao: "+AV33IndAut;
               GX_msglist.addItem(Gx_msg);
               GX_msglist.addItem("Usuário: "+AV35UserNa);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
      /// </summary>
      protected void cleanup( )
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
      /// Creates new mail objects on each call, so a reused instance carries no recipients,
      /// attachments or session settings from a previous run. It also fills the 100-entry work
      /// array with empty strings and resets context.Gx_err.
      /// </summary>
      public override void initialize( )
      {
         AV21Mensag = new GeneXus.Mail.GXMailMessage();
         AV44VetTex = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV44VetTex[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV45QtdTex = 0;
         AV46TemErr = "";
         Gx_msg = "";
         AV40i = 0;
         AV47TxtAux = "";
         AV19Para = new GeneXus.Mail.GXMailRecipient();
         AV20ParaCc = new GeneXus.Mail.GXMailRecipient();
         AV41NomArq = "";
         AV22Smtp = new GeneXus.Mail.GXSMTPSession();
         GXt_char1 = "";
         GXt_char2 = "";
         GX_I = 0;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds 0 after a successful login and send; otherwise it holds the last nonzero SMTP
      /// ErrCode.
      /// </summary>
      private short AV23CodRet ;
      private short AV40i ;
      private int AV43NroPor ;
      private int AV45QtdTex ;
      private int GX_I ;
      private string AV24EndDes ;
      private string AV25NomDes ;
      private string AV26EndCop ;
      private string AV27Assunt ;
      private string[] AV39attach ;
      private string AV29NomSmt ;
      private string AV33IndAut ;
      private string AV35UserNa ;
      private string AV34PassWo ;
      private string AV30NomEmi ;
      private string AV31EndEmi ;
      private string AV32IndDeb ;
      private string AV48TipPro ;
      private string AV42DscErr ;
      private string[] AV44VetTex ;
      private string AV46TemErr ;
      private string Gx_msg ;
      private string AV47TxtAux ;
      private string AV41NomArq ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV28Texto ;
      private GeneXus.Mail.GXMailMessage AV21Mensag ;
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
      private GeneXus.Mail.GXMailRecipient AV19Para ;
      private GeneXus.Mail.GXMailRecipient AV20ParaCc ;
      private GeneXus.Mail.GXSMTPSession AV22Smtp ;
   }

}
