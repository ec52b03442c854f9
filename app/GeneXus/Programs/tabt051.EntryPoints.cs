/*
 * Serves the web page that shows, creates, changes and deletes one document record, keyed by its
 * number A5DocNro. webExecute runs each request in a fixed order: INITTRN reads the first URL
 * parameter, UserMain loads the posted values or opens a record, Process dispatches the posted
 * button event, and Draw writes the HTML form. The A-prefixed fields hold the values on screen and
 * the Z-prefixed fields hold the values as last read. Gx_mode (INS, UPD, DLT or DSP) decides what
 * Confirm does and which buttons are enabled. AnyError collects every failed check so EndLevel135
 * can choose commit or rollback, and RcdFound5 reports whether the last cursor read returned a
 * row.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of this second document (T0008) screen that its pieces call but do not hold: its constructors,
   /// request cycle, buffers and cursors, reading a document with its type, language, periodical and area (the same
   /// checks as tabt008), what keeps one from being deleted, the form and the fields its code uses. Cursor numbers
   /// are those of tabt051__default.
   /// </summary>
   public partial class tabt051 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// The four mode tests compare Gx_mode with StrCmp. An empty mode, which is how initialize
      /// leaves it, matches none of them, so all four are false until the request sets a mode.
      /// </summary>
      protected bool IsIns( ) { return StringUtil.StrCmp(Gx_mode, "INS") == 0; }

      /// <summary>
      /// In delete mode, btn_enter deletes the stored record instead of updating it, and
      /// set_caption asks the user to confirm the delete rather than the change.
      /// </summary>
      protected bool IsDlt( ) { return StringUtil.StrCmp(Gx_mode, "DLT") == 0; }

      /// <summary>
      /// Update mode makes btn_enter report a removed record when the key is unchanged and no row
      /// exists. Process switches to it after every navigation event.
      /// </summary>
      protected bool IsUpd( ) { return StringUtil.StrCmp(Gx_mode, "UPD") == 0; }

      /// <summary>
      /// Display mode turns off Confirm and Check in standaloneModal. getByPrimaryKey switches to
      /// it only for the length of its own reads and then restores the caller's mode.
      /// </summary>
      protected bool IsDsp( ) { return StringUtil.StrCmp(Gx_mode, "DSP") == 0; }

      /// <summary>
      /// Sets nothing, so calling it leaves every property as initialize and the request left it.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>A posted date (day/month/year), else the empty date with the bad-date message.</summary>
      DateTime Date( string ctrl, string field, string caption )
      {
         // The same format code is passed to VCDate and to the CToD below, so the text is
         // validated and parsed the same way. A result of 0 is the case the code treats as
         // invalid, and it is flagged before any parsing happens.
         if ( context.localUtil.VCDate( cgiGet( ctrl), 2) == 0 )
         {
            // The caption fills the message placeholder, and field names the attribute the message
            // is attached to, for example DOCDATINSE for the insert date.
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {caption}), 1, field);
            // AnyError = 1 makes EndLevel135 roll back and keeps set_caption from asking for
            // confirmation. The focus control and wbErr point the redrawn form at the bad input.
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            // The empty date passes the lower-bound check in CheckExtendedTable135, so a rejected
            // date is reported only once, here, and not again during validation.
            return DateTime.MinValue;
         }
         return context.localUtil.CToD( cgiGet( ctrl), 2);
      }

      /// <summary>
      /// This hook and the other Before hooks below have empty bodies. Calling any of them changes
      /// no state and cannot raise an error.
      /// </summary>
      protected void AfterConfirm135( )
      {
      }

      protected void BeforeInsert135( )
      {
      }

      protected void BeforeUpdate135( )
      {
      }

      protected void BeforeDelete135( )
      {
      }

      protected void BeforeComplete135( )
      {
      }

      protected void BeforeValidate135( )
      {
      }

      /// <summary>What refers to the record keeps it from being deleted.</summary>
      protected void OnDeleteControls135( )
      {
         // Each dependent table is probed with its own cursor, 24 through 37, keyed by the
         // document number. Any status other than 101 means a referencing row exists. In that case
         // a GXM_del message naming the table is added and AnyError is set.
         pr_default.execute(24, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(24) != 101) )
         {
            // The second argument is the message id and the empty last argument attaches the
            // message to no field. Because of that, the error shows in the message list and not
            // beside an input.
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Campos do documento"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         // Each cursor is closed right after its status is read, and all fourteen probes run even
         // after a hit. The user therefore sees every table that blocks the delete in a single
         // pass.
         pr_default.close(24);
         pr_default.execute(25, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(25) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Comentários"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(25);
         pr_default.execute(26, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(26) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Reservas"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(26);
         pr_default.execute(27, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(27) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Volumes"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(27);
         pr_default.execute(28, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(28) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Campos MARC"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(28);
         pr_default.execute(29, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(29) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Avaliações"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(29);
         pr_default.execute(30, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(30) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Palavras"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(30);
         pr_default.execute(31, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(31) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Notas"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(31);
         pr_default.execute(32, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(32) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Partes do documento"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(32);
         pr_default.execute(33, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(33) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Editoras"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(33);
         pr_default.execute(34, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(34) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Autores"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(34);
         pr_default.execute(35, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(35) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Doações"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(35);
         pr_default.execute(36, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(36) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Vínculos"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(36);
         // Cursor 37 is the last probe. After it, AnyError is 1 when any of the fourteen found a
         // row; otherwise it keeps whatever value it had before the call.
         pr_default.execute(37, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(37) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Exemplares"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(37);
      }

      /// <summary>Commits the change when no check failed, else rolls it back and cancels any redirect.</summary>
      protected void EndLevel135( )
      {
         // Cursor 0 is closed only when not inserting, and it is closed before commit or rollback
         // ends the unit of work.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // Commit and rollback act on the tabt051 data stores through pr_default, so every
            // statement since the last end is kept or undone together. trnEnded = 1 then tells
            // AfterTrn to refresh the form.
            context.CommitDataStores("tabt051",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("tabt051",pr_default);
            // Clearing wjLoc and nUserReturn cancels any redirect or return queued while the
            // failed change ran. The user stays on the form and sees the messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         // IsModified returns to 0 on both branches, so the next post starts unmodified whether or
         // not the change was stored.
         IsModified = 0;
      }

      public void ScanStart135( )
      {
         // Cursor 38 walks the stored document numbers. The first row's key goes to A5DocNro and
         // RcdFound5 becomes 1. On an empty table, A5DocNro is left unchanged and RcdFound5 stays
         // 0.
         pr_default.execute(38);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound5 = 1;
            A5DocNro = T001340_A5DocNro[0];
         }
      }

      protected void ScanNext135( )
      {
         // readNext advances the cursor that ScanStart135 opened. At the end, RcdFound5 drops to 0
         // while A5DocNro keeps the last key read, and the LAST loop in Process also saves and
         // restores that key.
         pr_default.readNext(38);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound5 = 1;
            A5DocNro = T001340_A5DocNro[0];
         }
      }

      protected void ScanEnd135( )
      {
         // Must follow ScanStart135 so that cursor 38 is released. Process calls it once, after
         // the FIRST or LAST walk and before it reads the record by its key.
         pr_default.close(38);
      }

      protected override void RenderHtmlHeaders( )
      {
         // Writes the page headers, including the form's meta items. Among them is the description
         // that INITTRN adds on every request.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      protected override void RenderHtmlOpenForm( )
      {
         // The head gets the title and two script files before CloseHtmlHeader. The body then
         // opens MAINFORM posting back to tabt051.aspx, so every button event returns to this same
         // page.
         context.WriteHtmlText( "<title>Documentos</title>") ;
         context.AddJavascriptSource("gxgral.js", "");
         context.AddJavascriptSource("gxcfg.js", "");
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt051.aspx")+"\" class=\"form\">") ;
         // The three hidden fields are rendered empty. A button fills _EventName, for example with
         // EENTER., before posting, and Process reads all three back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Standalone use: a fresh context is created and its data stores are loaded, and IsMain
      /// marks this page as the top of the request.
      /// </summary>
      public tabt051( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when called from an existing context. The page shares that context's Default data
      /// store and does not count as the main object.
      /// </summary>
      public tabt051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected override void createObjects( )
      {
         // The combo and radio objects must exist before initialize runs and before the form
         // renders. webExecute creates them only when initialized is 0.
         cmbDocTipRegi = new GXCombobox();
         cmbTidIndModo = new GXCombobox();
         radTidIndNroT = new GXRadio();
      }

      public override void webExecute( )
      {
         // When initialized is 0, the controls, buffers and data store provider are built before
         // the request is handled.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITTRN runs on every request, ajax event or not, so the first parameter, the focus and
         // the error flag are reset each time.
         INITTRN( ) ;
         // An ajax event call skips the page cycle. Otherwise UserMain reads the input and
         // dispatches the event, and Draw renders the result.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
            // For an ajax request, Draw disabled output so no HTML is sent. Output is enabled
            // again here so that only the JSON response is written.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               context.GX_webresponse.AddString(context.getJSONResponse( ));
            }
         }
         // cleanup runs on every path, including after a web error and in ajax event mode.
         cleanup();
      }

      /// <summary>The first parameter routes the request: an ajax event, or a plain page.</summary>
      protected void INITTRN( )
      {
         // Parameters are consumed in order. When the first is gxajaxEvt, the request switches to
         // ajax event mode and the next parameter takes its place in gxfirstwebparm;
         // standaloneStartupServer later compares that value with viewer.
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            gxfirstwebparm = GetNextPar( );
         }
         Form.Meta.addItem("description", "Documentos", 0) ;
         // The redirect target, the user return and the handled flag start cleared on each
         // request, so nothing from an earlier event carries over. Focus starts on the number
         // field.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         GX_FocusControl = edtDocNro_Internalname;
         wbErr = false;
      }

      protected void Draw( )
      {
         // Output is disabled for ajax requests, so the HTML written below is not sent. webExecute
         // re-enables it for the JSON.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When a redirect is pending, nothing is rendered. Otherwise the button states are fixed
         // before any HTML is written, so the controls reflect the final mode.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            // set_caption must run before FormControls, because the message list is written inside
            // the form and would miss the confirm prompt otherwise.
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            FormControls( ) ;
            RenderHtmlCloseForm135( ) ;
         }
      }

      protected void AfterKeyLoadScreen( )
      {
         // Runs for the LSCR event. It clears any pending confirmation, reads the record for the
         // number on screen (INS or UPD, depending on whether it exists), and recomputes the
         // button states for that mode.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void send_integrity_footer_hashes( )
      {
         // The trimmed mode goes into the hidden vMODE field, and standaloneStartupServer reads it
         // back as Gx_mode on the next post.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
      }

      /// <summary>
      /// The A-prefixed fields hold the record on the form. They are filled from the post, from the
      /// cursor buffers in getByPrimaryKey and Load135, or by the lookups, and FormControls writes
      /// them out.
      /// </summary>
      private DateTime A10DocDatInse ;
      private string A11DocNomAuto ;
      private string A127SacNom ;
      private string A12DocDesTitu ;
      private int A1319RpiNroSequ ;
      private string A13DocCodAssu ;
      private string A14DocCodAuto ;
      private string A192AcoDes ;
      private string A1TidCod ;
      private string A2IdiCod ;
      private short A493DocAnoEdic ;
      private string A494DocAnoPubl ;
      private string A495DocDesBibl ;
      private string A496DocDesCole ;
      private string A497DocDesEdic ;
      private string A498DocDesEqui ;
      private string A499DocDesISBN ;
      private string A500DocDesL1Ti ;
      private string A501DocDesLoca ;
      private string A502DocDesNotG ;
      private string A503DocDesPagi ;
      private string A504DocDesPubl ;
      private string A505DocDesSecT ;
      private string A507DocNomApli ;
      private string A508DocNomCong ;
      private string A509DocNomL1Au ;
      private string A510DocNomSecA ;
      private string A511DocNroPubl ;
      private string A513DocNroVolu ;
      private short A516DocQtdVolu ;
      private string A517DocTipClas ;
      private string A518DocTipRegi ;
      /// <summary>
      /// The document number is the only key. Every read, navigation and reference check is keyed
      /// by it, and btn_enter and btn_delete compare it with Z5DocNro to detect a key typed after
      /// loading.
      /// </summary>
      private int A5DocNro ;
      /// <summary>
      /// The language, periodical, area, subarea and type descriptions are never posted. They come
      /// only from cursor rows, and FormControls renders them with editing off.
      /// </summary>
      private string A668IdiDes ;
      private string A795PerDesLong ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private string A942TidDes ;
      private string A945TidIndModo ;
      private string A946TidIndNroT ;
      private int A9PerNro ;
      /// <summary>
      /// Set to 1 by any failed check. EndLevel135 commits only while it is 0, and set_caption
      /// stays silent while it is 1.
      /// </summary>
      private short AnyError ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string GX_FocusControl ;
      private short GxWebError ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// Holds INS, UPD, DLT or DSP. It picks the branch btn_enter takes and the buttons
      /// standaloneModal enables, and it reaches the browser through vMODE.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Posted back from the form. A value of 1 with no error makes set_caption ask for
      /// confirmation, and AfterKeyLoadScreen resets it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 1 when the last key probe, read, scan or navigation found a row, else 0. Each of those
      /// readers sets it before returning, except Load135, which only sets it on a hit.
      /// </summary>
      private short RcdFound5 ;
      /// <summary>
      /// Each array named after a cursor receives one column of that cursor's row at index 0.
      /// initialize allocates one slot per array and hands the arrays to the provider in cursor
      /// order.
      /// </summary>
      private string[] T001310_A942TidDes ;
      private string[] T001310_A945TidIndModo ;
      private string[] T001310_A946TidIndNroT ;
      private string[] T001311_A668IdiDes ;
      private string[] T001312_A795PerDesLong ;
      private string[] T001313_A192AcoDes ;
      private string[] T001314_A127SacNom ;
      private int[] T001315_A5DocNro ;
      private int[] T001316_A5DocNro ;
      private int[] T001317_A5DocNro ;
      private string[] T001321_A942TidDes ;
      private string[] T001321_A945TidIndModo ;
      private string[] T001321_A946TidIndNroT ;
      private string[] T001322_A668IdiDes ;
      private string[] T001323_A795PerDesLong ;
      private string[] T001324_A192AcoDes ;
      private string[] T001325_A127SacNom ;
      private int[] T001326_A241CedNroItem ;
      private short[] T001326_A242CedNroArti ;
      private short[] T001326_A243CedNroSeqC ;
      private short[] T001326_A244CedNroRepC ;
      private int[] T001326_A5DocNro ;
      private int[] T001327_A234CmtNroSequ ;
      private int[] T001327_A5DocNro ;
      private int[] T001328_A213ResNroSeq ;
      private int[] T001328_A5DocNro ;
      private int[] T001329_A22DvoNroVolu ;
      private int[] T001329_A5DocNro ;
      /// <summary>
      /// The buffers of cursor 0 (T00132) match those of cursor 1 (T00133) column for column.
      /// Cursor 1 is the one getByPrimaryKey reads and ZM135 copies from.
      /// </summary>
      private DateTime[] T00132_A10DocDatInse ;
      private string[] T00132_A11DocNomAuto ;
      private string[] T00132_A12DocDesTitu ;
      private int[] T00132_A1319RpiNroSequ ;
      private string[] T00132_A13DocCodAssu ;
      private string[] T00132_A14DocCodAuto ;
      private string[] T00132_A1TidCod ;
      private string[] T00132_A2IdiCod ;
      private short[] T00132_A493DocAnoEdic ;
      private string[] T00132_A494DocAnoPubl ;
      private string[] T00132_A495DocDesBibl ;
      private string[] T00132_A496DocDesCole ;
      private string[] T00132_A497DocDesEdic ;
      private string[] T00132_A498DocDesEqui ;
      private string[] T00132_A499DocDesISBN ;
      private string[] T00132_A500DocDesL1Ti ;
      private string[] T00132_A501DocDesLoca ;
      private string[] T00132_A502DocDesNotG ;
      private string[] T00132_A503DocDesPagi ;
      private string[] T00132_A504DocDesPubl ;
      private string[] T00132_A505DocDesSecT ;
      private string[] T00132_A507DocNomApli ;
      private string[] T00132_A508DocNomCong ;
      private string[] T00132_A509DocNomL1Au ;
      private string[] T00132_A510DocNomSecA ;
      private string[] T00132_A511DocNroPubl ;
      private string[] T00132_A513DocNroVolu ;
      private short[] T00132_A516DocQtdVolu ;
      private string[] T00132_A517DocTipClas ;
      private string[] T00132_A518DocTipRegi ;
      private int[] T00132_A5DocNro ;
      private short[] T00132_A7AcoNro ;
      private short[] T00132_A8SacNro ;
      private int[] T00132_A9PerNro ;
      /// <summary>
      /// The n-prefixed bool buffers carry the null flag that the cursor returns for each nullable
      /// column. getByPrimaryKey copies them into n2IdiCod and the other flags.
      /// </summary>
      private bool[] T00132_n1319RpiNroSequ ;
      private bool[] T00132_n2IdiCod ;
      private bool[] T00132_n7AcoNro ;
      private bool[] T00132_n8SacNro ;
      private bool[] T00132_n9PerNro ;
      private int[] T001330_A5DocNro ;
      private string[] T001330_A93CmdCodSist ;
      private int[] T001331_A5DocNro ;
      private short[] T001331_A87DavNroSeq ;
      private int[] T001332_A5DocNro ;
      private string[] T001332_A83PlrTip ;
      private int[] T001332_A84PlrNro ;
      private short[] T001333_A46DntNroSequ ;
      private int[] T001333_A5DocNro ;
      private short[] T001334_A44DpcNroSeq ;
      private int[] T001334_A5DocNro ;
      private int[] T001335_A43EdiNro ;
      private int[] T001335_A5DocNro ;
      private short[] T001336_A40DauNroSequ ;
      private int[] T001336_A5DocNro ;
      private short[] T001337_A39DonNroSeq ;
      private int[] T001337_A5DocNro ;
      private int[] T001338_A35DviNroItem ;
      private short[] T001338_A36DviNroVinc ;
      private int[] T001338_A5DocNro ;
      private short[] T001339_A16UndCod ;
      private short[] T001339_A17DoeNroSequ ;
      private int[] T001339_A5DocNro ;
      private DateTime[] T00133_A10DocDatInse ;
      private string[] T00133_A11DocNomAuto ;
      private string[] T00133_A12DocDesTitu ;
      private int[] T00133_A1319RpiNroSequ ;
      private string[] T00133_A13DocCodAssu ;
      private string[] T00133_A14DocCodAuto ;
      private string[] T00133_A1TidCod ;
      private string[] T00133_A2IdiCod ;
      private short[] T00133_A493DocAnoEdic ;
      private string[] T00133_A494DocAnoPubl ;
      private string[] T00133_A495DocDesBibl ;
      private string[] T00133_A496DocDesCole ;
      private string[] T00133_A497DocDesEdic ;
      private string[] T00133_A498DocDesEqui ;
      private string[] T00133_A499DocDesISBN ;
      private string[] T00133_A500DocDesL1Ti ;
      private string[] T00133_A501DocDesLoca ;
      private string[] T00133_A502DocDesNotG ;
      private string[] T00133_A503DocDesPagi ;
      private string[] T00133_A504DocDesPubl ;
      private string[] T00133_A505DocDesSecT ;
      private string[] T00133_A507DocNomApli ;
      private string[] T00133_A508DocNomCong ;
      private string[] T00133_A509DocNomL1Au ;
      private string[] T00133_A510DocNomSecA ;
      private string[] T00133_A511DocNroPubl ;
      private string[] T00133_A513DocNroVolu ;
      private short[] T00133_A516DocQtdVolu ;
      private string[] T00133_A517DocTipClas ;
      private string[] T00133_A518DocTipRegi ;
      private int[] T00133_A5DocNro ;
      private short[] T00133_A7AcoNro ;
      private short[] T00133_A8SacNro ;
      private int[] T00133_A9PerNro ;
      private bool[] T00133_n1319RpiNroSequ ;
      private bool[] T00133_n2IdiCod ;
      private bool[] T00133_n7AcoNro ;
      private bool[] T00133_n8SacNro ;
      private bool[] T00133_n9PerNro ;
      private int[] T001340_A5DocNro ;
      private string[] T00134_A942TidDes ;
      private string[] T00134_A945TidIndModo ;
      private string[] T00134_A946TidIndNroT ;
      private string[] T00135_A668IdiDes ;
      private string[] T00136_A795PerDesLong ;
      private string[] T00137_A192AcoDes ;
      private string[] T00138_A127SacNom ;
      /// <summary>
      /// The cursor 7 buffers (T00139) add the descriptions of type, language, periodical, area and
      /// subarea to the record, so Load135 fills the whole screen from one row.
      /// </summary>
      private DateTime[] T00139_A10DocDatInse ;
      private string[] T00139_A11DocNomAuto ;
      private string[] T00139_A127SacNom ;
      private string[] T00139_A12DocDesTitu ;
      private int[] T00139_A1319RpiNroSequ ;
      private string[] T00139_A13DocCodAssu ;
      private string[] T00139_A14DocCodAuto ;
      private string[] T00139_A192AcoDes ;
      private string[] T00139_A1TidCod ;
      private string[] T00139_A2IdiCod ;
      private short[] T00139_A493DocAnoEdic ;
      private string[] T00139_A494DocAnoPubl ;
      private string[] T00139_A495DocDesBibl ;
      private string[] T00139_A496DocDesCole ;
      private string[] T00139_A497DocDesEdic ;
      private string[] T00139_A498DocDesEqui ;
      private string[] T00139_A499DocDesISBN ;
      private string[] T00139_A500DocDesL1Ti ;
      private string[] T00139_A501DocDesLoca ;
      private string[] T00139_A502DocDesNotG ;
      private string[] T00139_A503DocDesPagi ;
      private string[] T00139_A504DocDesPubl ;
      private string[] T00139_A505DocDesSecT ;
      private string[] T00139_A507DocNomApli ;
      private string[] T00139_A508DocNomCong ;
      private string[] T00139_A509DocNomL1Au ;
      private string[] T00139_A510DocNomSecA ;
      private string[] T00139_A511DocNroPubl ;
      private string[] T00139_A513DocNroVolu ;
      private short[] T00139_A516DocQtdVolu ;
      private string[] T00139_A517DocTipClas ;
      private string[] T00139_A518DocTipRegi ;
      private int[] T00139_A5DocNro ;
      private string[] T00139_A668IdiDes ;
      private string[] T00139_A795PerDesLong ;
      private short[] T00139_A7AcoNro ;
      private short[] T00139_A8SacNro ;
      private string[] T00139_A942TidDes ;
      private string[] T00139_A945TidIndModo ;
      private string[] T00139_A946TidIndNroT ;
      private int[] T00139_A9PerNro ;
      private bool[] T00139_n1319RpiNroSequ ;
      private bool[] T00139_n2IdiCod ;
      private bool[] T00139_n7AcoNro ;
      private bool[] T00139_n8SacNro ;
      private bool[] T00139_n9PerNro ;
      /// <summary>
      /// The Z-prefixed fields keep the record as read or as loaded. A post returns them in fields
      /// named like the attributes, so the next request can tell whether the key changed since the
      /// record was loaded.
      /// </summary>
      private DateTime Z10DocDatInse ;
      private string Z11DocNomAuto ;
      private string Z12DocDesTitu ;
      private int Z1319RpiNroSequ ;
      private string Z13DocCodAssu ;
      private string Z14DocCodAuto ;
      private string Z1TidCod ;
      private string Z2IdiCod ;
      private short Z493DocAnoEdic ;
      private string Z494DocAnoPubl ;
      private string Z495DocDesBibl ;
      private string Z496DocDesCole ;
      private string Z497DocDesEdic ;
      private string Z498DocDesEqui ;
      private string Z499DocDesISBN ;
      private string Z500DocDesL1Ti ;
      private string Z501DocDesLoca ;
      private string Z502DocDesNotG ;
      private string Z503DocDesPagi ;
      private string Z504DocDesPubl ;
      private string Z505DocDesSecT ;
      private string Z507DocNomApli ;
      private string Z508DocNomCong ;
      private string Z509DocNomL1Au ;
      private string Z510DocNomSecA ;
      private string Z511DocNroPubl ;
      private string Z513DocNroVolu ;
      private short Z516DocQtdVolu ;
      private string Z517DocTipClas ;
      private string Z518DocTipRegi ;
      private int Z5DocNro ;
      private short Z7AcoNro ;
      private short Z8SacNro ;
      private int Z9PerNro ;
      /// <summary>
      /// Each button has a name, a Visible int and for some an Enabled int. Button passes these
      /// ints straight to gx_button_ctrl.
      /// </summary>
      private string bttBtn_cancel_Internalname ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private int bttBtn_check_Visible ;
      private int bttBtn_delete_Enabled ;
      private string bttBtn_delete_Internalname ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Enabled ;
      private string bttBtn_enter_Internalname ;
      private int bttBtn_enter_Visible ;
      private string bttBtn_first_Internalname ;
      private int bttBtn_first_Visible ;
      private int bttBtn_get_Enabled ;
      private string bttBtn_get_Internalname ;
      private int bttBtn_get_Visible ;
      private string bttBtn_help_Internalname ;
      private int bttBtn_help_Visible ;
      private string bttBtn_last_Internalname ;
      private int bttBtn_last_Visible ;
      private string bttBtn_next_Internalname ;
      private int bttBtn_next_Visible ;
      private string bttBtn_previous_Internalname ;
      private int bttBtn_previous_Visible ;
      private string bttBtn_select_Internalname ;
      private int bttBtn_select_Visible ;
      private GXCombobox cmbDocTipRegi ;
      private string cmbDocTipRegi_Internalname ;
      private string cmbDocTipRegi_Jsonclick ;
      private GXCombobox cmbTidIndModo ;
      private string cmbTidIndModo_Internalname ;
      private string cmbTidIndModo_Jsonclick ;
      /// <summary>
      /// The Default data store, fetched from the context in either constructor.
      /// </summary>
      private IGxDataStore dsDefault ;
      private int edtAcoDes_Enabled ;
      private string edtAcoDes_Internalname ;
      private string edtAcoDes_Jsonclick ;
      private int edtAcoNro_Enabled ;
      private string edtAcoNro_Internalname ;
      private string edtAcoNro_Jsonclick ;
      private int edtDocAnoEdic_Enabled ;
      private string edtDocAnoEdic_Internalname ;
      private string edtDocAnoEdic_Jsonclick ;
      private int edtDocAnoPubl_Enabled ;
      private string edtDocAnoPubl_Internalname ;
      private string edtDocAnoPubl_Jsonclick ;
      private int edtDocCodAssu_Enabled ;
      private string edtDocCodAssu_Internalname ;
      private string edtDocCodAssu_Jsonclick ;
      private int edtDocCodAuto_Enabled ;
      private string edtDocCodAuto_Internalname ;
      private string edtDocCodAuto_Jsonclick ;
      private int edtDocDatInse_Enabled ;
      private string edtDocDatInse_Internalname ;
      private string edtDocDatInse_Jsonclick ;
      private int edtDocDesBibl_Enabled ;
      private string edtDocDesBibl_Internalname ;
      private string edtDocDesBibl_Jsonclick ;
      private int edtDocDesCole_Enabled ;
      private string edtDocDesCole_Internalname ;
      private string edtDocDesCole_Jsonclick ;
      private int edtDocDesEdic_Enabled ;
      private string edtDocDesEdic_Internalname ;
      private string edtDocDesEdic_Jsonclick ;
      private int edtDocDesEqui_Enabled ;
      private string edtDocDesEqui_Internalname ;
      private int edtDocDesISBN_Enabled ;
      private string edtDocDesISBN_Internalname ;
      private string edtDocDesISBN_Jsonclick ;
      private int edtDocDesL1Ti_Enabled ;
      private string edtDocDesL1Ti_Internalname ;
      private int edtDocDesLoca_Enabled ;
      private string edtDocDesLoca_Internalname ;
      private string edtDocDesLoca_Jsonclick ;
      private int edtDocDesNotG_Enabled ;
      private string edtDocDesNotG_Internalname ;
      private int edtDocDesPagi_Enabled ;
      private string edtDocDesPagi_Internalname ;
      private string edtDocDesPagi_Jsonclick ;
      private int edtDocDesPubl_Enabled ;
      private string edtDocDesPubl_Internalname ;
      private string edtDocDesPubl_Jsonclick ;
      private int edtDocDesSecT_Enabled ;
      private string edtDocDesSecT_Internalname ;
      private int edtDocDesTitu_Enabled ;
      private string edtDocDesTitu_Internalname ;
      private string edtDocDesTitu_Jsonclick ;
      private int edtDocNomApli_Enabled ;
      private string edtDocNomApli_Internalname ;
      private string edtDocNomApli_Jsonclick ;
      private int edtDocNomAuto_Enabled ;
      private string edtDocNomAuto_Internalname ;
      private string edtDocNomAuto_Jsonclick ;
      private int edtDocNomCong_Enabled ;
      private string edtDocNomCong_Internalname ;
      private int edtDocNomL1Au_Enabled ;
      private string edtDocNomL1Au_Internalname ;
      private string edtDocNomL1Au_Jsonclick ;
      private int edtDocNomSecA_Enabled ;
      private string edtDocNomSecA_Internalname ;
      private string edtDocNomSecA_Jsonclick ;
      private int edtDocNroPubl_Enabled ;
      private string edtDocNroPubl_Internalname ;
      private string edtDocNroPubl_Jsonclick ;
      private int edtDocNroVolu_Enabled ;
      private string edtDocNroVolu_Internalname ;
      private string edtDocNroVolu_Jsonclick ;
      /// <summary>
      /// The _Enabled ints feed Field. disable_std_buttons_dsp sets every editable one to 0 for
      /// display mode.
      /// </summary>
      private int edtDocNro_Enabled ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private int edtDocQtdVolu_Enabled ;
      private string edtDocQtdVolu_Internalname ;
      private string edtDocQtdVolu_Jsonclick ;
      private int edtDocTipClas_Enabled ;
      private string edtDocTipClas_Internalname ;
      private string edtDocTipClas_Jsonclick ;
      private int edtIdiCod_Enabled ;
      private string edtIdiCod_Internalname ;
      private string edtIdiCod_Jsonclick ;
      private int edtIdiDes_Enabled ;
      private string edtIdiDes_Internalname ;
      private string edtIdiDes_Jsonclick ;
      private int edtPerDesLong_Enabled ;
      private string edtPerDesLong_Internalname ;
      private string edtPerDesLong_Jsonclick ;
      private int edtPerNro_Enabled ;
      private string edtPerNro_Internalname ;
      private string edtPerNro_Jsonclick ;
      private int edtRpiNroSequ_Enabled ;
      private string edtRpiNroSequ_Internalname ;
      private int edtSacNom_Enabled ;
      private string edtSacNom_Internalname ;
      private string edtSacNom_Jsonclick ;
      private int edtSacNro_Enabled ;
      private string edtSacNro_Internalname ;
      private string edtSacNro_Jsonclick ;
      private int edtTidCod_Enabled ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private int edtTidDes_Enabled ;
      private string edtTidDes_Internalname ;
      private string edtTidDes_Jsonclick ;
      /// <summary>
      /// The first URL parameter, taken after any gxajaxEvt marker. The value viewer opens a record
      /// read-only.
      /// </summary>
      private string gxfirstwebparm ;
      private int i1319RpiNroSequ ;
      private int idxLst ;
      private string imgprompt_1_Internalname ;
      private string imgprompt_1_Link ;
      private int imgprompt_1_Visible ;
      private string imgprompt_2_Internalname ;
      private string imgprompt_2_Link ;
      private int imgprompt_2_Visible ;
      private string imgprompt_7_Internalname ;
      private string imgprompt_7_Link ;
      private int imgprompt_7_Visible ;
      private string imgprompt_8_Internalname ;
      private string imgprompt_8_Link ;
      private int imgprompt_8_Visible ;
      private string imgprompt_9_Internalname ;
      private string imgprompt_9_Link ;
      private int imgprompt_9_Visible ;
      private short initialized ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock32_Internalname ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock34_Internalname ;
      private string lblTextblock37_Internalname ;
      private string lblTextblock38_Internalname ;
      private string lblTextblock39_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock40_Internalname ;
      private string lblTextblock41_Internalname ;
      private string lblTextblock42_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock9_Internalname ;
      /// <summary>
      /// True when the matching foreign key counts as not given. It is set from the post (blank
      /// text or 0) or from the stored null flags, and it is passed to each lookup cursor ahead of
      /// the value.
      /// </summary>
      private bool n1319RpiNroSequ ;
      private bool n2IdiCod ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private bool n9PerNro ;
      private short nKeyPressed ;
      /// <summary>
      /// The data store provider built in initialize. Its cursor numbers index the buffer list
      /// given there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GXRadio radTidIndNroT ;
      private string radTidIndNroT_Internalname ;
      private string radTidIndNroT_Jsonclick ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Saves Gx_mode while getByPrimaryKey switches to DSP, so the caller's mode comes back
      /// afterwards.
      /// </summary>
      private string sMode5 ;
      private string sPrefix ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// Set to 1 by EndLevel135 after a commit, then read and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;

      /// <summary>
      /// Strings start empty and each buffer starts with one slot, so no read sees null before the
      /// first cursor runs. Dates start at DateTime.MinValue, the empty date.
      /// </summary>
      public override void initialize( )
      {
         Form = new GXWebForm();
         A11DocNomAuto = "";
         A127SacNom = "";
         A12DocDesTitu = "";
         A13DocCodAssu = "";
         A14DocCodAuto = "";
         A192AcoDes = "";
         A1TidCod = "";
         A2IdiCod = "";
         A494DocAnoPubl = "";
         A495DocDesBibl = "";
         A496DocDesCole = "";
         A497DocDesEdic = "";
         A498DocDesEqui = "";
         A499DocDesISBN = "";
         A500DocDesL1Ti = "";
         A501DocDesLoca = "";
         A502DocDesNotG = "";
         A503DocDesPagi = "";
         A504DocDesPubl = "";
         A505DocDesSecT = "";
         A507DocNomApli = "";
         A508DocNomCong = "";
         A509DocNomL1Au = "";
         A510DocNomSecA = "";
         A511DocNroPubl = "";
         A513DocNroVolu = "";
         A517DocTipClas = "";
         A518DocTipRegi = "";
         A668IdiDes = "";
         A795PerDesLong = "";
         A942TidDes = "";
         A945TidIndModo = "";
         A946TidIndNroT = "";
         EvtGridId = "";
         EvtRowId = "";
         GX_FocusControl = "";
         Gx_mode = "";
         Z11DocNomAuto = "";
         Z12DocDesTitu = "";
         Z13DocCodAssu = "";
         Z14DocCodAuto = "";
         Z1TidCod = "";
         Z2IdiCod = "";
         Z494DocAnoPubl = "";
         Z495DocDesBibl = "";
         Z496DocDesCole = "";
         Z497DocDesEdic = "";
         Z498DocDesEqui = "";
         Z499DocDesISBN = "";
         Z500DocDesL1Ti = "";
         Z501DocDesLoca = "";
         Z502DocDesNotG = "";
         Z503DocDesPagi = "";
         Z504DocDesPubl = "";
         Z505DocDesSecT = "";
         Z507DocNomApli = "";
         Z508DocNomCong = "";
         Z509DocNomL1Au = "";
         Z510DocNomSecA = "";
         Z511DocNroPubl = "";
         Z513DocNroVolu = "";
         Z517DocTipClas = "";
         Z518DocTipRegi = "";
         bttBtn_cancel_Internalname = "";
         bttBtn_check_Internalname = "";
         bttBtn_delete_Internalname = "";
         bttBtn_enter_Internalname = "";
         bttBtn_first_Internalname = "";
         bttBtn_get_Internalname = "";
         bttBtn_help_Internalname = "";
         bttBtn_last_Internalname = "";
         bttBtn_next_Internalname = "";
         bttBtn_previous_Internalname = "";
         bttBtn_select_Internalname = "";
         cmbDocTipRegi_Internalname = "";
         cmbDocTipRegi_Jsonclick = "";
         cmbTidIndModo_Internalname = "";
         cmbTidIndModo_Jsonclick = "";
         edtAcoDes_Internalname = "";
         edtAcoDes_Jsonclick = "";
         edtAcoNro_Internalname = "";
         edtAcoNro_Jsonclick = "";
         edtDocAnoEdic_Internalname = "";
         edtDocAnoEdic_Jsonclick = "";
         edtDocAnoPubl_Internalname = "";
         edtDocAnoPubl_Jsonclick = "";
         edtDocCodAssu_Internalname = "";
         edtDocCodAssu_Jsonclick = "";
         edtDocCodAuto_Internalname = "";
         edtDocCodAuto_Jsonclick = "";
         edtDocDatInse_Internalname = "";
         edtDocDatInse_Jsonclick = "";
         edtDocDesBibl_Internalname = "";
         edtDocDesBibl_Jsonclick = "";
         edtDocDesCole_Internalname = "";
         edtDocDesCole_Jsonclick = "";
         edtDocDesEdic_Internalname = "";
         edtDocDesEdic_Jsonclick = "";
         edtDocDesEqui_Internalname = "";
         edtDocDesISBN_Internalname = "";
         edtDocDesISBN_Jsonclick = "";
         edtDocDesL1Ti_Internalname = "";
         edtDocDesLoca_Internalname = "";
         edtDocDesLoca_Jsonclick = "";
         edtDocDesNotG_Internalname = "";
         edtDocDesPagi_Internalname = "";
         edtDocDesPagi_Jsonclick = "";
         edtDocDesPubl_Internalname = "";
         edtDocDesPubl_Jsonclick = "";
         edtDocDesSecT_Internalname = "";
         edtDocDesTitu_Internalname = "";
         edtDocDesTitu_Jsonclick = "";
         edtDocNomApli_Internalname = "";
         edtDocNomApli_Jsonclick = "";
         edtDocNomAuto_Internalname = "";
         edtDocNomAuto_Jsonclick = "";
         edtDocNomCong_Internalname = "";
         edtDocNomL1Au_Internalname = "";
         edtDocNomL1Au_Jsonclick = "";
         edtDocNomSecA_Internalname = "";
         edtDocNomSecA_Jsonclick = "";
         edtDocNroPubl_Internalname = "";
         edtDocNroPubl_Jsonclick = "";
         edtDocNroVolu_Internalname = "";
         edtDocNroVolu_Jsonclick = "";
         edtDocNro_Internalname = "";
         edtDocNro_Jsonclick = "";
         edtDocQtdVolu_Internalname = "";
         edtDocQtdVolu_Jsonclick = "";
         edtDocTipClas_Internalname = "";
         edtDocTipClas_Jsonclick = "";
         edtIdiCod_Internalname = "";
         edtIdiCod_Jsonclick = "";
         edtIdiDes_Internalname = "";
         edtIdiDes_Jsonclick = "";
         edtPerDesLong_Internalname = "";
         edtPerDesLong_Jsonclick = "";
         edtPerNro_Internalname = "";
         edtPerNro_Jsonclick = "";
         edtRpiNroSequ_Internalname = "";
         edtSacNom_Internalname = "";
         edtSacNom_Jsonclick = "";
         edtSacNro_Internalname = "";
         edtSacNro_Jsonclick = "";
         edtTidCod_Internalname = "";
         edtTidCod_Jsonclick = "";
         edtTidDes_Internalname = "";
         edtTidDes_Jsonclick = "";
         gxfirstwebparm = "";
         imgprompt_1_Internalname = "";
         imgprompt_1_Link = "";
         imgprompt_2_Internalname = "";
         imgprompt_2_Link = "";
         imgprompt_7_Internalname = "";
         imgprompt_7_Link = "";
         imgprompt_8_Internalname = "";
         imgprompt_8_Link = "";
         imgprompt_9_Internalname = "";
         imgprompt_9_Link = "";
         lblTextblock10_Internalname = "";
         lblTextblock11_Internalname = "";
         lblTextblock12_Internalname = "";
         lblTextblock13_Internalname = "";
         lblTextblock14_Internalname = "";
         lblTextblock15_Internalname = "";
         lblTextblock16_Internalname = "";
         lblTextblock17_Internalname = "";
         lblTextblock18_Internalname = "";
         lblTextblock19_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock20_Internalname = "";
         lblTextblock21_Internalname = "";
         lblTextblock22_Internalname = "";
         lblTextblock23_Internalname = "";
         lblTextblock24_Internalname = "";
         lblTextblock25_Internalname = "";
         lblTextblock26_Internalname = "";
         lblTextblock27_Internalname = "";
         lblTextblock28_Internalname = "";
         lblTextblock29_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock30_Internalname = "";
         lblTextblock31_Internalname = "";
         lblTextblock32_Internalname = "";
         lblTextblock33_Internalname = "";
         lblTextblock34_Internalname = "";
         lblTextblock37_Internalname = "";
         lblTextblock38_Internalname = "";
         lblTextblock39_Internalname = "";
         lblTextblock3_Internalname = "";
         lblTextblock40_Internalname = "";
         lblTextblock41_Internalname = "";
         lblTextblock42_Internalname = "";
         lblTextblock4_Internalname = "";
         lblTextblock5_Internalname = "";
         lblTextblock6_Internalname = "";
         lblTextblock7_Internalname = "";
         lblTextblock8_Internalname = "";
         lblTextblock9_Internalname = "";
         radTidIndNroT_Internalname = "";
         radTidIndNroT_Jsonclick = "";
         sEvt = "";
         sEvtType = "";
         sMode5 = "";
         sPrefix = "";
         tblTable1_Internalname = "";
         tblTable2_Internalname = "";
         // Each buffer has exactly one slot, because every cursor here delivers one row at a time
         // into index 0.
         T00132_A5DocNro = new int[1] ;
         T00132_A13DocCodAssu = new string[] {""} ;
         T00132_A14DocCodAuto = new string[] {""} ;
         T00132_A509DocNomL1Au = new string[] {""} ;
         T00132_A508DocNomCong = new string[] {""} ;
         T00132_A11DocNomAuto = new string[] {""} ;
         T00132_A500DocDesL1Ti = new string[] {""} ;
         T00132_A498DocDesEqui = new string[] {""} ;
         T00132_A12DocDesTitu = new string[] {""} ;
         T00132_A497DocDesEdic = new string[] {""} ;
         T00132_A501DocDesLoca = new string[] {""} ;
         T00132_A503DocDesPagi = new string[] {""} ;
         T00132_A513DocNroVolu = new string[] {""} ;
         T00132_A511DocNroPubl = new string[] {""} ;
         T00132_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T00132_A516DocQtdVolu = new short[1] ;
         T00132_A499DocDesISBN = new string[] {""} ;
         T00132_A495DocDesBibl = new string[] {""} ;
         T00132_A507DocNomApli = new string[] {""} ;
         T00132_A504DocDesPubl = new string[] {""} ;
         T00132_A493DocAnoEdic = new short[1] ;
         T00132_A496DocDesCole = new string[] {""} ;
         T00132_A494DocAnoPubl = new string[] {""} ;
         T00132_A510DocNomSecA = new string[] {""} ;
         T00132_A505DocDesSecT = new string[] {""} ;
         T00132_A502DocDesNotG = new string[] {""} ;
         T00132_A517DocTipClas = new string[] {""} ;
         T00132_A518DocTipRegi = new string[] {""} ;
         T00132_A1TidCod = new string[] {""} ;
         T00132_A2IdiCod = new string[] {""} ;
         T00132_n2IdiCod = new bool[1] ;
         T00132_A9PerNro = new int[1] ;
         T00132_n9PerNro = new bool[1] ;
         T00132_A7AcoNro = new short[1] ;
         T00132_n7AcoNro = new bool[1] ;
         T00132_A8SacNro = new short[1] ;
         T00132_n8SacNro = new bool[1] ;
         T00132_A1319RpiNroSequ = new int[1] ;
         T00132_n1319RpiNroSequ = new bool[1] ;
         T00133_A5DocNro = new int[1] ;
         T00133_A13DocCodAssu = new string[] {""} ;
         T00133_A14DocCodAuto = new string[] {""} ;
         T00133_A509DocNomL1Au = new string[] {""} ;
         T00133_A508DocNomCong = new string[] {""} ;
         T00133_A11DocNomAuto = new string[] {""} ;
         T00133_A500DocDesL1Ti = new string[] {""} ;
         T00133_A498DocDesEqui = new string[] {""} ;
         T00133_A12DocDesTitu = new string[] {""} ;
         T00133_A497DocDesEdic = new string[] {""} ;
         T00133_A501DocDesLoca = new string[] {""} ;
         T00133_A503DocDesPagi = new string[] {""} ;
         T00133_A513DocNroVolu = new string[] {""} ;
         T00133_A511DocNroPubl = new string[] {""} ;
         T00133_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T00133_A516DocQtdVolu = new short[1] ;
         T00133_A499DocDesISBN = new string[] {""} ;
         T00133_A495DocDesBibl = new string[] {""} ;
         T00133_A507DocNomApli = new string[] {""} ;
         T00133_A504DocDesPubl = new string[] {""} ;
         T00133_A493DocAnoEdic = new short[1] ;
         T00133_A496DocDesCole = new string[] {""} ;
         T00133_A494DocAnoPubl = new string[] {""} ;
         T00133_A510DocNomSecA = new string[] {""} ;
         T00133_A505DocDesSecT = new string[] {""} ;
         T00133_A502DocDesNotG = new string[] {""} ;
         T00133_A517DocTipClas = new string[] {""} ;
         T00133_A518DocTipRegi = new string[] {""} ;
         T00133_A1TidCod = new string[] {""} ;
         T00133_A2IdiCod = new string[] {""} ;
         T00133_n2IdiCod = new bool[1] ;
         T00133_A9PerNro = new int[1] ;
         T00133_n9PerNro = new bool[1] ;
         T00133_A7AcoNro = new short[1] ;
         T00133_n7AcoNro = new bool[1] ;
         T00133_A8SacNro = new short[1] ;
         T00133_n8SacNro = new bool[1] ;
         T00133_A1319RpiNroSequ = new int[1] ;
         T00133_n1319RpiNroSequ = new bool[1] ;
         T00134_A942TidDes = new string[] {""} ;
         T00134_A946TidIndNroT = new string[] {""} ;
         T00134_A945TidIndModo = new string[] {""} ;
         T00135_A668IdiDes = new string[] {""} ;
         T00136_A795PerDesLong = new string[] {""} ;
         T00137_A192AcoDes = new string[] {""} ;
         T00138_A127SacNom = new string[] {""} ;
         T00139_A5DocNro = new int[1] ;
         T00139_A942TidDes = new string[] {""} ;
         T00139_A946TidIndNroT = new string[] {""} ;
         T00139_A945TidIndModo = new string[] {""} ;
         T00139_A13DocCodAssu = new string[] {""} ;
         T00139_A14DocCodAuto = new string[] {""} ;
         T00139_A668IdiDes = new string[] {""} ;
         T00139_A509DocNomL1Au = new string[] {""} ;
         T00139_A508DocNomCong = new string[] {""} ;
         T00139_A11DocNomAuto = new string[] {""} ;
         T00139_A500DocDesL1Ti = new string[] {""} ;
         T00139_A498DocDesEqui = new string[] {""} ;
         T00139_A12DocDesTitu = new string[] {""} ;
         T00139_A795PerDesLong = new string[] {""} ;
         T00139_A497DocDesEdic = new string[] {""} ;
         T00139_A501DocDesLoca = new string[] {""} ;
         T00139_A503DocDesPagi = new string[] {""} ;
         T00139_A513DocNroVolu = new string[] {""} ;
         T00139_A511DocNroPubl = new string[] {""} ;
         T00139_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T00139_A516DocQtdVolu = new short[1] ;
         T00139_A499DocDesISBN = new string[] {""} ;
         T00139_A495DocDesBibl = new string[] {""} ;
         T00139_A507DocNomApli = new string[] {""} ;
         T00139_A504DocDesPubl = new string[] {""} ;
         T00139_A493DocAnoEdic = new short[1] ;
         T00139_A496DocDesCole = new string[] {""} ;
         T00139_A494DocAnoPubl = new string[] {""} ;
         T00139_A510DocNomSecA = new string[] {""} ;
         T00139_A505DocDesSecT = new string[] {""} ;
         T00139_A502DocDesNotG = new string[] {""} ;
         T00139_A517DocTipClas = new string[] {""} ;
         T00139_A518DocTipRegi = new string[] {""} ;
         T00139_A192AcoDes = new string[] {""} ;
         T00139_A127SacNom = new string[] {""} ;
         T00139_A1TidCod = new string[] {""} ;
         T00139_A2IdiCod = new string[] {""} ;
         T00139_n2IdiCod = new bool[1] ;
         T00139_A9PerNro = new int[1] ;
         T00139_n9PerNro = new bool[1] ;
         T00139_A7AcoNro = new short[1] ;
         T00139_n7AcoNro = new bool[1] ;
         T00139_A8SacNro = new short[1] ;
         T00139_n8SacNro = new bool[1] ;
         T00139_A1319RpiNroSequ = new int[1] ;
         T00139_n1319RpiNroSequ = new bool[1] ;
         T001310_A942TidDes = new string[] {""} ;
         T001310_A946TidIndNroT = new string[] {""} ;
         T001310_A945TidIndModo = new string[] {""} ;
         T001311_A668IdiDes = new string[] {""} ;
         T001312_A795PerDesLong = new string[] {""} ;
         T001313_A192AcoDes = new string[] {""} ;
         T001314_A127SacNom = new string[] {""} ;
         T001315_A5DocNro = new int[1] ;
         T001316_A5DocNro = new int[1] ;
         T001317_A5DocNro = new int[1] ;
         T001321_A942TidDes = new string[] {""} ;
         T001321_A946TidIndNroT = new string[] {""} ;
         T001321_A945TidIndModo = new string[] {""} ;
         T001322_A668IdiDes = new string[] {""} ;
         T001323_A795PerDesLong = new string[] {""} ;
         T001324_A192AcoDes = new string[] {""} ;
         T001325_A127SacNom = new string[] {""} ;
         T001326_A5DocNro = new int[1] ;
         T001326_A241CedNroItem = new int[1] ;
         T001326_A242CedNroArti = new short[1] ;
         T001326_A243CedNroSeqC = new short[1] ;
         T001326_A244CedNroRepC = new short[1] ;
         T001327_A5DocNro = new int[1] ;
         T001327_A234CmtNroSequ = new int[1] ;
         T001328_A5DocNro = new int[1] ;
         T001328_A213ResNroSeq = new int[1] ;
         T001329_A5DocNro = new int[1] ;
         T001329_A22DvoNroVolu = new int[1] ;
         T001330_A5DocNro = new int[1] ;
         T001330_A93CmdCodSist = new string[] {""} ;
         T001331_A5DocNro = new int[1] ;
         T001331_A87DavNroSeq = new short[1] ;
         T001332_A5DocNro = new int[1] ;
         T001332_A83PlrTip = new string[] {""} ;
         T001332_A84PlrNro = new int[1] ;
         T001333_A5DocNro = new int[1] ;
         T001333_A46DntNroSequ = new short[1] ;
         T001334_A5DocNro = new int[1] ;
         T001334_A44DpcNroSeq = new short[1] ;
         T001335_A5DocNro = new int[1] ;
         T001335_A43EdiNro = new int[1] ;
         T001336_A5DocNro = new int[1] ;
         T001336_A40DauNroSequ = new short[1] ;
         T001337_A5DocNro = new int[1] ;
         T001337_A39DonNroSeq = new short[1] ;
         T001338_A5DocNro = new int[1] ;
         T001338_A35DviNroItem = new int[1] ;
         T001338_A36DviNroVinc = new short[1] ;
         T001339_A5DocNro = new int[1] ;
         T001339_A16UndCod = new short[1] ;
         T001339_A17DoeNroSequ = new short[1] ;
         T001340_A5DocNro = new int[1] ;
         // The Object[][] order is the cursor order. Entry 0 (T00132) is cursor 0, T00133 is
         // cursor 1, T00139 is cursor 7 and T001340 is cursor 38. The three empty entries are
         // cursors 16 to 18, which return no columns. Reordering the entries would give each
         // cursor another cursor's buffers.
         pr_default = new DataStoreProvider(context, new tabt051__default(),
            new Object[][] {
               new Object[] {T00132_A5DocNro, T00132_A13DocCodAssu, T00132_A14DocCodAuto, T00132_A509DocNomL1Au, T00132_A508DocNomCong, T00132_A11DocNomAuto, T00132_A500DocDesL1Ti, T00132_A498DocDesEqui, T00132_A12DocDesTitu, T00132_A497DocDesEdic, T00132_A501DocDesLoca, T00132_A503DocDesPagi, T00132_A513DocNroVolu, T00132_A511DocNroPubl, T00132_A10DocDatInse, T00132_A516DocQtdVolu, T00132_A499DocDesISBN, T00132_A495DocDesBibl, T00132_A507DocNomApli, T00132_A504DocDesPubl, T00132_A493DocAnoEdic, T00132_A496DocDesCole, T00132_A494DocAnoPubl, T00132_A510DocNomSecA, T00132_A505DocDesSecT, T00132_A502DocDesNotG, T00132_A517DocTipClas, T00132_A518DocTipRegi, T00132_A1TidCod, T00132_A2IdiCod, T00132_n2IdiCod, T00132_A9PerNro, T00132_n9PerNro, T00132_A7AcoNro, T00132_n7AcoNro, T00132_A8SacNro, T00132_n8SacNro, T00132_A1319RpiNroSequ, T00132_n1319RpiNroSequ},
               new Object[] {T00133_A5DocNro, T00133_A13DocCodAssu, T00133_A14DocCodAuto, T00133_A509DocNomL1Au, T00133_A508DocNomCong, T00133_A11DocNomAuto, T00133_A500DocDesL1Ti, T00133_A498DocDesEqui, T00133_A12DocDesTitu, T00133_A497DocDesEdic, T00133_A501DocDesLoca, T00133_A503DocDesPagi, T00133_A513DocNroVolu, T00133_A511DocNroPubl, T00133_A10DocDatInse, T00133_A516DocQtdVolu, T00133_A499DocDesISBN, T00133_A495DocDesBibl, T00133_A507DocNomApli, T00133_A504DocDesPubl, T00133_A493DocAnoEdic, T00133_A496DocDesCole, T00133_A494DocAnoPubl, T00133_A510DocNomSecA, T00133_A505DocDesSecT, T00133_A502DocDesNotG, T00133_A517DocTipClas, T00133_A518DocTipRegi, T00133_A1TidCod, T00133_A2IdiCod, T00133_n2IdiCod, T00133_A9PerNro, T00133_n9PerNro, T00133_A7AcoNro, T00133_n7AcoNro, T00133_A8SacNro, T00133_n8SacNro, T00133_A1319RpiNroSequ, T00133_n1319RpiNroSequ},
               new Object[] {T00134_A942TidDes, T00134_A946TidIndNroT, T00134_A945TidIndModo},
               new Object[] {T00135_A668IdiDes},
               new Object[] {T00136_A795PerDesLong},
               new Object[] {T00137_A192AcoDes},
               new Object[] {T00138_A127SacNom},
               new Object[] {T00139_A5DocNro, T00139_A942TidDes, T00139_A946TidIndNroT, T00139_A945TidIndModo, T00139_A13DocCodAssu, T00139_A14DocCodAuto, T00139_A668IdiDes, T00139_A509DocNomL1Au, T00139_A508DocNomCong, T00139_A11DocNomAuto, T00139_A500DocDesL1Ti, T00139_A498DocDesEqui, T00139_A12DocDesTitu, T00139_A795PerDesLong, T00139_A497DocDesEdic, T00139_A501DocDesLoca, T00139_A503DocDesPagi, T00139_A513DocNroVolu, T00139_A511DocNroPubl, T00139_A10DocDatInse, T00139_A516DocQtdVolu, T00139_A499DocDesISBN, T00139_A495DocDesBibl, T00139_A507DocNomApli, T00139_A504DocDesPubl, T00139_A493DocAnoEdic, T00139_A496DocDesCole, T00139_A494DocAnoPubl, T00139_A510DocNomSecA, T00139_A505DocDesSecT, T00139_A502DocDesNotG, T00139_A517DocTipClas, T00139_A518DocTipRegi, T00139_A192AcoDes, T00139_A127SacNom, T00139_A1TidCod, T00139_A2IdiCod, T00139_n2IdiCod, T00139_A9PerNro, T00139_n9PerNro, T00139_A7AcoNro, T00139_n7AcoNro, T00139_A8SacNro, T00139_n8SacNro, T00139_A1319RpiNroSequ, T00139_n1319RpiNroSequ},
               new Object[] {T001310_A942TidDes, T001310_A946TidIndNroT, T001310_A945TidIndModo},
               new Object[] {T001311_A668IdiDes},
               new Object[] {T001312_A795PerDesLong},
               new Object[] {T001313_A192AcoDes},
               new Object[] {T001314_A127SacNom},
               new Object[] {T001315_A5DocNro},
               new Object[] {T001316_A5DocNro},
               new Object[] {T001317_A5DocNro},
               new Object[] {},
               new Object[] {},
               new Object[] {},
               new Object[] {T001321_A942TidDes, T001321_A946TidIndNroT, T001321_A945TidIndModo},
               new Object[] {T001322_A668IdiDes},
               new Object[] {T001323_A795PerDesLong},
               new Object[] {T001324_A192AcoDes},
               new Object[] {T001325_A127SacNom},
               new Object[] {T001326_A5DocNro, T001326_A241CedNroItem, T001326_A242CedNroArti, T001326_A243CedNroSeqC, T001326_A244CedNroRepC},
               new Object[] {T001327_A5DocNro, T001327_A234CmtNroSequ},
               new Object[] {T001328_A5DocNro, T001328_A213ResNroSeq},
               new Object[] {T001329_A5DocNro, T001329_A22DvoNroVolu},
               new Object[] {T001330_A5DocNro, T001330_A93CmdCodSist},
               new Object[] {T001331_A5DocNro, T001331_A87DavNroSeq},
               new Object[] {T001332_A5DocNro, T001332_A83PlrTip, T001332_A84PlrNro},
               new Object[] {T001333_A5DocNro, T001333_A46DntNroSequ},
               new Object[] {T001334_A5DocNro, T001334_A44DpcNroSeq},
               new Object[] {T001335_A5DocNro, T001335_A43EdiNro},
               new Object[] {T001336_A5DocNro, T001336_A40DauNroSequ},
               new Object[] {T001337_A5DocNro, T001337_A39DonNroSeq},
               new Object[] {T001338_A5DocNro, T001338_A35DviNroItem, T001338_A36DviNroVinc},
               new Object[] {T001339_A5DocNro, T001339_A16UndCod, T001339_A17DoeNroSequ},
               new Object[] {T001340_A5DocNro}
            }
         );
      }

      protected void UserMain( )
      {
         // The input is read before the buttons are set, and the buttons before Process, so the
         // event runs in the posted mode. Draw renders whatever mode Process leaves.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post carries the fields and the values as loaded (Z*); a first request opens a record
      /// read-only ("viewer", then its key) or an empty form in insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart marks the start-up as done for this request.
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each numeric field goes through Number with its digit limit. DOCNRO, PERNRO and
            // RPINROSEQU allow up to 999999999, and the four-digit fields allow up to 9999; a
            // posted 12000 in DOCQTDVOLU becomes 0 with an error.
            A5DocNro = (int)(Number( edtDocNro_Internalname, "DOCNRO", 999999999));
            A13DocCodAssu = cgiGet( edtDocCodAssu_Internalname);
            A14DocCodAuto = cgiGet( edtDocCodAuto_Internalname);
            A509DocNomL1Au = cgiGet( edtDocNomL1Au_Internalname);
            A508DocNomCong = cgiGet( edtDocNomCong_Internalname);
            A11DocNomAuto = cgiGet( edtDocNomAuto_Internalname);
            A500DocDesL1Ti = cgiGet( edtDocDesL1Ti_Internalname);
            A498DocDesEqui = cgiGet( edtDocDesEqui_Internalname);
            A12DocDesTitu = cgiGet( edtDocDesTitu_Internalname);
            A497DocDesEdic = cgiGet( edtDocDesEdic_Internalname);
            A501DocDesLoca = cgiGet( edtDocDesLoca_Internalname);
            A503DocDesPagi = cgiGet( edtDocDesPagi_Internalname);
            A513DocNroVolu = cgiGet( edtDocNroVolu_Internalname);
            A511DocNroPubl = cgiGet( edtDocNroPubl_Internalname);
            // The date goes through Date, which flags bad text and yields the empty date instead.
            A10DocDatInse = Date( edtDocDatInse_Internalname, "DOCDATINSE", "Data de inserção");
            A516DocQtdVolu = (short)(Number( edtDocQtdVolu_Internalname, "DOCQTDVOLU", 9999));
            A499DocDesISBN = cgiGet( edtDocDesISBN_Internalname);
            A495DocDesBibl = cgiGet( edtDocDesBibl_Internalname);
            A507DocNomApli = cgiGet( edtDocNomApli_Internalname);
            A504DocDesPubl = cgiGet( edtDocDesPubl_Internalname);
            A493DocAnoEdic = (short)(Number( edtDocAnoEdic_Internalname, "DOCANOEDIC", 9999));
            A496DocDesCole = cgiGet( edtDocDesCole_Internalname);
            A494DocAnoPubl = cgiGet( edtDocAnoPubl_Internalname);
            A510DocNomSecA = cgiGet( edtDocNomSecA_Internalname);
            A505DocDesSecT = cgiGet( edtDocDesSecT_Internalname);
            A502DocDesNotG = cgiGet( edtDocDesNotG_Internalname);
            A517DocTipClas = cgiGet( edtDocTipClas_Internalname);
            // The combo's CurrentValue is set from the same post so that it redraws with the
            // chosen item selected.
            cmbDocTipRegi.CurrentValue = cgiGet( cmbDocTipRegi_Internalname);
            A518DocTipRegi = cgiGet( cmbDocTipRegi_Internalname);
            A1TidCod = cgiGet( edtTidCod_Internalname);
            A2IdiCod = cgiGet( edtIdiCod_Internalname);
            A9PerNro = (int)(Number( edtPerNro_Internalname, "PERNRO", 999999999));
            A7AcoNro = (short)(Number( edtAcoNro_Internalname, "ACONRO", 9999));
            A8SacNro = (short)(Number( edtSacNro_Internalname, "SACNRO", 9999));
            A1319RpiNroSequ = (int)(Number( edtRpiNroSequ_Internalname, "RPINROSEQU", 999999999));
            // The null flags follow the posted values. A blank language code or a zero periodical,
            // area, subarea or repository number counts as not given; for example, PERNRO 0 sets
            // n9PerNro and the periodical lookup reports no error.
            n2IdiCod = String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod));
            n9PerNro = (0==A9PerNro);
            n7AcoNro = (0==A7AcoNro);
            n8SacNro = (0==A8SacNro);
            n1319RpiNroSequ = (0==A1319RpiNroSequ);
            // The Z values are parsed with no range checks or messages: CToN takes the two
            // separators given, and CToD uses a different format code from the visible date.
            Z5DocNro = (int)(context.localUtil.CToN( cgiGet( "Z5DocNro"), ",", "."));
            Z13DocCodAssu = cgiGet( "Z13DocCodAssu");
            Z14DocCodAuto = cgiGet( "Z14DocCodAuto");
            Z509DocNomL1Au = cgiGet( "Z509DocNomL1Au");
            Z508DocNomCong = cgiGet( "Z508DocNomCong");
            Z11DocNomAuto = cgiGet( "Z11DocNomAuto");
            Z500DocDesL1Ti = cgiGet( "Z500DocDesL1Ti");
            Z498DocDesEqui = cgiGet( "Z498DocDesEqui");
            Z12DocDesTitu = cgiGet( "Z12DocDesTitu");
            Z497DocDesEdic = cgiGet( "Z497DocDesEdic");
            Z501DocDesLoca = cgiGet( "Z501DocDesLoca");
            Z503DocDesPagi = cgiGet( "Z503DocDesPagi");
            Z513DocNroVolu = cgiGet( "Z513DocNroVolu");
            Z511DocNroPubl = cgiGet( "Z511DocNroPubl");
            Z10DocDatInse = context.localUtil.CToD( cgiGet( "Z10DocDatInse"), 0);
            Z516DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z516DocQtdVolu"), ",", "."));
            Z499DocDesISBN = cgiGet( "Z499DocDesISBN");
            Z495DocDesBibl = cgiGet( "Z495DocDesBibl");
            Z507DocNomApli = cgiGet( "Z507DocNomApli");
            Z504DocDesPubl = cgiGet( "Z504DocDesPubl");
            Z493DocAnoEdic = (short)(context.localUtil.CToN( cgiGet( "Z493DocAnoEdic"), ",", "."));
            Z496DocDesCole = cgiGet( "Z496DocDesCole");
            Z494DocAnoPubl = cgiGet( "Z494DocAnoPubl");
            Z510DocNomSecA = cgiGet( "Z510DocNomSecA");
            Z505DocDesSecT = cgiGet( "Z505DocDesSecT");
            Z502DocDesNotG = cgiGet( "Z502DocDesNotG");
            Z517DocTipClas = cgiGet( "Z517DocTipClas");
            Z518DocTipRegi = cgiGet( "Z518DocTipRegi");
            Z1TidCod = cgiGet( "Z1TidCod");
            Z2IdiCod = cgiGet( "Z2IdiCod");
            Z9PerNro = (int)(context.localUtil.CToN( cgiGet( "Z9PerNro"), ",", "."));
            Z7AcoNro = (short)(context.localUtil.CToN( cgiGet( "Z7AcoNro"), ",", "."));
            Z8SacNro = (short)(context.localUtil.CToN( cgiGet( "Z8SacNro"), ",", "."));
            Z1319RpiNroSequ = (int)(context.localUtil.CToN( cgiGet( "Z1319RpiNroSequ"), ",", "."));
                        // IsConfirmed and IsModified come back from the post unchanged, so a
                        // confirmation prompt and the modified state survive the round trip.
                        IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // The second read replaces the first, so Gx_mode ends up as the vMODE value written by
            // send_integrity_footer_hashes.
            Gx_mode = cgiGet( "vMODE");
            standaloneNotModal( ) ;
         }
         else
         {
            // On a first request, standaloneNotModal runs before any mode is chosen.
            standaloneNotModal( ) ;
            // With viewer, the next parameter is the document number, for example 42.
            // getEqualNoModal reads that record and sets INS or UPD by whether it exists.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                              getEqualNoModal( ) ;
               // getEqualNoModal has just overwritten the mode, so DSP is set again before the
               // buttons are hidden and recomputed.
               Gx_mode = "DSP";
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Without viewer, the form opens empty in insert mode, so standaloneModal starts
               // Get and Delete disabled.
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
         // The final mode is published to the client state for this request.
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>A posted number within 0..max, else 0 with the bad-number message on its field.</summary>
      decimal Number( string ctrl, string field, decimal max )
      {
         // CToN parses with the two separators given. Values outside 0..max yield 0 and an error;
         // for example, with max 9999 both -5 and 10000 are rejected.
         decimal v = context.localUtil.CToN( cgiGet( ctrl), ",", ".");
         if ( ( v < 0 ) || ( v > max ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            // A rejected number becomes 0, which the null-flag rules treat as not given, so the
            // lookups add no further error for that field.
            return 0;
         }
         return v;
      }

      /// <summary>The posted event ("E" + name + "."), dispatched to its button.</summary>
      protected void Process( )
      {
         // Only posts carry events. A non-POST request, or a post with an empty _EventName,
         // returns without handling anything.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) == 0 )
         {
            return;
         }
         // wbHandled is set as soon as an event name is present, even when the format check below
         // then rejects the name.
         context.wbHandled = 1;
         // The name must have the form E + name + dot. For example, EENTER. gives type E and, once
         // the trailing dot is cut, ENTER. Any other type, or a missing dot, is ignored.
         sEvtType = StringUtil.Left( sEvt, 1);
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( ( StringUtil.StrCmp(sEvtType, "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            getEqualNoModal( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 || StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
         {
            // Navigation starts from the number on screen. When there is no neighbour, the message
            // is shown and the current number is read again in update mode.
            if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               move_next( ) ;
            }
            else
            {
               move_previous( ) ;
            }
            if ( RcdFound5 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 || StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            // FIRST stops after ScanStart135. LAST saves the current key before each step and
            // restores it, with RcdFound5 = 1, when ScanNext135 finds no more; with keys 3, 8 and
            // 15 it ends on 15.
            ScanStart135( ) ;
            while ( ( RcdFound5 != 0 ) && ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
            {
               var last = A5DocNro;
               ScanNext135( ) ;
               if ( RcdFound5 == 0 )
               {
                  A5DocNro = last;
                  RcdFound5 = 1;
                  break;
               }
            }
            ScanEnd135( ) ;
            // Both land in update mode. On an empty table the loop never runs, so the number on
            // screen is read again unchanged.
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            // LSCR reloads the screen for the number entered, without storing anything.
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// Stores the form: a new code is inserted, the code read before is updated (or deleted in
      /// delete mode); a code changed after reading must be read again first.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey135 checks whether the number on screen is stored. That result, the mode and a
         // comparison with Z5DocNro select one of five branches.
         GetKey135( ) ;
         if ( RcdFound5 == 1 )
         {
            // Inserting a number that already exists is refused as a duplicate key.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
            }
            else if ( A5DocNro != Z5DocNro )
            {
               A5DocNro = Z5DocNro;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update135( ) ;
            }
         }
         else if ( ! ( A5DocNro != Z5DocNro ) && IsUpd( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         else
         {
            // Any other case inserts: a new number in any mode, or an unchanged, unstored key in
            // any mode except update.
            Gx_mode = "INS";
            Insert135( ) ;
         }
         // AfterTrn runs after every branch, including the error branches, but it acts only when
         // EndLevel135 set trnEnded.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Delete works on the number as loaded. If the screen key differs from Z5DocNro, it is
         // reset and the user must read the typed number first, so an unread number is never
         // deleted.
         if ( A5DocNro != Z5DocNro )
         {
            A5DocNro = Z5DocNro;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         // After any error the mode is set to update, so the form stays editable for the loaded
         // record.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
      }

      /// <summary>After a stored change the form is read again; after an insert it is cleared for the next one.</summary>
      protected void AfterTrn( )
      {
         // trnEnded is consumed here so that a later event does not refresh the form again.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, InitAll135 resets the form and the button states are recomputed for
            // the next entry. After an update or delete, the form keeps its values.
            if ( IsIns( ) )
            {
               InitAll135( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Keeps the record as read (the stored row outside insert mode, else the input) or as loaded.</summary>
      protected void ZM135( short GX_JID )
      {
         // GX_JID 3 follows a key read: outside insert mode, Z takes the stored row from cursor
         // 1's buffers. In insert mode, or with GX_JID 0 in any mode, Z takes the values on
         // screen. Neither branch touches Z5DocNro.
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) && ( GX_JID == 3 ) )
            {
               Z13DocCodAssu = T00133_A13DocCodAssu[0];
               Z14DocCodAuto = T00133_A14DocCodAuto[0];
               Z509DocNomL1Au = T00133_A509DocNomL1Au[0];
               Z508DocNomCong = T00133_A508DocNomCong[0];
               Z11DocNomAuto = T00133_A11DocNomAuto[0];
               Z500DocDesL1Ti = T00133_A500DocDesL1Ti[0];
               Z498DocDesEqui = T00133_A498DocDesEqui[0];
               Z12DocDesTitu = T00133_A12DocDesTitu[0];
               Z497DocDesEdic = T00133_A497DocDesEdic[0];
               Z501DocDesLoca = T00133_A501DocDesLoca[0];
               Z503DocDesPagi = T00133_A503DocDesPagi[0];
               Z513DocNroVolu = T00133_A513DocNroVolu[0];
               Z511DocNroPubl = T00133_A511DocNroPubl[0];
               Z10DocDatInse = T00133_A10DocDatInse[0];
               Z516DocQtdVolu = T00133_A516DocQtdVolu[0];
               Z499DocDesISBN = T00133_A499DocDesISBN[0];
               Z495DocDesBibl = T00133_A495DocDesBibl[0];
               Z507DocNomApli = T00133_A507DocNomApli[0];
               Z504DocDesPubl = T00133_A504DocDesPubl[0];
               Z493DocAnoEdic = T00133_A493DocAnoEdic[0];
               Z496DocDesCole = T00133_A496DocDesCole[0];
               Z494DocAnoPubl = T00133_A494DocAnoPubl[0];
               Z510DocNomSecA = T00133_A510DocNomSecA[0];
               Z505DocDesSecT = T00133_A505DocDesSecT[0];
               Z502DocDesNotG = T00133_A502DocDesNotG[0];
               Z517DocTipClas = T00133_A517DocTipClas[0];
               Z518DocTipRegi = T00133_A518DocTipRegi[0];
               Z1TidCod = T00133_A1TidCod[0];
               Z2IdiCod = T00133_A2IdiCod[0];
               Z9PerNro = T00133_A9PerNro[0];
               Z7AcoNro = T00133_A7AcoNro[0];
               Z8SacNro = T00133_A8SacNro[0];
               Z1319RpiNroSequ = T00133_A1319RpiNroSequ[0];
            }
            else
            {
               Z13DocCodAssu = A13DocCodAssu;
               Z14DocCodAuto = A14DocCodAuto;
               Z509DocNomL1Au = A509DocNomL1Au;
               Z508DocNomCong = A508DocNomCong;
               Z11DocNomAuto = A11DocNomAuto;
               Z500DocDesL1Ti = A500DocDesL1Ti;
               Z498DocDesEqui = A498DocDesEqui;
               Z12DocDesTitu = A12DocDesTitu;
               Z497DocDesEdic = A497DocDesEdic;
               Z501DocDesLoca = A501DocDesLoca;
               Z503DocDesPagi = A503DocDesPagi;
               Z513DocNroVolu = A513DocNroVolu;
               Z511DocNroPubl = A511DocNroPubl;
               Z10DocDatInse = A10DocDatInse;
               Z516DocQtdVolu = A516DocQtdVolu;
               Z499DocDesISBN = A499DocDesISBN;
               Z495DocDesBibl = A495DocDesBibl;
               Z507DocNomApli = A507DocNomApli;
               Z504DocDesPubl = A504DocDesPubl;
               Z493DocAnoEdic = A493DocAnoEdic;
               Z496DocDesCole = A496DocDesCole;
               Z494DocAnoPubl = A494DocAnoPubl;
               Z510DocNomSecA = A510DocNomSecA;
               Z505DocDesSecT = A505DocDesSecT;
               Z502DocDesNotG = A502DocDesNotG;
               Z517DocTipClas = A517DocTipClas;
               Z518DocTipRegi = A518DocTipRegi;
               Z1TidCod = A1TidCod;
               Z2IdiCod = A2IdiCod;
               Z9PerNro = A9PerNro;
               Z7AcoNro = A7AcoNro;
               Z8SacNro = A8SacNro;
               Z1319RpiNroSequ = A1319RpiNroSequ;
            }
         }
         // GX_JID -3 is the value Load135 passes. Only this branch copies the key into Z5DocNro,
         // so afterwards btn_enter sees the key as unchanged.
         if ( GX_JID == -3 )
         {
            Z5DocNro = A5DocNro;
            Z13DocCodAssu = A13DocCodAssu;
            Z14DocCodAuto = A14DocCodAuto;
            Z509DocNomL1Au = A509DocNomL1Au;
            Z508DocNomCong = A508DocNomCong;
            Z11DocNomAuto = A11DocNomAuto;
            Z500DocDesL1Ti = A500DocDesL1Ti;
            Z498DocDesEqui = A498DocDesEqui;
            Z12DocDesTitu = A12DocDesTitu;
            Z497DocDesEdic = A497DocDesEdic;
            Z501DocDesLoca = A501DocDesLoca;
            Z503DocDesPagi = A503DocDesPagi;
            Z513DocNroVolu = A513DocNroVolu;
            Z511DocNroPubl = A511DocNroPubl;
            Z10DocDatInse = A10DocDatInse;
            Z516DocQtdVolu = A516DocQtdVolu;
            Z499DocDesISBN = A499DocDesISBN;
            Z495DocDesBibl = A495DocDesBibl;
            Z507DocNomApli = A507DocNomApli;
            Z504DocDesPubl = A504DocDesPubl;
            Z493DocAnoEdic = A493DocAnoEdic;
            Z496DocDesCole = A496DocDesCole;
            Z494DocAnoPubl = A494DocAnoPubl;
            Z510DocNomSecA = A510DocNomSecA;
            Z505DocDesSecT = A505DocDesSecT;
            Z502DocDesNotG = A502DocDesNotG;
            Z517DocTipClas = A517DocTipClas;
            Z518DocTipRegi = A518DocTipRegi;
            Z1TidCod = A1TidCod;
            Z2IdiCod = A2IdiCod;
            Z9PerNro = A9PerNro;
            Z7AcoNro = A7AcoNro;
            Z8SacNro = A8SacNro;
            Z1319RpiNroSequ = A1319RpiNroSequ;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>Get needs a stored code (not insert mode), Delete too; Confirm and Check are off when only displaying.</summary>
      protected void standaloneModal( )
      {
         // Recomputed whenever the mode changes. For example, INS gives Get 0, Delete 0, Confirm
         // 1, Check 1, while DSP gives 1, 1, 0, 0.
         bttBtn_get_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_delete_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_enter_Enabled = IsDsp( ) ? 0 : 1;
         bttBtn_check_Enabled = IsDsp( ) ? 0 : 1;
      }

      /// <summary>Reads the record  and keeps it as loaded.</summary>
      protected void Load135( )
      {
         // Cursor 7 returns the record together with the descriptions of its type, language,
         // periodical, area and subarea in one row. A missing row leaves every field and RcdFound5
         // as they were.
         pr_default.execute(7, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound5 = 1;
            A13DocCodAssu = T00139_A13DocCodAssu[0];
            A14DocCodAuto = T00139_A14DocCodAuto[0];
            A509DocNomL1Au = T00139_A509DocNomL1Au[0];
            A508DocNomCong = T00139_A508DocNomCong[0];
            A11DocNomAuto = T00139_A11DocNomAuto[0];
            A500DocDesL1Ti = T00139_A500DocDesL1Ti[0];
            A498DocDesEqui = T00139_A498DocDesEqui[0];
            A12DocDesTitu = T00139_A12DocDesTitu[0];
            A497DocDesEdic = T00139_A497DocDesEdic[0];
            A501DocDesLoca = T00139_A501DocDesLoca[0];
            A503DocDesPagi = T00139_A503DocDesPagi[0];
            A513DocNroVolu = T00139_A513DocNroVolu[0];
            A511DocNroPubl = T00139_A511DocNroPubl[0];
            A10DocDatInse = T00139_A10DocDatInse[0];
            A516DocQtdVolu = T00139_A516DocQtdVolu[0];
            A499DocDesISBN = T00139_A499DocDesISBN[0];
            A495DocDesBibl = T00139_A495DocDesBibl[0];
            A507DocNomApli = T00139_A507DocNomApli[0];
            A504DocDesPubl = T00139_A504DocDesPubl[0];
            A493DocAnoEdic = T00139_A493DocAnoEdic[0];
            A496DocDesCole = T00139_A496DocDesCole[0];
            A494DocAnoPubl = T00139_A494DocAnoPubl[0];
            A510DocNomSecA = T00139_A510DocNomSecA[0];
            A505DocDesSecT = T00139_A505DocDesSecT[0];
            A502DocDesNotG = T00139_A502DocDesNotG[0];
            A517DocTipClas = T00139_A517DocTipClas[0];
            A518DocTipRegi = T00139_A518DocTipRegi[0];
            A1TidCod = T00139_A1TidCod[0];
            A2IdiCod = T00139_A2IdiCod[0];
            A9PerNro = T00139_A9PerNro[0];
            A7AcoNro = T00139_A7AcoNro[0];
            A8SacNro = T00139_A8SacNro[0];
            A1319RpiNroSequ = T00139_A1319RpiNroSequ[0];
            A942TidDes = T00139_A942TidDes[0];
            A946TidIndNroT = T00139_A946TidIndNroT[0];
            A945TidIndModo = T00139_A945TidIndModo[0];
            A668IdiDes = T00139_A668IdiDes[0];
            A795PerDesLong = T00139_A795PerDesLong[0];
            A192AcoDes = T00139_A192AcoDes[0];
            A127SacNom = T00139_A127SacNom[0];
            // ZM135(-3) then makes the loaded values, key included, the as-loaded Z values.
            ZM135( -3) ;
         }
         pr_default.close(7);
      }

      /// <summary>The type must exist; a language, periodical, area or subarea, when given, too.</summary>
      protected void CheckExtendedTable135( )
      {
         // Gx_BScreen is set and the buttons are recomputed before the lookups run.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T00134 */
         pr_default.execute(2, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The type description and both type indicators are copied to the form and published with
         // AssignAttri, so the client shows them right away.
         A942TidDes = T00134_A942TidDes[0];
         AssignAttri("", false, "A942TidDes", A942TidDes);
         A946TidIndNroT = T00134_A946TidIndNroT[0];
         AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         A945TidIndModo = T00134_A945TidIndModo[0];
         AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
         pr_default.close(2);
         /* Using cursor T00135 */
         pr_default.execute(3, new Object[] {n2IdiCod, A2IdiCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
               AnyError = 1;
               GX_FocusControl = edtIdiCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A668IdiDes = T00135_A668IdiDes[0];
         AssignAttri("", false, "A668IdiDes", A668IdiDes);
         pr_default.close(3);
         /* Using cursor T00136 */
         pr_default.execute(4, new Object[] {n9PerNro, A9PerNro});
         // The periodical follows the same rule, with 0 meaning not given: PERNRO 0 passes, and
         // PERNRO 7 with no such periodical fails.
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( (0==A9PerNro) ) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A795PerDesLong = T00136_A795PerDesLong[0];
         AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
         pr_default.close(4);
         // The insert date passes when it is empty (MinValue) or not earlier than the bound YMDToD
         // builds. Only a non-empty date before that bound fails.
         if ( ! ( (DateTime.MinValue==A10DocDatInse) || ( A10DocDatInse >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Data da inserção fora do intervalo", "OutOfRange", 1, "DOCDATINSE");
            AnyError = 1;
            GX_FocusControl = edtDocDatInse_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T00137 */
         pr_default.execute(5, new Object[] {n7AcoNro, A7AcoNro});
         // An area number of 0 passes. A non-zero number with no area row fails and takes the
         // focus to ACONRO.
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( (0==A7AcoNro) ) )
            {
               GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A192AcoDes = T00137_A192AcoDes[0];
         AssignAttri("", false, "A192AcoDes", A192AcoDes);
         pr_default.close(5);
         /* Using cursor T00138 */
         pr_default.execute(6, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( ( A7AcoNro == 0 ) || ( 0 == A8SacNro ) ) )
            {
               GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A127SacNom = T00138_A127SacNom[0];
         AssignAttri("", false, "A127SacNom", A127SacNom);
         pr_default.close(6);
      }

      protected void CloseExtendedTableCursors135( )
      {
      }

      protected void ResetCaption130( )
      {
      }

      /// <summary>
      /// Sets nothing, so only disable_std_buttons_dsp changes whether fields are enabled.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>Sets RcdFound5 by whether the key is stored .</summary>
      protected void GetKey135( )
      {
         // Cursor 13 probes only the key, and RcdFound5 is 1 for any status other than 101. The
         // cursor is closed at once, so later reads open fresh.
         pr_default.execute(13, new Object[] {A5DocNro});
         RcdFound5 = (short)(( (pr_default.getStatus(13) != 101) ) ? 1 : 0);
         pr_default.close(13);
      }

      /// <summary>Reads the record by its code ; without one the fields are cleared.</summary>
      protected void getByPrimaryKey( )
      {
         // Cursor 1 reads the stored row, and ZM135(3) runs before its buffers are copied. The row
         // then sets every field, including the null flags.
         pr_default.execute(1, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM135( 3) ;
            RcdFound5 = 1;
            A5DocNro = T00133_A5DocNro[0];
            A13DocCodAssu = T00133_A13DocCodAssu[0];
            A14DocCodAuto = T00133_A14DocCodAuto[0];
            A509DocNomL1Au = T00133_A509DocNomL1Au[0];
            A508DocNomCong = T00133_A508DocNomCong[0];
            A11DocNomAuto = T00133_A11DocNomAuto[0];
            A500DocDesL1Ti = T00133_A500DocDesL1Ti[0];
            A498DocDesEqui = T00133_A498DocDesEqui[0];
            A12DocDesTitu = T00133_A12DocDesTitu[0];
            A497DocDesEdic = T00133_A497DocDesEdic[0];
            A501DocDesLoca = T00133_A501DocDesLoca[0];
            A503DocDesPagi = T00133_A503DocDesPagi[0];
            A513DocNroVolu = T00133_A513DocNroVolu[0];
            A511DocNroPubl = T00133_A511DocNroPubl[0];
            A10DocDatInse = T00133_A10DocDatInse[0];
            A516DocQtdVolu = T00133_A516DocQtdVolu[0];
            A499DocDesISBN = T00133_A499DocDesISBN[0];
            A495DocDesBibl = T00133_A495DocDesBibl[0];
            A507DocNomApli = T00133_A507DocNomApli[0];
            A504DocDesPubl = T00133_A504DocDesPubl[0];
            A493DocAnoEdic = T00133_A493DocAnoEdic[0];
            A496DocDesCole = T00133_A496DocDesCole[0];
            A494DocAnoPubl = T00133_A494DocAnoPubl[0];
            A510DocNomSecA = T00133_A510DocNomSecA[0];
            A505DocDesSecT = T00133_A505DocDesSecT[0];
            A502DocDesNotG = T00133_A502DocDesNotG[0];
            A517DocTipClas = T00133_A517DocTipClas[0];
            A518DocTipRegi = T00133_A518DocTipRegi[0];
            A1TidCod = T00133_A1TidCod[0];
            A2IdiCod = T00133_A2IdiCod[0];
            n2IdiCod = T00133_n2IdiCod[0];
            A9PerNro = T00133_A9PerNro[0];
            n9PerNro = T00133_n9PerNro[0];
            A7AcoNro = T00133_A7AcoNro[0];
            n7AcoNro = T00133_n7AcoNro[0];
            A8SacNro = T00133_A8SacNro[0];
            n8SacNro = T00133_n8SacNro[0];
            A1319RpiNroSequ = T00133_A1319RpiNroSequ[0];
            n1319RpiNroSequ = T00133_n1319RpiNroSequ[0];
            // Z5DocNro takes the key at once, so a later Confirm sees it as unchanged.
            Z5DocNro = A5DocNro;
            // The mode switches to DSP only while standaloneModal and Load135 run, then returns to
            // the caller's mode. Load135 adds the descriptions and makes Z match the loaded
            // values.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load135( ) ;
            Gx_mode = sMode5;
         }
         else
         {
            // With no row, the number on screen is kept and InitializeNonKey135 handles the other
            // fields, so the user can go on to insert that number.
            RcdFound5 = 0;
            InitializeNonKey135( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode5;
         }
         // Cursor 1 is closed after either branch.
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey135( ) ;
         // The mode follows existence: an absent number opens in insert mode and a stored one in
         // update mode. For example, GET on 42 with no row 42 gives INS.
         Gx_mode = ( RcdFound5 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>The key after the current one ; RcdFound5 tells whether there is one.</summary>
      protected void move_next( )
      {
         // Cursor 14 is given the current key, and its row counts only when its key is strictly
         // greater. For example, if it returns 15 while 8 is on screen, A5DocNro becomes 15; any
         // other case leaves the key and gives RcdFound5 = 0.
         RcdFound5 = 0;
         pr_default.execute(14, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(14) != 101) && ( T001316_A5DocNro[0] > A5DocNro ) )
         {
            A5DocNro = T001316_A5DocNro[0];
            RcdFound5 = 1;
         }
         pr_default.close(14);
      }

      /// <summary>The key before the current one .</summary>
      protected void move_previous( )
      {
         // The mirror of move_next, using cursor 15: a returned key counts only when strictly
         // smaller. At the first key, nothing changes and RcdFound5 stays 0.
         RcdFound5 = 0;
         pr_default.execute(15, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(15) != 101) && ( T001317_A5DocNro[0] < A5DocNro ) )
         {
            A5DocNro = T001317_A5DocNro[0];
            RcdFound5 = 1;
         }
         pr_default.close(15);
      }

      protected void disable_std_buttons( )
      {
         // Only insert mode changes anything here: Delete is disabled. In every other mode, Delete
         // keeps whatever state standaloneModal gave it.
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      /// <summary>Display mode: the record buttons are hidden and every field is disabled.</summary>
      protected void disable_std_buttons_dsp( )
      {
         // Cancel's Visible flag is left untouched, so the Close button can still show in the
         // viewer while navigation, Get, Delete, Confirm and Check are hidden.
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_select_Visible = 0;
         bttBtn_get_Visible = 0;
         bttBtn_delete_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         edtDocNro_Enabled = 0;
         edtDocCodAssu_Enabled = 0;
         edtDocCodAuto_Enabled = 0;
         edtDocNomL1Au_Enabled = 0;
         edtDocNomCong_Enabled = 0;
         edtDocNomAuto_Enabled = 0;
         edtDocDesL1Ti_Enabled = 0;
         edtDocDesEqui_Enabled = 0;
         edtDocDesTitu_Enabled = 0;
         edtDocDesEdic_Enabled = 0;
         edtDocDesLoca_Enabled = 0;
         edtDocDesPagi_Enabled = 0;
         edtDocNroVolu_Enabled = 0;
         edtDocNroPubl_Enabled = 0;
         edtDocDatInse_Enabled = 0;
         edtDocQtdVolu_Enabled = 0;
         edtDocDesISBN_Enabled = 0;
         edtDocDesBibl_Enabled = 0;
         edtDocNomApli_Enabled = 0;
         edtDocDesPubl_Enabled = 0;
         edtDocAnoEdic_Enabled = 0;
         edtDocDesCole_Enabled = 0;
         edtDocAnoPubl_Enabled = 0;
         edtDocNomSecA_Enabled = 0;
         edtDocDesSecT_Enabled = 0;
         edtDocDesNotG_Enabled = 0;
         edtDocTipClas_Enabled = 0;
         // The combo is disabled through its own Enabled property, which Combo passes to the
         // control.
         cmbDocTipRegi.Enabled = 0;
         edtTidCod_Enabled = 0;
         edtIdiCod_Enabled = 0;
         edtPerNro_Enabled = 0;
         edtAcoNro_Enabled = 0;
         edtSacNro_Enabled = 0;
         edtRpiNroSequ_Enabled = 0;
      }

      /// <summary>A pending confirmation asks the user to confirm (or to confirm the delete).</summary>
      protected void set_caption( )
      {
         // The prompt is added only with no errors, so a failed check shows its own messages
         // instead. In delete mode, the prompt asks to confirm the delete.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( IsDlt( ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: record buttons, messages, one labelled control per attribute, the buttons.</summary>
      protected void FormControls( )
      {
         // The layout is an outer table holding the navigation buttons, the message list, an inner
         // two-column table of labelled fields and then the action buttons. Each button posts an
         // event name such as EFIRST. that Process decodes.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         Button( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         Button( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         Button( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         Button( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Size gives both the width and the maximum length in Field. The number is shown
         // left-trimmed with up to nine digits.
         Field( "Número", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A5DocNro), 9, 0), 9, edtDocNro_Enabled);
         Button( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         Field( "Assunto", edtDocCodAssu_Internalname, StringUtil.RTrim( A13DocCodAssu), 25, edtDocCodAssu_Enabled);
         Field( "Código do autor", edtDocCodAuto_Internalname, StringUtil.RTrim( A14DocCodAuto), 20, edtDocCodAuto_Enabled);
         Field( "Autor", edtDocNomL1Au_Internalname, StringUtil.RTrim( A509DocNomL1Au), 80, edtDocNomL1Au_Enabled);
         Field( "Congresso", edtDocNomCong_Internalname, StringUtil.RTrim( A508DocNomCong), 250, edtDocNomCong_Enabled);
         Field( "Autores", edtDocNomAuto_Internalname, StringUtil.RTrim( A11DocNomAuto), 100, edtDocNomAuto_Enabled);
         Field( "Título principal", edtDocDesL1Ti_Internalname, StringUtil.RTrim( A500DocDesL1Ti), 250, edtDocDesL1Ti_Enabled);
         Field( "Equivalência", edtDocDesEqui_Internalname, StringUtil.RTrim( A498DocDesEqui), 250, edtDocDesEqui_Enabled);
         Field( "Título", edtDocDesTitu_Internalname, StringUtil.RTrim( A12DocDesTitu), 250, edtDocDesTitu_Enabled);
         Field( "Edição", edtDocDesEdic_Internalname, StringUtil.RTrim( A497DocDesEdic), 50, edtDocDesEdic_Enabled);
         Field( "Local", edtDocDesLoca_Internalname, StringUtil.RTrim( A501DocDesLoca), 1, edtDocDesLoca_Enabled);
         Field( "Paginação", edtDocDesPagi_Internalname, StringUtil.RTrim( A503DocDesPagi), 100, edtDocDesPagi_Enabled);
         Field( "Volume", edtDocNroVolu_Internalname, StringUtil.RTrim( A513DocNroVolu), 20, edtDocNroVolu_Enabled);
         Field( "Número da publicação", edtDocNroPubl_Internalname, StringUtil.RTrim( A511DocNroPubl), 20, edtDocNroPubl_Enabled);
         // The date is rendered as 99/99/9999 text, which Date parses back on the next post.
         Field( "Data de inserção", edtDocDatInse_Internalname, context.localUtil.Format(A10DocDatInse, "99/99/9999"), 10, edtDocDatInse_Enabled);
         Field( "Volumes", edtDocQtdVolu_Internalname, StringUtil.LTrimStr( (decimal)(A516DocQtdVolu), 4, 0), 4, edtDocQtdVolu_Enabled);
         Field( "ISBN", edtDocDesISBN_Internalname, StringUtil.RTrim( A499DocDesISBN), 1, edtDocDesISBN_Enabled);
         Field( "Bibliografia", edtDocDesBibl_Internalname, StringUtil.RTrim( A495DocDesBibl), 250, edtDocDesBibl_Enabled);
         Field( "Aplicação", edtDocNomApli_Internalname, StringUtil.RTrim( A507DocNomApli), 1, edtDocNomApli_Enabled);
         Field( "Publicação", edtDocDesPubl_Internalname, StringUtil.RTrim( A504DocDesPubl), 250, edtDocDesPubl_Enabled);
         Field( "Ano da edição", edtDocAnoEdic_Internalname, StringUtil.LTrimStr( (decimal)(A493DocAnoEdic), 4, 0), 4, edtDocAnoEdic_Enabled);
         Field( "Coleção", edtDocDesCole_Internalname, StringUtil.RTrim( A496DocDesCole), 150, edtDocDesCole_Enabled);
         Field( "Ano da publicação", edtDocAnoPubl_Internalname, StringUtil.RTrim( A494DocAnoPubl), 30, edtDocAnoPubl_Enabled);
         Field( "Autor secundário", edtDocNomSecA_Internalname, StringUtil.RTrim( A510DocNomSecA), 1, edtDocNomSecA_Enabled);
         Field( "Título secundário", edtDocDesSecT_Internalname, StringUtil.RTrim( A505DocDesSecT), 250, edtDocDesSecT_Enabled);
         Field( "Notas gerais", edtDocDesNotG_Internalname, StringUtil.RTrim( A502DocDesNotG), 250, edtDocDesNotG_Enabled);
         Field( "Classificação", edtDocTipClas_Internalname, StringUtil.RTrim( A517DocTipClas), 1, edtDocTipClas_Enabled);
         Combo( "Tipo de registro", cmbDocTipRegi, cmbDocTipRegi_Internalname, StringUtil.RTrim( A518DocTipRegi));
         Field( "Tipo de documento", edtTidCod_Internalname, StringUtil.RTrim( A1TidCod), 3, edtTidCod_Enabled);
         // The descriptions are passed with enabled 0, so they are shown but never edited; their
         // values come only from the lookups and cursor reads.
         Field( "Descrição do tipo", edtTidDes_Internalname, StringUtil.RTrim( A942TidDes), 50, 0);
         Field( "Idioma", edtIdiCod_Internalname, StringUtil.RTrim( A2IdiCod), 3, edtIdiCod_Enabled);
         Field( "Idioma (descrição)", edtIdiDes_Internalname, StringUtil.RTrim( A668IdiDes), 30, 0);
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A9PerNro), 9, 0), 9, edtPerNro_Enabled);
         Field( "Periódico (título)", edtPerDesLong_Internalname, StringUtil.RTrim( A795PerDesLong), 100, 0);
         Field( "Área do conhecimento", edtAcoNro_Internalname, StringUtil.LTrimStr( (decimal)(A7AcoNro), 4, 0), 4, edtAcoNro_Enabled);
         Field( "Área (descrição)", edtAcoDes_Internalname, StringUtil.RTrim( A192AcoDes), 50, 0);
         Field( "Subárea", edtSacNro_Internalname, StringUtil.LTrimStr( (decimal)(A8SacNro), 4, 0), 4, edtSacNro_Enabled);
         Field( "Subárea (nome)", edtSacNom_Internalname, StringUtil.RTrim( A127SacNom), 50, 0);
         Field( "Repositório", edtRpiNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A1319RpiNroSequ), 9, 0), 9, edtRpiNroSequ_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Confirm posts EENTER. for btn_enter, and Delete posts EDELETE. for btn_delete. Their
         // Enabled ints come from standaloneModal and disable_std_buttons.
         Button( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         Button( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         Button( bttBtn_cancel_Internalname, "Fechar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         Button( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      void Button( string name, string caption, string evt, int visible, int enabled )
      {
         // The caption serves as both the text and the tooltip. evt is the event name the button
         // posts back, and HLP_tabt051.htm is passed as the help reference.
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_tabt051.htm");
      }

      void Label( string caption )
      {
         // Opens a row and its first cell for the caption, then leaves the second cell open. Every
         // caller must write its control and close the row.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tabt051.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         Label( caption) ;
         // The same size is passed as both the length and the width. onchange calls
         // gx.evt.onchange on the client, and value is passed twice to the control.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt051.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Combo( string caption, GXCombobox combo, string ctrl, string value )
      {
         Label( caption) ;
         // Enabled comes from the combo object itself, whereas Field receives it as a parameter.
         // This is why disable_std_buttons_dsp sets cmbDocTipRegi.Enabled.
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, value, "", "char", 1, combo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt051.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Radio( string caption, GXRadio radio, string ctrl, string value )
      {
         Label( caption) ;
         // Built like Combo: the radio's own Enabled flag decides whether it can be changed, and
         // the row is closed after the control.
         GxWebStd.gx_radio_ctrl( context, radio, ctrl, value, "", 1, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_tabt051.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }

}
