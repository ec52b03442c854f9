/*
 * Loads, validates and inserts one record keyed by A364EptNroSequ and A359EpiNroTomb, and echoes
 * every loaded value to the client through the Ajax response. getByPrimaryKey0M15 reads the key
 * row, switches Gx_mode to "DSP" for the duration, and calls standaloneModal0M15 and Load0M15,
 * which reads a wider row that also carries document, copy and category values.
 * CheckExtendedTable0M15 runs four foreign-key lookups in a chain (document, copy, volume,
 * category), and the volume row supplies the category code used by the last one. The gxLoad_5 to
 * gxLoad_8 handlers repeat those lookups one at a time and write the result as a JavaScript array
 * literal. Insert0M15 runs validation, the concurrency check, hooks and the insert in sequence,
 * and each step only runs while AnyError stays 0. Cursor status 101 is treated as no row found,
 * 103 as a locked row, and 1 after the insert as a duplicate key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tabt019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the current key's row through cursor 23 and copies each column into its attribute,
      /// pushing each one to the client as it is set. RcdFound15 is set to 1 on a hit but is left
      /// unchanged on a miss, so its value then comes from the caller. OnLoadActions0M15 runs
      /// whether or not a row was found.
      /// </summary>
      protected void Load0M15( )
      {
         /* Using cursor T000M25 */
         pr_default.execute(23, new Object[] {A364EptNroSequ, A359EpiNroTomb});
         // A status other than 101 means a row came back, and index 0 of each result buffer holds
         // its values.
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound15 = 1;
            A273DoeDatLimi = T000M25_A273DoeDatLimi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
            A242DocDesL1Ti = T000M25_A242DocDesL1Ti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
            A355EpiDatDevP = T000M25_A355EpiDatDevP[0];
            // Date-time fields are sent as text built by TToC with "/" between date parts and ":"
            // between time parts; plain dates such as A273DoeDatLimi use the "99/99/9999" picture
            // instead.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355EpiDatDevP", context.localUtil.TToC( A355EpiDatDevP, 10, 5, 0, 3, "/", ":", " "));
            A354EpiDatDevE = T000M25_A354EpiDatDevE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354EpiDatDevE", context.localUtil.TToC( A354EpiDatDevE, 10, 5, 0, 3, "/", ":", " "));
            A84CaeNom = T000M25_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            A83CaeIndVesp = T000M25_A83CaeIndVesp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A83CaeIndVesp", A83CaeIndVesp);
            A356EpiDatReti = T000M25_A356EpiDatReti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356EpiDatReti", context.localUtil.TToC( A356EpiDatReti, 10, 5, 0, 3, "/", ":", " "));
            A357EpiDesDado = T000M25_A357EpiDesDado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A357EpiDesDado", A357EpiDesDado);
            A353EpiCodBibU = T000M25_A353EpiCodBibU[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353EpiCodBibU", A353EpiCodBibU);
            A358EpiIndDevo = T000M25_A358EpiIndDevo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A358EpiIndDevo", A358EpiIndDevo);
            A360EpiTipPraz = T000M25_A360EpiTipPraz[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A360EpiTipPraz", A360EpiTipPraz);
            A1099EpiTipEmpr = T000M25_A1099EpiTipEmpr[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1099EpiTipEmpr", A1099EpiTipEmpr);
            // The n-prefixed flags hold the null indicator that is read beside each nullable
            // column. Insert0M15 passes each flag just before its value to the insert cursor.
            n1099EpiTipEmpr = T000M25_n1099EpiTipEmpr[0];
            A1128EpiCodUnid = T000M25_A1128EpiCodUnid[0];
            // Numbers are sent as left-trimmed fixed-width text. For example, A1128EpiCodUnid = 12
            // with width 4 gives Str "  12", and LTrim turns that into "12".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1128EpiCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A1128EpiCodUnid), 4, 0)));
            n1128EpiCodUnid = T000M25_n1128EpiCodUnid[0];
            A922UndCod = T000M25_A922UndCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A258DocNro = T000M25_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A863TidCod = T000M25_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T000M25_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T000M25_n652PerNro[0];
            A281DoeNroSequ = T000M25_A281DoeNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
            A317DvoNroVolu = T000M25_A317DvoNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A316DvoNroTomo = T000M25_A316DvoNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
            A79CaeCod = T000M25_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
            // ZM0M15 gets -4 here, while getByPrimaryKey0M15 passes 4 and Insert0M15 passes 0.
            ZM0M15( -4) ;
         }
         // The cursor is closed on both paths before the load hook runs.
         pr_default.close(23);
         OnLoadActions0M15( ) ;
      }

      /// <summary>
      /// Empty hook that Load0M15 calls after every read, found or not.
      /// </summary>
      protected void OnLoadActions0M15( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and runs standaloneModal0M15 before the lookups. Each lookup copies
      /// values only while AnyError is 0, but AnyError is never reset here, so after the first
      /// failure the later lookups still run and can add their own messages without copying
      /// anything.
      /// </summary>
      protected void CheckExtendedTable0M15( )
      {
         Gx_BScreen = 1;
         standaloneModal0M15( ) ;
         /* Using cursor T000M4 */
         pr_default.execute(2, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A missing document adds a ForeignKeyNotFound message against DOCNRO and moves the
            // client's focus to the document number field.
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A242DocDesL1Ti = T000M4_A242DocDesL1Ti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
            A863TidCod = T000M4_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T000M4_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T000M4_n652PerNro[0];
         }
         pr_default.close(2);
         /* Using cursor T000M5 */
         pr_default.execute(3, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A273DoeDatLimi = T000M5_A273DoeDatLimi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
         }
         pr_default.close(3);
         /* Using cursor T000M6 */
         pr_default.execute(4, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Volumes/Exemplares/Assinaturas'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            // A79CaeCod is taken from the volume row and then used as the parameter on the next
            // cursor. If the volume lookup failed, that cursor runs with whatever A79CaeCod
            // already held.
            A79CaeCod = T000M6_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         }
         pr_default.close(4);
         /* Using cursor T000M7 */
         pr_default.execute(5, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(5) == 101) )
         {
            // Unlike the other three lookups, a missing category sets no focus control and names
            // no field.
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( (AnyError == 0) )
         {
            A84CaeNom = T000M7_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            A83CaeIndVesp = T000M7_A83CaeIndVesp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A83CaeIndVesp", A83CaeIndVesp);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Closes cursors 2 to 5, the same ones CheckExtendedTable0M15 opens. Insert0M15 calls this
      /// on every path, including when validation never ran.
      /// </summary>
      protected void CloseExtendedTableCursors0M15( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
      }

      /// <summary>
      /// Empty hook with no effect on field state.
      /// </summary>
      protected void enableDisable0M15( )
      {
      }

      /// <summary>
      /// Runs the document lookup on its own with cursor 24 and answers with a JavaScript array
      /// literal, not a page. For example, a hit gives new Array( new Array("title","code","42")),
      /// and a miss gives the same inner array followed by ,101. On a miss the inner array holds
      /// whatever the attributes held before.
      /// </summary>
      protected void gxLoad_5( int A258DocNro )
      {
         /* Using cursor T000M26 */
         pr_default.execute(24, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A242DocDesL1Ti = T000M26_A242DocDesL1Ti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
            A863TidCod = T000M26_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T000M26_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T000M26_n652PerNro[0];
         }
         // Response headers are set before any body text is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // String values are right-trimmed and escaped for a JavaScript string literal. The number
         // is formatted by NToC with "." as the decimal mark and no thousands separator, then
         // left-trimmed.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A242DocDesL1Ti))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A863TidCod))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         // The status is read again before the cursor is closed on the last line, so it still
         // reflects this lookup and decides whether the 101 marker is appended.
         if ( (pr_default.getStatus(24) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(24);
      }

      /// <summary>
      /// Runs the copy lookup alone with cursor 25 using the three-part key, and returns the limit
      /// date in the same array format, using the "99/99/9999" picture.
      /// </summary>
      protected void gxLoad_6( int A258DocNro ,
                               short A922UndCod ,
                               short A281DoeNroSequ )
      {
         /* Using cursor T000M27 */
         pr_default.execute(25, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A273DoeDatLimi = T000M27_A273DoeDatLimi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The limit date is formatted again here, not taken from the Ajax assignment, so the
         // reply holds the same text the client already received.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A273DoeDatLimi, "99/99/9999"))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(25) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(25);
      }

      /// <summary>
      /// Runs the volume lookup alone with cursor 26 using the five-part key, and returns only the
      /// category code, formatted to width 3.
      /// </summary>
      protected void gxLoad_7( int A258DocNro ,
                               short A922UndCod ,
                               short A281DoeNroSequ ,
                               int A317DvoNroVolu ,
                               short A316DvoNroTomo )
      {
         /* Using cursor T000M28 */
         pr_default.execute(26, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         if ( (pr_default.getStatus(26) == 101) )
         {
            GX_msglist.addItem("Não existe 'Volumes/Exemplares/Assinaturas'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A79CaeCod = T000M28_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(26) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(26);
      }

      /// <summary>
      /// Runs the category lookup alone with cursor 27. Like the category step in
      /// CheckExtendedTable0M15, a miss sets no focus.
      /// </summary>
      protected void gxLoad_8( short A79CaeCod )
      {
         /* Using cursor T000M29 */
         pr_default.execute(27, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(27) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( (AnyError == 0) )
         {
            A84CaeNom = T000M29_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            A83CaeIndVesp = T000M29_A83CaeIndVesp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A83CaeIndVesp", A83CaeIndVesp);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The category name and indicator are both right-trimmed and escaped, in that order, as
         // the two elements of the inner array.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A84CaeNom))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A83CaeIndVesp))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(27) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(27);
      }

      /// <summary>
      /// Checks whether the key exists, through cursor 28, without copying any column. Unlike
      /// Load0M15, it sets RcdFound15 to 0 or 1 on both paths.
      /// </summary>
      protected void GetKey0M15( )
      {
         /* Using cursor T000M30 */
         pr_default.execute(28, new Object[] {A364EptNroSequ, A359EpiNroTomb});
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound15 = 1;
         }
         else
         {
            RcdFound15 = 0;
         }
         pr_default.close(28);
      }

      /// <summary>
      /// Reads the record by key through cursor 1. On a hit it copies every stored column, then
      /// calls Load0M15, which reads the row again through cursor 23 to add the values from the
      /// related tables. On a miss it still clears the non-key fields and runs standaloneModal0M15
      /// under "DSP".
      /// </summary>
      protected void getByPrimaryKey0M15( )
      {
         /* Using cursor T000M3 */
         pr_default.execute(1, new Object[] {A364EptNroSequ, A359EpiNroTomb});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0M15( 4) ;
            RcdFound15 = 1;
            // Non-key fields are cleared first, so a column this branch does not copy cannot keep
            // a value from an earlier record.
            InitializeNonKey0M15( ) ;
            A359EpiNroTomb = T000M3_A359EpiNroTomb[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A359EpiNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A359EpiNroTomb), 9, 0)));
            A355EpiDatDevP = T000M3_A355EpiDatDevP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355EpiDatDevP", context.localUtil.TToC( A355EpiDatDevP, 10, 5, 0, 3, "/", ":", " "));
            A354EpiDatDevE = T000M3_A354EpiDatDevE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354EpiDatDevE", context.localUtil.TToC( A354EpiDatDevE, 10, 5, 0, 3, "/", ":", " "));
            A356EpiDatReti = T000M3_A356EpiDatReti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356EpiDatReti", context.localUtil.TToC( A356EpiDatReti, 10, 5, 0, 3, "/", ":", " "));
            A357EpiDesDado = T000M3_A357EpiDesDado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A357EpiDesDado", A357EpiDesDado);
            A353EpiCodBibU = T000M3_A353EpiCodBibU[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353EpiCodBibU", A353EpiCodBibU);
            A358EpiIndDevo = T000M3_A358EpiIndDevo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A358EpiIndDevo", A358EpiIndDevo);
            A360EpiTipPraz = T000M3_A360EpiTipPraz[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A360EpiTipPraz", A360EpiTipPraz);
            A1099EpiTipEmpr = T000M3_A1099EpiTipEmpr[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1099EpiTipEmpr", A1099EpiTipEmpr);
            n1099EpiTipEmpr = T000M3_n1099EpiTipEmpr[0];
            A1128EpiCodUnid = T000M3_A1128EpiCodUnid[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1128EpiCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A1128EpiCodUnid), 4, 0)));
            n1128EpiCodUnid = T000M3_n1128EpiCodUnid[0];
            A922UndCod = T000M3_A922UndCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A258DocNro = T000M3_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A281DoeNroSequ = T000M3_A281DoeNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
            A317DvoNroVolu = T000M3_A317DvoNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A316DvoNroTomo = T000M3_A316DvoNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
            // The key as read is recorded in its Z counterparts, beside the snapshot that
            // ZM0M15(4) handles.
            Z364EptNroSequ = A364EptNroSequ;
            Z359EpiNroTomb = A359EpiNroTomb;
            // The caller's mode is saved, replaced by "DSP" while the modal defaults and the load
            // run, and then restored. Each change is echoed to the client so its mode follows the
            // server's.
            sMode15 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0M15( ) ;
            Load0M15( ) ;
            Gx_mode = sMode15;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound15 = 0;
            // The miss path also passes through "DSP" and back, so standaloneModal0M15 sees the
            // same mode on both paths.
            InitializeNonKey0M15( ) ;
            sMode15 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0M15( ) ;
            Gx_mode = sMode15;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in "INS" mode, where no stored row exists yet. Otherwise cursor 0 reads the row
      /// again and compares it with the Z snapshot taken when the row was loaded.
      /// </summary>
      protected void CheckOptimisticConcurrency0M15( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000M2 */
            pr_default.execute(0, new Object[] {A364EptNroSequ, A359EpiNroTomb});
            // The negated test is true exactly when the status is 103, which this code reports as
            // a locked record.
            if ( ! (pr_default.getStatus(0) != 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Abt019"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc builds up across three tests, and a missing row (101) counts as a
               // change. For example, if Z358EpiIndDevo is "N" but the stored value is now "S",
               // the second test sets it and the third reports RecordWasChanged.
               if ( (pr_default.getStatus(0) == 101) || ( Z355EpiDatDevP != T000M2_A355EpiDatDevP[0] ) || ( Z354EpiDatDevE != T000M2_A354EpiDatDevE[0] ) || ( Z356EpiDatReti != T000M2_A356EpiDatReti[0] ) || ( StringUtil.StrCmp(Z357EpiDesDado, T000M2_A357EpiDesDado[0]) != 0 ) || ( StringUtil.StrCmp(Z353EpiCodBibU, T000M2_A353EpiCodBibU[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z358EpiIndDevo, T000M2_A358EpiIndDevo[0]) != 0 ) || ( StringUtil.StrCmp(Z360EpiTipPraz, T000M2_A360EpiTipPraz[0]) != 0 ) || ( StringUtil.StrCmp(Z1099EpiTipEmpr, T000M2_A1099EpiTipEmpr[0]) != 0 ) || ( Z1128EpiCodUnid != T000M2_A1128EpiCodUnid[0] ) || ( Z922UndCod != T000M2_A922UndCod[0] ) )
               {
                  Gx_longc = true;
               }
               // Every non-key column in the snapshot is compared, so a change to any one of them
               // blocks the write.
               if ( Gx_longc || ( Z258DocNro != T000M2_A258DocNro[0] ) || ( Z281DoeNroSequ != T000M2_A281DoeNroSequ[0] ) || ( Z317DvoNroVolu != T000M2_A317DvoNroVolu[0] ) || ( Z316DvoNroTomo != T000M2_A316DvoNroTomo[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Abt019"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the steps in order: BeforeValidate, the foreign-key checks, the snapshot call
      /// ZM0M15(0), the concurrency check, AfterConfirm, BeforeInsert, and finally the insert
      /// cursor. Each step runs only while AnyError is still 0.
      /// </summary>
      protected void Insert0M15( )
      {
         BeforeValidate0M15( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0M15( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0M15( 0) ;
            // In "INS" mode this check does nothing, so it only matters if Insert0M15 is reached
            // in another mode.
            CheckOptimisticConcurrency0M15( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0M15( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0M15( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000M31 */
                     pr_default.execute(29, new Object[] {A364EptNroSequ, A359EpiNroTomb, A355EpiDatDevP, A354EpiDatDevE, A356EpiDatReti, A357EpiDesDado, A353EpiCodBibU, A358EpiIndDevo, A360EpiTipPraz, n1099EpiTipEmpr, A1099EpiTipEmpr, n1128EpiCodUnid, A1128EpiCodUnid, A922UndCod, A258DocNro, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                     // The cursor is closed before its status is read, and the status is then
                     // checked for 1, which is reported as a duplicate primary key.
                     pr_default.close(29);
                     if ( (pr_default.getStatus(29) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // When BeforeInsert0M15 sets AnyError, a generic unexpected-error message is
                     // added as well.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is loaded again so the fields show the
               // values now stored.
               Load0M15( ) ;
            }
            // EndLevel0M15 runs whenever validation passed, whether or not the insert itself
            // succeeded.
            EndLevel0M15( ) ;
         }
         // The lookup cursors are closed on every path, including the one where validation failed
         // early.
         CloseExtendedTableCursors0M15( ) ;
      }
   }
}
