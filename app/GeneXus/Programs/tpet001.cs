/*
 * Serves a web form that reads, checks and saves records keyed by A652PerNro. It loads a record by
 * key and looks up related descriptions through one optional and three required references. It can
 * also step to the next or previous key, and on Enter it decides whether to insert, update or
 * delete. All methods share the pr_default provider: each numbered cursor is executed, its status
 * is compared with 101 (the value the code treats as "no row") and the cursor is then closed.
 * RcdFound140 passes the existence result to btn_enter and enableDisable, and Gx_mode carries the
 * current mode between calls.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace GeneXus.Programs {
   public partial class tpet001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the current key's record with cursor 6, which returns the record's own columns plus
      /// the related descriptions (A684PrdDes, A882TipDes, A554NpuDesNive and the two names). Each
      /// value is copied into its A-prefixed field and pushed to the browser. When no row comes
      /// back, every field keeps its earlier value and RcdFound140 is not touched, so callers must
      /// reset it themselves. OnLoadActions52140 runs whether or not a row was found.
      /// </summary>
      protected void Load52140( )
      {
         /* Using cursor T00528 */
         pr_default.execute(6, new Object[] {n652PerNro, A652PerNro});
         // Any status other than 101 means the row exists; only then is RcdFound140 set and the
         // columns copied.
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound140 = 1;
            A643PerDesLong = T00528_A643PerDesLong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
            A642PerDesAbre = T00528_A642PerDesAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A646PerDesSemA = T00528_A646PerDesSemA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A646PerDesSemA", A646PerDesSemA);
            A653PerNroCcn = T00528_A653PerNroCcn[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A653PerNroCcn", A653PerNroCcn);
            A634PerCodEdit = T00528_A634PerCodEdit[0];
            // Numbers travel as text: Str pads the value to the given width with no decimals, and
            // LTrim strips the padding, so 42 is sent as "42". A655PerQtdDias below uses width 3
            // instead of 5.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A634PerCodEdit", StringUtil.LTrim( StringUtil.Str( (decimal)(A634PerCodEdit), 5, 0)));
            A684PrdDes = T00528_A684PrdDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
            A633PerCodClas = T00528_A633PerCodClas[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A633PerCodClas", A633PerCodClas);
            A655PerQtdDias = T00528_A655PerQtdDias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655PerQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A655PerQtdDias), 3, 0)));
            A654PerNroIssn = T00528_A654PerNroIssn[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
            A640PerDes1Men = T00528_A640PerDes1Men[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A640PerDes1Men", A640PerDes1Men);
            A644PerDesObse = T00528_A644PerDesObse[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A644PerDesObse", A644PerDesObse);
            A639PerDes1Cam = T00528_A639PerDes1Cam[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A639PerDes1Cam", A639PerDes1Cam);
            A641PerDes2Cam = T00528_A641PerDes2Cam[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A641PerDes2Cam", A641PerDes2Cam);
            A882TipDes = T00528_A882TipDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882TipDes", A882TipDes);
            A635PerCodIdio = T00528_A635PerCodIdio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A635PerCodIdio", A635PerCodIdio);
            A638PerCodTipo = T00528_A638PerCodTipo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A638PerCodTipo", A638PerCodTipo);
            A648PerIndCont = T00528_A648PerIndCont[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A648PerIndCont", A648PerIndCont);
            A632PerCodArea = T00528_A632PerCodArea[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A632PerCodArea", A632PerCodArea);
            A637PerCodPais = T00528_A637PerCodPais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A637PerCodPais", A637PerCodPais);
            A554NpuDesNive = T00528_A554NpuDesNive[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A554NpuDesNive", A554NpuDesNive);
            A647PerDesSubT = T00528_A647PerDesSubT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A647PerDesSubT", A647PerDesSubT);
            A651PerNomLoca = T00528_A651PerNomLoca[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A651PerNomLoca", A651PerNomLoca);
            A645PerDesRedu = T00528_A645PerDesRedu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A645PerDesRedu", A645PerDesRedu);
            A636PerCodIndi = T00528_A636PerCodIndi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A636PerCodIndi", A636PerCodIndi);
            A683PrdCod = T00528_A683PrdCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            A881TipCod = T00528_A881TipCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A881TipCod", A881TipCod);
            A553NpuCod = T00528_A553NpuCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A553NpuCod", A553NpuCod);
            A649PerNomAbre = T00528_A649PerNomAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649PerNomAbre", A649PerNomAbre);
            // The paired n-prefixed flag is read from the same row right after its value, so the
            // value and its flag always describe the same record.
            n649PerNomAbre = T00528_n649PerNomAbre[0];
            A650PerNomComp = T00528_A650PerNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650PerNomComp", A650PerNomComp);
            n650PerNomComp = T00528_n650PerNomComp[0];
            ZM52140( -1) ;
         }
         // The cursor is closed in both outcomes before the load hook runs, so cursor 6 is free
         // for the next call.
         pr_default.close(6);
         OnLoadActions52140( ) ;
      }

      /// <summary>
      /// Empty hook; Load52140 calls it after every read, found or not.
      /// </summary>
      protected void OnLoadActions52140( )
      {
      }

      /// <summary>
      /// Validates the references of the record being edited, in a fixed order. First comes the
      /// optional lookup on A634PerCodEdit, then the required lookups on A683PrdCod, A881TipCod and
      /// A553NpuCod. Each missing required reference adds a ForeignKeyNotFound message, sets
      /// AnyError and moves focus to the offending field. Found descriptions are copied into their
      /// fields for display.
      /// </summary>
      protected void CheckExtendedTable52140( )
      {
         // Gx_BScreen is set before standaloneModal so that call runs with it already at 1.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T00527 */
         pr_default.execute(5, new Object[] {A634PerCodEdit});
         // A missing A634PerCodEdit row is not an error; the two name fields are simply blanked.
         if ( (pr_default.getStatus(5) != 101) )
         {
            A649PerNomAbre = T00527_A649PerNomAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649PerNomAbre", A649PerNomAbre);
            n649PerNomAbre = T00527_n649PerNomAbre[0];
            A650PerNomComp = T00527_A650PerNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650PerNomComp", A650PerNomComp);
            n650PerNomComp = T00527_n650PerNomComp[0];
         }
         else
         {
            // Blanking the names and clearing their flags stops names from an earlier key staying
            // on screen when the new code has no row.
            A650PerNomComp = "";
            n650PerNomComp = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650PerNomComp", A650PerNomComp);
            A649PerNomAbre = "";
            n649PerNomAbre = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649PerNomAbre", A649PerNomAbre);
         }
         pr_default.close(5);
         /* Using cursor T00524 */
         pr_default.execute(2, new Object[] {A683PrdCod});
         // Unlike the lookup above, a missing period row is a validation failure and blocks the
         // save through AnyError.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "PRDCOD");
            AnyError = 1;
            GX_FocusControl = edtPrdCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // AnyError is shared by all three checks. Once an earlier check has failed, later
         // descriptions are not copied even when their rows exist. For example, if A683PrdCod has
         // no row, A882TipDes and A554NpuDesNive keep their old values.
         if ( (AnyError == 0) )
         {
            A684PrdDes = T00524_A684PrdDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
         }
         pr_default.close(2);
         /* Using cursor T00525 */
         pr_default.execute(3, new Object[] {A881TipCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de periódico'.", "ForeignKeyNotFound", 1, "TIPCOD");
            AnyError = 1;
            GX_FocusControl = edtTipCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A882TipDes = T00525_A882TipDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882TipDes", A882TipDes);
         }
         pr_default.close(3);
         /* Using cursor T00526 */
         pr_default.execute(4, new Object[] {A553NpuCod});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Nível de publicação'.", "ForeignKeyNotFound", 1, "NPUCOD");
            AnyError = 1;
            GX_FocusControl = edtNpuCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A554NpuDesNive = T00526_A554NpuDesNive[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A554NpuDesNive", A554NpuDesNive);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes the same four cursors (5, 2, 3, 4) that CheckExtendedTable52140 opens, by the same
      /// numbers.
      /// </summary>
      protected void CloseExtendedTableCursors52140( )
      {
         pr_default.close(5);
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      /// <summary>
      /// The delete button follows RcdFound140 (1 enables, 0 disables) while IsConfirmed is 0; once
      /// IsConfirmed is nonzero, the button is always disabled.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound140;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Answers a single lookup request for A634PerCodEdit. It fills the two name fields the same
      /// way CheckExtendedTable52140 does, then writes them straight into the response as a
      /// JavaScript array literal instead of rendering a page.
      /// </summary>
      protected void gxLoad_5( int A634PerCodEdit )
      {
         /* Using cursor T00529 */
         pr_default.execute(7, new Object[] {A634PerCodEdit});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A649PerNomAbre = T00529_A649PerNomAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649PerNomAbre", A649PerNomAbre);
            n649PerNomAbre = T00529_n649PerNomAbre[0];
            A650PerNomComp = T00529_A650PerNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650PerNomComp", A650PerNomComp);
            n650PerNomComp = T00529_n650PerNomComp[0];
         }
         else
         {
            A650PerNomComp = "";
            n650PerNomComp = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650PerNomComp", A650PerNomComp);
            A649PerNomAbre = "";
            n649PerNomAbre = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649PerNomAbre", A649PerNomAbre);
         }
         // With names "AB" and "ABC" found, the body is new Array( new Array("AB","ABC")). With no
         // row it is new Array( new Array("",""),101), so the client can tell a missing row by the
         // trailing 101.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // RTrim drops trailing blanks and EncodeJSConstant escapes the text so it sits safely
         // inside the double-quoted JavaScript string.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A649PerNomAbre))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A650PerNomComp))+"\"");
         context.GX_webresponse.AddString(")");
         // The status is read again here, after the fields were set, because the cursor is not
         // closed until the end of the method.
         if ( (pr_default.getStatus(7) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(7);
      }

      /// <summary>
      /// Single-lookup endpoint for A683PrdCod, following the same steps as the period check in
      /// CheckExtendedTable52140 but on its own cursor 8. It returns the description as a one-item
      /// JavaScript array, with 101 appended when the code has no row.
      /// </summary>
      protected void gxLoad_2( String A683PrdCod )
      {
         /* Using cursor T005210 */
         pr_default.execute(8, new Object[] {A683PrdCod});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "PRDCOD");
            AnyError = 1;
            GX_FocusControl = edtPrdCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // When the code is missing, A684PrdDes is not cleared, so the response carries whatever
         // description the field held before. The appended 101 is what marks the failure.
         if ( (AnyError == 0) )
         {
            A684PrdDes = T005210_A684PrdDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A684PrdDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(8) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(8);
      }

      /// <summary>
      /// Same endpoint shape as gxLoad_2, for A881TipCod on cursor 9: a missing row adds the
      /// message, and the response ends with 101.
      /// </summary>
      protected void gxLoad_3( String A881TipCod )
      {
         /* Using cursor T005211 */
         pr_default.execute(9, new Object[] {A881TipCod});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de periódico'.", "ForeignKeyNotFound", 1, "TIPCOD");
            AnyError = 1;
            GX_FocusControl = edtTipCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A882TipDes = T005211_A882TipDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882TipDes", A882TipDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A882TipDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(9) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(9);
      }

      /// <summary>
      /// Same endpoint shape as gxLoad_2, for A553NpuCod on cursor 10, returning A554NpuDesNive.
      /// </summary>
      protected void gxLoad_4( String A553NpuCod )
      {
         /* Using cursor T005212 */
         pr_default.execute(10, new Object[] {A553NpuCod});
         if ( (pr_default.getStatus(10) == 101) )
         {
            GX_msglist.addItem("Não existe 'Nível de publicação'.", "ForeignKeyNotFound", 1, "NPUCOD");
            AnyError = 1;
            GX_FocusControl = edtNpuCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A554NpuDesNive = T005212_A554NpuDesNive[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A554NpuDesNive", A554NpuDesNive);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A554NpuDesNive))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(10) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(10);
      }

      /// <summary>
      /// Only tests whether the current key exists and sets RcdFound140 to 1 or 0; no field is
      /// copied. getEqualNoModal and btn_enter rely on this before choosing a mode.
      /// </summary>
      protected void GetKey52140( )
      {
         /* Using cursor T005213 */
         pr_default.execute(11, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound140 = 1;
         }
         else
         {
            RcdFound140 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Loads the record for the current key with cursor 1 and copies its own columns. It then
      /// calls Load52140, which rereads the row together with its related descriptions. When the
      /// key has no row, RcdFound140 becomes 0 and the non-key fields are reset through
      /// InitializeNonKey52140.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00523 */
         pr_default.execute(1, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM52140( 1) ;
            RcdFound140 = 1;
            // The key and its flag are copied back from the row, so the form shows the key exactly
            // as stored.
            A652PerNro = T00523_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T00523_n652PerNro[0];
            A643PerDesLong = T00523_A643PerDesLong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
            A642PerDesAbre = T00523_A642PerDesAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A646PerDesSemA = T00523_A646PerDesSemA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A646PerDesSemA", A646PerDesSemA);
            A653PerNroCcn = T00523_A653PerNroCcn[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A653PerNroCcn", A653PerNroCcn);
            A634PerCodEdit = T00523_A634PerCodEdit[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A634PerCodEdit", StringUtil.LTrim( StringUtil.Str( (decimal)(A634PerCodEdit), 5, 0)));
            A633PerCodClas = T00523_A633PerCodClas[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A633PerCodClas", A633PerCodClas);
            A655PerQtdDias = T00523_A655PerQtdDias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655PerQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A655PerQtdDias), 3, 0)));
            A654PerNroIssn = T00523_A654PerNroIssn[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
            A640PerDes1Men = T00523_A640PerDes1Men[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A640PerDes1Men", A640PerDes1Men);
            A644PerDesObse = T00523_A644PerDesObse[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A644PerDesObse", A644PerDesObse);
            A639PerDes1Cam = T00523_A639PerDes1Cam[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A639PerDes1Cam", A639PerDes1Cam);
            A641PerDes2Cam = T00523_A641PerDes2Cam[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A641PerDes2Cam", A641PerDes2Cam);
            A635PerCodIdio = T00523_A635PerCodIdio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A635PerCodIdio", A635PerCodIdio);
            A638PerCodTipo = T00523_A638PerCodTipo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A638PerCodTipo", A638PerCodTipo);
            A648PerIndCont = T00523_A648PerIndCont[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A648PerIndCont", A648PerIndCont);
            A632PerCodArea = T00523_A632PerCodArea[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A632PerCodArea", A632PerCodArea);
            A637PerCodPais = T00523_A637PerCodPais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A637PerCodPais", A637PerCodPais);
            A647PerDesSubT = T00523_A647PerDesSubT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A647PerDesSubT", A647PerDesSubT);
            A651PerNomLoca = T00523_A651PerNomLoca[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A651PerNomLoca", A651PerNomLoca);
            A645PerDesRedu = T00523_A645PerDesRedu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A645PerDesRedu", A645PerDesRedu);
            A636PerCodIndi = T00523_A636PerCodIndi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A636PerCodIndi", A636PerCodIndi);
            A683PrdCod = T00523_A683PrdCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            A881TipCod = T00523_A881TipCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A881TipCod", A881TipCod);
            A553NpuCod = T00523_A553NpuCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A553NpuCod", A553NpuCod);
            // Z652PerNro remembers the key that was loaded. btn_enter compares the edited key with
            // it to detect a changed key.
            Z652PerNro = A652PerNro;
            // The caller's mode is saved, and "DSP" is set only while standaloneModal and
            // Load52140 run, then restored. The caller therefore keeps "INS" or "UPD" after the
            // read.
            sMode140 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load52140( ) ;
            Gx_mode = sMode140;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Even when no row exists, standaloneModal still runs under "DSP" with the mode
            // restored afterwards, matching the found branch.
            RcdFound140 = 0;
            InitializeNonKey52140( ) ;
            sMode140 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode140;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks the mode from existence before loading: a missing key gives "INS", an existing one
      /// gives "UPD". getByPrimaryKey then fills the form, or clears it for the insert case.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey52140( ) ;
         if ( (RcdFound140 == 0) )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next higher key. Cursor 6 is not used; cursor 12 is read while its rows are
      /// below the current key, and the first row above it becomes the new key. For example, with
      /// current key 5 and rows 3 and 7, row 3 is skipped and 7 is taken. If nothing higher is
      /// found, RcdFound140 stays 0 and the key is unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound140 = 0;
         /* Using cursor T005214 */
         pr_default.execute(12, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(12) != 101) )
         {
            while ( (pr_default.getStatus(12) != 101) && ( ( T005214_A652PerNro[0] < A652PerNro ) ) )
            {
               pr_default.readNext(12);
            }
            // Only a strictly greater key is taken; a row equal to the current key leaves
            // RcdFound140 at 0.
            if ( (pr_default.getStatus(12) != 101) && ( ( T005214_A652PerNro[0] > A652PerNro ) ) )
            {
               A652PerNro = T005214_A652PerNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
               n652PerNro = T005214_n652PerNro[0];
               RcdFound140 = 1;
            }
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Mirror of move_next on cursor 13: rows above the current key are skipped and the first
      /// lower one is taken. For example, with current key 5 and rows 8 and 2, row 8 is skipped and
      /// 2 becomes the key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound140 = 0;
         /* Using cursor T005215 */
         pr_default.execute(13, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(13) != 101) )
         {
            while ( (pr_default.getStatus(13) != 101) && ( ( T005215_A652PerNro[0] > A652PerNro ) ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) && ( ( T005215_A652PerNro[0] < A652PerNro ) ) )
            {
               A652PerNro = T005215_A652PerNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
               n652PerNro = T005215_n652PerNro[0];
               RcdFound140 = 1;
            }
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Handles the Enter action by combining existence (GetKey52140), the mode and whether the
      /// key changed since it was loaded (A652PerNro against Z652PerNro). For an existing row:
      /// "INS" is rejected as a duplicate key, a changed key is rejected, "DLT" deletes, and
      /// anything else updates. For a missing row: a changed key inserts, "UPD" reports the record
      /// as deleted, and any other mode inserts.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey52140( ) ;
         if ( (RcdFound140 == 1) )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               // Inserting over an existing key would duplicate it, so the key field gets the
               // message and the focus.
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A652PerNro != Z652PerNro ) )
            {
               // The key is reverted to the loaded value, Z652PerNro, before the error is
               // reported, so the form again matches the record that was read.
               A652PerNro = Z652PerNro;
               n652PerNro = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               delete ();
               AfterTrn( ) ;
               GX_FocusControl = edtPerNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Gx_mode = "UPD";
               // Any mode that reaches this branch other than "DLT" is forced to "UPD" before
               // Update52140 runs, since the row is known to exist.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               Update52140( ) ;
               GX_FocusControl = edtPerNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The key was edited to one that has no row, so it is treated as a new record whatever
            // the mode was.
            if ( ( A652PerNro != Z652PerNro ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtPerNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert52140( ) ;
               if ( (AnyError == 1) )
               {
                  // Focus is cleared after a failed insert so it does not stay on the key field.
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // In "UPD" with an unchanged key but no row, the record loaded earlier is no longer
               // there, so an error is reported instead of inserting it again.
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "PERNRO");
                  AnyError = 1;
                  GX_FocusControl = edtPerNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtPerNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert52140( ) ;
                  if ( (AnyError == 1) )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // AfterTrn runs after every branch, including the error branches.
         AfterTrn( ) ;
      }
   }
}
