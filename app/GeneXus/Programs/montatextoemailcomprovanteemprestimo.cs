/*
 * Builds the text of a loan receipt for one loan sequence number in two forms: an HTML string with
 * <br /> breaks, and a list of plain message lines. execute stores the inputs and calls
 * initialize, which allocates the fields and ties the two cursors of
 * montatextoemailcomprovanteemprestimo__default to one-element buffer arrays. executePrivate then
 * reads the loan header row and each item row of that loan, appending to both outputs as it goes.
 * Settings fetched first from pcop031, pmip069 and pgsp019 decide the optional lines and the
 * footer. cleanup runs at the end and closes connections only when the object created its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure object whose fields hold the call's inputs and outputs and the working copies of
   /// each fetched row; cleanup ends every run with exitApplication.
   /// </summary>
   public class montatextoemailcomprovanteemprestimo : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections.
      /// </summary>
      public montatextoemailcomprovanteemprestimo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close the caller's connections.
      /// </summary>
      public montatextoemailcomprovanteemprestimo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call. The outputs start as an empty collection and an empty string, and are
      /// copied back only after executePrivate returns. A loan number with no header row therefore
      /// yields an empty list and empty text.
      /// </summary>
      public void execute( long aP0_EptNroSequencia ,
                           string aP1_UsuCodCorrente ,
                           out GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem ,
                           out string aP3_DscTextoEmail )
      {
         this.AV33EptNroSequencia = aP0_EptNroSequencia;
         this.AV36UsuCodCorrente = aP1_UsuCodCorrente;
         this.AV58SdtRolMensagem = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo") ;
         this.AV46DscTextoEmail = "" ;
         initialize();
         executePrivate();
         aP2_SdtRolMensagem=this.AV58SdtRolMensagem;
         aP3_DscTextoEmail=this.AV46DscTextoEmail;
      }

      /// <summary>
      /// Same as execute, but the email text is also handed back as the return value.
      /// </summary>
      public string executeUdp( long aP0_EptNroSequencia ,
                                string aP1_UsuCodCorrente ,
                                out GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem )
      {
         execute(aP0_EptNroSequencia, aP1_UsuCodCorrente, out aP2_SdtRolMensagem, out aP3_DscTextoEmail);
         return AV46DscTextoEmail ;
      }

      /// <summary>
      /// Background call: a fresh instance receives the inputs and the submit configuration from
      /// this context, is initialized here, and then runs executePrivate on a thread pool thread
      /// with the current culture propagated.
      /// </summary>
      public void executeSubmit( long aP0_EptNroSequencia ,
                                 string aP1_UsuCodCorrente ,
                                 out GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem ,
                                 out string aP3_DscTextoEmail )
      {
         montatextoemailcomprovanteemprestimo objmontatextoemailcomprovanteemprestimo;
         objmontatextoemailcomprovanteemprestimo = new montatextoemailcomprovanteemprestimo();
         objmontatextoemailcomprovanteemprestimo.AV33EptNroSequencia = aP0_EptNroSequencia;
         objmontatextoemailcomprovanteemprestimo.AV36UsuCodCorrente = aP1_UsuCodCorrente;
         objmontatextoemailcomprovanteemprestimo.AV58SdtRolMensagem = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo") ;
         objmontatextoemailcomprovanteemprestimo.AV46DscTextoEmail = "" ;
         objmontatextoemailcomprovanteemprestimo.context.SetSubmitInitialConfig(context);
         objmontatextoemailcomprovanteemprestimo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objmontatextoemailcomprovanteemprestimo);
         aP2_SdtRolMensagem=this.AV58SdtRolMensagem;
         aP3_DscTextoEmail=this.AV46DscTextoEmail;
      }

      /// <summary>
      /// Thread pool callback: any exception from the background run is written to the event log
      /// under "Design" instead of escaping the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((montatextoemailcomprovanteemprestimo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The company name lands in AV25RazSocial, which closes the email text. Of the user
         // settings from pmip069, AV42IndImprimeChamada and AV53IndImprimeCategoria gate optional
         // lines below.
         new pcop031(context ).execute( ref  AV25RazSocial, ref  AV20Empresa, ref  AV22IndViolado, ref  AV26TipValid, ref  AV27DatUltUpgr) ;
         new pmip069(context ).execute(  AV36UsuCodCorrente,  out  AV31QtdVias,  out  AV29ValMargemEsquerda,  out  AV34ValMargemSuperior,  out  AV35ValMargemInferior,  out  AV37IndTamanhoFonte,  out  AV42IndImprimeChamada,  out  AV44IndImprimeNegrito,  out  AV45IndEnviarEmail,  out  AV53IndImprimeCategoria,  out  AV59IndImprimeMulta,  out  AV60IndCompEntreBibliotecas,  out  AV61IndSaltaPagina,  out  AV62QtdViasDevolucao) ;
         // pgsp019 is called by key. The texts for MSG-CEMPR1 and MSG-CEMPR2 land in AV23MsgCEmpr1
         // and AV24MsgCEmpr2, and blank results are skipped in the footer.
         GXt_char1 = "MSG-CEMPR1" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV23MsgCEmpr1) ;
         GXt_char2 = "MSG-CEMPR2" ;
         new pgsp019(context ).execute( ref  GXt_char2, ref  AV24MsgCEmpr2) ;
         // Starts as Local and switches to Delivery when any item has EpiTipEmpr D. It is not
         // reset between items, so one such item is enough.
         AV63TipoEntrega = "Local";
         AV46DscTextoEmail = "";
         AV58SdtRolMensagem.Clear();
         /* Using cursor P013T2 */
         pr_default.execute(0, new Object[] {AV33EptNroSequencia});
         // Cursor 0 selects the loan header joined with the reader's name. Status 101 means no
         // row, and the break at the end of the body limits the work to the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A61EptNroSequ = P013T2_A61EptNroSequ[0];
            A888UsbNom = P013T2_A888UsbNom[0];
            A52UsbCod = P013T2_A52UsbCod[0];
            A62EptDatReti = P013T2_A62EptDatReti[0];
            A888UsbNom = P013T2_A888UsbNom[0];
            // Reader id is the code and the name, each trimmed and joined by one space; e.g. code
            // 123 and name Ana give "123 Ana".
            AV21IdUsuario = StringUtil.Trim( A52UsbCod) + " " + StringUtil.Trim( A888UsbNom);
            GXt_char2 = AV47IdRetirada;
            // pgsp166 turns the withdrawal date into text, which then gets the prefix "Retirada em
            // ".
            new pgsp166(context ).execute(  A62EptDatReti, out  GXt_char2) ;
            AV47IdRetirada = "Retirada em " + GXt_char2;
            AV28Mensagem = AV47IdRetirada;
            /* Execute user subroutine: 'ADDMENSAGEM' */
            S111 ();
            // Early exit path: closes the open cursor, runs cleanup and returns without building
            // the rest of the text.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // This is an assignment, not an append, so the email text starts over here with the
            // reader line and the withdrawal line, each followed by a blank line.
            AV46DscTextoEmail = "Leitor: " + AV21IdUsuario + "<br /><br />" + StringUtil.Trim( AV47IdRetirada) + "<br /><br />";
            // Two spaces trim to an empty string in S111, so this adds an empty entry that acts as
            // a spacer in the message list.
            AV28Mensagem = "  ";
            /* Execute user subroutine: 'ADDMENSAGEM' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            /* Using cursor P013T3 */
            pr_default.execute(1, new Object[] {A61EptNroSequ});
            // Cursor 1 lists this loan's items ordered by EpiNroTomb, together with the document
            // title, the renewal count and the category name.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A16UndCod = P013T3_A16UndCod[0];
               A17DoeNroSequ = P013T3_A17DoeNroSequ[0];
               A22DvoNroVolu = P013T3_A22DvoNroVolu[0];
               A23DvoNroTomo = P013T3_A23DvoNroTomo[0];
               A24CaeCod = P013T3_A24CaeCod[0];
               A500DocDesL1Ti = P013T3_A500DocDesL1Ti[0];
               A5DocNro = P013T3_A5DocNro[0];
               A190CaeNom = P013T3_A190CaeNom[0];
               A548DvoQtdReno = P013T3_A548DvoQtdReno[0];
               A1131EpiTipEmpr = P013T3_A1131EpiTipEmpr[0];
               n1131EpiTipEmpr = P013T3_n1131EpiTipEmpr[0];
               A581EpiTipPraz = P013T3_A581EpiTipPraz[0];
               A579EpiDatDevP = P013T3_A579EpiDatDevP[0];
               A63EpiNroTomb = P013T3_A63EpiNroTomb[0];
               A500DocDesL1Ti = P013T3_A500DocDesL1Ti[0];
               A24CaeCod = P013T3_A24CaeCod[0];
               A548DvoQtdReno = P013T3_A548DvoQtdReno[0];
               A190CaeNom = P013T3_A190CaeNom[0];
               // Short form for the message list, with the title cut to its first 55 characters;
               // e.g. tombo 1234 and title "Atlas" give "t.1234: Atlas".
               AV28Mensagem = "t." + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ": " + StringUtil.Substring( A500DocDesL1Ti, 1, 55);
               /* Execute user subroutine: 'ADDMENSAGEM' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               // The email form keeps the full trimmed title; for the same item it appends "Tombo
               // 1234: Atlas. <br />". The accumulated text is trimmed before each append.
               AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ": " + StringUtil.Trim( A500DocDesL1Ti) + ". <br />";
               // The call number line appears only when the setting is exactly "S";
               // retornachamadadedocumento looks the number up by document number.
               if ( StringUtil.StrCmp(AV42IndImprimeChamada, "S") == 0 )
               {
                  new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV52DscChamada) ;
                  AV28Mensagem = "Chamada: " + StringUtil.Trim( AV52DscChamada);
                  /* Execute user subroutine: 'ADDMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br />";
               }
               // The category line appears only when AV53IndImprimeCategoria is exactly "S".
               if ( StringUtil.StrCmp(AV53IndImprimeCategoria, "S") == 0 )
               {
                  AV28Mensagem = "Categoria: " + StringUtil.Trim( StringUtil.Trim( A190CaeNom));
                  /* Execute user subroutine: 'ADDMENSAGEM' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br />";
               }
               // Renewal count is formatted with width 2 and no decimals, then trimmed; e.g. 3
               // gives "Qtd.renovações: 3".
               AV28Mensagem = "Qtd.renovações: " + StringUtil.Trim( StringUtil.Str( (decimal)(A548DvoQtdReno), 2, 0));
               /* Execute user subroutine: 'ADDMENSAGEM' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br/>";
               // When EpiTipPraz is H or EpiTipEmpr is E, the due date goes through pgsp182 and
               // gets an " h" suffix. Otherwise it goes through pgsp168 and then pgsp070, with no
               // suffix.
               if ( ( StringUtil.StrCmp(A581EpiTipPraz, "H") == 0 ) || ( StringUtil.StrCmp(A1131EpiTipEmpr, "E") == 0 ) )
               {
                  GXt_char2 = AV28Mensagem;
                  new pgsp182(context ).execute(  A579EpiDatDevP, out  GXt_char2) ;
                  AV28Mensagem = "Devolver até " + GXt_char2 + " h";
               }
               else
               {
                  new pgsp168(context ).execute(  A579EpiDatDevP, out  AV43DatDevPrevistaAuxiliar) ;
                  GXt_char2 = AV28Mensagem;
                  new pgsp070(context ).execute(  AV43DatDevPrevistaAuxiliar, out  GXt_char2) ;
                  AV28Mensagem = "Devolver até " + GXt_char2;
               }
               /* Execute user subroutine: 'ADDMENSAGEM' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               // Each item block ends with a blank line in the email.
               AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br /><br />";
               if ( StringUtil.StrCmp(A1131EpiTipEmpr, "D") == 0 )
               {
                  AV63TipoEntrega = "Delivery";
               }
               // Advances cursor 1; the item loop ends when the cursor reports status 101.
               pr_default.readNext(1);
            }
            // The item cursor is closed before the footer is built, whatever the item count,
            // including zero.
            pr_default.close(1);
            // The delivery note is added once per loan, after all items, and is preceded by a
            // spacer entry in the message list.
            if ( StringUtil.StrCmp(AV63TipoEntrega, "Delivery") == 0 )
            {
               AV28Mensagem = "  ";
               /* Execute user subroutine: 'ADDMENSAGEM' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               AV28Mensagem = "Entrega modo delivery";
               /* Execute user subroutine: 'ADDMENSAGEM' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br /><br />";
            }
            // Footer messages are appended untrimmed, each followed by one line break.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23MsgCEmpr1)) )
            {
               AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + AV23MsgCEmpr1 + "<br />";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24MsgCEmpr2)) )
            {
               AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + AV24MsgCEmpr2 + "<br />";
            }
            // The operator line names the user passed in as AV36UsuCodCorrente.
            AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + "Operador: " + StringUtil.Trim( AV36UsuCodCorrente) + "<br /><br />";
            // When at least one footer message exists, two more line breaks separate that block
            // from the company name.
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23MsgCEmpr1)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24MsgCEmpr2)) ) )
            {
               AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + "<br /><br />";
            }
            // The company name from pcop031 closes the text, with no break after it.
            AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + AV25RazSocial;
            // Leaves the header loop after the first row; cursor 0 is closed right below.
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// ADDMENSAGEM: stores the trimmed AV28Mensagem in Valconteudo of a newly created item and
      /// appends it. Because each call creates a new object, every entry in the list is a distinct
      /// item.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDMENSAGEM' Routine */
         AV57SdtItemMensagem = new SdtSdtTabelaGenerica(context);
         AV57SdtItemMensagem.gxTpr_Valconteudo = StringUtil.Trim( AV28Mensagem);
         AV58SdtRolMensagem.Add(AV57SdtItemMensagem, 0);
      }

      /// <summary>
      /// Closes open cursors, closes connections only when this object owns its context, then calls
      /// exitApplication.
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
      /// Resets every working field and allocates the one-element arrays that cursor rows are
      /// written into. These arrays are handed to DataStoreProvider in the same order in which
      /// getResults fills buf, so adding a column means changing both places in step.
      /// </summary>
      public override void initialize( )
      {
         AV25RazSocial = "";
         AV20Empresa = "";
         AV22IndViolado = "";
         AV26TipValid = "";
         AV27DatUltUpgr = DateTime.MinValue;
         AV37IndTamanhoFonte = "";
         AV42IndImprimeChamada = "";
         AV44IndImprimeNegrito = "";
         AV45IndEnviarEmail = "";
         AV53IndImprimeCategoria = "";
         AV59IndImprimeMulta = "";
         AV60IndCompEntreBibliotecas = "";
         AV61IndSaltaPagina = "";
         GXt_char1 = "";
         AV23MsgCEmpr1 = "";
         AV24MsgCEmpr2 = "";
         AV63TipoEntrega = "";
         scmdbuf = "";
         P013T2_A61EptNroSequ = new long[1] ;
         P013T2_A888UsbNom = new string[] {""} ;
         P013T2_A52UsbCod = new string[] {""} ;
         P013T2_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
         A888UsbNom = "";
         A52UsbCod = "";
         A62EptDatReti = DateTime.MinValue;
         AV21IdUsuario = "";
         AV47IdRetirada = "";
         AV28Mensagem = "";
         P013T3_A16UndCod = new short[1] ;
         P013T3_A17DoeNroSequ = new short[1] ;
         P013T3_A22DvoNroVolu = new int[1] ;
         P013T3_A23DvoNroTomo = new short[1] ;
         P013T3_A24CaeCod = new short[1] ;
         P013T3_A61EptNroSequ = new long[1] ;
         P013T3_A500DocDesL1Ti = new string[] {""} ;
         P013T3_A5DocNro = new int[1] ;
         P013T3_A190CaeNom = new string[] {""} ;
         P013T3_A548DvoQtdReno = new short[1] ;
         P013T3_A1131EpiTipEmpr = new string[] {""} ;
         P013T3_n1131EpiTipEmpr = new bool[] {false} ;
         P013T3_A581EpiTipPraz = new string[] {""} ;
         P013T3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P013T3_A63EpiNroTomb = new int[1] ;
         A500DocDesL1Ti = "";
         A190CaeNom = "";
         A1131EpiTipEmpr = "";
         A581EpiTipPraz = "";
         A579EpiDatDevP = DateTime.MinValue;
         AV52DscChamada = "";
         AV43DatDevPrevistaAuxiliar = DateTime.MinValue;
         GXt_char2 = "";
         AV57SdtItemMensagem = new SdtSdtTabelaGenerica(context);
         // Buffer groups are positional: group 0 belongs to P013T2 and group 1 to P013T3. Within
         // each group, index i receives the i-th selected column.
         pr_default = new DataStoreProvider(context, new montatextoemailcomprovanteemprestimo__default(),
            new Object[][] {
                new Object[] {
               P013T2_A61EptNroSequ, P013T2_A888UsbNom, P013T2_A52UsbCod, P013T2_A62EptDatReti
               }
               , new Object[] {
               P013T3_A16UndCod, P013T3_A17DoeNroSequ, P013T3_A22DvoNroVolu, P013T3_A23DvoNroTomo, P013T3_A24CaeCod, P013T3_A61EptNroSequ, P013T3_A500DocDesL1Ti, P013T3_A5DocNro, P013T3_A190CaeNom, P013T3_A548DvoQtdReno,
               P013T3_A1131EpiTipEmpr, P013T3_n1131EpiTipEmpr, P013T3_A581EpiTipPraz, P013T3_A579EpiDatDevP, P013T3_A63EpiNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV31QtdVias ;
      private short AV29ValMargemEsquerda ;
      private short AV34ValMargemSuperior ;
      private short AV35ValMargemInferior ;
      private short AV62QtdViasDevolucao ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private short A548DvoQtdReno ;
      private int A22DvoNroVolu ;
      private int A5DocNro ;
      private int A63EpiNroTomb ;
      /// <summary>
      /// Loan sequence number received from the caller; it is the parameter of cursor 0.
      /// </summary>
      private long AV33EptNroSequencia ;
      /// <summary>
      /// Sequence number read from the header row; it is passed as the parameter of cursor 1.
      /// </summary>
      private long A61EptNroSequ ;
      private string AV36UsuCodCorrente ;
      private string AV25RazSocial ;
      private string AV20Empresa ;
      private string AV22IndViolado ;
      private string AV26TipValid ;
      private string AV37IndTamanhoFonte ;
      private string AV42IndImprimeChamada ;
      private string AV44IndImprimeNegrito ;
      private string AV45IndEnviarEmail ;
      private string AV53IndImprimeCategoria ;
      private string AV59IndImprimeMulta ;
      private string AV60IndCompEntreBibliotecas ;
      private string AV61IndSaltaPagina ;
      private string GXt_char1 ;
      private string AV23MsgCEmpr1 ;
      private string AV24MsgCEmpr2 ;
      private string AV63TipoEntrega ;
      private string scmdbuf ;
      private string A888UsbNom ;
      private string A52UsbCod ;
      private string AV21IdUsuario ;
      private string AV47IdRetirada ;
      private string AV28Mensagem ;
      private string A500DocDesL1Ti ;
      private string A190CaeNom ;
      private string A1131EpiTipEmpr ;
      private string A581EpiTipPraz ;
      private string AV52DscChamada ;
      private string GXt_char2 ;
      private DateTime A62EptDatReti ;
      private DateTime A579EpiDatDevP ;
      private DateTime AV27DatUltUpgr ;
      private DateTime AV43DatDevPrevistaAuxiliar ;
      /// <summary>
      /// Checked after every ADDMENSAGEM call; when true, the procedure closes the open cursor and
      /// returns early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when EpiTipEmpr came back null from cursor 1.
      /// </summary>
      private bool n1131EpiTipEmpr ;
      /// <summary>
      /// Output email text, built as HTML with &lt;br /&gt; breaks.
      /// </summary>
      private string AV46DscTextoEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P013T2_A61EptNroSequ ;
      private string[] P013T2_A888UsbNom ;
      private string[] P013T2_A52UsbCod ;
      private DateTime[] P013T2_A62EptDatReti ;
      private short[] P013T3_A16UndCod ;
      private short[] P013T3_A17DoeNroSequ ;
      private int[] P013T3_A22DvoNroVolu ;
      private short[] P013T3_A23DvoNroTomo ;
      private short[] P013T3_A24CaeCod ;
      private long[] P013T3_A61EptNroSequ ;
      private string[] P013T3_A500DocDesL1Ti ;
      private int[] P013T3_A5DocNro ;
      private string[] P013T3_A190CaeNom ;
      private short[] P013T3_A548DvoQtdReno ;
      private string[] P013T3_A1131EpiTipEmpr ;
      private bool[] P013T3_n1131EpiTipEmpr ;
      private string[] P013T3_A581EpiTipPraz ;
      private DateTime[] P013T3_A579EpiDatDevP ;
      private int[] P013T3_A63EpiNroTomb ;
      private GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem ;
      private string aP3_DscTextoEmail ;
      /// <summary>
      /// Output message list, holding one entry per ADDMENSAGEM call.
      /// </summary>
      private GXBaseCollection<SdtSdtTabelaGenerica> AV58SdtRolMensagem ;
      private SdtSdtTabelaGenerica AV57SdtItemMensagem ;
   }

   /// <summary>
   /// Holds the SQL for both cursors and maps their parameters and result columns onto the buffers
   /// set up in initialize.
   /// </summary>
   public class montatextoemailcomprovanteemprestimo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor indexes 0 and 1 here match the numbers used in pr_default.execute, readNext and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared by all instances, since cursorDefinitions fills it only while it is
    /// null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP013T2;
          prmP013T2 = new Object[] {
          new Object[] {"AV33EptNroSequencia",GXType.Number,10,0}
          };
          Object[] prmP013T3;
          prmP013T3 = new Object[] {
          new Object[] {"EptNroSequ",GXType.Number,10,0}
          };
          // P013T2 reads the loan header with the reader's name for one EptNroSequ. P013T3 reads
          // that loan's items with title, renewal count and category through inner joins, so an
          // item without a matching document, copy or category row is not returned.
          def = new CursorDef[] {
              new CursorDef("P013T2", "SELECT T1.EptNroSequ, T2.UsbNom, T1.UsbCod, T1.EptDatReti FROM (Emt012 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.EptNroSequ = :AV33EptNroSequencia ORDER BY T1.EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013T2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P013T3", "SELECT T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T3.CaeCod, T1.EptNroSequ, T2.DocDesL1Ti, T1.DocNro, T4.CaeNom, T3.DvoQtdReno, T1.EpiTipEmpr, T1.EpiTipPraz, T1.EpiDatDevP, T1.EpiNroTomb FROM (((Abt019 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0050 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ AND T3.DvoNroVolu = T1.DvoNroVolu AND T3.DvoNroTomo = T1.DvoNroTomo) INNER JOIN abt021 T4 ON T4.CaeCod = T3.CaeCod) WHERE T1.EptNroSequ = :EptNroSequ ORDER BY T1.EptNroSequ, T1.EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013T3,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each buffer. Column numbers start at 1, and string
    /// reads carry the column's maximum length, such as 80 for the reader name and 250 for the
    /// title.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 80);
                ((string[]) buf[2])[0] = rslt.getString(3, 14);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                return;
             // For cursor 1, buf[11] records whether column 11, EpiTipEmpr, was null, next to its
             // value in buf[10].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 250);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 30);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((string[]) buf[10])[0] = rslt.getString(11, 1);
                ((bool[]) buf[11])[0] = rslt.wasNull(11);
                ((string[]) buf[12])[0] = rslt.getString(12, 1);
                ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(13);
                ((int[]) buf[14])[0] = rslt.getInt(14);
                return;
       }
    }

    /// <summary>
    /// Both cursors take a single long parameter: the requested loan number for cursor 0 and the
    /// header row's EptNroSequ for cursor 1.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
