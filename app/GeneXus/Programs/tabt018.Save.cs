/*
 * Handles the delete path, end-of-transaction handling, a record scan and page-header output for a
 * web form that edits one record keyed by A787UsbCod. A delete runs the hook methods in a fixed
 * order, and every step is gated on the shared AnyError flag. The dependency checks in
 * OnDeleteControls0K13 can block the delete, and EndLevel0K13 then commits or rolls back depending
 * on that same flag. Gx_mode and RcdFound13 are shared fields that decide which record and mode
 * the form shows afterwards; each change to Gx_mode is echoed to the client through
 * ajax_rsp_assign_attri. ScanStart0K13, ScanNext0K13 and ScanEnd0K13 walk cursor 27 and must be
 * called in that order.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.SOAP;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   public partial class tabt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Deletes the current record. The mode is set to "DLT", then the validate, concurrency,
      /// dependency, confirm and before-delete steps run in turn. Each step runs only while
      /// AnyError is still 0, so the first step that sets it skips everything after it. Cursor 13
      /// runs with the key only when all of those steps pass. Whether or not the delete succeeds,
      /// the method always reaches EndLevel0K13, which commits or rolls back.
      /// </summary>
      protected void delete( )
      {
         // The mode goes to the client as well as into the field, so the browser-side form stays
         // in step with the server.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0K13( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0K13( ) ;
            if ( AnyError == 0 )
            {
               OnDeleteControls0K13( ) ;
               AfterConfirm0K13( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete0K13( ) ;
                  if ( AnyError == 0 )
                  {
                     /* No attribute defined to check */
                     /* No attribute defined to check */
                     /* Using cursor T000K15 */
                     pr_default.execute(13, new Object[] {A787UsbCod});
                     pr_default.close(13);
                     // If this check fails, the user gets the generic unexpected-error message and
                     // AnyError is set to 1, which makes EndLevel0K13 roll back.
                     if ( AnyError == 0 )
                     {
                        /* No attribute defined to check */
                        if ( AnyError == 0 )
                        {
                           /* Start of After( delete) rules */
                           /* End of After( delete) rules */
                           move_next( ) ;
                           // move_next sets RcdFound13 to say whether there is a record after the
                           // deleted one. With 0, the form is cleared and switches to insert mode.
                           // With 1, getByPrimaryKey loads that record and the form switches to
                           // update mode.
                           if ( RcdFound13 == 0 )
                           {
                              InitAll0K13( ) ;
                              Gx_mode = "INS";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           // The success message is added only after the form has moved to the
                           // next record or been cleared.
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted"), 0, "");
                           ResetCaption0K0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // The current mode is saved and "DLT" is forced for the call to EndLevel0K13. That method
         // closes cursor 10 only when the mode is not "INS". Without this step, a successful
         // delete that left the form in "INS" would skip that close. The saved mode is restored
         // afterwards, so the form keeps the mode chosen above.
         sMode13 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0K13( ) ;
         Gx_mode = sMode13;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Checks whether the record can be deleted. First, cursor 14 loads the description
      /// A884TiuDes for A883TiuCod so the form can show it. Then cursors 15 to 26 each look for
      /// rows in a related table that use A787UsbCod. Every check runs, even after an earlier one
      /// has failed, so the user sees one message per blocking table. For example, if two related
      /// tables have rows, two "GXM_del" messages are added and AnyError is 1.
      /// </summary>
      protected void OnDeleteControls0K13( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000K16 */
            pr_default.execute(14, new Object[] {A883TiuCod});
            // Only the first row of the result buffer is read, and it is pushed to the client so
            // the description field updates.
            A884TiuDes = T000K16_A884TiuDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884TiuDes", A884TiuDes);
            pr_default.close(14);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000K17 */
            pr_default.execute(15, new Object[] {A787UsbCod});
            // A status other than 101 is treated as "a row was returned", which means a record in
            // the named table still refers to this key. Each check closes its cursor before the
            // next one runs.
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Registro de doações"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            /* Using cursor T000K18 */
            pr_default.execute(16, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Roteiro de circulação por usuá"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
            /* Using cursor T000K19 */
            pr_default.execute(17, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Movimentação Guarda-volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
            /* Using cursor T000K20 */
            pr_default.execute(18, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Penalidades (Multas)"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
            /* Using cursor T000K21 */
            pr_default.execute(19, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Reservas do Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor T000K22 */
            pr_default.execute(20, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            /* Using cursor T000K23 */
            pr_default.execute(21, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Respostas das perguntas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor T000K24 */
            pr_default.execute(22, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Relacionamentos do leitor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            /* Using cursor T000K25 */
            pr_default.execute(23, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Exportação usuários: Detalhes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
            /* Using cursor T000K26 */
            pr_default.execute(24, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Anotações e códigos de controle do leitor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
            /* Using cursor T000K27 */
            pr_default.execute(25, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Disseminação seletiva da infor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
            /* Using cursor T000K28 */
            pr_default.execute(26, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Complemento do usuário"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
         }
      }

      /// <summary>
      /// Finishes the transaction step. Cursor 10 is closed unless the form is in insert mode.
      /// BeforeComplete0K13 runs next. If AnyError is still 0, the data stores are committed and
      /// trnEnded is set to 1; otherwise they are rolled back. IsModified is cleared in both cases.
      /// </summary>
      protected void EndLevel0K13( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete0K13 runs before the commit decision, so an error it raises turns the
            // commit into a rollback.
            BeforeComplete0K13( ) ;
         }
         if ( AnyError == 0 )
         {
            // The commit uses the name "TAbt018", and the rollback below uses the same name.
            context.CommitDataStores("TAbt018");
            if ( AnyError == 0 )
            {
               /* Save values for previous() function. */
               ConfirmValues0K0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("TAbt018");
         }
         IsModified = 0;
         // On failure, the pending redirect target and the user return code are cleared, so the
         // browser stays on the form and can show the error messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 27 with no parameters and reads its first row. RcdFound13 is set to 1 and
      /// A787UsbCod is loaded only when a row comes back; otherwise RcdFound13 stays 0.
      /// ScanNext0K13 then advances the cursor, and ScanEnd0K13 closes it.
      /// </summary>
      protected void ScanStart0K13( )
      {
         /* Using cursor T000K29 */
         pr_default.execute(27);
         RcdFound13 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound13 = 1;
            A787UsbCod = T000K29_A787UsbCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         }
      }

      /// <summary>
      /// Reads the next row of cursor 27, so ScanStart0K13 must have opened it first. RcdFound13 is
      /// reset to 0 before each read, so a finished scan leaves it at 0 and A787UsbCod keeps the
      /// last key read.
      /// </summary>
      protected void ScanNext0K13( )
      {
         /* Scan next routine */
         pr_default.readNext(27);
         RcdFound13 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound13 = 1;
            A787UsbCod = T000K29_A787UsbCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         }
      }

      /// <summary>
      /// Releases cursor 27, so that ScanStart0K13 can open it again on a later scan.
      /// </summary>
      protected void ScanEnd0K13( )
      {
         pr_default.close(27);
      }

      /// <summary>
      /// This hook and the ones that follow have empty bodies. The delete and EndLevel0K13 paths
      /// call them in sequence and check AnyError afterwards, so any code placed here can stop the
      /// flow by setting AnyError.
      /// </summary>
      protected void AfterConfirm0K13( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0K13( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0K13( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0K13( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// EndLevel0K13 calls this hook right before deciding whether to commit.
      /// </summary>
      protected void BeforeComplete0K13( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0K13( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every field on the form read-only. Each field's Enabled value is set to 0, and the
      /// new value is sent to the client as text. Str with length 5 and 0 decimals turns 0 into "
      /// 0", and LTrim reduces it to "0".
      /// </summary>
      protected void DisableAttributes0K13( )
      {
         edtUsbCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
         edtUsbNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
         edtUsbNomSemA_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNomSemA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNomSemA_Enabled), 5, 0)));
         edtUsbDatNasc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatNasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatNasc_Enabled), 5, 0)));
         // For combo boxes, the Enabled property of the control object is used instead of a
         // separate field.
         cmbUsbIndSexo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbUsbIndSexo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbUsbIndSexo.Enabled), 5, 0)));
         edtUsbDatCada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatCada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatCada_Enabled), 5, 0)));
         edtUsbDesEnde_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDesEnde_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDesEnde_Enabled), 5, 0)));
         edtUsbNomBair_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNomBair_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNomBair_Enabled), 5, 0)));
         edtUsbNomCida_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNomCida_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNomCida_Enabled), 5, 0)));
         edtUsbNroCep_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroCep_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroCep_Enabled), 5, 0)));
         edtUsbDesUF_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDesUF_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDesUF_Enabled), 5, 0)));
         edtUsbNroFone_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroFone_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroFone_Enabled), 5, 0)));
         edtUsbDesLoca_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDesLoca_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDesLoca_Enabled), 5, 0)));
         edtUsbNroFonT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroFonT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroFonT_Enabled), 5, 0)));
         edtUsbNroRama_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroRama_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroRama_Enabled), 5, 0)));
         cmbUsbIndAtiv.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbUsbIndAtiv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbUsbIndAtiv.Enabled), 5, 0)));
         edtUsbDatVali_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatVali_Enabled), 5, 0)));
         edtUsbDesObse_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDesObse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDesObse_Enabled), 5, 0)));
         edtTiuCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTiuCod_Enabled), 5, 0)));
         edtTiuDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTiuDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTiuDes_Enabled), 5, 0)));
         edtUsbVerCart_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbVerCart_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbVerCart_Enabled), 5, 0)));
         edtUsbNroDigV_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroDigV_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroDigV_Enabled), 5, 0)));
         edtUsbTurma_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbTurma_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbTurma_Enabled), 5, 0)));
         edtUsbDatUltI_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatUltI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatUltI_Enabled), 5, 0)));
         edtUsbNomFoto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNomFoto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNomFoto_Enabled), 5, 0)));
         edtUsbEndElet_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbEndElet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbEndElet_Enabled), 5, 0)));
         edtUsbDesSenh_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDesSenh_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDesSenh_Enabled), 5, 0)));
         edtUsbDatSusp_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatSusp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatSusp_Enabled), 5, 0)));
         edtUsbDatAtua_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatAtua_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatAtua_Enabled), 5, 0)));
         edtUsbDatReno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatReno_Enabled), 5, 0)));
         edtUsbNomPais_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNomPais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNomPais_Enabled), 5, 0)));
         edtUsbNroCelu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroCelu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroCelu_Enabled), 5, 0)));
         edtUsbCampo1L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCampo1L_Enabled), 5, 0)));
         edtSetCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSetCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSetCod_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0K0( )
      {
      }

      /// <summary>
      /// Writes the page head using the form's meta and meta-equiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the head and the start of the body. That covers the title, an optional BASE tag,
      /// the styles, and the script list, which differs on smart devices. The method then closes
      /// the head, opens the body with key handlers, opens the main form that posts to
      /// tabt018.aspx, and writes three empty hidden event fields.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Usuários da Biblioteca") ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Smart devices get the set of scripts whose names end in "SD". The file gxcfg.js is
         // added in both branches, and the calendar scripts below are added in every case.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxgral.js", "?46473");
            context.AddJavascriptSource("gxcfg.js", "?46473");
         }
         else
         {
            context.AddJavascriptSource("gxapiSD.js", "?46473");
            context.AddJavascriptSource("gxfxSD.js", "?46473");
            context.AddJavascriptSource("gxtypesSD.js", "?46473");
            context.AddJavascriptSource("gxpopupSD.js", "?46473");
            context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
            context.AddJavascriptSource("gxgridSD.js", "?46473");
            context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
            context.AddJavascriptSource("rijndaelSD.js", "?46473");
            context.AddJavascriptSource("gxgralSD.js", "?46473");
            context.AddJavascriptSource("gxcfg.js", "?46473");
         }
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         context.CloseHtmlHeader();
         // FormProcess holds the body's keyboard handlers, which route key events to gx.evt.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts with opacity 0 in its inline style, with the handlers from FormProcess
         // attached.
         context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The onsubmit handler returns the result of gx.csv.validForm. If that call throws, the
         // handler returns true, so the form still submits.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\""+" "+"name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt018.aspx")+"\" class=\"Form\"" + ">") ;
         // The three hidden fields start empty and are written right after the form opens, so they
         // are posted back with every submit.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }
   }

}
