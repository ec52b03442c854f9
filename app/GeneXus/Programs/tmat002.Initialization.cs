/*
 * Partial web handler that backs an editing form: mode checks, server-side validation callbacks
 * for single fields, the table that tells the client which handler each validation event runs, and
 * setup and teardown of the data-access state. Validation handlers read form attributes, run a
 * cursor or a procedure, and send changed attributes and control properties back to the client
 * through AssignAttri, AssignProp and hidden fields. initialize must run before any handler,
 * because it creates the one-slot output buffers and the DataStoreProvider that every cursor call
 * in the other methods reads and writes. cleanup flushes output and closes those cursors when the
 * request ends.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebSockets;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class tmat002 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// True only when Gx_mode holds exactly "DLT"; the comparison is case-sensitive, so lowercase
      /// or padded values give false.
      /// </summary>
      protected bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
      }

      /// <summary>
      /// Same check as IsDlt, against the mode code "UPD".
      /// </summary>
      protected bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
      }

      /// <summary>
      /// Same check as IsDlt, against the mode code "DSP".
      /// </summary>
      protected bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
      }

      /// <summary>
      /// Validation callback for DocNro, registered as VALID_DOCNRO with DocNro as its only input
      /// and no outputs, so it only reports an error and moves focus.
      /// </summary>
      public void Valid_Docnro( )
      {
         /* Using cursor T004I20 */
         pr_default.execute(20, new Object[] {A5DocNro});
         // The code treats status 101 as no row for the given A5DocNro; any other status leaves
         // AnyError untouched.
         if ( (pr_default.getStatus(20) == 101) )
         {
            // Queued message with id ForeignKeyNotFound, attached to the DOCNRO control, so the
            // client shows it beside that field.
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            // Focus goes back to DocNro so the user can correct the value at once.
            GX_FocusControl = edtDocNro_Internalname;
         }
         // Cursor 20 is closed whether or not the lookup failed, so a repeated validation starts
         // from a fresh execute.
         pr_default.close(20);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Key-complete callback for the last part of the composite key (DocNro, CedNroItem,
      /// CedNroArti, CedNroSeqC, CedNroRepC) plus Gx_mode, as listed in VALID_CEDNROREPC; it
      /// reloads the screen for that key and returns the fields in that event's output list.
      /// </summary>
      public void Valid_Cednrorepc( )
      {
         // Marks the request as handled before the screen is rebuilt, so the usual page flow does
         // not run a second time.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // Each AssignAttri and hidden field below matches one entry of the VALID_CEDNROREPC
         // output list; if a field is added there, it must be sent here as well or the client
         // keeps its old value.
         AssignAttri("", false, "A417CedVal1Ind", StringUtil.RTrim( A417CedVal1Ind));
         AssignAttri("", false, "A418CedVal2Ind", StringUtil.RTrim( A418CedVal2Ind));
         AssignAttri("", false, "A416CedCampo1L", StringUtil.RTrim( A416CedCampo1L));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Z key values go as plain numbers: NToC pads to the width of the field's picture (6, 6,
         // 4, 4, 3) and LTrim strips the padding, so for example Z244CedNroRepC 7 is sent as "7".
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z241CedNroItem", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z241CedNroItem), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z242CedNroArti", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z242CedNroArti), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z243CedNroSeqC", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243CedNroSeqC), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z244CedNroRepC", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z244CedNroRepC), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z417CedVal1Ind", StringUtil.RTrim( Z417CedVal1Ind));
         GxWebStd.gx_hidden_field( context, "Z418CedVal2Ind", StringUtil.RTrim( Z418CedVal2Ind));
         GxWebStd.gx_hidden_field( context, "Z416CedCampo1L", StringUtil.RTrim( Z416CedCampo1L));
         // Button Enabled states are sent after reloading, so Get, Delete, Enter and Check on the
         // client match the loaded record and mode.
         AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
         // Writes the hidden fields the form posts back, after the hidden values above are set.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Validation callback for the entity code; it fills the entity name from the selected type
      /// and the code, as declared in VALID_SCDCODENTI.
      /// </summary>
      public void Valid_Scdcodenti( )
      {
         // Type comes from the combo's current selection, not from the posted attribute, so the
         // lookup uses what the user chose.
         A248ScdTipEnti = cmbScdTipEnti.CurrentValue;
         // GXt_char1 starts with the current name and is passed as an out argument; pmap025's
         // result then replaces A1208ScdNomEnti.
         GXt_char1 = A1208ScdNomEnti;
         new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
         A1208ScdNomEnti = GXt_char1;
         dynload_actions( ) ;
         // Name goes back to the client, the only output listed for VALID_SCDCODENTI.
         AssignAttri("", false, "A1208ScdNomEnti", A1208ScdNomEnti);
      }

      /// <summary>
      /// Returning false marks the form as not supporting single-page-application navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers, for each client validation event, the server handler and the form fields it
      /// takes in and sends back. Each event is given in two calls whose strings join into one
      /// descriptor: the first opens it with handler and iparms, the second adds oparms and closes
      /// it, so neither half is valid alone.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // av names the server attribute, fld the form control, pic its edit picture; ZZZZZ9
         // allows up to six digits, matching the width-6 NToC used for DocNro.
         setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'}]");
         setEventMetadata("VALID_DOCNRO",",oparms:[]}");
         // Events with empty iparms and oparms take in no fields and send none back.
         setEventMetadata("VALID_CEDNROITEM","{handler:'Valid_Cednroitem',iparms:[]");
         setEventMetadata("VALID_CEDNROITEM",",oparms:[]}");
         setEventMetadata("VALID_CEDNROARTI","{handler:'Valid_Cednroarti',iparms:[]");
         setEventMetadata("VALID_CEDNROARTI",",oparms:[]}");
         setEventMetadata("VALID_CEDNROSEQC","{handler:'Valid_Cednroseqc',iparms:[]");
         setEventMetadata("VALID_CEDNROSEQC",",oparms:[]}");
         // Only this event and VALID_SCDCODENTI send data back; the order of its outputs mirrors
         // the assignments in Valid_Cednrorepc.
         setEventMetadata("VALID_CEDNROREPC","{handler:'Valid_Cednrorepc',iparms:[{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'A241CedNroItem',fld:'CEDNROITEM',pic:'ZZZZZ9'},{av:'A242CedNroArti',fld:'CEDNROARTI',pic:'ZZZ9'},{av:'A243CedNroSeqC',fld:'CEDNROSEQC',pic:'ZZZ9'},{av:'A244CedNroRepC',fld:'CEDNROREPC',pic:'ZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_CEDNROREPC",",oparms:[{av:'A417CedVal1Ind',fld:'CEDVAL1IND',pic:''},{av:'A418CedVal2Ind',fld:'CEDVAL2IND',pic:''},{av:'A416CedCampo1L',fld:'CEDCAMPO1L',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z241CedNroItem'},{av:'Z242CedNroArti'},{av:'Z243CedNroSeqC'},{av:'Z244CedNroRepC'},{av:'Z417CedVal1Ind'},{av:'Z418CedVal2Ind'},{av:'Z416CedCampo1L'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'}]}");
         setEventMetadata("VALID_SCDNROAGRU","{handler:'Valid_Scdnroagru',iparms:[]");
         setEventMetadata("VALID_SCDNROAGRU",",oparms:[]}");
         setEventMetadata("VALID_SCDNROSEQS","{handler:'Valid_Scdnroseqs',iparms:[]");
         setEventMetadata("VALID_SCDNROSEQS",",oparms:[]}");
         setEventMetadata("VALID_SCDNROREPS","{handler:'Valid_Scdnroreps',iparms:[]");
         setEventMetadata("VALID_SCDNROREPS",",oparms:[]}");
         setEventMetadata("VALID_SCDTIPENTI","{handler:'Valid_Scdtipenti',iparms:[]");
         setEventMetadata("VALID_SCDTIPENTI",",oparms:[]}");
         // The combo is passed as a whole (no fld) so its current value is available to
         // Valid_Scdcodenti.
         setEventMetadata("VALID_SCDCODENTI","{handler:'Valid_Scdcodenti',iparms:[{av:'cmbScdTipEnti'},{av:'A248ScdTipEnti',fld:'SCDTIPENTI',pic:''},{av:'A249ScdCodEnti',fld:'SCDCODENTI',pic:''},{av:'A1208ScdNomEnti',fld:'SCDNOMENTI',pic:''}]");
         setEventMetadata("VALID_SCDCODENTI",",oparms:[{av:'A1208ScdNomEnti',fld:'SCDNOMENTI',pic:''}]}");
         // Registered under the event name "NULL" with no fields in or out.
         setEventMetadata("NULL","{handler:'Valid_Scdcampo1l',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Request teardown: output is flushed before cursors close, and the connections close only
      /// when this handler is the main program, so a handler called from another one leaves them
      /// open for its caller.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursors 1, 3 and 20; calling close on a cursor that is not open is not guarded
      /// here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(20);
      }

      /// <summary>
      /// Resets every string field to "" so nothing is null, creates the form and grid objects, and
      /// builds the cursor output buffers before the DataStoreProvider that uses them.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         Z417CedVal1Ind = "";
         Z418CedVal2Ind = "";
         Z416CedCampo1L = "";
         Z248ScdTipEnti = "";
         Z249ScdCodEnti = "";
         Z250ScdCampo1L = "";
         Z1302ScdValRecu = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         Gx_mode = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form and the grid objects are new for each initialization, so state from earlier use is
         // not carried over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         sImgUrl = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         A417CedVal1Ind = "";
         lblTextblock7_Jsonclick = "";
         A418CedVal2Ind = "";
         lblTextblock8_Jsonclick = "";
         A416CedCampo1L = "";
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A250ScdCampo1L = "";
         sMode135 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         A1208ScdNomEnti = "";
         A1302ScdValRecu = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode134 = "";
         GXCCtl = "";
         // Each cursor column gets a one-element array; the provider writes the current row into
         // element 0 and the code reads it from there after a fetch.
         T004I7_A241CedNroItem = new int[1] ;
         T004I7_A242CedNroArti = new short[1] ;
         T004I7_A243CedNroSeqC = new short[1] ;
         T004I7_A244CedNroRepC = new short[1] ;
         T004I7_A417CedVal1Ind = new String[] {""} ;
         T004I7_A418CedVal2Ind = new String[] {""} ;
         // The bool buffer follows the CedVal2Ind column in each cursor that returns it, and in
         // the same position in that cursor's column list below.
         T004I7_n418CedVal2Ind = new bool[] {false} ;
         T004I7_A416CedCampo1L = new String[] {""} ;
         T004I7_A5DocNro = new int[1] ;
         T004I6_A5DocNro = new int[1] ;
         T004I8_A5DocNro = new int[1] ;
         T004I9_A5DocNro = new int[1] ;
         T004I9_A241CedNroItem = new int[1] ;
         T004I9_A242CedNroArti = new short[1] ;
         T004I9_A243CedNroSeqC = new short[1] ;
         T004I9_A244CedNroRepC = new short[1] ;
         T004I5_A241CedNroItem = new int[1] ;
         T004I5_A242CedNroArti = new short[1] ;
         T004I5_A243CedNroSeqC = new short[1] ;
         T004I5_A244CedNroRepC = new short[1] ;
         T004I5_A417CedVal1Ind = new String[] {""} ;
         T004I5_A418CedVal2Ind = new String[] {""} ;
         T004I5_n418CedVal2Ind = new bool[] {false} ;
         T004I5_A416CedCampo1L = new String[] {""} ;
         T004I5_A5DocNro = new int[1] ;
         T004I10_A5DocNro = new int[1] ;
         T004I10_A241CedNroItem = new int[1] ;
         T004I10_A242CedNroArti = new short[1] ;
         T004I10_A243CedNroSeqC = new short[1] ;
         T004I10_A244CedNroRepC = new short[1] ;
         T004I11_A5DocNro = new int[1] ;
         T004I11_A241CedNroItem = new int[1] ;
         T004I11_A242CedNroArti = new short[1] ;
         T004I11_A243CedNroSeqC = new short[1] ;
         T004I11_A244CedNroRepC = new short[1] ;
         T004I4_A241CedNroItem = new int[1] ;
         T004I4_A242CedNroArti = new short[1] ;
         T004I4_A243CedNroSeqC = new short[1] ;
         T004I4_A244CedNroRepC = new short[1] ;
         T004I4_A417CedVal1Ind = new String[] {""} ;
         T004I4_A418CedVal2Ind = new String[] {""} ;
         T004I4_n418CedVal2Ind = new bool[] {false} ;
         T004I4_A416CedCampo1L = new String[] {""} ;
         T004I4_A5DocNro = new int[1] ;
         T004I15_A5DocNro = new int[1] ;
         T004I15_A241CedNroItem = new int[1] ;
         T004I15_A242CedNroArti = new short[1] ;
         T004I15_A243CedNroSeqC = new short[1] ;
         T004I15_A244CedNroRepC = new short[1] ;
         T004I16_A5DocNro = new int[1] ;
         T004I16_A241CedNroItem = new int[1] ;
         T004I16_A242CedNroArti = new short[1] ;
         T004I16_A243CedNroSeqC = new short[1] ;
         T004I16_A244CedNroRepC = new short[1] ;
         T004I16_A245ScdNroAgru = new short[1] ;
         T004I16_A246ScdNroSeqS = new short[1] ;
         T004I16_A247ScdNroRepS = new short[1] ;
         T004I16_A248ScdTipEnti = new String[] {""} ;
         T004I16_A249ScdCodEnti = new String[] {""} ;
         T004I16_A250ScdCampo1L = new String[] {""} ;
         T004I16_A1302ScdValRecu = new String[] {""} ;
         T004I17_A5DocNro = new int[1] ;
         T004I17_A241CedNroItem = new int[1] ;
         T004I17_A242CedNroArti = new short[1] ;
         T004I17_A243CedNroSeqC = new short[1] ;
         T004I17_A244CedNroRepC = new short[1] ;
         T004I17_A245ScdNroAgru = new short[1] ;
         T004I17_A246ScdNroSeqS = new short[1] ;
         T004I17_A247ScdNroRepS = new short[1] ;
         T004I3_A5DocNro = new int[1] ;
         T004I3_A241CedNroItem = new int[1] ;
         T004I3_A242CedNroArti = new short[1] ;
         T004I3_A243CedNroSeqC = new short[1] ;
         T004I3_A244CedNroRepC = new short[1] ;
         T004I3_A245ScdNroAgru = new short[1] ;
         T004I3_A246ScdNroSeqS = new short[1] ;
         T004I3_A247ScdNroRepS = new short[1] ;
         T004I3_A248ScdTipEnti = new String[] {""} ;
         T004I3_A249ScdCodEnti = new String[] {""} ;
         T004I3_A250ScdCampo1L = new String[] {""} ;
         T004I3_A1302ScdValRecu = new String[] {""} ;
         T004I2_A5DocNro = new int[1] ;
         T004I2_A241CedNroItem = new int[1] ;
         T004I2_A242CedNroArti = new short[1] ;
         T004I2_A243CedNroSeqC = new short[1] ;
         T004I2_A244CedNroRepC = new short[1] ;
         T004I2_A245ScdNroAgru = new short[1] ;
         T004I2_A246ScdNroSeqS = new short[1] ;
         T004I2_A247ScdNroRepS = new short[1] ;
         T004I2_A248ScdTipEnti = new String[] {""} ;
         T004I2_A249ScdCodEnti = new String[] {""} ;
         T004I2_A250ScdCampo1L = new String[] {""} ;
         T004I2_A1302ScdValRecu = new String[] {""} ;
         T004I21_A5DocNro = new int[1] ;
         T004I21_A241CedNroItem = new int[1] ;
         T004I21_A242CedNroArti = new short[1] ;
         T004I21_A243CedNroSeqC = new short[1] ;
         T004I21_A244CedNroRepC = new short[1] ;
         T004I21_A245ScdNroAgru = new short[1] ;
         T004I21_A246ScdNroSeqS = new short[1] ;
         T004I21_A247ScdNroRepS = new short[1] ;
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T004I22's single DocNro buffer is the last entry of the provider list, at position 20,
         // which Valid_Docnro uses.
         T004I22_A5DocNro = new int[1] ;
         ZZ417CedVal1Ind = "";
         ZZ418CedVal2Ind = "";
         ZZ416CedCampo1L = "";
         GXt_char1 = "";
         Z1208ScdNomEnti = "";
         // tmat002__default supplies the statements; the position of each inner array is the
         // cursor number passed to execute, getStatus and close (0 is T004I2, 20 is T004I22), and
         // its elements must follow that statement's column order. Empty arrays stand for
         // statements that return no columns; removing or reordering an entry shifts every later
         // cursor number.
         pr_default = new DataStoreProvider(context, new tmat002__default(),
            new Object[][] {
                new Object[] {
               T004I2_A5DocNro, T004I2_A241CedNroItem, T004I2_A242CedNroArti, T004I2_A243CedNroSeqC, T004I2_A244CedNroRepC, T004I2_A245ScdNroAgru, T004I2_A246ScdNroSeqS, T004I2_A247ScdNroRepS, T004I2_A248ScdTipEnti, T004I2_A249ScdCodEnti,
               T004I2_A250ScdCampo1L, T004I2_A1302ScdValRecu
               }
               , new Object[] {
               T004I3_A5DocNro, T004I3_A241CedNroItem, T004I3_A242CedNroArti, T004I3_A243CedNroSeqC, T004I3_A244CedNroRepC, T004I3_A245ScdNroAgru, T004I3_A246ScdNroSeqS, T004I3_A247ScdNroRepS, T004I3_A248ScdTipEnti, T004I3_A249ScdCodEnti,
               T004I3_A250ScdCampo1L, T004I3_A1302ScdValRecu
               }
               , new Object[] {
               T004I4_A241CedNroItem, T004I4_A242CedNroArti, T004I4_A243CedNroSeqC, T004I4_A244CedNroRepC, T004I4_A417CedVal1Ind, T004I4_A418CedVal2Ind, T004I4_n418CedVal2Ind, T004I4_A416CedCampo1L, T004I4_A5DocNro
               }
               , new Object[] {
               T004I5_A241CedNroItem, T004I5_A242CedNroArti, T004I5_A243CedNroSeqC, T004I5_A244CedNroRepC, T004I5_A417CedVal1Ind, T004I5_A418CedVal2Ind, T004I5_n418CedVal2Ind, T004I5_A416CedCampo1L, T004I5_A5DocNro
               }
               , new Object[] {
               T004I6_A5DocNro
               }
               , new Object[] {
               T004I7_A241CedNroItem, T004I7_A242CedNroArti, T004I7_A243CedNroSeqC, T004I7_A244CedNroRepC, T004I7_A417CedVal1Ind, T004I7_A418CedVal2Ind, T004I7_n418CedVal2Ind, T004I7_A416CedCampo1L, T004I7_A5DocNro
               }
               , new Object[] {
               T004I8_A5DocNro
               }
               , new Object[] {
               T004I9_A5DocNro, T004I9_A241CedNroItem, T004I9_A242CedNroArti, T004I9_A243CedNroSeqC, T004I9_A244CedNroRepC
               }
               , new Object[] {
               T004I10_A5DocNro, T004I10_A241CedNroItem, T004I10_A242CedNroArti, T004I10_A243CedNroSeqC, T004I10_A244CedNroRepC
               }
               , new Object[] {
               T004I11_A5DocNro, T004I11_A241CedNroItem, T004I11_A242CedNroArti, T004I11_A243CedNroSeqC, T004I11_A244CedNroRepC
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004I15_A5DocNro, T004I15_A241CedNroItem, T004I15_A242CedNroArti, T004I15_A243CedNroSeqC, T004I15_A244CedNroRepC
               }
               , new Object[] {
               T004I16_A5DocNro, T004I16_A241CedNroItem, T004I16_A242CedNroArti, T004I16_A243CedNroSeqC, T004I16_A244CedNroRepC, T004I16_A245ScdNroAgru, T004I16_A246ScdNroSeqS, T004I16_A247ScdNroRepS, T004I16_A248ScdTipEnti, T004I16_A249ScdCodEnti,
               T004I16_A250ScdCampo1L, T004I16_A1302ScdValRecu
               }
               , new Object[] {
               T004I17_A5DocNro, T004I17_A241CedNroItem, T004I17_A242CedNroArti, T004I17_A243CedNroSeqC, T004I17_A244CedNroRepC, T004I17_A245ScdNroAgru, T004I17_A246ScdNroSeqS, T004I17_A247ScdNroRepS
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004I21_A5DocNro, T004I21_A241CedNroItem, T004I21_A242CedNroArti, T004I21_A243CedNroSeqC, T004I21_A244CedNroRepC, T004I21_A245ScdNroAgru, T004I21_A246ScdNroSeqS, T004I21_A247ScdNroRepS
               }
               , new Object[] {
               T004I22_A5DocNro
               }
            }
         );
      }
   }

}
