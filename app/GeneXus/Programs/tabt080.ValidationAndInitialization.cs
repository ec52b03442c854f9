/*
 * Handles server-side field validation for a web form whose header record is keyed by DocNro,
 * UndCod and DoeNroSequ and whose grid rows carry course and discipline data. It also sets up and
 * tears down the handler's state. Each Valid_ method copies its posted parameters into the
 * A-prefixed fields and runs a numbered cursor on pr_default. A status of 101 triggers a
 * ForeignKeyNotFound message, AnyError and focus on the field. Each method then closes its cursor,
 * calls dynload_actions and writes the isValidOutput collection to the response as JSON.
 * initialize must run first, because it creates isValidOutput, the T001L result buffers and
 * pr_default, which binds cursor slots to those buffers by position.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.Aspnet;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.Patterns;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.Utils;
namespace GeneXus.Programs {
   public partial class tabt080 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks that the posted document number exists by running cursor 30, whose single-column
      /// result lands in T001L32_A258DocNro. Only messages are returned to the caller, not any
      /// looked-up data.
      /// </summary>
      public void Valid_Docnro( int GX_Parm1 )
      {
         // The cursor reads its key from this field, so it must be set before execute.
         A258DocNro = GX_Parm1;
         /* Using cursor T001L32 */
         pr_default.execute(30, new Object[] {A258DocNro});
         // A status of 101 after execute is treated as no matching row. The message names the
         // DOCNRO field so it can be shown next to that control, and focus moves there.
         if ( (pr_default.getStatus(30) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         if ( AnyError == 0 )
         {
         }
         // The cursor is closed whether or not a row was found, so a later execute on slot 30
         // starts fresh.
         pr_default.close(30);
         dynload_actions( ) ;
         // The message list is serialized after dynload_actions, so any message added there is
         // included in the reply.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole isValidOutput collection goes out as one JSON array. Its element order is the
         // contract with whatever reads the reply.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Same pattern as Valid_Docnro, but for the depositary unit code using cursor 31, whose
      /// result buffer is T001L33_A922UndCod.
      /// </summary>
      public void Valid_Undcod( short GX_Parm1 )
      {
         A922UndCod = GX_Parm1;
         /* Using cursor T001L33 */
         pr_default.execute(31, new Object[] {A922UndCod});
         // A status of 101 is treated as an unknown unit. The message targets UNDCOD and focus
         // goes to the UndCod edit control.
         if ( (pr_default.getStatus(31) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(31);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Runs when the last key part (DoeNroSequ) is entered. It loads the screen for the full
      /// three-part key instead of checking a foreign key, then returns the mode, the loaded key
      /// values, the grid and the button states.
      /// </summary>
      public void Valid_Doenrosequ( int GX_Parm1 ,
                                    short GX_Parm2 ,
                                    short GX_Parm3 )
      {
         // All three key parts are copied in before AfterKeyLoadScreen, which depends on the
         // complete key.
         A258DocNro = GX_Parm1;
         A922UndCod = GX_Parm2;
         A281DoeNroSequ = GX_Parm3;
         // Marks the request as handled before drawing, so the page is not rendered again by the
         // normal flow.
         context.wbHandled = 1;
         // Load and draw must precede the output below, because the Z fields, Gx_mode, the grid
         // and the button flags are read only after these calls.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // Reply layout: mode, the three Z key values as text, the grid container, the
         // get/enter/check enabled flags, then messages. Reordering these Add calls changes the
         // array positions the reply carries.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // NToC formats the number with 6 digits and 0 decimals, and LTrim removes any leading
         // padding. For Z258DocNro = 42 the element sent is "42". The widths 6, 3 and 4 on these
         // three lines follow the field sizes.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the course code with cursor 27, which fills T001L29_A170CurNom, and returns the
      /// course name as the only data element.
      /// </summary>
      public void Valid_Curcod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A169CurCod = GX_Parm1;
         // The posted name is taken as the starting value but is replaced on success and blanked
         // on failure. The client never gets its own value echoed back when the lookup runs.
         A170CurNom = GX_Parm2;
         /* Using cursor T001L29 */
         pr_default.execute(27, new Object[] {A169CurCod});
         if ( (pr_default.getStatus(27) == 101) )
         {
            GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
            AnyError = 1;
            GX_FocusControl = edtCurCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            // Single-row buffers are filled at index 0 by the data store, so the looked-up name is
            // always read from [0].
            A170CurNom = T001L29_A170CurNom[0];
         }
         pr_default.close(27);
         dynload_actions( ) ;
         // On any error the name is cleared, so the reply carries an empty string rather than a
         // stale or posted name.
         if ( AnyError == 1 )
         {
            A170CurNom = "";
         }
         // RTrim strips trailing padding from the fixed-width name before it is sent.
         isValidOutput.Add(StringUtil.RTrim( A170CurNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the discipline by its composite key of course code plus discipline number, using
      /// cursor 28. It returns the abbreviation and the name, in that order, ahead of the messages.
      /// </summary>
      public void Valid_Dcpnro( int GX_Parm1 ,
                                short GX_Parm2 ,
                                string GX_Parm3 ,
                                string GX_Parm4 )
      {
         A169CurCod = GX_Parm1;
         A186DcpNro = GX_Parm2;
         A184DcpCodAbre = GX_Parm3;
         A185DcpNom = GX_Parm4;
         /* Using cursor T001L30 */
         pr_default.execute(28, new Object[] {A169CurCod, A186DcpNro});
         if ( (pr_default.getStatus(28) == 101) )
         {
            // The failure is reported against CURCOD and focus goes to the course field, not the
            // discipline number field, even though both form the key.
            GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
            AnyError = 1;
            GX_FocusControl = edtCurCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A184DcpCodAbre = T001L30_A184DcpCodAbre[0];
            A185DcpNom = T001L30_A185DcpNom[0];
         }
         pr_default.close(28);
         dynload_actions( ) ;
         // Both description fields are blanked together on error, so the reply never mixes a found
         // abbreviation with a missing name.
         if ( AnyError == 1 )
         {
            A184DcpCodAbre = "";
            A185DcpNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A184DcpCodAbre));
         isValidOutput.Add(StringUtil.RTrim( A185DcpNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Releases request resources. Output is flushed before cursors are closed, and database
      /// connections are closed only when this handler runs as the main program.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes a fixed set of cursor slots: 29, 27, 28, 19, 13, 12, 30 and 31. Slots not listed
      /// here stay as the data store leaves them. A new cursor opened elsewhere would need a
      /// matching close here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(29);
         pr_default.close(27);
         pr_default.close(28);
         pr_default.close(19);
         pr_default.close(13);
         pr_default.close(12);
         pr_default.close(30);
         pr_default.close(31);
      }

      /// <summary>
      /// Resets every string field to empty and allocates every object the handler uses. The
      /// validation methods rely on isValidOutput, the buffers and pr_default existing, so this
      /// must run before any of them.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXCCtl = "";
         A182DceTipBibl = "";
         PreviousTooltip = "";
         PreviousCaption = "";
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
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         // The grid container is bound to the current context. Valid_Doenrosequ returns this
         // instance directly in its reply.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A170CurNom = "";
         A184DcpCodAbre = "";
         A185DcpNom = "";
         Gx_mode = "";
         sMode63 = "";
         edtavnRcdDeleted_63_Internalname = "";
         edtCurCod_Internalname = "";
         edtDcpNro_Internalname = "";
         cmbDceTipBibl_Internalname = "";
         edtCurNom_Internalname = "";
         edtDcpCodAbre_Internalname = "";
         edtDcpNom_Internalname = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode45 = "";
         Z182DceTipBibl = "";
         // Each result buffer is a one-element array because the cursors write a single fetched
         // row into index 0 of the arrays they are bound to.
         T001L10_A281DoeNroSequ = new short[1] ;
         T001L10_A258DocNro = new int[1] ;
         T001L10_A922UndCod = new short[1] ;
         T001L8_A258DocNro = new int[1] ;
         T001L9_A922UndCod = new short[1] ;
         T001L11_A258DocNro = new int[1] ;
         T001L12_A922UndCod = new short[1] ;
         T001L13_A258DocNro = new int[1] ;
         T001L13_A922UndCod = new short[1] ;
         T001L13_A281DoeNroSequ = new short[1] ;
         T001L6_A281DoeNroSequ = new short[1] ;
         T001L6_A258DocNro = new int[1] ;
         T001L6_A922UndCod = new short[1] ;
         T001L7_A281DoeNroSequ = new short[1] ;
         T001L7_A258DocNro = new int[1] ;
         T001L7_A922UndCod = new short[1] ;
         T001L14_A258DocNro = new int[1] ;
         T001L14_A922UndCod = new short[1] ;
         T001L14_A281DoeNroSequ = new short[1] ;
         T001L15_A258DocNro = new int[1] ;
         T001L15_A922UndCod = new short[1] ;
         T001L15_A281DoeNroSequ = new short[1] ;
         T001L16_A281DoeNroSequ = new short[1] ;
         T001L16_A258DocNro = new int[1] ;
         T001L16_A922UndCod = new short[1] ;
         T001L19_A258DocNro = new int[1] ;
         T001L19_A922UndCod = new short[1] ;
         T001L19_A281DoeNroSequ = new short[1] ;
         // String buffers start as {""} rather than new string[1], so reading [0] before a fetch
         // yields an empty string instead of null.
         T001L19_A97CctCod = new string[] {""} ;
         T001L20_A258DocNro = new int[1] ;
         T001L20_A922UndCod = new short[1] ;
         T001L20_A281DoeNroSequ = new short[1] ;
         T001L20_A317DvoNroVolu = new int[1] ;
         T001L20_A316DvoNroTomo = new short[1] ;
         T001L21_A258DocNro = new int[1] ;
         T001L21_A922UndCod = new short[1] ;
         T001L21_A281DoeNroSequ = new short[1] ;
         Z170CurNom = "";
         Z184DcpCodAbre = "";
         Z185DcpNom = "";
         T001L22_A258DocNro = new int[1] ;
         T001L22_A922UndCod = new short[1] ;
         T001L22_A281DoeNroSequ = new short[1] ;
         T001L22_A182DceTipBibl = new string[] {""} ;
         T001L22_A170CurNom = new string[] {""} ;
         T001L22_A184DcpCodAbre = new string[] {""} ;
         T001L22_A185DcpNom = new string[] {""} ;
         T001L22_A169CurCod = new int[1] ;
         T001L22_A186DcpNro = new short[1] ;
         T001L4_A170CurNom = new string[] {""} ;
         T001L5_A184DcpCodAbre = new string[] {""} ;
         T001L5_A185DcpNom = new string[] {""} ;
         T001L23_A170CurNom = new string[] {""} ;
         T001L24_A184DcpCodAbre = new string[] {""} ;
         T001L24_A185DcpNom = new string[] {""} ;
         T001L25_A258DocNro = new int[1] ;
         T001L25_A922UndCod = new short[1] ;
         T001L25_A281DoeNroSequ = new short[1] ;
         T001L25_A169CurCod = new int[1] ;
         T001L25_A186DcpNro = new short[1] ;
         T001L3_A258DocNro = new int[1] ;
         T001L3_A922UndCod = new short[1] ;
         T001L3_A281DoeNroSequ = new short[1] ;
         T001L3_A182DceTipBibl = new string[] {""} ;
         T001L3_A169CurCod = new int[1] ;
         T001L3_A186DcpNro = new short[1] ;
         T001L2_A258DocNro = new int[1] ;
         T001L2_A922UndCod = new short[1] ;
         T001L2_A281DoeNroSequ = new short[1] ;
         T001L2_A182DceTipBibl = new string[] {""} ;
         T001L2_A169CurCod = new int[1] ;
         T001L2_A186DcpNro = new short[1] ;
         T001L29_A170CurNom = new string[] {""} ;
         T001L30_A184DcpCodAbre = new string[] {""} ;
         T001L30_A185DcpNom = new string[] {""} ;
         T001L31_A258DocNro = new int[1] ;
         T001L31_A922UndCod = new short[1] ;
         T001L31_A281DoeNroSequ = new short[1] ;
         T001L31_A169CurCod = new int[1] ;
         T001L31_A186DcpNro = new short[1] ;
         imgprompt_169_Internalname = "";
         imgprompt_186_Internalname = "";
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char9 = "";
         GXt_char10 = "";
         T001L32_A258DocNro = new int[1] ;
         T001L33_A922UndCod = new short[1] ;
         // Collects the reply elements of a single validation call. Each Valid_ method adds to
         // this collection and then serializes it.
         isValidOutput = new GxUnknownObjectCollection();
         // The nested arrays are matched to cursor numbers by position: entry N holds the buffers
         // filled by execute(N). Entry 27 is T001L29_A170CurNom, entry 28 is the T001L30 pair, and
         // entries 30 and 31 are T001L32 and T001L33. Empty entries occupy slots whose cursors
         // return no columns. Adding or removing an entry shifts every later cursor onto the wrong
         // buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.tabt080__default(),
            new Object[][] {
                new Object[] {
               T001L2_A258DocNro, T001L2_A922UndCod, T001L2_A281DoeNroSequ, T001L2_A182DceTipBibl, T001L2_A169CurCod, T001L2_A186DcpNro
               }
               , new Object[] {
               T001L3_A258DocNro, T001L3_A922UndCod, T001L3_A281DoeNroSequ, T001L3_A182DceTipBibl, T001L3_A169CurCod, T001L3_A186DcpNro
               }
               , new Object[] {
               T001L4_A170CurNom
               }
               , new Object[] {
               T001L5_A184DcpCodAbre, T001L5_A185DcpNom
               }
               , new Object[] {
               T001L6_A281DoeNroSequ, T001L6_A258DocNro, T001L6_A922UndCod
               }
               , new Object[] {
               T001L7_A281DoeNroSequ, T001L7_A258DocNro, T001L7_A922UndCod
               }
               , new Object[] {
               T001L8_A258DocNro
               }
               , new Object[] {
               T001L9_A922UndCod
               }
               , new Object[] {
               T001L10_A281DoeNroSequ, T001L10_A258DocNro, T001L10_A922UndCod
               }
               , new Object[] {
               T001L11_A258DocNro
               }
               , new Object[] {
               T001L12_A922UndCod
               }
               , new Object[] {
               T001L13_A258DocNro, T001L13_A922UndCod, T001L13_A281DoeNroSequ
               }
               , new Object[] {
               T001L14_A258DocNro, T001L14_A922UndCod, T001L14_A281DoeNroSequ
               }
               , new Object[] {
               T001L15_A258DocNro, T001L15_A922UndCod, T001L15_A281DoeNroSequ
               }
               , new Object[] {
               T001L16_A281DoeNroSequ, T001L16_A258DocNro, T001L16_A922UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001L19_A258DocNro, T001L19_A922UndCod, T001L19_A281DoeNroSequ, T001L19_A97CctCod
               }
               , new Object[] {
               T001L20_A258DocNro, T001L20_A922UndCod, T001L20_A281DoeNroSequ, T001L20_A317DvoNroVolu, T001L20_A316DvoNroTomo
               }
               , new Object[] {
               T001L21_A258DocNro, T001L21_A922UndCod, T001L21_A281DoeNroSequ
               }
               , new Object[] {
               T001L22_A258DocNro, T001L22_A922UndCod, T001L22_A281DoeNroSequ, T001L22_A182DceTipBibl, T001L22_A170CurNom, T001L22_A184DcpCodAbre, T001L22_A185DcpNom, T001L22_A169CurCod, T001L22_A186DcpNro
               }
               , new Object[] {
               T001L23_A170CurNom
               }
               , new Object[] {
               T001L24_A184DcpCodAbre, T001L24_A185DcpNom
               }
               , new Object[] {
               T001L25_A258DocNro, T001L25_A922UndCod, T001L25_A281DoeNroSequ, T001L25_A169CurCod, T001L25_A186DcpNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001L29_A170CurNom
               }
               , new Object[] {
               T001L30_A184DcpCodAbre, T001L30_A185DcpNom
               }
               , new Object[] {
               T001L31_A258DocNro, T001L31_A922UndCod, T001L31_A281DoeNroSequ, T001L31_A169CurCod, T001L31_A186DcpNro
               }
               , new Object[] {
               T001L32_A258DocNro
               }
               , new Object[] {
               T001L33_A922UndCod
               }
            }
         );
      }
   }

}
