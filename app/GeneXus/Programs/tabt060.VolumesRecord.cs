/*
 * Reads, validates and concurrency-checks one volume row, keyed by document number, unit code,
 * sequence, volume number and tome number. Fields prefixed A hold the current values and fields
 * prefixed Z hold the baseline captured by ZM1E41; CheckOptimisticConcurrency1E41 compares that
 * baseline against a fresh read of the row. Each value assigned is also pushed to the client
 * through ajax_rsp_assign_attri, so the form tracks the server state. Cursors on pr_default are
 * opened by index, read, then closed, and a status of 101 is handled as "no row". The Gx_mode
 * strings "INS", "DSP" and "DLT" decide which fields are editable and where the baseline values
 * come from.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace GeneXus.Programs {
public partial class tabt060 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Fills the Z baseline fields. For 6 or 0 it covers the thirteen non-key columns of the volume
   /// row. For -6 it also covers the key parts and the joined category and document-item columns.
   /// Other values of GX_JID change nothing.
   /// </summary>
   protected void ZM1E41( short GX_JID )
   {
      if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
      {
         // Outside insert mode the baseline is read from the T001E3 buffers. It is therefore only
         // valid right after cursor 1 in getByPrimaryKey1E41 has returned a row.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            Z315DvoNroTomb = T001E3_A315DvoNroTomb[0];
            Z306DvoDatbaix = T001E3_A306DvoDatbaix[0];
            Z309DvoDesMoti = T001E3_A309DvoDesMoti[0];
            Z318DvoQtdReno = T001E3_A318DvoQtdReno[0];
            Z319DvoTipFasc = T001E3_A319DvoTipFasc[0];
            Z308DvoDatEfet = T001E3_A308DvoDatEfet[0];
            Z314DvoNroEdic = T001E3_A314DvoNroEdic[0];
            Z304DvoAnoEdic = T001E3_A304DvoAnoEdic[0];
            Z313DvoIndSitu = T001E3_A313DvoIndSitu[0];
            Z311DvoIndFasc = T001E3_A311DvoIndFasc[0];
            Z305DvoCampo1L = T001E3_A305DvoCampo1L[0];
            Z509LocCod = T001E3_A509LocCod[0];
            Z79CaeCod = T001E3_A79CaeCod[0];
         }
         else
         {
            // In insert mode there is no stored row, so the values currently on the form become
            // the baseline.
            Z315DvoNroTomb = A315DvoNroTomb;
            Z306DvoDatbaix = A306DvoDatbaix;
            Z309DvoDesMoti = A309DvoDesMoti;
            Z318DvoQtdReno = A318DvoQtdReno;
            Z319DvoTipFasc = A319DvoTipFasc;
            Z308DvoDatEfet = A308DvoDatEfet;
            Z314DvoNroEdic = A314DvoNroEdic;
            Z304DvoAnoEdic = A304DvoAnoEdic;
            Z313DvoIndSitu = A313DvoIndSitu;
            Z311DvoIndFasc = A311DvoIndFasc;
            Z305DvoCampo1L = A305DvoCampo1L;
            Z509LocCod = A509LocCod;
            Z79CaeCod = A79CaeCod;
         }
      }
      if ( GX_JID == -6 )
      {
         // Load1E41 calls this branch after it has filled every A field from T001E31. All Z fields
         // then match the row just loaded.
         Z281DoeNroSequ = A281DoeNroSequ;
         Z316DvoNroTomo = A316DvoNroTomo;
         Z315DvoNroTomb = A315DvoNroTomb;
         Z310DvoDesVolu = A310DvoDesVolu;
         Z306DvoDatbaix = A306DvoDatbaix;
         Z309DvoDesMoti = A309DvoDesMoti;
         Z318DvoQtdReno = A318DvoQtdReno;
         Z319DvoTipFasc = A319DvoTipFasc;
         Z308DvoDatEfet = A308DvoDatEfet;
         Z314DvoNroEdic = A314DvoNroEdic;
         Z304DvoAnoEdic = A304DvoAnoEdic;
         Z313DvoIndSitu = A313DvoIndSitu;
         Z311DvoIndFasc = A311DvoIndFasc;
         Z305DvoCampo1L = A305DvoCampo1L;
         Z258DocNro = A258DocNro;
         Z317DvoNroVolu = A317DvoNroVolu;
         Z922UndCod = A922UndCod;
         Z509LocCod = A509LocCod;
         Z79CaeCod = A79CaeCod;
         Z84CaeNom = A84CaeNom;
         Z225DitNroVolu = A225DitNroVolu;
         Z222DitDatPubl = A222DitDatPubl;
         Z227DitValExte = A227DitValExte;
         Z220DitAnoEdic = A220DitAnoEdic;
         Z226DitTipFasc = A226DitTipFasc;
         Z224DitNroTomo = A224DitNroTomo;
         Z223DitNroEdic = A223DitNroEdic;
      }
   }

   protected void standaloneNotModal1E41( )
   {
   }

   /// <summary>
   /// Looks up the category for A79CaeCod and sets which key fields are editable. The editable
   /// state depends on Gx_mode, and the full lock-out depends on sMode41. Both
   /// CheckExtendedTable1E41 and getByPrimaryKey1E41 call this method.
   /// </summary>
   protected void standaloneModal1E41( )
   {
      /* Using cursor T001E6 */
      pr_default.execute(4, new Object[] {A79CaeCod});
      // Status 101 means cursor 4 found no category. The error is queued in GX_msglist, and
      // AnyError stops the category name from being copied.
      if ( (pr_default.getStatus(4) == 101) )
      {
         GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "");
         AnyError = 1;
      }
      // AnyError is shared with earlier checks, so an error raised before this method also leaves
      // A84CaeNom unchanged, even when this lookup succeeds.
      if ( AnyError == 0 )
      {
         A84CaeNom = T001E6_A84CaeNom[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
      }
      // The cursor is closed on both the success path and the error path, so slot 4 is free for
      // the next call.
      pr_default.close(4);
      // Volume and tome numbers are parts of the key that every keyed cursor here uses, so they
      // can only be edited while inserting. For example, mode "UPD" sends Enabled "0" to the
      // client.
      if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
      {
         edtDvoNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
      }
      else
      {
         edtDvoNroVolu_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
      }
      if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
      {
         edtDvoNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
      }
      else
      {
         edtDvoNroTomo_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
      }
      // This test uses sMode41 and not Gx_mode, because getByPrimaryKey1E41 sets Gx_mode to "DSP"
      // before calling here. For example, if the caller was in "INS", the volume and tome fields
      // are disabled but the other attributes stay enabled.
      if ( ( StringUtil.StrCmp(sMode41, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode41, "DLT") == 0 ) )
      {
         DisableAttributes1E41( ) ;
      }
   }

   /// <summary>
   /// Reads the full row, with its joined category and document-item columns, through cursor 29
   /// using all five key parts. On a hit it fills the A fields and then takes the -6 baseline. On a
   /// miss RcdFound41 is not changed, so it keeps whatever value was set earlier.
   /// </summary>
   protected void Load1E41( )
   {
      /* Using cursor T001E31 */
      pr_default.execute(29, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
      if ( (pr_default.getStatus(29) != 101) )
      {
         RcdFound41 = 1;
         A310DvoDesVolu = T001E31_A310DvoDesVolu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
         A315DvoNroTomb = T001E31_A315DvoNroTomb[0];
         // Numbers go to the client as left-trimmed fixed-width text. For example, 42 in a width
         // of 9 becomes "42". Dates use the "99/99/9999" picture.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
         A306DvoDatbaix = T001E31_A306DvoDatbaix[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
         A309DvoDesMoti = T001E31_A309DvoDesMoti[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
         A318DvoQtdReno = T001E31_A318DvoQtdReno[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
         A319DvoTipFasc = T001E31_A319DvoTipFasc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319DvoTipFasc", A319DvoTipFasc);
         A308DvoDatEfet = T001E31_A308DvoDatEfet[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
         A314DvoNroEdic = T001E31_A314DvoNroEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314DvoNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A314DvoNroEdic), 5, 0)));
         A304DvoAnoEdic = T001E31_A304DvoAnoEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A304DvoAnoEdic", A304DvoAnoEdic);
         A313DvoIndSitu = T001E31_A313DvoIndSitu[0];
         // This field is a single digit wide and is sent without LTrim.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313DvoIndSitu", StringUtil.Str( (decimal)(A313DvoIndSitu), 1, 0));
         A311DvoIndFasc = T001E31_A311DvoIndFasc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311DvoIndFasc", A311DvoIndFasc);
         A305DvoCampo1L = T001E31_A305DvoCampo1L[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A305DvoCampo1L", A305DvoCampo1L);
         A84CaeNom = T001E31_A84CaeNom[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         A225DitNroVolu = T001E31_A225DitNroVolu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
         A222DitDatPubl = T001E31_A222DitDatPubl[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         A227DitValExte = T001E31_A227DitValExte[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
         A220DitAnoEdic = T001E31_A220DitAnoEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
         A226DitTipFasc = T001E31_A226DitTipFasc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A226DitTipFasc", A226DitTipFasc);
         A224DitNroTomo = T001E31_A224DitNroTomo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
         A223DitNroEdic = T001E31_A223DitNroEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
         A509LocCod = T001E31_A509LocCod[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
         A79CaeCod = T001E31_A79CaeCod[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         // The snapshot is taken only after every A field has been assigned, so the baseline
         // matches what the user sees.
         ZM1E41( -6) ;
      }
      pr_default.close(29);
      // Runs whether or not the row was found.
      OnLoadActions1E41( ) ;
   }

   protected void OnLoadActions1E41( )
   {
   }

   /// <summary>
   /// Validates the rows this record refers to: first the category (through standaloneModal1E41),
   /// then the location, then the document item. Errors add up in GX_msglist. If both the location
   /// check and the item check fail, focus ends on the volume number field, because the item check
   /// runs last.
   /// </summary>
   protected void CheckExtendedTable1E41( )
   {
      Gx_BScreen = 1;
      standaloneModal1E41( ) ;
      /* Using cursor T001E5 */
      pr_default.execute(3, new Object[] {A922UndCod, A509LocCod});
      if ( (pr_default.getStatus(3) == 101) )
      {
         GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
         AnyError = 1;
         GX_FocusControl = edtLocCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }
      pr_default.close(3);
      /* Using cursor T001E4 */
      pr_default.execute(2, new Object[] {A258DocNro, A317DvoNroVolu});
      if ( (pr_default.getStatus(2) == 101) )
      {
         GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DVONROVOLU");
         AnyError = 1;
         GX_FocusControl = edtDvoNroVolu_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // Any earlier failure, including a missing category or location, leaves the Dit fields with
      // their previous values.
      if ( AnyError == 0 )
      {
         A225DitNroVolu = T001E4_A225DitNroVolu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
         A222DitDatPubl = T001E4_A222DitDatPubl[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         A227DitValExte = T001E4_A227DitValExte[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
         A220DitAnoEdic = T001E4_A220DitAnoEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
         A226DitTipFasc = T001E4_A226DitTipFasc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A226DitTipFasc", A226DitTipFasc);
         A224DitNroTomo = T001E4_A224DitNroTomo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
         A223DitNroEdic = T001E4_A223DitNroEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
      }
      pr_default.close(2);
   }

   /// <summary>
   /// Closes the same cursor slots that CheckExtendedTable1E41 opens, so they can be released apart
   /// from that method.
   /// </summary>
   protected void CloseExtendedTableCursors1E41( )
   {
      pr_default.close(3);
      pr_default.close(2);
   }

   protected void enableDisable1E41( )
   {
   }

   /// <summary>
   /// Answers a client-side check of a location, writing a JavaScript array literal straight to the
   /// response. A found row gives "new Array( new Array())", and a missing row gives "new Array(
   /// new Array(),101)".
   /// </summary>
   protected void gxLoad_8( short A922UndCod ,
                            short A509LocCod )
   {
      /* Using cursor T001E30 */
      pr_default.execute(30, new Object[] {A922UndCod, A509LocCod});
      if ( (pr_default.getStatus(30) == 101) )
      {
         GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
         AnyError = 1;
         GX_FocusControl = edtLocCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // The headers are set before any body text is added.
      GxWebStd.set_html_headers( context, 0, "", "");
      context.GX_webresponse.AddString("new Array( new Array(");
      context.GX_webresponse.AddString("");
      context.GX_webresponse.AddString(")");
      // The status is read again here, which works because cursor 30 stays open until the close
      // below.
      if ( (pr_default.getStatus(30) == 101) )
      {
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
      }
      context.GX_webresponse.AddString(")");
      pr_default.close(30);
   }

   /// <summary>
   /// Answers a client-side check of a document item. It returns its seven Dit columns as quoted
   /// strings, each trimmed and JS-encoded, and adds ",101" when the item is missing.
   /// </summary>
   protected void gxLoad_7( int A258DocNro ,
                            int A317DvoNroVolu )
   {
      /* Using cursor T001E33 */
      pr_default.execute(31, new Object[] {A258DocNro, A317DvoNroVolu});
      if ( (pr_default.getStatus(31) == 101) )
      {
         GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DVONROVOLU");
         AnyError = 1;
         GX_FocusControl = edtDvoNroVolu_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // When the item is missing, or AnyError was already set, the A fields keep their earlier
      // values, and those values are still written below.
      if ( AnyError == 0 )
      {
         A225DitNroVolu = T001E33_A225DitNroVolu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
         A222DitDatPubl = T001E33_A222DitDatPubl[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         A227DitValExte = T001E33_A227DitValExte[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
         A220DitAnoEdic = T001E33_A220DitAnoEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
         A226DitTipFasc = T001E33_A226DitTipFasc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A226DitTipFasc", A226DitTipFasc);
         A224DitNroTomo = T001E33_A224DitNroTomo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
         A223DitNroEdic = T001E33_A223DitNroEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      context.GX_webresponse.AddString("new Array( new Array(");
      context.GX_webresponse.AddString("\"");
      context.GX_webresponse.AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A225DitNroVolu)));
      context.GX_webresponse.AddString("\",\"");
      context.GX_webresponse.AddString( GXUtil.EncodeJSConstant( context.localUtil.Format(A222DitDatPubl, "99/99/9999")));
      context.GX_webresponse.AddString("\",\"");
      context.GX_webresponse.AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A227DitValExte)));
      context.GX_webresponse.AddString("\",\"");
      context.GX_webresponse.AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A220DitAnoEdic)));
      context.GX_webresponse.AddString("\",\"");
      context.GX_webresponse.AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A226DitTipFasc)));
      context.GX_webresponse.AddString("\",\"");
      context.GX_webresponse.AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A224DitNroTomo)));
      context.GX_webresponse.AddString("\",\"");
      context.GX_webresponse.AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A223DitNroEdic)));
      context.GX_webresponse.AddString("\"");
      context.GX_webresponse.AddString(")");
      if ( (pr_default.getStatus(31) == 101) )
      {
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
      }
      context.GX_webresponse.AddString(")");
      pr_default.close(31);
   }

   /// <summary>
   /// Only tests whether a row exists for the five key parts, setting RcdFound41 to 1 or 0. No
   /// columns are loaded.
   /// </summary>
   protected void GetKey1E41( )
   {
      /* Using cursor T001E32 */
      pr_default.execute(32, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
      if ( (pr_default.getStatus(32) != 101) )
      {
         RcdFound41 = 1;
      }
      else
      {
         RcdFound41 = 0;
      }
      pr_default.close(32);
   }

   /// <summary>
   /// Reads the row by key through cursor 1 and shows it in display mode. On a hit it takes the
   /// baseline, copies the columns, records the key that was read, and loads the joined data. On a
   /// miss it sets RcdFound41 to 0 and sets up the fields only. In both cases the caller's Gx_mode
   /// is restored before returning.
   /// </summary>
   protected void getByPrimaryKey1E41( )
   {
      /* Using cursor T001E3 */
      pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
      if ( (pr_default.getStatus(1) != 101) )
      {
         // This must run before the A fields are overwritten. In insert mode it copies A, and in
         // any other mode it reads the T001E3 buffers just filled.
         ZM1E41( 6) ;
         RcdFound41 = 1;
         // InitializeNonKey1E41 runs before the columns are copied, so the assignments below
         // overwrite it for every column they set.
         InitializeNonKey1E41( ) ;
         A310DvoDesVolu = T001E3_A310DvoDesVolu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
         A316DvoNroTomo = T001E3_A316DvoNroTomo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
         A315DvoNroTomb = T001E3_A315DvoNroTomb[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
         A306DvoDatbaix = T001E3_A306DvoDatbaix[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
         A309DvoDesMoti = T001E3_A309DvoDesMoti[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
         A318DvoQtdReno = T001E3_A318DvoQtdReno[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
         A319DvoTipFasc = T001E3_A319DvoTipFasc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319DvoTipFasc", A319DvoTipFasc);
         A308DvoDatEfet = T001E3_A308DvoDatEfet[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
         A314DvoNroEdic = T001E3_A314DvoNroEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314DvoNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A314DvoNroEdic), 5, 0)));
         A304DvoAnoEdic = T001E3_A304DvoAnoEdic[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A304DvoAnoEdic", A304DvoAnoEdic);
         A313DvoIndSitu = T001E3_A313DvoIndSitu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313DvoIndSitu", StringUtil.Str( (decimal)(A313DvoIndSitu), 1, 0));
         A311DvoIndFasc = T001E3_A311DvoIndFasc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311DvoIndFasc", A311DvoIndFasc);
         A305DvoCampo1L = T001E3_A305DvoCampo1L[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A305DvoCampo1L", A305DvoCampo1L);
         A317DvoNroVolu = T001E3_A317DvoNroVolu[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
         A509LocCod = T001E3_A509LocCod[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
         A79CaeCod = T001E3_A79CaeCod[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         // The Z key parts record the key that was actually read.
         Z258DocNro = A258DocNro;
         Z922UndCod = A922UndCod;
         Z281DoeNroSequ = A281DoeNroSequ;
         Z317DvoNroVolu = A317DvoNroVolu;
         Z316DvoNroTomo = A316DvoNroTomo;
         // The caller's mode is saved in sMode41 because standaloneModal1E41 reads it to decide
         // whether to disable every attribute.
         sMode41 = Gx_mode;
         Gx_mode = "DSP";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         standaloneModal1E41( ) ;
         // Load1E41 reads the row again with its joins and takes the -6 baseline. This replaces
         // the Z values set above with values from the same row.
         Load1E41( ) ;
         // The caller's mode is restored and pushed back to the client.
         Gx_mode = sMode41;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
         RcdFound41 = 0;
         InitializeNonKey1E41( ) ;
         sMode41 = Gx_mode;
         Gx_mode = "DSP";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         standaloneModal1E41( ) ;
         Gx_mode = sMode41;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      pr_default.close(1);
   }

   /// <summary>
   /// Only runs outside insert mode. It reads the row again through cursor 0 and compares it with
   /// the Z baseline. Status 103 is reported as a lock. A missing row, or any difference in the
   /// same thirteen columns that ZM1E41 records for 6 or 0, is reported as changed, and AnyError is
   /// set to 1.
   /// </summary>
   protected void CheckOptimisticConcurrency1E41( )
   {
      if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
      {
         /* Using cursor T001E2 */
         pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            Gx_longc = false;
            // The status 101 test comes first. Because of short-circuit evaluation, a missing row
            // sets Gx_longc without reading the empty buffers. Text is compared with StrCmp, and
            // numbers and dates with !=.
            if ( (pr_default.getStatus(0) == 101) || ( Z315DvoNroTomb != T001E2_A315DvoNroTomb[0] ) || ( Z306DvoDatbaix != T001E2_A306DvoDatbaix[0] ) || ( StringUtil.StrCmp(Z309DvoDesMoti, T001E2_A309DvoDesMoti[0]) != 0 ) || ( Z318DvoQtdReno != T001E2_A318DvoQtdReno[0] ) || ( StringUtil.StrCmp(Z319DvoTipFasc, T001E2_A319DvoTipFasc[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Gx_longc carries the result of the test before it. Once it is true, the later
            // comparisons are skipped and the message below is raised.
            if ( Gx_longc || ( Z308DvoDatEfet != T001E2_A308DvoDatEfet[0] ) || ( Z314DvoNroEdic != T001E2_A314DvoNroEdic[0] ) || ( StringUtil.StrCmp(Z304DvoAnoEdic, T001E2_A304DvoAnoEdic[0]) != 0 ) || ( Z313DvoIndSitu != T001E2_A313DvoIndSitu[0] ) || ( StringUtil.StrCmp(Z311DvoIndFasc, T001E2_A311DvoIndFasc[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z305DvoCampo1L, T001E2_A305DvoCampo1L[0]) != 0 ) || ( Z509LocCod != T001E2_A509LocCod[0] ) || ( Z79CaeCod != T001E2_A79CaeCod[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0050"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }
   }

}
}
