using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Web.Services;
using System.Data.SqlTypes;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
   public partial class timt051 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      #region ModalPopups interface to be ignored

#if false // repeats timt051.cs
      String GX_FocusControl ;
#endif

      #endregion

      protected void EndLevel3N5( )
      {
         // Cursor 14 is opened only when the document already exists, so it is closed only outside
         // insert mode; closing it on insert would touch a cursor that was never opened.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(14);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3N5( ) ;
         }
         if ( AnyError == 0 )
         {
            // The commit runs only when no earlier step set AnyError; a failure inside the commit
            // itself is checked again before confirming values, but trnEnded is still set to 1
            // because the transaction was attempted.
            context.CommitDataStores( "TImt051");
            if ( AnyError == 0 )
            {
               ConfirmValues3N0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            // Any error from validation, the before-complete rules or earlier levels discards
            // every pending change to the data stores, so a document is never half written.
            context.RollbackDataStores( "TImt051");
         }
         // The modified flag is cleared whether the change was committed or rolled back, so the
         // next round trip starts from an unmodified form.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error the redirect target and user return are cleared so the page stays on the
            // form and shows the error messages instead of navigating away.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void ScanStart3N5( )
      {
         // Cursor 35 is keyed by the document number; status 101 means no row was found, so
         // RcdFound5 is 1 exactly when at least one row exists.
         pr_default.execute(35, new Object[] {A258DocNro});
         RcdFound5 = 0 ;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound5 = 1 ;
         }
      }

      protected void ScanNext3N5( )
      {
         // Each read moves cursor 35 forward; RcdFound5 drops to 0 once status 101 signals the end
         // of the rows.
         pr_default.readNext(35);
         RcdFound5 = 0 ;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound5 = 1 ;
         }
      }

      protected void ScanEnd3N5( )
      {
         pr_default.close(35);
      }

      protected void AfterConfirm3N5( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert3N5( )
      {
         /* Before Insert Rules */
         new garnorex004(context ).execute( ref  A258DocNro) ;
         // The new number is pushed back to the browser as a six-digit integer so the screen shows
         // the number that was actually stored.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
      }

      protected void BeforeUpdate3N5( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete3N5( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete3N5( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate3N5( )
      {
         /* Before Validate Rules */
         if ( StringUtil.StrCmp(AV75IndPodeModificar, "S") != 0 )
         {
            GX_msglist.addItem("Operador sem permissão para modificar documentos", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Locks the listed fields on the form; each Enabled flag is set to 0 on the server and also
      /// sent to the browser, so the two sides agree on which inputs are read-only.
      /// </summary>
      protected void DisableAttributes3N5( )
      {
         // The document number fields stay locked because the number is given by the insert rule,
         // not by the operator.
         edtavDocnro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocnro_Enabled), 5, 0)));
         edtDocNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtavDscrevisar_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscrevisar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscrevisar_Enabled), 5, 0)));
         edtTidCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
         edtTidDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidDes_Enabled), 5, 0)));
         cmbTidIndModo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTidIndModo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTidIndModo.Enabled), 5, 0)));
         cmbTidTipAcer.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTidTipAcer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTidTipAcer.Enabled), 5, 0)));
         edtDocDatInse_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDatInse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDatInse_Enabled), 5, 0)));
         edtAcoNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAcoNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAcoNro_Enabled), 5, 0)));
         edtAcoDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAcoDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAcoDes_Enabled), 5, 0)));
         edtSacNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSacNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSacNro_Enabled), 5, 0)));
         edtSacNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSacNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSacNom_Enabled), 5, 0)));
         edtavDscchamada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscchamada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscchamada_Enabled), 5, 0)));
         edtDocAnoEdic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocAnoEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocAnoEdic_Enabled), 5, 0)));
         edtIdiCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtIdiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtIdiCod_Enabled), 5, 0)));
         edtDocDesL1Ti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues3N0( )
      {
      }

      /// <summary>
      /// Writes the page header with the form's meta tags before any other markup is rendered.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base tag is written only when a dynamic URL is set, so relative links resolve against
         // that URL instead of the page address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Ordinary browsers receive the general scripts, smart devices receive their own set;
         // both include gxcfg.js, and the calendar scripts below are added in either case.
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
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"");
         }
         // The body starts fully transparent, and the key handlers in FormProcess are attached to
         // it so keyboard events reach the client event layer.
         context.WriteHtmlText( " class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to itself with the current document number in the query string, so
         // the same document is reloaded after the round trip.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("timt051.aspx") +"?"+UrlEncode("" +A258DocNro)+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden state the next postback depends on: the Z fields hold the values as
      /// read, the others hold current values and variables, and the encryption key and state
      /// follow before the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Numeric Z fields use the same width and no grouping separator, for example a document
         // number of 1234 is written as "1234", so they can be read back and compared with the
         // stored row.
         GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z234DocCodAssu", StringUtil.RTrim( Z234DocCodAssu));
         GxWebStd.gx_hidden_field( context, "Z235DocCodAuto", StringUtil.RTrim( Z235DocCodAuto));
         GxWebStd.gx_hidden_field( context, "Z256DocNomL1Au", StringUtil.RTrim( Z256DocNomL1Au));
         GxWebStd.gx_hidden_field( context, "Z254DocNomCong", StringUtil.RTrim( Z254DocNomCong));
         GxWebStd.gx_hidden_field( context, "Z253DocNomAuto", StringUtil.RTrim( Z253DocNomAuto));
         GxWebStd.gx_hidden_field( context, "Z242DocDesL1Ti", StringUtil.RTrim( Z242DocDesL1Ti));
         GxWebStd.gx_hidden_field( context, "Z240DocDesEqui", StringUtil.RTrim( Z240DocDesEqui));
         GxWebStd.gx_hidden_field( context, "Z249DocDesTitu", StringUtil.RTrim( Z249DocDesTitu));
         GxWebStd.gx_hidden_field( context, "Z239DocDesEdic", StringUtil.RTrim( Z239DocDesEdic));
         GxWebStd.gx_hidden_field( context, "Z243DocDesLoca", StringUtil.RTrim( Z243DocDesLoca));
         GxWebStd.gx_hidden_field( context, "Z245DocDesPagi", StringUtil.RTrim( Z245DocDesPagi));
         GxWebStd.gx_hidden_field( context, "Z261DocNroVolu", StringUtil.RTrim( Z261DocNroVolu));
         GxWebStd.gx_hidden_field( context, "Z259DocNroPubl", StringUtil.RTrim( Z259DocNroPubl));
         GxWebStd.gx_hidden_field( context, "Z236DocDatInse", context.localUtil.DToC( Z236DocDatInse, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z264DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z241DocDesISBN", StringUtil.RTrim( Z241DocDesISBN));
         GxWebStd.gx_hidden_field( context, "Z237DocDesBibl", StringUtil.RTrim( Z237DocDesBibl));
         GxWebStd.gx_hidden_field( context, "Z252DocNomApli", StringUtil.RTrim( Z252DocNomApli));
         GxWebStd.gx_hidden_field( context, "Z246DocDesPubl", StringUtil.RTrim( Z246DocDesPubl));
         GxWebStd.gx_hidden_field( context, "Z232DocAnoEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232DocAnoEdic), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z238DocDesCole", StringUtil.RTrim( Z238DocDesCole));
         GxWebStd.gx_hidden_field( context, "Z233DocAnoPubl", StringUtil.RTrim( Z233DocAnoPubl));
         GxWebStd.gx_hidden_field( context, "Z257DocNomSecA", StringUtil.RTrim( Z257DocNomSecA));
         GxWebStd.gx_hidden_field( context, "Z248DocDesSecT", StringUtil.RTrim( Z248DocDesSecT));
         GxWebStd.gx_hidden_field( context, "Z244DocDesNotG", StringUtil.RTrim( Z244DocDesNotG));
         GxWebStd.gx_hidden_field( context, "Z265DocTipClas", StringUtil.RTrim( Z265DocTipClas));
         GxWebStd.gx_hidden_field( context, "Z266DocTipRegi", StringUtil.RTrim( Z266DocTipRegi));
         GxWebStd.gx_hidden_field( context, "Z251DocIndRote", StringUtil.RTrim( Z251DocIndRote));
         GxWebStd.gx_hidden_field( context, "Z263DocQtdPosi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z263DocQtdPosi), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z262DocQtdNega", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z262DocQtdNega), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z250DocInd1", StringUtil.RTrim( Z250DocInd1));
         GxWebStd.gx_hidden_field( context, "Z863TidCod", StringUtil.RTrim( Z863TidCod));
         GxWebStd.gx_hidden_field( context, "Z480IdiCod", StringUtil.RTrim( Z480IdiCod));
         GxWebStd.gx_hidden_field( context, "Z652PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z4AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z4AcoNro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z753SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753SacNro), 3, 0, ",", "")));
         // IsConfirmed, IsModified and Mode carry the transaction stage across requests; losing
         // them would restart the change from the beginning.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vDVONROVOLAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38DvoNroVolAux), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDMODELOAPRESENTACAO", StringUtil.RTrim( AV58IndModeloApresentacao));
         GxWebStd.gx_hidden_field( context, "vTIDINDMODOPUBLICACAO", StringUtil.RTrim( AV53TidIndModoPublicacao));
         GxWebStd.gx_hidden_field( context, "vNROARTIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73NroArtigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vNROVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72NroVolume), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCNOMCONG", StringUtil.RTrim( A254DocNomCong));
         // The permission flag travels with the page so the validation rule can check it on the
         // next postback.
         GxWebStd.gx_hidden_field( context, "vINDPODEMODIFICAR", StringUtil.RTrim( AV75IndPodeModificar));
         GxWebStd.gx_hidden_field( context, "TIDNRODOCU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1066TidNroDocu), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vVALCAMPO008NULO", StringUtil.RTrim( AV78ValCampo008Nulo));
         GxWebStd.gx_hidden_field( context, "vHSTCODESTACAO", StringUtil.RTrim( AV56HstCodEstacao));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV24UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV46HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "vINDESTILOCATALOGACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77IndEstiloCatalogacao), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCEDNROARTIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42CedNroArtigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCEDNROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41CedNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOENROSEQAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37DoeNroSeqAux), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUNDCODAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36UndCodAux), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCCODASSU", StringUtil.RTrim( A234DocCodAssu));
         GxWebStd.gx_hidden_field( context, "DOCCODAUTO", StringUtil.RTrim( A235DocCodAuto));
         GxWebStd.gx_hidden_field( context, "DOCNOML1AU", StringUtil.RTrim( A256DocNomL1Au));
         GxWebStd.gx_hidden_field( context, "DOCNOMAUTO", StringUtil.RTrim( A253DocNomAuto));
         GxWebStd.gx_hidden_field( context, "DOCDESEQUI", StringUtil.RTrim( A240DocDesEqui));
         GxWebStd.gx_hidden_field( context, "DOCDESTITU", StringUtil.RTrim( A249DocDesTitu));
         GxWebStd.gx_hidden_field( context, "DOCDESEDIC", StringUtil.RTrim( A239DocDesEdic));
         GxWebStd.gx_hidden_field( context, "DOCDESLOCA", StringUtil.RTrim( A243DocDesLoca));
         GxWebStd.gx_hidden_field( context, "DOCDESPAGI", StringUtil.RTrim( A245DocDesPagi));
         GxWebStd.gx_hidden_field( context, "DOCNROVOLU", StringUtil.RTrim( A261DocNroVolu));
         GxWebStd.gx_hidden_field( context, "DOCNROPUBL", StringUtil.RTrim( A259DocNroPubl));
         GxWebStd.gx_hidden_field( context, "DOCQTDVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A264DocQtdVolu), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCDESISBN", StringUtil.RTrim( A241DocDesISBN));
         GxWebStd.gx_hidden_field( context, "DOCDESBIBL", StringUtil.RTrim( A237DocDesBibl));
         GxWebStd.gx_hidden_field( context, "DOCNOMAPLI", StringUtil.RTrim( A252DocNomApli));
         GxWebStd.gx_hidden_field( context, "DOCDESPUBL", StringUtil.RTrim( A246DocDesPubl));
         GxWebStd.gx_hidden_field( context, "DOCDESCOLE", StringUtil.RTrim( A238DocDesCole));
         GxWebStd.gx_hidden_field( context, "DOCANOPUBL", StringUtil.RTrim( A233DocAnoPubl));
         GxWebStd.gx_hidden_field( context, "DOCNOMSECA", StringUtil.RTrim( A257DocNomSecA));
         GxWebStd.gx_hidden_field( context, "DOCDESSECT", StringUtil.RTrim( A248DocDesSecT));
         GxWebStd.gx_hidden_field( context, "DOCDESNOTG", StringUtil.RTrim( A244DocDesNotG));
         GxWebStd.gx_hidden_field( context, "DOCTIPCLAS", StringUtil.RTrim( A265DocTipClas));
         GxWebStd.gx_hidden_field( context, "DOCTIPREGI", StringUtil.RTrim( A266DocTipRegi));
         GxWebStd.gx_hidden_field( context, "DOCINDROTE", StringUtil.RTrim( A251DocIndRote));
         GxWebStd.gx_hidden_field( context, "DOCQTDPOSI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A263DocQtdPosi), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCQTDNEGA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A262DocQtdNega), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCIND1", StringUtil.RTrim( A250DocInd1));
         GxWebStd.gx_hidden_field( context, "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TIDINDNROT", StringUtil.RTrim( A872TidIndNroT));
         GxWebStd.gx_hidden_field( context, "IDIDES", StringUtil.RTrim( A482IdiDes));
         GxWebStd.gx_hidden_field( context, "PERDESLONG", StringUtil.RTrim( A643PerDesLong));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV49IndOrigem));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the startup logic first, then reports 1 for an Ajax call and 0 for a full page
      /// request.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always true, so the form handles the Enter event.
      /// </summary>
      public override Boolean HasEnterEvent( )
      {
         return true;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetPgmname( )
      {
         return "TImt051" ;
      }

      public override String GetPgmdesc( )
      {
         return "Documentos Formato Marc" ;
      }

      /// <summary>
      /// Builds the same self link as the form action, keyed by the current document number.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("timt051.aspx") + "?" + UrlEncode("" +A258DocNro) ;
      }

   }

}
