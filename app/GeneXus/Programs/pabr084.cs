/*
 * Sends a patron a notice that a reserved copy of a document is available, by e-mail, by WhatsApp,
 * or both, as the configured channel decides. executePrivate gathers the data in order: company
 * data from pcop031, the channel and template name, the library parameter row, the patron row and
 * the document title, each read from the first row of a cursor. It then builds an HTML e-mail body
 * and a shorter WhatsApp text. pabr084__default holds the SQL of the three cursors and copies each
 * row's columns into the single-slot buffer arrays that executePrivate reads after every fetch.
 * initialize must run before executePrivate, because it creates pr_default and those buffers.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Notifies a patron that a reserved copy is available, by e-mail, WhatsApp or both, depending
   /// on the channel configured for the "Reserva-disponivel" message.
   /// </summary>
   public class pabr084 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened; executeSubmit uses it to get an
      /// independent instance.
      /// </summary>
      public pabr084( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pabr084( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref parameters are copied back unchanged after the run; aP5_IndAvisarOperador set to
      /// "S" adds the e-mail outcome to the message list.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref int aP1_DocNro ,
                           ref int aP2_ResNroVolu ,
                           ref short aP3_ResNroTomo ,
                           ref DateTime aP4_ResDatValidade ,
                           string aP5_IndAvisarOperador )
      {
         // The inputs are stored before initialize runs, which is safe because initialize resets
         // only working fields and never these six.
         this.AV70UsbCod = aP0_UsbCod;
         this.AV19DocNro = aP1_DocNro;
         this.AV62ResNroVolu = aP2_ResNroVolu;
         this.AV61ResNroTomo = aP3_ResNroTomo;
         this.AV60ResDatValidade = aP4_ResDatValidade;
         this.AV31IndAvisarOperador = aP5_IndAvisarOperador;
         // initialize must come first: executePrivate reads through pr_default and the P00DN*
         // buffers that initialize creates.
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV70UsbCod;
         aP1_DocNro=this.AV19DocNro;
         aP2_ResNroVolu=this.AV62ResNroVolu;
         aP3_ResNroTomo=this.AV61ResNroTomo;
         aP4_ResDatValidade=this.AV60ResDatValidade;
      }

      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref int aP1_DocNro ,
                                 ref int aP2_ResNroVolu ,
                                 ref short aP3_ResNroTomo ,
                                 ref DateTime aP4_ResDatValidade ,
                                 string aP5_IndAvisarOperador )
      {
         pabr084 objpabr084;
         objpabr084 = new pabr084();
         objpabr084.AV70UsbCod = aP0_UsbCod;
         objpabr084.AV19DocNro = aP1_DocNro;
         objpabr084.AV62ResNroVolu = aP2_ResNroVolu;
         objpabr084.AV61ResNroTomo = aP3_ResNroTomo;
         objpabr084.AV60ResDatValidade = aP4_ResDatValidade;
         objpabr084.AV31IndAvisarOperador = aP5_IndAvisarOperador;
         // The new instance has its own context, set up from this one's configuration before it is
         // initialized and handed to Submit.
         objpabr084.context.SetSubmitInitialConfig(context);
         objpabr084.initialize();
         Submit( executePrivateCatch,objpabr084);
         // The copy-back reads this instance's fields, not objpabr084's, so the submitted run does
         // not change the caller's values.
         aP0_UsbCod=this.AV70UsbCod;
         aP1_DocNro=this.AV19DocNro;
         aP2_ResNroVolu=this.AV62ResNroVolu;
         aP3_ResNroTomo=this.AV61ResNroTomo;
         aP4_ResDatValidade=this.AV60ResDatValidade;
      }

      /// <summary>
      /// Runs a submitted instance; an exception is written to the event log under "Design" instead
      /// of reaching the caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pabr084)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Of the values this call returns, AV22EmpNomFant is the one used later, as the library
         // name sent to the WhatsApp template.
         new pcop031(context ).execute( ref  AV23Empresa, ref  AV22EmpNomFant, ref  AV34IndViolado, ref  AV67TipValid, ref  AV15DatUltUpgr) ;
         // AV84CanalEnvio is compared later against "EMAIL", "WHATS" and "WMAIL", where "WMAIL"
         // sends both; any other value sends nothing, yet the library check still runs.
         new retornanomeecanaldotamplateparamensagens(context ).execute(  "Reserva-disponivel", out  AV84CanalEnvio, out  AV85TemplateName) ;
         /* Using cursor P00DN2 */
         pr_default.execute(0);
         // Status 101 means no row; the loop takes the first row only. With no parameter row, all
         // four values stay empty from initialize, so the e-mail check below sends nothing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3ParCod = P00DN2_A3ParCod[0] ;
            A743ParNomCida = P00DN2_A743ParNomCida[0] ;
            A744ParNomRepo = P00DN2_A744ParNomRepo[0] ;
            A745ParNroCRB = P00DN2_A745ParNroCRB[0] ;
            A723ParDesEndE = P00DN2_A723ParDesEndE[0] ;
            AV12Cidade = A743ParNomCida ;
            AV51NomRespons = A744ParNomRepo ;
            AV53NroCrb = A745ParNroCRB ;
            AV21EmailBibli = A723ParDesEndE ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // With no library e-mail address nothing is sent on any channel, WhatsApp included, and
         // only a warning is queued.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21EmailBibli)) )
         {
            GX_msglist.addItem("ATENÇÃO ! E-mail não enviado pois ainda estão faltando dados do responsável pela biblioteca");
         }
         else
         {
            // A default name keeps both the sender name and the e-mail signature from being blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51NomRespons)) )
            {
               // The trailing space disappears when it is trimmed into AV29IdAutor below.
               AV51NomRespons = "Biblioteca " ;
            }
            AV29IdAutor = StringUtil.Trim( AV51NomRespons) ;
            // Sender name example: responsible "Ana" with CRB "8/123" gives "Ana - CRB 8/123";
            // with no CRB it stays "Ana".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53NroCrb)) )
            {
               AV29IdAutor = AV29IdAutor + " - CRB " + StringUtil.Trim( AV53NroCrb) ;
            }
            /* Using cursor P00DN3 */
            pr_default.execute(1, new Object[] {AV70UsbCod});
            // Patron lookup by code, first row only; if the code matches no row, name, e-mail and
            // phone stay empty strings from initialize.
            while ( (pr_default.getStatus(1) != 101) )
            {
                  A1003UsbEndElet = P00DN3_A1003UsbEndElet[0];
                  A888UsbNom = P00DN3_A888UsbNom[0];
                  A1010UsbNroCelu = P00DN3_A1010UsbNroCelu[0];
                  A52UsbCod = P00DN3_A52UsbCod[0];
                  // GXt_char1 is a scratch variable shared by several calls; the out parameter
                  // below replaces whatever is staged here.
                  GXt_char1 = A1273UsbValEmai;
                  // The destination address is resolved by retornaemailfinalaserusadoparaleitor
                  // from the patron code, not taken directly from UsbEndElet.
                  new retornaemailfinalaserusadoparaleitor(context ).execute( A52UsbCod, out  GXt_char1) ;
                  A1273UsbValEmai = GXt_char1;
                  AV75UsbNom = A888UsbNom;
                  AV72UsbEmail = A1273UsbValEmai;
                  // The raw phone is kept as stored; it is trimmed and formatted only in the
                  // WhatsApp branch.
                  AV86UsbNroCelular = A1010UsbNroCelu
                  ;
                  /* Exiting from a For First loop. */
                  if (true) break;
            }
            pr_default.close(1);
            /* Using cursor P00DN4 */
            pr_default.execute(2, new Object[] {AV19DocNro});
            // Document title lookup by number, first row only; a missing document leaves the title
            // empty, so the body shows an empty pair of quotes.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A5DocNro = P00DN4_A5DocNro[0];
               A513DocNroVolu = P00DN4_A513DocNroVolu[0];
               A500DocDesL1Ti = P00DN4_A500DocDesL1Ti[0];
               AV18DocDesTit = A500DocDesL1Ti;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // pgsp039 takes all of its arguments by ref, so the values are staged in fields
            // instead of being passed as expressions.
            AV25EndDestino = AV72UsbEmail;
            AV49NomDestino = AV75UsbNom;
            AV9Assunto = "Aviso sobre reservas";
            AV50NomEmissor = AV29IdAutor;
            AV26EndEmissor = AV21EmailBibli;
            // Example with patron "Ana" and title "X": the body so far reads " Prezado(a) Ana<br>
            // ... documento \"X\" ", and the next clause starts with ", para o qual", after the
            // space that follows the closing quote.
            AV65Texto = " Prezado(a) " + StringUtil.Trim( AV75UsbNom) + "<br> " ;
            AV65Texto = AV65Texto + "              <br> " ;
            AV65Texto = AV65Texto + "Informamos que está disponível um exemplar do documento " ;
            AV65Texto = AV65Texto + "\"" + StringUtil.Trim( AV18DocDesTit) + "\" " ;
            // The WhatsApp text holds only the title and validity clause; the greeting and
            // signature come from the template parameters instead.
            AV89TxtWhatsapp = AV89TxtWhatsapp + "título " + StringUtil.Trim( AV18DocDesTit);
            // Volume and tome are named only when both are positive; if only one of them is set,
            // the text falls back to the validity-only wording.
            if ( (AV61ResNroTomo > 0) && (AV62ResNroVolu > 0) )
            {
               // Str pads the number to 10 characters and Trim removes the padding, so volume 2
               // and tome 1 give "Volume 2, tomo 1.<br> ".
               AV65Texto = AV65Texto + ", para o qual existe uma reserva em seu nome. Volume " + StringUtil.Trim( StringUtil.Str( (decimal)(AV62ResNroVolu), 10, 0)) + ", tomo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV61ResNroTomo), 10, 0)) + ".<br> " ;
               GXt_char1 = AV89TxtWhatsapp;
               // pgsp070 formats the validity date into GXt_char1, and its out value overwrites
               // the staged text.
               new pgsp070(context ).execute(  AV60ResDatValidade,  out GXt_char1) ;
               // AV89TxtWhatsapp starts empty from initialize, so with title "X", volume 2, tome 1
               // and formatted date D the text becomes "título X (volume 2, tomo 1, validade até
               // D)".
               AV89TxtWhatsapp = AV89TxtWhatsapp + " (volume " + StringUtil.Trim( StringUtil.Str( (decimal)(AV62ResNroVolu), 10, 0)) + ", tomo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV61ResNroTomo), 10, 0)) + ", validade até " + GXt_char1 + ")";
            }
            else
            {
               AV65Texto = AV65Texto + ", para o qual existe uma reserva em seu nome. <br> " ;
               GXt_char1 = AV89TxtWhatsapp;
               new pgsp070(context ).execute(  AV60ResDatValidade,  out GXt_char1) ;
               // Fallback example: "título X (esta reserva possui validade até D)".
               AV89TxtWhatsapp = AV89TxtWhatsapp + " (esta reserva possui validade até " + GXt_char1 + ")";
            }
            // The date is formatted again here because the e-mail carries the validity sentence in
            // both branches, after the volume clause.
            GXt_char1 = AV65Texto;
            new pgsp070(context ).execute(  AV60ResDatValidade,  out GXt_char1) ;
            AV65Texto = AV65Texto + "<br> " + "Esta reserva possui validade até " + GXt_char1 + "<br> " ;
            AV65Texto = AV65Texto + "              <br> " ;
            AV65Texto = AV65Texto + "Cordialmente,<br> " ;
            AV65Texto = AV65Texto + "              <br> " ;
            // The signature block is the responsible's name, the CRB and the library's e-mail
            // address, one per line.
            AV65Texto = AV65Texto + StringUtil.Trim( AV51NomRespons) + "<br> " ;
            // The CRB line is added even when empty, leaving a blank line in the signature.
            AV65Texto = AV65Texto + StringUtil.Trim( AV53NroCrb) + "<br> " ;
            AV65Texto = AV65Texto + StringUtil.Trim( AV21EmailBibli) + "<br> " ;
            AV65Texto = AV65Texto + "              <br> " ;
            AV65Texto = AV65Texto + "<br> Mensagem automática. Por favor não responda.<br> " ;
            AV65Texto = AV65Texto + "              <br> " ;
            // HTML body sent as "H" mode; the SMTP settings are loaded fresh just before each
            // send.
            if ( ( StringUtil.StrCmp(AV84CanalEnvio, "EMAIL") == 0 ) || ( StringUtil.StrCmp(AV84CanalEnvio, "WMAIL") == 0 ) )
            {
               // pgsp040 supplies the SMTP authentication flag, user, password, host, port and
               // protocol, all passed on to pgsp039.
               new pgsp040(context ).execute( out  AV30IndAutent, out  AV77UserName, out  AV55PassWord, out  AV52NomSmtp, out  AV54NroPortaSmtp, out  AV66TipProtocolo) ;
               // The mode goes through GXt_char1 because pgsp039 takes it by ref and needs a
               // variable.
               GXt_char1 = "H";
               // The copy address, debug flag and all 120 attachment slots stay empty from
               // initialize. The call's outcome comes back in AV13CodRetorno and
               // AV20DscErroRetorno.
               new pgsp039(context ).execute( ref  AV25EndDestino, ref  AV49NomDestino, ref  AV24EndCopia, ref  AV9Assunto, ref  AV65Texto, ref  AV10attach, ref  AV52NomSmtp, ref  AV54NroPortaSmtp, ref  AV30IndAutent, ref  AV77UserName, ref  AV55PassWord, ref  AV50NomEmissor, ref  AV26EndEmissor, ref  AV32IndDebug, ref  AV66TipProtocolo, ref  AV13CodRetorno, ref  AV20DscErroRetorno, ref  GXt_char1) ;
               // The e-mail outcome is reported only when the caller asks for it, and a failure
               // does not stop the WhatsApp branch.
               if ( StringUtil.StrCmp(AV31IndAvisarOperador, "S") == 0 )
               {
                  // A return code of zero is treated as success, and any other value as failure.
                  if ( AV13CodRetorno == 0 )
                  {
                     GX_msglist.addItem(StringUtil.Trim( AV18DocDesTit) + ": e-mail informando disponibilidade de exemplar foi enviado com sucesso para " + StringUtil.Trim( AV72UsbEmail) + ".");
                  }
                  else
                  {
                     // The return code is shown as an integer of up to 4 digits.
                     Gx_msg = StringUtil.Trim( AV18DocDesTit) + ": Falha ao tentar enviar e-mail. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CodRetorno), 4, 0)) + ". Descrição: " + StringUtil.Trim( AV20DscErroRetorno) ;
                     GX_msglist.addItem(Gx_msg);
                  }
               }
            }
            // This is a separate if and not an else, so "WMAIL" reaches this branch after the
            // e-mail branch has run.
            if ( ( StringUtil.StrCmp(AV84CanalEnvio, "WHATS") == 0 ) || ( StringUtil.StrCmp(AV84CanalEnvio, "WMAIL") == 0 ) )
            {
               // The phone is trimmed before formatting, so the padding kept from the fixed-length
               // column does not reach the formatter.
               new formatanumerocelularparaenviowhatsapp(context ).execute(  StringUtil.Trim( AV86UsbNroCelular), out  AV87NroCelularEditado) ;
               // The patron name is taken from AV75UsbNom, the same value used in the e-mail
               // greeting.
               new retiracaracteresacentuados(context ).execute(  AV75UsbNom, out  AV88UsbNomEditado) ;
               // Accents are removed from every template parameter before the request is built, so
               // the message text reaches the recipient without them.
               new retiracaracteresacentuados(context ).execute(  AV89TxtWhatsapp, out  AV90TxtWhatsappEditado) ;
               new retiracaracteresacentuados(context ).execute(  AV22EmpNomFant, out  AV92Biblioteca) ;
               // Flag 14 controls a server-side debug dump of the exact values sent, shown through
               // the message list.
               new retornainddebugardeservidor(context ).execute(  14, out  AV93IndExiste) ;
               if ( AV93IndExiste )
               {
                  GX_msglist.addItem("Celular: " + StringUtil.Trim( AV87NroCelularEditado));
                  GX_msglist.addItem("Nome: " + StringUtil.Trim( AV88UsbNomEditado));
                  GX_msglist.addItem("Texto: " + StringUtil.Trim( AV90TxtWhatsappEditado));
                  GX_msglist.addItem("Biblioteca: " + StringUtil.Trim( AV92Biblioteca));
               }
               // The order matters: the template parameters are positional, namely name, text and
               // library.
               AV91RolParametrosTemplate.Add(StringUtil.Trim( AV88UsbNomEditado), 0);
               // AV91RolParametrosTemplate is created empty in initialize, so each run sends
               // exactly these three entries.
               AV91RolParametrosTemplate.Add(StringUtil.Trim( AV90TxtWhatsappEditado), 0);
               AV91RolParametrosTemplate.Add(StringUtil.Trim( AV92Biblioteca), 0);
               // The request uses the template name returned at the start of executePrivate for
               // "Reserva-disponivel".
               new montarequisicaoapiwhatsapptemplate(context ).execute(  StringUtil.Trim( AV87NroCelularEditado),  StringUtil.Trim( AV85TemplateName),  AV91RolParametrosTemplate) ;
               // This is added unconditionally; the outcome of the request is not checked here.
               GX_msglist.addItem("whatsapp enviado com sucesso");
            }
         }
         // Both outcomes of the library e-mail check reach this call, so connections are released,
         // or not, in the same way.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; a shared context stays open for its
      /// owner.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// Empty because executePrivate closes each cursor right after reading its first row.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field so that no state carries over between runs, then binds the
      /// cursor buffers to a new DataStoreProvider.
      /// </summary>
      public override void initialize( )
      {
         AV23Empresa = "" ;
         AV22EmpNomFant = "" ;
         AV34IndViolado = "" ;
         AV67TipValid = "" ;
         AV15DatUltUpgr = (DateTime)(DateTime.MinValue) ;
         AV84CanalEnvio = "" ;
         AV85TemplateName = "" ;
         scmdbuf = "" ;
         P00DN2_A3ParCod = new short[1] ;
         P00DN2_A743ParNomCida = new string[] {""} ;
         P00DN2_A744ParNomRepo = new string[] {""} ;
         P00DN2_A745ParNroCRB = new string[] {""} ;
         P00DN2_A723ParDesEndE = new string[] {""} ;
         A743ParNomCida = "" ;
         A744ParNomRepo = "" ;
         A745ParNroCRB = "" ;
         A723ParDesEndE = "" ;
         AV12Cidade = "" ;
         AV51NomRespons = "" ;
         AV53NroCrb = "" ;
         AV21EmailBibli = "" ;
         AV29IdAutor = "" ;
         P00DN3_A1003UsbEndElet = new string[] {""} ;
         P00DN3_A888UsbNom = new string[] {""} ;
         P00DN3_A1010UsbNroCelu = new string[] {""} ;
         P00DN3_A52UsbCod = new string[] {""} ;
         A1003UsbEndElet = "" ;
         A888UsbNom = "" ;
         A1010UsbNroCelu = "" ;
         A52UsbCod = "" ;
         A1273UsbValEmai = "" ;
         AV75UsbNom = "" ;
         AV72UsbEmail = "" ;
         AV86UsbNroCelular = "" ;
         P00DN4_A5DocNro = new int[1] ;
         P00DN4_A513DocNroVolu = new string[] {""} ;
         P00DN4_A500DocDesL1Ti = new string[] {""} ;
         A513DocNroVolu = "" ;
         A500DocDesL1Ti = "" ;
         AV18DocDesTit = "" ;
         AV25EndDestino = "" ;
         AV49NomDestino = "" ;
         AV9Assunto = "" ;
         AV50NomEmissor = "" ;
         AV26EndEmissor = "" ;
         AV65Texto = "" ;
         AV89TxtWhatsapp = "" ;
         AV30IndAutent = "" ;
         AV77UserName = "" ;
         AV55PassWord = "" ;
         AV52NomSmtp = "" ;
         AV66TipProtocolo = "" ;
         AV24EndCopia = "" ;
         // pgsp039 takes a fixed 120-slot attachment array, all slots left empty here.
         AV10attach = new string [120] ;
         // GX_I counts from 1, so the index GX_I-1 fills slots 0 through 119.
         for ( GX_I = 1; (GX_I<=120); GX_I = (int)(GX_I+1) )
         {
            AV10attach[GX_I-1] = "";
         }
         AV32IndDebug = "" ;
         AV20DscErroRetorno = "" ;
         GXt_char1 = "" ;
         Gx_msg = "" ;
         AV87NroCelularEditado = "" ;
         AV88UsbNomEditado = "" ;
         AV90TxtWhatsappEditado = "" ;
         AV92Biblioteca = "" ;
         AV91RolParametrosTemplate = new GxSimpleCollection<string>();
         // Each inner array belongs to the cursor with the same index, and its order must match
         // the buf indices used in pabr084__default.getResults, for example buf[4] of cursor 0 is
         // the library e-mail.
         pr_default = new DataStoreProvider(context, new pabr084__default(),
            new Object[][] {
                new Object[] {
               P00DN2_A3ParCod, P00DN2_A743ParNomCida, P00DN2_A744ParNomRepo, P00DN2_A745ParNroCRB, P00DN2_A723ParDesEndE
               }
               , new Object[] {
               P00DN3_A1003UsbEndElet, P00DN3_A888UsbNom, P00DN3_A1010UsbNroCelu, P00DN3_A52UsbCod
               }
               , new Object[] {
               P00DN4_A5DocNro, P00DN4_A513DocNroVolu, P00DN4_A500DocDesL1Ti
               }
            }
         );
         // Clears any error code left on the context before this run starts.
         context.Gx_err = 0 ;
      }

      private short AV61ResNroTomo ;
      private short A3ParCod ;
      private short AV13CodRetorno ;
      private int AV19DocNro ;
      private int AV62ResNroVolu ;
      private int A5DocNro ;
      private int AV54NroPortaSmtp ;
      private int GX_I ;
      private string AV70UsbCod ;
      private string AV31IndAvisarOperador ;
      private string AV23Empresa ;
      private string AV22EmpNomFant ;
      private string AV34IndViolado ;
      private string AV67TipValid ;
      private string AV84CanalEnvio ;
      private string AV85TemplateName ;
      private string scmdbuf ;
      private string A743ParNomCida ;
      private string A744ParNomRepo ;
      private string A745ParNroCRB ;
      private string A723ParDesEndE ;
      private string AV12Cidade ;
      private string AV51NomRespons ;
      private string AV53NroCrb ;
      private string AV21EmailBibli ;
      private string AV29IdAutor ;
      private string A1003UsbEndElet ;
      private string A888UsbNom ;
      private string A1010UsbNroCelu ;
      private string A52UsbCod ;
      private string A1273UsbValEmai ;
      private string AV75UsbNom ;
      private string AV72UsbEmail ;
      private string AV86UsbNroCelular ;
      private string A513DocNroVolu ;
      private string A500DocDesL1Ti ;
      private string AV18DocDesTit ;
      private string AV25EndDestino ;
      private string AV49NomDestino ;
      private string AV9Assunto ;
      private string AV50NomEmissor ;
      private string AV26EndEmissor ;
      private string AV89TxtWhatsapp ;
      private string AV30IndAutent ;
      private string AV77UserName ;
      private string AV55PassWord ;
      private string AV52NomSmtp ;
      private string AV66TipProtocolo ;
      private string AV24EndCopia ;
      /// <summary>
      /// Attachment list handed to pgsp039; sized and emptied in initialize.
      /// </summary>
      private string[] AV10attach ;
      private string AV32IndDebug ;
      private string AV20DscErroRetorno ;
      /// <summary>
      /// Scratch value reused for the patron e-mail, the formatted dates and the e-mail mode; each
      /// use overwrites it.
      /// </summary>
      private string GXt_char1 ;
      private string Gx_msg ;
      private string AV87NroCelularEditado ;
      private string AV88UsbNomEditado ;
      private string AV90TxtWhatsappEditado ;
      private string AV92Biblioteca ;
      private DateTime AV60ResDatValidade ;
      private DateTime AV15DatUltUpgr ;
      /// <summary>
      /// Set by retornainddebugardeservidor for flag 14; when true, the WhatsApp values are echoed
      /// to the message list.
      /// </summary>
      private bool AV93IndExiste ;
      private string AV65Texto ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCod ;
      private int aP1_DocNro ;
      private int aP2_ResNroVolu ;
      private short aP3_ResNroTomo ;
      private DateTime aP4_ResDatValidade ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers: getResults writes the current row into slot 0, and executePrivate
      /// reads it back with [0].
      /// </summary>
      private short[] P00DN2_A3ParCod ;
      private string[] P00DN2_A743ParNomCida ;
      private string[] P00DN2_A744ParNomRepo ;
      private string[] P00DN2_A745ParNroCRB ;
      private string[] P00DN2_A723ParDesEndE ;
      private string[] P00DN3_A1003UsbEndElet ;
      private string[] P00DN3_A888UsbNom ;
      private string[] P00DN3_A1010UsbNroCelu ;
      private string[] P00DN3_A52UsbCod ;
      private int[] P00DN4_A5DocNro ;
      private string[] P00DN4_A513DocNroVolu ;
      private string[] P00DN4_A500DocDesL1Ti ;
      /// <summary>
      /// Positional WhatsApp template parameters; its order is fixed by the Add calls.
      /// </summary>
      private GxSimpleCollection<string> AV91RolParametrosTemplate ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter types and the column mapping for the three cursors pabr084
   /// runs through pr_default.
   /// </summary>
   public class pabr084__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 reads library parameters, 1 the patron and 2 the document; pabr084 passes these
      /// indexes to execute, getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every helper instance once cursorDefinitions has
    /// built them.
    /// </summary>
    private static CursorDef[] def;

   private void cursorDefinitions( )
   {
      // Cursor definitions are built once and shared statically by all instances.
      if ( def == null )
      {
         // P00DN2 has no parameters; the parameter row key 1 is written into its SQL.
         Object[] prmP00DN2;
         prmP00DN2 = new Object[] {
         };
         Object[] prmP00DN3;
         // The patron code is bound as a 14-character Char, the same length getResults reads for
         // UsbCod.
         prmP00DN3 = new Object[] {
         new ParDef("AV70UsbCod",GXType.Char,14,0)
         };
         Object[] prmP00DN4;
         // The document number is bound as a six-digit Int32.
         prmP00DN4 = new Object[] {
         new ParDef("AV19DocNro",GXType.Int32,6,0)
         };
         // The lengths in getResults (for example a 14-character UsbCod and a 250-character title)
         // must match these columns, or values are cut short.
         def= new CursorDef[] {
             new CursorDef("P00DN2", "SELECT ParCod, ParNomCida, ParNomRepo, ParNroCRB, ParDesEndE FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00DN3", "SELECT UsbEndElet, UsbNom, UsbNroCelu, UsbCod FROM Emt011 WHERE UsbCod = :AV70UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN3,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00DN4", "SELECT DocNro, DocNroVolu, DocDesL1Ti FROM T0008 WHERE DocNro = :AV19DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN4,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   /// <summary>
   /// Copies the fetched row into slot 0 of each buffer. The columns are numbered from 1 in SELECT
   /// order, and each string read has a maximum length.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Parameter row: city and responsible name at 35 characters, CRB at 20 and library
            // e-mail at 70.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 35);
               ((string[]) buf[2])[0] = rslt.getString(3, 35);
               ((string[]) buf[3])[0] = rslt.getString(4, 20);
               ((string[]) buf[4])[0] = rslt.getString(5, 70);
               break;
            // Patron row: e-mail 100, name 80, phone 18 and code 14 characters.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               ((string[]) buf[1])[0] = rslt.getString(2, 80);
               ((string[]) buf[2])[0] = rslt.getString(3, 18);
               ((string[]) buf[3])[0] = rslt.getString(4, 14);
               break;
            // Document row: number, volume text of 10 characters, and title of up to 250.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               ((string[]) buf[2])[0] = rslt.getString(3, 250);
               break;
      }
   }

   /// <summary>
   /// Binds parameters by position; cursor 0 has none, so it has no case here.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               // Bound as Char to match the Char ParDef declared for AV70UsbCod.
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
            case 2 :
               // Bound as an int, matching the Int32 ParDef declared for AV19DocNro.
               stmt.SetParameter(1, (int)parms[0]);
               break;
      }
   }

}

}
