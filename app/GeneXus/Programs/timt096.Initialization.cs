using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class timt096 : GXHttpHandler, IRequiresSessionState
   {
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockrdonrosequencia_Internalname = "TEXTBLOCKRDONROSEQUENCIA";
         edtRdoNroSequ_Internalname = "RDONROSEQU";
         lblTextblockrdinrosequencia_Internalname = "TEXTBLOCKRDINROSEQUENCIA";
         edtRdiNroSequ_Internalname = "RDINROSEQU";
         lblTextblockrdinrotombo_Internalname = "TEXTBLOCKRDINROTOMBO";
         edtRdiNroTomb_Internalname = "RDINROTOMB";
         lblTextblockrdiind1_Internalname = "TEXTBLOCKRDIIND1";
         edtRdiInd1_Internalname = "RDIIND1";
         lblTextblockrdiqtddoada_Internalname = "TEXTBLOCKRDIQTDDOADA";
         edtRdiQtdDoad_Internalname = "RDIQTDDOAD";
         lblTextblockrdicampo1livre_Internalname = "TEXTBLOCKRDICAMPO1LIVRE";
         edtRdiCampo1L_Internalname = "RDICAMPO1L";
         lblTitlericcod_Internalname = "TITLERICCOD";
         tblTable3_Internalname = "TABLE3";
         edtRicCodCamp_Internalname = "RICCODCAMP";
         edtRicValCont_Internalname = "RICVALCONT";
         edtRicCampo1L_Internalname = "RICCAMPO1L";
         edtRicInd1_Internalname = "RICIND1";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGridtimt096_riccod_Internalname = "GRIDTIMT096_RICCOD";
      }

      /// <summary>
      /// Sets the theme and starting state of every control; fields set to 0 here, the donation
      /// number and the donated quantity, are shown read-only.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         edtRicInd1_Jsonclick = "";
         edtRicCampo1L_Jsonclick = "";
         edtRicValCont_Jsonclick = "";
         edtRicCodCamp_Jsonclick = "";
         subGridtimt096_riccod_Class = "MultiAcervo_GridListagem";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         subGridtimt096_riccod_Allowcollapsing = 0;
         subGridtimt096_riccod_Allowselection = 0;
         edtRicInd1_Enabled = 1;
         edtRicCampo1L_Enabled = 1;
         edtRicValCont_Enabled = 1;
         edtRicCodCamp_Enabled = 1;
         // A back-colour style of 2 gives the grid its alternating row style in the theme.
         subGridtimt096_riccod_Backcolorstyle = 2;
         subGridtimt096_riccod_Header = "";
         edtRdiCampo1L_Jsonclick = "";
         edtRdiCampo1L_Enabled = 1;
         edtRdiQtdDoad_Jsonclick = "";
         edtRdiQtdDoad_Enabled = 0;
         edtRdiInd1_Jsonclick = "";
         edtRdiInd1_Enabled = 1;
         edtRdiNroTomb_Jsonclick = "";
         edtRdiNroTomb_Enabled = 1;
         edtRdiNroSequ_Jsonclick = "";
         edtRdiNroSequ_Enabled = 1;
         edtRdoNroSequ_Jsonclick = "";
         edtRdoNroSequ_Enabled = 0;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // Display mode 1 controls how the message list shows validation messages on this page.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// AJAX handler that recomputes the donated quantity for one donation item from its two key
      /// parts and answers with a small JSON array instead of a page.
      /// </summary>
      protected void GX1ASARDIQTDDOAD5M160( int A294RdoNroSequ ,
                                            short A296RdiNroSequ )
      {
         // GXt_int1 is seeded with the current quantity before the call, so it holds the prior
         // value going in and is then overwritten by the out parameter.
         GXt_int1 = A1266RdiQtdDoad;
         new retornaquantidadedoada(context ).execute(  A294RdoNroSequ,  A296RdiNroSequ, out  GXt_int1) ;
         A1266RdiQtdDoad = GXt_int1;
         // The quantity is written in the same 4-digit, no-decimal shape as the grid field's ZZZ9
         // picture, so a value of 12 goes out as "12"; a value wider than 4 digits would not fit
         // that picture.
         AssignAttri("", false, "A1266RdiQtdDoad", StringUtil.LTrimStr( (decimal)(A1266RdiQtdDoad), 4, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is built by hand as [["value"],101]; for a quantity of 12 the body is
         // [["12"],101]. The client parses this exact shape, so the brackets and the quote around
         // the value must stay balanced.
         AddString( "[[");
         // EncodeJSConstant escapes the text before it is placed inside the JSON string literal,
         // so the value cannot break the surrounding quotes.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1266RdiQtdDoad), 4, 0, ".", ""))));
         AddString( "\"]");
         AddString( ","+"101"+"]");
         return  ;
      }

      /// <summary>
      /// Renders a batch of blank rows for the extra-field grid when the client asks for new lines,
      /// and returns them as a JSON container response.
      /// </summary>
      protected void gxnrGridtimt096_riccod_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Mode is forced to insert because every row produced here is a new, unsaved line; the
         // standalone routines below read Gx_mode to decide defaults and enabled state.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_71161( ) ;
         // Rows are emitted from the current index up to the row count sent by the client, so if
         // the index already exceeds that count the loop body never runs and only the empty
         // container is sent.
         while ( nGXsfl_71_idx <= nRC_GXsfl_71 )
         {
            // The header and the row-level standalone routines run again for each row so every row
            // starts from the same default state rather than inheriting values from the previous
            // one.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal5M161( ) ;
            standaloneModal5M161( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow5M161( ) ;
            nGXsfl_71_idx = (short)(nGXsfl_71_idx+1);
            // The row suffix is the index left-padded to four digits, so index 7 becomes "0007";
            // control names built from it rely on this fixed width.
            sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
            // Control names are recomputed after the index moves so the next row gets its own
            // names and does not overwrite the previous row's controls.
            SubsflControlProps_71161( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridtimt096_riccodContainer)) ;
         /* End function gxnrGridtimt096_riccod_newrow */
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Runs once the key fields have been entered: loads the record for that key, checks the
      /// parent donation, and moves focus to the first editable field.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Any earlier confirmation is cleared because a new key means the user must confirm again
         // before the record is saved.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         /* Using cursor T005M21 */
         pr_default.execute(19, new Object[] {A294RdoNroSequ});
         if ( (pr_default.getStatus(19) == 101) )
         {
            // A missing parent is reported as a foreign-key error and AnyError is raised, which
            // stops later save steps from running.
            GX_msglist.addItem("Não existe 'Registro de doações'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The cursor is closed even when the row was found, because it is opened again on the
         // next key change and must not stay open.
         pr_default.close(19);
         GX_FocusControl = edtRdiNroTomb_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The standalone routines run after the load so field defaults and enabled state reflect
         // the record that was just fetched.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The four mode checks compare Gx_mode with plain string compares, so the mode must be
      /// exactly INS, DLT, UPD or DSP in upper case to match.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      /// <summary>
      /// Validation handler for the item sequence field: reloads the record for the entered key,
      /// recomputes the quantity, and sends the loaded values and their old-value copies back to
      /// the client.
      /// </summary>
      public void Valid_Rdinrosequ( )
      {
         // wbHandled marks the request as answered here, so no other event is dispatched for it.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw();
         send_integrity_footer_hashes( ) ;
         // The quantity is computed again here, after the load, because it is not a stored field
         // and AfterKeyLoadScreen does not set it.
         GXt_int1 = A1266RdiQtdDoad;
         new retornaquantidadedoada(context ).execute(  A294RdoNroSequ,  A296RdiNroSequ, out  GXt_int1) ;
         A1266RdiQtdDoad = GXt_int1;
         dynload_actions( ) ;
         AssignAttri("", false, "A1088RdiNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1088RdiNroTomb), 9, 0, ".", "")));
         AssignAttri("", false, "A1089RdiInd1", StringUtil.RTrim( A1089RdiInd1));
         AssignAttri("", false, "A1090RdiCampo1L", StringUtil.RTrim( A1090RdiCampo1L));
         AssignAttri("", false, "A1266RdiQtdDoad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1266RdiQtdDoad), 4, 0, ".", "")));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z fields hold the values as they were when the record was read; they go back as
         // hidden fields so a later save can compare them and detect changes made by someone else.
         GxWebStd.gx_hidden_field( context, "Z294RdoNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z294RdoNroSequ), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z296RdiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z296RdiNroSequ), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1088RdiNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1088RdiNroTomb), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1089RdiInd1", StringUtil.RTrim( Z1089RdiInd1));
         GxWebStd.gx_hidden_field( context, "Z1090RdiCampo1L", StringUtil.RTrim( Z1090RdiCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1266RdiQtdDoad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1266RdiQtdDoad), 4, 0, ".", "")));
         // The enabled state of the toolbar delete and confirm images is sent back because loading
         // a key can change whether the record exists and so whether those actions apply.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Declares, for each client validation event, which fields the client must send and which it
      /// should refresh; the names and pictures here must match the handler code and the form
      /// controls.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_RDONROSEQU","{handler:'Valid_Rdonrosequ',iparms:[]");
         setEventMetadata("VALID_RDONROSEQU",",oparms:[]}");
         // Item validation needs both key parts and the current mode, because the lookup is by the
         // full composite key and behaviour differs per mode.
         setEventMetadata("VALID_RDINROSEQU","{handler:'Valid_Rdinrosequ',iparms:[{av:'A294RdoNroSequ',fld:'RDONROSEQU',pic:'ZZZZZ9'},{av:'A296RdiNroSequ',fld:'RDINROSEQU',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_RDINROSEQU",",oparms:[{av:'A1088RdiNroTomb',fld:'RDINROTOMB',pic:'ZZZZZZZZ9'},{av:'A1089RdiInd1',fld:'RDIIND1',pic:''},{av:'A1090RdiCampo1L',fld:'RDICAMPO1L',pic:''},{av:'A1266RdiQtdDoad',fld:'RDIQTDDOAD',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z294RdoNroSequ'},{av:'Z296RdiNroSequ'},{av:'Z1088RdiNroTomb'},{av:'Z1089RdiInd1'},{av:'Z1090RdiCampo1L'},{av:'Z1266RdiQtdDoad'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_RICCODCAMP","{handler:'Valid_Riccodcamp',iparms:[]");
         setEventMetadata("VALID_RICCODCAMP",",oparms:[]}");
         setEventMetadata("VALID_RICVALCONT","{handler:'Valid_Ricvalcont',iparms:[]");
         setEventMetadata("VALID_RICVALCONT",",oparms:[]}");
         // This entry is registered under the event name NULL, so it has no field event bound to
         // it.
         setEventMetadata("NULL","{handler:'Valid_Ricind1',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Output is flushed before cursors and connections are closed so the response is complete
      /// before database resources go away.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this page is the main entry point; when it runs inside
         // another object the caller owns the connection.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// These are the cursors this page can leave open between steps; each is closed on cleanup so
      /// none outlives the request.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(19);
      }

      /// <summary>
      /// Sets every string field to empty and allocates the one-element buffers that the data store
      /// fills when a cursor returns a row.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         Z1089RdiInd1 = "";
         Z1090RdiCampo1L = "";
         Z297RicCodCamp = "";
         Z1091RicValCont = "";
         Z1092RicCampo1L = "";
         Z1093RicInd1 = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         Gx_mode = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         lblTextblockrdonrosequencia_Jsonclick = "";
         lblTextblockrdinrosequencia_Jsonclick = "";
         lblTextblockrdinrotombo_Jsonclick = "";
         lblTextblockrdiind1_Jsonclick = "";
         A1089RdiInd1 = "";
         lblTextblockrdiqtddoada_Jsonclick = "";
         lblTextblockrdicampo1livre_Jsonclick = "";
         A1090RdiCampo1L = "";
         lblTitlericcod_Jsonclick = "";
         Gridtimt096_riccodContainer = new GXWebGrid( context);
         Gridtimt096_riccodColumn = new GXWebColumn();
         A297RicCodCamp = "";
         A1091RicValCont = "";
         A1092RicCampo1L = "";
         A1093RicInd1 = "";
         sMode161 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         AV8UsuCodCorr = "";
         // Each T005M array has one slot because these cursors fetch one row at a time into slot
         // zero; the matching n arrays carry the null flag for nullable columns.
         T005M6_A294RdoNroSequ = new int[1] ;
         T005M7_A296RdiNroSequ = new short[1] ;
         T005M7_A1088RdiNroTomb = new int[1] ;
         T005M7_n1088RdiNroTomb = new bool[] {false} ;
         T005M7_A1089RdiInd1 = new string[] {""} ;
         T005M7_n1089RdiInd1 = new bool[] {false} ;
         T005M7_A1090RdiCampo1L = new string[] {""} ;
         T005M7_n1090RdiCampo1L = new bool[] {false} ;
         T005M7_A294RdoNroSequ = new int[1] ;
         T005M8_A294RdoNroSequ = new int[1] ;
         T005M8_A296RdiNroSequ = new short[1] ;
         T005M5_A296RdiNroSequ = new short[1] ;
         T005M5_A1088RdiNroTomb = new int[1] ;
         T005M5_n1088RdiNroTomb = new bool[] {false} ;
         T005M5_A1089RdiInd1 = new string[] {""} ;
         T005M5_n1089RdiInd1 = new bool[] {false} ;
         T005M5_A1090RdiCampo1L = new string[] {""} ;
         T005M5_n1090RdiCampo1L = new bool[] {false} ;
         T005M5_A294RdoNroSequ = new int[1] ;
         sMode160 = "";
         T005M9_A294RdoNroSequ = new int[1] ;
         T005M9_A296RdiNroSequ = new short[1] ;
         T005M10_A294RdoNroSequ = new int[1] ;
         T005M10_A296RdiNroSequ = new short[1] ;
         T005M4_A296RdiNroSequ = new short[1] ;
         T005M4_A1088RdiNroTomb = new int[1] ;
         T005M4_n1088RdiNroTomb = new bool[] {false} ;
         T005M4_A1089RdiInd1 = new string[] {""} ;
         T005M4_n1089RdiInd1 = new bool[] {false} ;
         T005M4_A1090RdiCampo1L = new string[] {""} ;
         T005M4_n1090RdiCampo1L = new bool[] {false} ;
         T005M4_A294RdoNroSequ = new int[1] ;
         T005M14_A294RdoNroSequ = new int[1] ;
         T005M14_A296RdiNroSequ = new short[1] ;
         T005M15_A294RdoNroSequ = new int[1] ;
         T005M15_A296RdiNroSequ = new short[1] ;
         T005M15_A297RicCodCamp = new string[] {""} ;
         T005M15_A1091RicValCont = new string[] {""} ;
         T005M15_n1091RicValCont = new bool[] {false} ;
         T005M15_A1092RicCampo1L = new string[] {""} ;
         T005M15_n1092RicCampo1L = new bool[] {false} ;
         T005M15_A1093RicInd1 = new string[] {""} ;
         T005M15_n1093RicInd1 = new bool[] {false} ;
         T005M16_A294RdoNroSequ = new int[1] ;
         T005M16_A296RdiNroSequ = new short[1] ;
         T005M16_A297RicCodCamp = new string[] {""} ;
         T005M3_A294RdoNroSequ = new int[1] ;
         T005M3_A296RdiNroSequ = new short[1] ;
         T005M3_A297RicCodCamp = new string[] {""} ;
         T005M3_A1091RicValCont = new string[] {""} ;
         T005M3_n1091RicValCont = new bool[] {false} ;
         T005M3_A1092RicCampo1L = new string[] {""} ;
         T005M3_n1092RicCampo1L = new bool[] {false} ;
         T005M3_A1093RicInd1 = new string[] {""} ;
         T005M3_n1093RicInd1 = new bool[] {false} ;
         T005M2_A294RdoNroSequ = new int[1] ;
         T005M2_A296RdiNroSequ = new short[1] ;
         T005M2_A297RicCodCamp = new string[] {""} ;
         T005M2_A1091RicValCont = new string[] {""} ;
         T005M2_n1091RicValCont = new bool[] {false} ;
         T005M2_A1092RicCampo1L = new string[] {""} ;
         T005M2_n1092RicCampo1L = new bool[] {false} ;
         T005M2_A1093RicInd1 = new string[] {""} ;
         T005M2_n1093RicInd1 = new bool[] {false} ;
         T005M20_A294RdoNroSequ = new int[1] ;
         T005M20_A296RdiNroSequ = new short[1] ;
         T005M20_A297RicCodCamp = new string[] {""} ;
         Gridtimt096_riccodRow = new GXWebRow();
         subGridtimt096_riccod_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         T005M21_A294RdoNroSequ = new int[1] ;
         ZZ1089RdiInd1 = "";
         ZZ1090RdiCampo1L = "";
         // The buffer groups are positional: the Nth group binds to statement N of
         // timt096__default, so adding or reordering a statement means moving its group to the
         // same place. The empty groups belong to statements that return no columns.
         pr_default = new DataStoreProvider(context, new timt096__default(),
            new Object[][] {
                new Object[] {
               T005M2_A294RdoNroSequ, T005M2_A296RdiNroSequ, T005M2_A297RicCodCamp, T005M2_A1091RicValCont, T005M2_n1091RicValCont, T005M2_A1092RicCampo1L, T005M2_n1092RicCampo1L, T005M2_A1093RicInd1, T005M2_n1093RicInd1
               }
               , new Object[] {
               T005M3_A294RdoNroSequ, T005M3_A296RdiNroSequ, T005M3_A297RicCodCamp, T005M3_A1091RicValCont, T005M3_n1091RicValCont, T005M3_A1092RicCampo1L, T005M3_n1092RicCampo1L, T005M3_A1093RicInd1, T005M3_n1093RicInd1
               }
               , new Object[] {
               T005M4_A296RdiNroSequ, T005M4_A1088RdiNroTomb, T005M4_n1088RdiNroTomb, T005M4_A1089RdiInd1, T005M4_n1089RdiInd1, T005M4_A1090RdiCampo1L, T005M4_n1090RdiCampo1L, T005M4_A294RdoNroSequ
               }
               , new Object[] {
               T005M5_A296RdiNroSequ, T005M5_A1088RdiNroTomb, T005M5_n1088RdiNroTomb, T005M5_A1089RdiInd1, T005M5_n1089RdiInd1, T005M5_A1090RdiCampo1L, T005M5_n1090RdiCampo1L, T005M5_A294RdoNroSequ
               }
               , new Object[] {
               T005M6_A294RdoNroSequ
               }
               , new Object[] {
               T005M7_A296RdiNroSequ, T005M7_A1088RdiNroTomb, T005M7_n1088RdiNroTomb, T005M7_A1089RdiInd1, T005M7_n1089RdiInd1, T005M7_A1090RdiCampo1L, T005M7_n1090RdiCampo1L, T005M7_A294RdoNroSequ
               }
               , new Object[] {
               T005M8_A294RdoNroSequ, T005M8_A296RdiNroSequ
               }
               , new Object[] {
               T005M9_A294RdoNroSequ, T005M9_A296RdiNroSequ
               }
               , new Object[] {
               T005M10_A294RdoNroSequ, T005M10_A296RdiNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005M14_A294RdoNroSequ, T005M14_A296RdiNroSequ
               }
               , new Object[] {
               T005M15_A294RdoNroSequ, T005M15_A296RdiNroSequ, T005M15_A297RicCodCamp, T005M15_A1091RicValCont, T005M15_n1091RicValCont, T005M15_A1092RicCampo1L, T005M15_n1092RicCampo1L, T005M15_A1093RicInd1, T005M15_n1093RicInd1
               }
               , new Object[] {
               T005M16_A294RdoNroSequ, T005M16_A296RdiNroSequ, T005M16_A297RicCodCamp
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005M20_A294RdoNroSequ, T005M20_A296RdiNroSequ, T005M20_A297RicCodCamp
               }
               , new Object[] {
               T005M21_A294RdoNroSequ
               }
            }
         );
         // Both the current and old donation number start at zero, so a fresh page has no parent
         // selected until a value is entered.
         Z294RdoNroSequ = 0;
         A294RdoNroSequ = 0;
      }

      private short wcpOAV7RdiNroSequ ;
#if false // repeats timt096.cs
      private short Z296RdiNroSequ ;
      private short RcdFound160 ;
      private short A296RdiNroSequ ;
      private short nBlankRcdCount161 ;
      private short RcdFound161 ;
      private short nBlankRcdUsr161 ;
      private short GX_JID ;
      private short subGridtimt096_riccod_Backcolorstyle ;
      private short subGridtimt096_riccod_Allowselection ;
      private short subGridtimt096_riccod_Allowcollapsing ;
      private short subGridtimt096_riccod_Collapsed ;
      private short Gx_BScreen ;
      private short A1266RdiQtdDoad ;
      private short Z1266RdiQtdDoad ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short GXt_int1 ;
      private short subGridtimt096_riccod_Backstyle ;
#endif
      private short gxajaxcallmode ;
      private short subGridtimt096_riccod_Titlebackstyle ;
      private short subGridtimt096_riccod_Allowheadingdragdrop ;
      private short nGXWrapped ;
      private short subGridtimt096_riccod_Rows ;
#if false // repeats timt096.cs
      /// <summary>
      /// The grid row index is 1-based and its four-digit text form below starts at "0001" to
      /// match.
      /// </summary>
      private short nGXsfl_71_idx=1 ;
      private int wcpOA294RdoNroSequ ;
      private int Z294RdoNroSequ ;
      private int nRC_GXsfl_71 ;
      private int edtRdoNroSequ_Enabled ;
      private int edtRdiNroSequ_Enabled ;
      private int A294RdoNroSequ ;
      private int A1088RdiNroTomb ;
      private int Z1088RdiNroTomb ;
      private int edtRdiNroTomb_Enabled ;
      private int edtRdiInd1_Enabled ;
      private int edtRdiQtdDoad_Enabled ;
      private int edtRdiCampo1L_Enabled ;
      private int edtRicCodCamp_Enabled ;
      private int edtRicValCont_Enabled ;
      private int edtRicCampo1L_Enabled ;
      private int edtRicInd1_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int fRowAdded ;
#endif
      private int subGridtimt096_riccod_Titlebackcolor ;
#if false // repeats timt096.cs
      private int subGridtimt096_riccod_Allbackcolor ;
#endif
      private int subGridtimt096_riccod_Linescolor ;
#if false // repeats timt096.cs
      private int idxLst ;
      private int subGridtimt096_riccod_Backcolor ;
      private string Gx_mode ;
      private string sGXsfl_71_idx="0001" ;
      private string subGridtimt096_riccod_Class ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sPrefix ;
      private string Z1089RdiInd1 ;
      private string Z1090RdiCampo1L ;
      private string Z297RicCodCamp ;
      private string Z1091RicValCont ;
      private string Z1092RicCampo1L ;
      private string Z1093RicInd1 ;
      private string scmdbuf ;
      private string A1089RdiInd1 ;
      private string A1090RdiCampo1L ;
      private string A297RicCodCamp ;
      private string A1091RicValCont ;
      private string A1092RicCampo1L ;
      private string A1093RicInd1 ;
      private string sMode160 ;
      private string ROClassString ;
      private string edtRdoNroSequ_Internalname ;
      private string edtRdoNroSequ_Jsonclick ;
      private string edtRdiNroSequ_Internalname ;
      private string edtRdiNroSequ_Jsonclick ;
      private string edtRdiNroTomb_Internalname ;
      private string edtRdiNroTomb_Jsonclick ;
      private string edtRdiInd1_Internalname ;
      private string edtRdiInd1_Jsonclick ;
      private string edtRdiQtdDoad_Internalname ;
      private string edtRdiQtdDoad_Jsonclick ;
      private string edtRdiCampo1L_Internalname ;
      private string edtRdiCampo1L_Jsonclick ;
      private string subGridtimt096_riccod_Header ;
      private string sMode161 ;
      private string edtRicCodCamp_Internalname ;
      private string edtRicCodCamp_Jsonclick ;
      private string edtRicValCont_Internalname ;
      private string edtRicValCont_Jsonclick ;
      private string edtRicCampo1L_Internalname ;
      private string edtRicCampo1L_Jsonclick ;
      private string edtRicInd1_Internalname ;
      private string edtRicInd1_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_enter_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXCCtl ;
      private string AV8UsuCodCorr ;
      private string ZZ1089RdiInd1 ;
      private string ZZ1090RdiCampo1L ;
      private string subGridtimt096_riccod_Internalname ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string TempTags ;
      private string tblTabletoolbar_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string divSectiontoolbar_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTable1_Internalname ;
      private string lblTextblockrdonrosequencia_Internalname ;
      private string lblTextblockrdonrosequencia_Jsonclick ;
      private string lblTextblockrdinrosequencia_Internalname ;
      private string lblTextblockrdinrosequencia_Jsonclick ;
      private string lblTextblockrdinrotombo_Internalname ;
      private string lblTextblockrdinrotombo_Jsonclick ;
      private string lblTextblockrdiind1_Internalname ;
      private string lblTextblockrdiind1_Jsonclick ;
      private string lblTextblockrdiqtddoada_Internalname ;
      private string lblTextblockrdiqtddoada_Jsonclick ;
      private string lblTextblockrdicampo1livre_Internalname ;
      private string lblTextblockrdicampo1livre_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTitlericcod_Internalname ;
      private string lblTitlericcod_Jsonclick ;
      private GXWebGrid Gridtimt096_riccodContainer ;
      private GXWebColumn Gridtimt096_riccodColumn ;
      private GXWebRow Gridtimt096_riccodRow ;
      private string subGridtimt096_riccod_Linesclass ;
      private string tblTable2_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_delete_Internalname ;
      private string grpGroupdata_Internalname ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n1088RdiNroTomb ;
      private bool n1089RdiInd1 ;
      private bool n1090RdiCampo1L ;
#endif
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool Gx_longc ;
#if false // repeats timt096.cs
      private bool n1091RicValCont ;
      private bool n1092RicCampo1L ;
      private bool n1093RicInd1 ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      private int[] T005M6_A294RdoNroSequ ;
      private short[] T005M7_A296RdiNroSequ ;
      private int[] T005M7_A1088RdiNroTomb ;
      private bool[] T005M7_n1088RdiNroTomb ;
      private string[] T005M7_A1089RdiInd1 ;
      private bool[] T005M7_n1089RdiInd1 ;
      private string[] T005M7_A1090RdiCampo1L ;
      private bool[] T005M7_n1090RdiCampo1L ;
      private int[] T005M7_A294RdoNroSequ ;
      private int[] T005M8_A294RdoNroSequ ;
      private short[] T005M8_A296RdiNroSequ ;
      private short[] T005M5_A296RdiNroSequ ;
      private int[] T005M5_A1088RdiNroTomb ;
      private bool[] T005M5_n1088RdiNroTomb ;
      private string[] T005M5_A1089RdiInd1 ;
      private bool[] T005M5_n1089RdiInd1 ;
      private string[] T005M5_A1090RdiCampo1L ;
      private bool[] T005M5_n1090RdiCampo1L ;
      private int[] T005M5_A294RdoNroSequ ;
      private int[] T005M9_A294RdoNroSequ ;
      private short[] T005M9_A296RdiNroSequ ;
      private int[] T005M10_A294RdoNroSequ ;
      private short[] T005M10_A296RdiNroSequ ;
      private short[] T005M4_A296RdiNroSequ ;
      private int[] T005M4_A1088RdiNroTomb ;
      private bool[] T005M4_n1088RdiNroTomb ;
      private string[] T005M4_A1089RdiInd1 ;
      private bool[] T005M4_n1089RdiInd1 ;
      private string[] T005M4_A1090RdiCampo1L ;
      private bool[] T005M4_n1090RdiCampo1L ;
      private int[] T005M4_A294RdoNroSequ ;
      private int[] T005M14_A294RdoNroSequ ;
      private short[] T005M14_A296RdiNroSequ ;
      private int[] T005M15_A294RdoNroSequ ;
      private short[] T005M15_A296RdiNroSequ ;
      private string[] T005M15_A297RicCodCamp ;
      private string[] T005M15_A1091RicValCont ;
      private bool[] T005M15_n1091RicValCont ;
      private string[] T005M15_A1092RicCampo1L ;
      private bool[] T005M15_n1092RicCampo1L ;
      private string[] T005M15_A1093RicInd1 ;
      private bool[] T005M15_n1093RicInd1 ;
      private int[] T005M16_A294RdoNroSequ ;
      private short[] T005M16_A296RdiNroSequ ;
      private string[] T005M16_A297RicCodCamp ;
      private int[] T005M3_A294RdoNroSequ ;
      private short[] T005M3_A296RdiNroSequ ;
      private string[] T005M3_A297RicCodCamp ;
      private string[] T005M3_A1091RicValCont ;
      private bool[] T005M3_n1091RicValCont ;
      private string[] T005M3_A1092RicCampo1L ;
      private bool[] T005M3_n1092RicCampo1L ;
      private string[] T005M3_A1093RicInd1 ;
      private bool[] T005M3_n1093RicInd1 ;
      private int[] T005M2_A294RdoNroSequ ;
      private short[] T005M2_A296RdiNroSequ ;
      private string[] T005M2_A297RicCodCamp ;
      private string[] T005M2_A1091RicValCont ;
      private bool[] T005M2_n1091RicValCont ;
      private string[] T005M2_A1092RicCampo1L ;
      private bool[] T005M2_n1092RicCampo1L ;
      private string[] T005M2_A1093RicInd1 ;
      private bool[] T005M2_n1093RicInd1 ;
      private int[] T005M20_A294RdoNroSequ ;
      private short[] T005M20_A296RdiNroSequ ;
      private string[] T005M20_A297RicCodCamp ;
      private int[] T005M21_A294RdoNroSequ ;
#endif
   }

}
