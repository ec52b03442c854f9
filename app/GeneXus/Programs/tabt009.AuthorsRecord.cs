/*
 * Handles one sub-record linking a document to an author, a numbered sequence within that
 * document, a responsibility type and an authorship function, inside a web form served over the
 * platform's AJAX context. getByPrimaryKey0C6 and Load0C6 read the row and push each value to the
 * browser, ZM0C6 keeps Z-prefixed copies of the read values, and CheckOptimisticConcurrency0C6
 * compares those copies with the stored row before a write. Insert0C6 runs the pipeline in a fixed
 * order: validation, foreign-key checks through CheckExtendedTable0C6, concurrency check, hooks,
 * then the insert cursor. Every step shares the AnyError flag, and once a step sets it to 1 every
 * later step is skipped. The gxLoad_ methods answer client lookups with a JavaScript array
 * literal.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tabt009 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Makes every document-level input read-only. Each field's Enabled value is first set on the
      /// server, then sent to the client as a property change, so the browser and the server-side
      /// state stay in step.
      /// </summary>
      protected void DisableAttributes0C5( )
      {
         edtDocNro_Enabled = 0;
         // Str with length 5 and 0 decimals left-pads the number, so 0 becomes "    0". LTrim
         // strips the padding, so the client receives "0".
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtTidCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
         edtTidDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidDes_Enabled), 5, 0)));
         radTidIndNroT.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, radTidIndNroT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(radTidIndNroT.Enabled), 5, 0)));
         cmbTidIndModo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTidIndModo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTidIndModo.Enabled), 5, 0)));
         edtDocCodAssu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocCodAssu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocCodAssu_Enabled), 5, 0)));
         edtDocCodAuto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocCodAuto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocCodAuto_Enabled), 5, 0)));
         edtIdiCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtIdiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtIdiCod_Enabled), 5, 0)));
         edtIdiDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtIdiDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtIdiDes_Enabled), 5, 0)));
         edtDocNomL1Au_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNomL1Au_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNomL1Au_Enabled), 5, 0)));
         edtDocNomCong_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNomCong_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNomCong_Enabled), 5, 0)));
         edtDocNomAuto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNomAuto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNomAuto_Enabled), 5, 0)));
         edtDocDesL1Ti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
         edtDocDesEqui_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesEqui_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesEqui_Enabled), 5, 0)));
         edtDocDesTitu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesTitu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesTitu_Enabled), 5, 0)));
         edtPerNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
         edtPerDesLong_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesLong_Enabled), 5, 0)));
         edtDocDesEdic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesEdic_Enabled), 5, 0)));
         edtDocDesLoca_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesLoca_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesLoca_Enabled), 5, 0)));
         edtLpuCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLpuCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLpuCod_Enabled), 5, 0)));
         edtLpuNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLpuNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLpuNom_Enabled), 5, 0)));
         edtDocDesPagi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesPagi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesPagi_Enabled), 5, 0)));
         edtDocNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNroVolu_Enabled), 5, 0)));
         edtDocNroPubl_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNroPubl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNroPubl_Enabled), 5, 0)));
         edtDocDatInse_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDatInse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDatInse_Enabled), 5, 0)));
         edtDocQtdVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocQtdVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocQtdVolu_Enabled), 5, 0)));
         edtDocDesISBN_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesISBN_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesISBN_Enabled), 5, 0)));
         edtDocDesBibl_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesBibl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesBibl_Enabled), 5, 0)));
         edtDocNomApli_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNomApli_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNomApli_Enabled), 5, 0)));
         edtDocDesPubl_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesPubl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesPubl_Enabled), 5, 0)));
         edtDocAnoEdic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocAnoEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocAnoEdic_Enabled), 5, 0)));
         edtDocDesCole_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesCole_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesCole_Enabled), 5, 0)));
         edtDocAnoPubl_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocAnoPubl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocAnoPubl_Enabled), 5, 0)));
         edtDocNomSecA_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNomSecA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNomSecA_Enabled), 5, 0)));
         edtDocDesSecT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesSecT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesSecT_Enabled), 5, 0)));
         edtDocDesNotG_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesNotG_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesNotG_Enabled), 5, 0)));
         edtDocNomEnti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNomEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNomEnti_Enabled), 5, 0)));
         edtDocDesResu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesResu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesResu_Enabled), 5, 0)));
         edtDocTipClas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocTipClas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocTipClas_Enabled), 5, 0)));
         edtAcoNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAcoNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAcoNro_Enabled), 5, 0)));
         edtAcoDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAcoDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAcoDes_Enabled), 5, 0)));
         edtSacNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSacNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSacNro_Enabled), 5, 0)));
         edtSacNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSacNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSacNom_Enabled), 5, 0)));
         edtDocTipRegi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocTipRegi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocTipRegi_Enabled), 5, 0)));
      }

      /// <summary>
      /// Fills the Z fields, which hold the values the form last read for this sub-record and serve
      /// as the baseline for the concurrency check. A GX_JID of 8 or 0 refreshes only the non-key
      /// columns. A GX_JID of -8 copies every column, including the key parts and the looked-up
      /// names.
      /// </summary>
      protected void ZM0C6( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the baseline must come from the row buffer of cursor T000C3,
            // because that cursor holds the stored row. In insert mode no stored row exists, so
            // the current values become the baseline.
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z177DauTipResp = T000C3_A177DauTipResp[0];
               Z74AutNro = T000C3_A74AutNro[0];
               Z450FunCod = T000C3_A450FunCod[0];
            }
            else
            {
               Z177DauTipResp = A177DauTipResp;
               Z74AutNro = A74AutNro;
               Z450FunCod = A450FunCod;
            }
         }
         // Load0C6 calls this branch after loading a full row, so every Z field matches what was
         // just displayed.
         if ( GX_JID == -8 )
         {
            Z258DocNro = A258DocNro;
            Z176DauNroSequ = A176DauNroSequ;
            Z177DauTipResp = A177DauTipResp;
            Z74AutNro = A74AutNro;
            Z450FunCod = A450FunCod;
            Z71AutNom = A71AutNom;
            Z452FunNom = A452FunNom;
            Z451FunDesAbre = A451FunDesAbre;
         }
      }

      protected void standaloneNotModal0C6( )
      {
      }

      /// <summary>
      /// Decides whether the sequence input can be edited. The sequence is part of the key, so it
      /// is enabled only while inserting.
      /// </summary>
      protected void standaloneModal0C6( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtDauNroSequ_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDauNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDauNroSequ_Enabled), 5, 0)));
         }
         else
         {
            edtDauNroSequ_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDauNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDauNroSequ_Enabled), 5, 0)));
         }
         // The test reads sMode6, not Gx_mode. getByPrimaryKey0C6 stores the real mode in sMode6
         // before switching temporarily to DSP, so fields are locked only when the real mode is
         // display or delete.
         if ( StringUtil.StrCmp(sMode6, "DSP") == 0 || StringUtil.StrCmp(sMode6, "DLT") == 0 )
         {
            DisableAttributes0C6( ) ;
         }
      }

      /// <summary>
      /// Reads the row for the current document number and sequence through cursor 46. That read
      /// also returns the author name and the function name and abbreviation. Each value is copied
      /// into the form attributes and echoed to the client.
      /// </summary>
      protected void Load0C6( )
      {
         /* Using cursor T000C48 */
         pr_default.execute(46, new Object[] {A258DocNro, A176DauNroSequ});
         // A status of 101 is handled as no row. In that case RcdFound6 is not changed here and
         // the attributes keep their previous values.
         if ( (pr_default.getStatus(46) != 101) )
         {
            RcdFound6 = 1;
            A71AutNom = T000C48_A71AutNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
            A452FunNom = T000C48_A452FunNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
            A451FunDesAbre = T000C48_A451FunDesAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
            A177DauTipResp = T000C48_A177DauTipResp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177DauTipResp", A177DauTipResp);
            A74AutNro = T000C48_A74AutNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
            A450FunCod = T000C48_A450FunCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
            // Records the full row as the new baseline right after loading it, so a later
            // concurrency check compares against what the user saw.
            ZM0C6( -8) ;
         }
         // The cursor is closed even when nothing was found, so it can be executed again on the
         // next load.
         pr_default.close(46);
         OnLoadActions0C6( ) ;
      }

      protected void OnLoadActions0C6( )
      {
      }

      /// <summary>
      /// Checks that the author number and the function code each point to an existing row, and
      /// fills in the names shown beside them. Gx_BScreen is set to 1 before the mode-dependent
      /// enablement is applied.
      /// </summary>
      protected void CheckExtendedTable0C6( )
      {
         Gx_BScreen = 1;
         standaloneModal0C6( ) ;
         /* Using cursor T000C4 */
         pr_default.execute(2, new Object[] {A74AutNro});
         // When the author lookup returns 101, the code adds a ForeignKeyNotFound message tagged
         // AUTNRO, sets AnyError and moves focus to the author input.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Autores'.", "ForeignKeyNotFound", 1, "AUTNRO");
            AnyError = 1;
            GX_FocusControl = edtAutNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Because AnyError is shared, an error raised earlier also stops the author name from
         // being copied here.
         if ( AnyError == 0 )
         {
            A71AutNom = T000C4_A71AutNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
         }
         pr_default.close(2);
         /* Using cursor T000C5 */
         pr_default.execute(3, new Object[] {A450FunCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Funções de autoria'.", "ForeignKeyNotFound", 1, "FUNCOD");
            AnyError = 1;
            GX_FocusControl = edtFunCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A452FunNom = T000C5_A452FunNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
            A451FunDesAbre = T000C5_A451FunDesAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Closes the two foreign-key cursors again. Insert0C6 calls this even when
      /// CheckExtendedTable0C6 was skipped, so the cursors end up closed on every path.
      /// </summary>
      protected void CloseExtendedTableCursors0C6( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable0C6( )
      {
      }

      /// <summary>
      /// Answers a client request for the author name. It runs the same check as
      /// CheckExtendedTable0C6 but writes the result straight into the HTTP response.
      /// </summary>
      protected void gxLoad_9( int A74AutNro )
      {
         /* Using cursor T000C49 */
         pr_default.execute(47, new Object[] {A74AutNro});
         if ( (pr_default.getStatus(47) == 101) )
         {
            GX_msglist.addItem("Não existe 'Autores'.", "ForeignKeyNotFound", 1, "AUTNRO");
            AnyError = 1;
            GX_FocusControl = edtAutNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A71AutNom = T000C49_A71AutNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
         }
         // The reply is a JavaScript array literal. For a found author whose padded name is "ABC
         // ", the output is new Array( new Array("ABC")). EncodeJSConstant escapes the name so it
         // stays valid inside the quotes.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A71AutNom))+"\"");
         context.GX_webresponse.AddString(")");
         // When the author is missing, ",101" is added after the inner array so the client can
         // detect that the lookup found nothing.
         if ( (pr_default.getStatus(47) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(47);
      }

      /// <summary>
      /// Works the same way as gxLoad_9 but for the function code. The inner array holds two
      /// strings, the function name and its abbreviation, separated by a comma.
      /// </summary>
      protected void gxLoad_10( short A450FunCod )
      {
         /* Using cursor T000C50 */
         pr_default.execute(48, new Object[] {A450FunCod});
         if ( (pr_default.getStatus(48) == 101) )
         {
            GX_msglist.addItem("Não existe 'Funções de autoria'.", "ForeignKeyNotFound", 1, "FUNCOD");
            AnyError = 1;
            GX_FocusControl = edtFunCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A452FunNom = T000C50_A452FunNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
            A451FunDesAbre = T000C50_A451FunDesAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A452FunNom))+"\"");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A451FunDesAbre))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(48) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(48);
      }

      /// <summary>
      /// Only tests whether a row with the current document number and sequence exists. It sets
      /// RcdFound6 to 1 or 0 and does not load any values.
      /// </summary>
      protected void GetKey0C6( )
      {
         /* Using cursor T000C51 */
         pr_default.execute(49, new Object[] {A258DocNro, A176DauNroSequ});
         if ( (pr_default.getStatus(49) != 101) )
         {
            RcdFound6 = 1;
         }
         else
         {
            RcdFound6 = 0;
         }
         pr_default.close(49);
      }

      /// <summary>
      /// Reads the sub-record by key through cursor T000C3. When the row exists, it fills the form
      /// and then runs a full Load0C6 so the joined names are filled too.
      /// </summary>
      protected void getByPrimaryKey0C6( )
      {
         /* Using cursor T000C3 */
         pr_default.execute(1, new Object[] {A258DocNro, A176DauNroSequ});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // The baseline is taken before InitializeNonKey0C6 runs. Outside insert mode it is
            // read from the cursor buffer, so clearing the form does not affect it.
            ZM0C6( 8) ;
            RcdFound6 = 1;
            InitializeNonKey0C6( ) ;
            A176DauNroSequ = T000C3_A176DauNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
            A177DauTipResp = T000C3_A177DauTipResp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177DauTipResp", A177DauTipResp);
            A74AutNro = T000C3_A74AutNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
            A450FunCod = T000C3_A450FunCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
            // The Z key fields are set to the key just read. This lets later steps detect whether
            // the user has changed the key.
            Z258DocNro = A258DocNro;
            Z176DauNroSequ = A176DauNroSequ;
            // The real mode is saved in sMode6 and the mode is switched to DSP while the record is
            // displayed. The saved mode is restored afterwards, and each change is sent to the
            // client.
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0C6( ) ;
            Load0C6( ) ;
            Gx_mode = sMode6;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are cleared. standaloneModal0C6 still runs
            // under DSP so the sequence input's enablement matches the restored mode.
            RcdFound6 = 0;
            InitializeNonKey0C6( ) ;
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0C6( ) ;
            Gx_mode = sMode6;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Guards against lost updates whenever the mode is not insert. It re-reads the stored row
      /// through cursor 0 and compares the responsibility type, author number and function code
      /// with their Z copies.
      /// </summary>
      protected void CheckOptimisticConcurrency0C6( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T000C2 */
            pr_default.execute(0, new Object[] {A258DocNro, A176DauNroSequ});
            // Status 103 adds a RecordIsLocked message. A missing row (101), or any one of the
            // three columns differing, adds RecordWasChanged. For example, with Z74AutNro at 12
            // and the stored row at 15, the record is reported as changed.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0039"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z177DauTipResp, T000C2_A177DauTipResp[0]) != 0 ) || ( Z74AutNro != T000C2_A74AutNro[0] ) || ( Z450FunCod != T000C2_A450FunCod[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0039"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Inserts the sub-record. Each stage runs only if AnyError is still 0: validation,
      /// foreign-key checks, baseline, concurrency check, the confirm and before-insert hooks, then
      /// cursor 50.
      /// </summary>
      protected void Insert0C6( )
      {
         BeforeValidate0C6( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C6( ) ;
         }
         if ( AnyError == 0 )
         {
            // Sets the baseline from the current values, because the mode is insert. In insert
            // mode CheckOptimisticConcurrency0C6 does nothing, so no comparison takes place.
            ZM0C6( 0) ;
            CheckOptimisticConcurrency0C6( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0C6( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0C6( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000C52 */
                     pr_default.execute(50, new Object[] {A258DocNro, A176DauNroSequ, A177DauTipResp, A74AutNro, A450FunCod});
                     // After the insert cursor runs, a status of 1 is reported as
                     // DuplicatePrimaryKey, meaning a row with this document number and sequence
                     // already exists.
                     pr_default.close(50);
                     if ( (pr_default.getStatus(50) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // This branch runs when BeforeInsert0C6 has set AnyError. It adds the generic
                     // unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // This branch runs when the concurrency check failed. The row is reloaded so the
               // form shows the stored values beside the error.
               Load0C6( ) ;
            }
            // EndLevel0C6 runs whenever the foreign-key checks passed, whatever happened after
            // them.
            EndLevel0C6( ) ;
         }
         CloseExtendedTableCursors0C6( ) ;
      }
   }
}
