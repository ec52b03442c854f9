/*
 * Loads one document record by its number, checks that the codes it points to exist in their
 * lookup tables, and pushes every field to the AJAX response so the page shows the new values.
 * Load0C5 and GetKey0C5 set RcdFound5, which enableDisable later reads to turn the delete button
 * on or off. CheckExtendedTable0C5 and the gxLoad_ methods share the same not-found status 101,
 * the AnyError flag and the GX_FocusControl field. Each cursor is executed by index on pr_default
 * and closed by that same index when done. The gxLoad_ methods also write their lookup results
 * straight into the response as a JavaScript array literal.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class tabt009 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the record whose key is A258DocNro and copies each column into the attribute of the
      /// same name, echoing it to the client as it goes. On a hit it sets RcdFound5 to 1. On a miss
      /// it leaves RcdFound5 and every attribute as they were, so a caller that needs a clean
      /// not-found state must reset RcdFound5 itself.
      /// </summary>
      protected void Load0C5( )
      {
         /* Using cursor T000C14 */
         pr_default.execute(12, new Object[] {A258DocNro});
         // The code treats status 101 as "no row", so this branch runs only when the key matched.
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound5 = 1;
            A868TidDes = T000C14_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T000C14_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T000C14_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            A234DocCodAssu = T000C14_A234DocCodAssu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
            A235DocCodAuto = T000C14_A235DocCodAuto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
            A482IdiDes = T000C14_A482IdiDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
            A256DocNomL1Au = T000C14_A256DocNomL1Au[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A256DocNomL1Au", A256DocNomL1Au);
            A254DocNomCong = T000C14_A254DocNomCong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
            A253DocNomAuto = T000C14_A253DocNomAuto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A253DocNomAuto", A253DocNomAuto);
            A242DocDesL1Ti = T000C14_A242DocDesL1Ti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
            A240DocDesEqui = T000C14_A240DocDesEqui[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240DocDesEqui", A240DocDesEqui);
            A249DocDesTitu = T000C14_A249DocDesTitu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249DocDesTitu", A249DocDesTitu);
            A643PerDesLong = T000C14_A643PerDesLong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
            A239DocDesEdic = T000C14_A239DocDesEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239DocDesEdic", A239DocDesEdic);
            A243DocDesLoca = T000C14_A243DocDesLoca[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A243DocDesLoca", A243DocDesLoca);
            A518LpuNom = T000C14_A518LpuNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
            A245DocDesPagi = T000C14_A245DocDesPagi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A245DocDesPagi", A245DocDesPagi);
            A261DocNroVolu = T000C14_A261DocNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A261DocNroVolu", A261DocNroVolu);
            A259DocNroPubl = T000C14_A259DocNroPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259DocNroPubl", A259DocNroPubl);
            A236DocDatInse = T000C14_A236DocDatInse[0];
            // The date goes to the client as text built from the mask "99/99/9999", not as a raw
            // date value.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
            A264DocQtdVolu = T000C14_A264DocQtdVolu[0];
            // Numbers are sent as left-trimmed text of a fixed width, here 3 digits. For example,
            // 7 becomes "  7" and is then trimmed to "7". The publication year below uses width 4,
            // and the codes PerNro and LpuCod use width 5.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
            A241DocDesISBN = T000C14_A241DocDesISBN[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A241DocDesISBN", A241DocDesISBN);
            A237DocDesBibl = T000C14_A237DocDesBibl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237DocDesBibl", A237DocDesBibl);
            A252DocNomApli = T000C14_A252DocNomApli[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
            A246DocDesPubl = T000C14_A246DocDesPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246DocDesPubl", A246DocDesPubl);
            A232DocAnoEdic = T000C14_A232DocAnoEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
            A238DocDesCole = T000C14_A238DocDesCole[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238DocDesCole", A238DocDesCole);
            A233DocAnoPubl = T000C14_A233DocAnoPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233DocAnoPubl", A233DocAnoPubl);
            A257DocNomSecA = T000C14_A257DocNomSecA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A257DocNomSecA", A257DocNomSecA);
            A248DocDesSecT = T000C14_A248DocDesSecT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248DocDesSecT", A248DocDesSecT);
            A244DocDesNotG = T000C14_A244DocDesNotG[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A244DocDesNotG", A244DocDesNotG);
            A255DocNomEnti = T000C14_A255DocNomEnti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A255DocNomEnti", A255DocNomEnti);
            A247DocDesResu = T000C14_A247DocDesResu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247DocDesResu", A247DocDesResu);
            A265DocTipClas = T000C14_A265DocTipClas[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A265DocTipClas", A265DocTipClas);
            A3AcoDes = T000C14_A3AcoDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
            A752SacNom = T000C14_A752SacNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
            A266DocTipRegi = T000C14_A266DocTipRegi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A266DocTipRegi", A266DocTipRegi);
            A863TidCod = T000C14_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A480IdiCod = T000C14_A480IdiCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
            // The n-prefixed values are copied from the cursor but are not echoed to the client;
            // only the matching A-prefixed values are.
            n480IdiCod = T000C14_n480IdiCod[0];
            A652PerNro = T000C14_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T000C14_n652PerNro[0];
            A4AcoNro = T000C14_A4AcoNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
            n4AcoNro = T000C14_n4AcoNro[0];
            A753SacNro = T000C14_A753SacNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
            n753SacNro = T000C14_n753SacNro[0];
            A516LpuCod = T000C14_A516LpuCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
            // Runs only after a hit, once every column has been copied into the attributes.
            ZM0C5( -1) ;
         }
         // The cursor is closed on both hit and miss, so index 12 is free for the next execute.
         pr_default.close(12);
         // Runs whether or not a row was found.
         OnLoadActions0C5( ) ;
      }

      /// <summary>
      /// The body is empty, so any call to this method currently has no effect.
      /// </summary>
      protected void OnLoadActions0C5( )
      {
      }

      /// <summary>
      /// Checks each code the record points to against its lookup table, in this order: document
      /// type, language, periodical, place of publication, area, then sub-area. For each code that
      /// is found, it copies the description into its attribute. A failed check adds a
      /// ForeignKeyNotFound message, sets AnyError to 1 and moves focus to that field's control.
      /// Checks that come later still run their cursors.
      /// </summary>
      protected void CheckExtendedTable0C5( )
      {
         // Gx_BScreen is set to 1 before standaloneModal runs, so that call sees the flag.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000C8 */
         pr_default.execute(6, new Object[] {A863TidCod});
         // The document type has no blank-key exemption, so any code that is not found counts as
         // an error.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // AnyError is never reset inside this method. Once an earlier check fails, this gate and
         // every later one skip copying their descriptions, even for lookups that did find a row.
         if ( (AnyError == 0) )
         {
            A868TidDes = T000C8_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T000C8_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T000C8_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
         }
         pr_default.close(6);
         /* Using cursor T000C9 */
         pr_default.execute(7, new Object[] {n480IdiCod, A480IdiCod});
         // Passes n480IdiCod along with the code itself into the cursor's parameters.
         if ( (pr_default.getStatus(7) == 101) )
         {
            // A blank or all-space language code is not reported, so leaving the language empty is
            // accepted. Only a code that is filled in but missing from the table causes an error.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
               AnyError = 1;
               GX_FocusControl = edtIdiCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A482IdiDes = T000C9_A482IdiDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
         }
         pr_default.close(7);
         /* Using cursor T000C10 */
         pr_default.execute(8, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(8) == 101) )
         {
            // A periodical number of 0 is exempt in the same way. Any other number that is not
            // found is an error.
            if ( ! ( (0==A652PerNro) ) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A643PerDesLong = T000C10_A643PerDesLong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
         }
         pr_default.close(8);
         /* Using cursor T000C13 */
         pr_default.execute(11, new Object[] {A516LpuCod});
         // The place-of-publication code has no exemption, so even 0 fails when no row matches it.
         if ( (pr_default.getStatus(11) == 101) )
         {
            GX_msglist.addItem("Não existe 'Locais de publicação'.", "ForeignKeyNotFound", 1, "LPUCOD");
            AnyError = 1;
            GX_FocusControl = edtLpuCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A518LpuNom = T000C13_A518LpuNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
         }
         pr_default.close(11);
         /* Using cursor T000C11 */
         pr_default.execute(9, new Object[] {n4AcoNro, A4AcoNro});
         if ( (pr_default.getStatus(9) == 101) )
         {
            // An area number of 0 is accepted when no row is found. Any other missing number is
            // reported against the ACONRO field.
            if ( ! ( (0==A4AcoNro) ) )
            {
               GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A3AcoDes = T000C11_A3AcoDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
         }
         pr_default.close(9);
         /* Using cursor T000C12 */
         pr_default.execute(10, new Object[] {n4AcoNro, A4AcoNro, n753SacNro, A753SacNro});
         if ( (pr_default.getStatus(10) == 101) )
         {
            // An error is raised only when both numbers are non-zero. For example, area 3 with
            // sub-area 0 gives no message, but area 3 with sub-area 5 and no matching row does.
            // Focus goes to the area control, since the message is tied to ACONRO.
            if ( ! ( (0==A4AcoNro) || (0==A753SacNro) ) )
            {
               GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A752SacNom = T000C12_A752SacNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Closes the six lookup cursors that CheckExtendedTable0C5 uses, by the same indices 6 to
      /// 11, in a single call.
      /// </summary>
      protected void CloseExtendedTableCursors0C5( )
      {
         pr_default.close(6);
         pr_default.close(7);
         pr_default.close(8);
         pr_default.close(11);
         pr_default.close(9);
         pr_default.close(10);
      }

      /// <summary>
      /// The delete button follows RcdFound5 only while IsConfirmed is 0. For example, with
      /// RcdFound5 = 1 the button is enabled (1), and with RcdFound5 = 0 it is disabled. Once
      /// IsConfirmed is non-zero, the button is forced off no matter what was found.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound5;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Serves a single document-type lookup with its own cursor (index 13). It repeats the
      /// validation from CheckExtendedTable0C5 and then writes the result into the response body.
      /// The parameter hides the field of the same name, so the cursor searches for the passed
      /// code.
      /// </summary>
      protected void gxLoad_2( string A863TidCod )
      {
         /* Using cursor T000C15 */
         pr_default.execute(13, new Object[] {A863TidCod});
         if ( (pr_default.getStatus(13) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A868TidDes = T000C15_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T000C15_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T000C15_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The body is a JavaScript array literal built from the RTrimmed, JS-encoded
         // descriptions. For example: new Array( new Array("d","n","m")) on a hit, or new Array(
         // new Array("d","n","m"),101) on a miss.
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A868TidDes))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A872TidIndNroT))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A871TidIndModo))+"\"");
         context.GX_webresponse.AddString(")");
         // The status 101 marker is appended even when the miss was not reported as an error, so
         // the client can tell "not found" apart from a found row.
         if ( (pr_default.getStatus(13) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(13);
      }

      /// <summary>
      /// Works like gxLoad_2 but for the language code, using cursor 14. The code comes from the
      /// parameter, while n480IdiCod is still read from the field. A blank code that is not found
      /// gives no message, but the 101 marker is still added to the output.
      /// </summary>
      protected void gxLoad_3( string A480IdiCod )
      {
         /* Using cursor T000C16 */
         pr_default.execute(14, new Object[] {n480IdiCod, A480IdiCod});
         if ( (pr_default.getStatus(14) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
               AnyError = 1;
               GX_FocusControl = edtIdiCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A482IdiDes = T000C16_A482IdiDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A482IdiDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(14) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(14);
      }

      /// <summary>
      /// Periodical lookup using cursor 15. The code comes from the parameter, while n652PerNro is
      /// read from the field. A periodical number of 0 is exempt from the not-found message, but
      /// not from the 101 marker.
      /// </summary>
      protected void gxLoad_4( int A652PerNro )
      {
         /* Using cursor T000C17 */
         pr_default.execute(15, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(15) == 101) )
         {
            if ( ! ( (0==A652PerNro) ) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A643PerDesLong = T000C17_A643PerDesLong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A643PerDesLong))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(15) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(15);
      }

      /// <summary>
      /// Place-of-publication lookup using cursor 16. As in CheckExtendedTable0C5, any miss is an
      /// error, including code 0.
      /// </summary>
      protected void gxLoad_7( int A516LpuCod )
      {
         /* Using cursor T000C18 */
         pr_default.execute(16, new Object[] {A516LpuCod});
         if ( (pr_default.getStatus(16) == 101) )
         {
            GX_msglist.addItem("Não existe 'Locais de publicação'.", "ForeignKeyNotFound", 1, "LPUCOD");
            AnyError = 1;
            GX_FocusControl = edtLpuCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A518LpuNom = T000C18_A518LpuNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A518LpuNom))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(16) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(16);
      }

      /// <summary>
      /// Area lookup using cursor 17. The area number comes from the parameter, while n4AcoNro is
      /// read from the field. An area of 0 is exempt from the message.
      /// </summary>
      protected void gxLoad_5( short A4AcoNro )
      {
         /* Using cursor T000C19 */
         pr_default.execute(17, new Object[] {n4AcoNro, A4AcoNro});
         if ( (pr_default.getStatus(17) == 101) )
         {
            if ( ! ( (0==A4AcoNro) ) )
            {
               GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A3AcoDes = T000C19_A3AcoDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A3AcoDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(17) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(17);
      }

      /// <summary>
      /// Sub-area lookup using cursor 18, keyed by both numbers from the parameters. The n-prefixed
      /// values are read from fields. The message appears only when both numbers are non-zero, and
      /// the output has the same single-description shape as the other lookups.
      /// </summary>
      protected void gxLoad_6( short A4AcoNro ,  short A753SacNro )
      {
         /* Using cursor T000C20 */
         pr_default.execute(18, new Object[] {n4AcoNro, A4AcoNro, n753SacNro, A753SacNro});
         if ( (pr_default.getStatus(18) == 101) )
         {
            if ( ! ( (0==A4AcoNro) || (0==A753SacNro) ) )
            {
               GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError == 0) )
         {
            A752SacNom = T000C20_A752SacNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A752SacNom))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(18) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(18);
      }

      /// <summary>
      /// Checks only whether a record with key A258DocNro exists, without copying any columns, so
      /// the attributes keep whatever values they had.
      /// </summary>
      protected void GetKey0C5( )
      {
         /* Using cursor T000C21 */
         pr_default.execute(19, new Object[] {A258DocNro});
         // Unlike Load0C5, this method sets RcdFound5 on both outcomes: 1 when a row exists and 0
         // otherwise.
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(19);
      }
   }

}
