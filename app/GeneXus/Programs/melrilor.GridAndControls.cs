/*
 * Renders a data-entry page with a header bar, a read-only three-column grid (tag number,
 * indicator, content) and a set of field validations. setparameters must run before getresponse,
 * because it fills the five numeric fields that the page shows. getresponse swaps in a local
 * message list and then runs PA162, WS162 and WE162 in wrapped mode. sendrow_1232 shares the row
 * index fields (nGXsfl_123_idx and its padded string form) with SubsflControlProps_1232, which
 * uses the index to suffix each grid control's name per row. initialize_properties calls
 * init_default_properties first, so control names are set before the enabled flags, styles and
 * form defaults.
 */
using GeneXus.Mime;
using System.Web.SessionState;
using GeneXus.Db;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using System.Security.Cryptography;
using GeneXus.Http.Server;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Runtime.CompilerServices;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class melrilor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// When wbgen is true, writes a one-row table of five cells: back button, help button,
      /// refresh button, title label and message list. It then calls the end routine with true.
      /// When wbgen is false, it only calls the end routine with false.
      /// </summary>
      protected void wb_table4_9_162( bool wbgen )
      {
         if ( wbgen )
         {
            // sStyleString is a shared field, so it is cleared to keep a style left by earlier
            // markup out of this table.
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_table1_Internalname, tblCabecalhoaplicacao_table1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            // TempTags, ClassString and StyleString are shared fields reused by every control.
            // Each is reset before its control is emitted, or the previous control's values would
            // carry over.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "MultiAcervo_Voltar";
            StyleString = "";
            // StringUtil.Str(123, 3, 0) yields "123", so the click script is
            // gx.evt.setGridEvt(123,null). The event string names the client handler
            // 'e28161_client'.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_voltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Voltar", bttCabecalhoaplicacao_voltar_Jsonclick, 7, "Voltar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'e28161_client'", TempTags, "", 2, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "MultiAcervo_Ajuda";
            StyleString = "";
            // The help button raises the server event 'EHELP.' rather than a client handler.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_help_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Ajuda", bttCabecalhoaplicacao_help_Jsonclick, 3, "Ajuda", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EHELP.'", TempTags, "", 2, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "MultiAcervo_Refresh";
            StyleString = "";
            // Only the refresh button takes its button type from context.GetButtonType(); the back
            // and help buttons pass a fixed 2.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_refresh_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Recarregar", bttCabecalhoaplicacao_refresh_Jsonclick, 8, "Recarregar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EREFRESH.'", TempTags, "", context.GetButtonType( ), "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, "Entrada de campos marc documentos", "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The list uses whatever DisplayMode context.GX_msglist holds at this point;
            // initialize_properties sets it to 1.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_9_162e( true) ;
         }
         else
         {
            wb_table4_9_162e( false) ;
         }
      }

      /// <summary>
      /// Reads five positional parameters (indexes 0 to 4) into fields and echoes each one to the
      /// client through AssignAttri. createObjects and initialize run first, so the fields exist
      /// and hold their defaults before being overwritten. Convert.ToInt16 throws OverflowException
      /// for values outside -32768..32767, and Convert.ToInt32 throws for values outside the int
      /// range.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV26DocNro = Convert.ToInt32(getParm(obj,0));
         // LTrimStr formats the number in the given width with no decimals and strips the leading
         // blanks, so a document number of 42 is sent as "42".
         AssignAttri("", false, "AV26DocNro", StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0));
         AV55UndCodAux = Convert.ToInt16(getParm(obj,1));
         AssignAttri("", false, "AV55UndCodAux", StringUtil.LTrimStr( (decimal)(AV55UndCodAux), 3, 0));
         AV29DoeNroSequenciaAux = Convert.ToInt16(getParm(obj,2));
         AssignAttri("", false, "AV29DoeNroSequenciaAux", StringUtil.LTrimStr( (decimal)(AV29DoeNroSequenciaAux), 4, 0));
         AV7CedNroItem = Convert.ToInt32(getParm(obj,3));
         AssignAttri("", false, "AV7CedNroItem", StringUtil.LTrimStr( (decimal)(AV7CedNroItem), 6, 0));
         AV6CedNroArtigo = Convert.ToInt16(getParm(obj,4));
         AssignAttri("", false, "AV6CedNroArtigo", StringUtil.LTrimStr( (decimal)(AV6CedNroArtigo), 4, 0));
      }

      /// <summary>
      /// Produces the page for a wrapped call and returns an empty string; all output goes through
      /// context. The caller's message list is saved in BackMsgLst and restored at the end, so
      /// messages raised while rendering go to LclMsgLst.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Wrapped mode is switched on before PA162 and off again only after cleanup, so every
         // render step in between sees it.
         context.SetWrapped(true);
         PA162( ) ;
         WS162( ) ;
         WE162( ) ;
         // cleanup flushes output and may close connections while the local message list is still
         // installed.
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme plus ".css". The cache-invalidation
         // token is added as a query string so that a changed stylesheet is fetched again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Form.Jscriptsrc is walked as a 1-based collection, from 1 to Count inclusive. Each
         // source is right-trimmed and gets the same fixed query string.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441713185093", true, true);
         }
      }

      protected void include_jscripts( )
      {
         // The messages script uses the runtime cache token, while melrilor.js uses a fixed query
         // string.
         context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("melrilor.js", "?202441713185093", false, true);
      }

      /// <summary>
      /// Rebuilds the internal names of the three grid cell controls by appending the padded row
      /// index. For example, row index "0003" gives "vGRDNROETIQUETA_0003". It runs before each row
      /// is emitted so that every row's controls get distinct names.
      /// </summary>
      protected void SubsflControlProps_1232( )
      {
         edtavGrdnroetiqueta_Internalname = "vGRDNROETIQUETA_"+sGXsfl_123_idx;
         edtavGrdvalindicador_Internalname = "vGRDVALINDICADOR_"+sGXsfl_123_idx;
         edtavGrdvalconteudo_Internalname = "vGRDVALCONTEUDO_"+sGXsfl_123_idx;
      }

      /// <summary>
      /// Same renaming, but suffixed with sGXsfl_123_fel_idx. Both methods write the same three
      /// fields, so the one called last decides the names.
      /// </summary>
      protected void SubsflControlProps_fel_1232( )
      {
         edtavGrdnroetiqueta_Internalname = "vGRDNROETIQUETA_"+sGXsfl_123_fel_idx;
         edtavGrdvalindicador_Internalname = "vGRDVALINDICADOR_"+sGXsfl_123_fel_idx;
         edtavGrdvalconteudo_Internalname = "vGRDVALCONTEUDO_"+sGXsfl_123_fel_idx;
      }

      /// <summary>
      /// Emits one grid row. It picks the line class and back color from
      /// subSubfile1_Backcolorstyle, adds the three cells and the integrity hashes, appends the row
      /// to Subfile1Container, and advances the row index. Styles 0 and 2 use class+"Odd", style 1
      /// uses class+"Uniform" with the all-rows color, and style 3 alternates Even and Odd. Any
      /// other style value leaves the previous row's settings in place.
      /// </summary>
      protected void sendrow_1232( )
      {
         SubsflControlProps_1232( ) ;
         WB160( ) ;
         Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
         // With the defaults from initialize_properties (Class "Grid", style 0), Linesclass
         // becomes "GridOdd". If the class is empty, Linesclass keeps whatever value it held
         // before.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            subSubfile1_Backstyle = 0;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            subSubfile1_Backstyle = 0;
            subSubfile1_Backcolor = subSubfile1_Allbackcolor;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 2 )
         {
            subSubfile1_Backstyle = 1;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
            subSubfile1_Backcolor = 0;
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            subSubfile1_Backstyle = 1;
            // Style 3 alternates on the index's parity: index 2 gives "GridEven" and index 3 gives
            // "GridOdd". The back color is 0 in both cases.
            if ( ((int)((nGXsfl_123_idx) % (2))) == 0 )
            {
               subSubfile1_Backcolor = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
            else
            {
               subSubfile1_Backcolor = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when the container is wrapped. Otherwise the cells
         // are described only through AddColumnProperties.
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\"Grid\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_123_idx+"\">") ;
         }
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         // The tag number is right-trimmed and formatted with an empty picture. The cell's enabled
         // flag comes from edtavGrdnroetiqueta_Enabled, which initialize_properties sets to 0, so
         // the column is read-only unless that field is changed.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdnroetiqueta_Internalname,StringUtil.RTrim( AV34GrdNroEtiqueta),StringUtil.RTrim( context.localUtil.Format( AV34GrdNroEtiqueta, "")),(string)"","'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavGrdnroetiqueta_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGrdnroetiqueta_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)17,(short)0,(short)0,(short)123,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdvalindicador_Internalname,StringUtil.RTrim( AV36GrdValIndicador),StringUtil.RTrim( context.localUtil.Format( AV36GrdValIndicador, "")),(string)"","'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavGrdvalindicador_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGrdvalindicador_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)123,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         // Unlike the other two columns, the content value is passed as-is, with no trimming or
         // formatting, for both the stored and the displayed value.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdvalconteudo_Internalname,(string)AV35GrdValConteudo,(string)AV35GrdValConteudo,(string)"","'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtavGrdvalconteudo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGrdvalconteudo_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)36864,(short)0,(short)0,(short)123,(short)1,(short)0,(short)-1,(bool)true,(string)"",(string)"left",(bool)false,(string)""});
         // Integrity hashes are sent before the row is added to the container.
         send_integrity_lvl_hashes162( ) ;
         Subfile1Container.AddRow(Subfile1Row);
         sendsecurityrow_1232( ) ;
         // On the last page, once the next index would exceed the records per page, the index
         // wraps to 1; otherwise it simply increments. With 10 records per page on the last page,
         // index 10 becomes 1; on any other page, 10 becomes 11.
         nGXsfl_123_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_123_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_123_idx+1);
         // Left-pads the index to four digits with zeros (7 becomes "0007"), then renames the
         // controls for the next row.
         sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
         SubsflControlProps_1232( ) ;
      }

      /// <summary>
      /// Decrypts the GX_SESSION_ID cookie with the server key into GXKey; this runs after each row
      /// is added.
      /// </summary>
      protected void sendsecurityrow_1232( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Sets up the presentation radio with two options, "F" (Ficha) and "M" (Marc), and the
      /// confirmation checkbox, whose checked value is "N".
      /// </summary>
      protected void init_web_controls( )
      {
         radavIndmodeloapresentacao.Name = "vINDMODELOAPRESENTACAO";
         radavIndmodeloapresentacao.WebTags = "";
         radavIndmodeloapresentacao.addItem("F", "Ficha", 0);
         radavIndmodeloapresentacao.addItem("M", "Marc", 0);
         chkavScrindconfirmaprocessamento.Name = "vSCRINDCONFIRMAPROCESSAMENTO";
         chkavScrindconfirmaprocessamento.WebTags = "";
         chkavScrindconfirmaprocessamento.Caption = "Confirma padrão";
         AssignProp("", false, chkavScrindconfirmaprocessamento_Internalname, "TitleCaption", chkavScrindconfirmaprocessamento.Caption, true);
         chkavScrindconfirmaprocessamento.CheckedValue = "N";
         // Normalizes the checkbox variable after right-trimming: "S  " becomes "S", while "", "X"
         // or any other value becomes "N".
         AV63ScrIndConfirmaProcessamento = (StringUtil.StrCmp(StringUtil.RTrim( AV63ScrIndConfirmaProcessamento), "S")==0 ? "S" : "N");
         AssignAttri("", false, "AV63ScrIndConfirmaProcessamento", AV63ScrIndConfirmaProcessamento);
      }

      /// <summary>
      /// Binds each control field to its client-side name. The grid cell names set here have no
      /// suffix; SubsflControlProps_1232 adds the row suffix at render time.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton11_Internalname = "BUTTON11";
         bttButton12_Internalname = "BUTTON12";
         bttButton13_Internalname = "BUTTON13";
         bttButton16_Internalname = "BUTTON16";
         bttButton14_Internalname = "BUTTON14";
         bttButton15_Internalname = "BUTTON15";
         bttButton1_Internalname = "BUTTON1";
         bttButton17_Internalname = "BUTTON17";
         bttButton18_Internalname = "BUTTON18";
         bttButton19_Internalname = "BUTTON19";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavDocnro_Internalname = "vDOCNRO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavTiddes_Internalname = "vTIDDES";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCednroitem_Internalname = "vCEDNROITEM";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCednroartigo_Internalname = "vCEDNROARTIGO";
         tblTable6_Internalname = "TABLE6";
         radavIndmodeloapresentacao_Internalname = "vINDMODELOAPRESENTACAO";
         edtavDscdicionario_Internalname = "vDSCDICIONARIO";
         lblTb_conteudo_Internalname = "TB_CONTEUDO";
         chkavScrindconfirmaprocessamento_Internalname = "vSCRINDCONFIRMAPROCESSAMENTO";
         tblTable3_Internalname = "TABLE3";
         edtavDicnroetiqueta_Internalname = "vDICNROETIQUETA";
         edtavDiscodsubcampo_Internalname = "vDISCODSUBCAMPO";
         edtavCednrorepcampo_Internalname = "vCEDNROREPCAMPO";
         edtavScdnroagrupamento_Internalname = "vSCDNROAGRUPAMENTO";
         edtavScdnrorepsubcampo_Internalname = "vSCDNROREPSUBCAMPO";
         bttBt_apagacampo_Internalname = "BT_APAGACAMPO";
         bttBt_apagasubcampo_Internalname = "BT_APAGASUBCAMPO";
         divTable5_Internalname = "TABLE5";
         edtavGrdnroetiqueta_Internalname = "vGRDNROETIQUETA";
         edtavGrdvalindicador_Internalname = "vGRDVALINDICADOR";
         edtavGrdvalconteudo_Internalname = "vGRDVALCONTEUDO";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_Dicnroetiqueta_Internalname = "PROMPT_DICNROETIQUETA";
         imgprompt_Discodsubcampo_Internalname = "PROMPT_DISCODSUBCAMPO";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Sets the theme and the control names, then the enabled flags, jsonclick strings, grid
      /// style and form defaults. init_web_controls assigns the checkbox a different caption, so
      /// whichever of the two runs last decides the text shown.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         chkavScrindconfirmaprocessamento.Caption = "Scr Ind Confirma Processamento";
         edtavGrdvalconteudo_Jsonclick = "";
         edtavGrdvalindicador_Jsonclick = "";
         edtavGrdnroetiqueta_Jsonclick = "";
         edtavCednroartigo_Jsonclick = "";
         // The document, item and article fields are disabled, so they only display the values
         // received in setparameters.
         edtavCednroartigo_Enabled = 0;
         edtavCednroitem_Jsonclick = "";
         edtavCednroitem_Enabled = 0;
         chkavScrindconfirmaprocessamento.Enabled = 1;
         edtavDscdicionario_Jsonclick = "";
         edtavDscdicionario_Enabled = 1;
         radavIndmodeloapresentacao_Jsonclick = "";
         edtavTiddes_Jsonclick = "";
         edtavTiddes_Enabled = 1;
         edtavDocnro_Jsonclick = "";
         edtavDocnro_Enabled = 0;
         subSubfile1_Allowcollapsing = 0;
         subSubfile1_Allowselection = 0;
         subSubfile1_Header = "";
         // All three grid columns start disabled, which sendrow_1232 passes on to each cell.
         edtavGrdvalconteudo_Enabled = 0;
         edtavGrdvalindicador_Enabled = 0;
         edtavGrdnroetiqueta_Enabled = 0;
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         edtavScdnrorepsubcampo_Jsonclick = "";
         edtavScdnrorepsubcampo_Enabled = 1;
         edtavScdnroagrupamento_Jsonclick = "";
         edtavScdnroagrupamento_Enabled = 1;
         edtavCednrorepcampo_Jsonclick = "";
         edtavCednrorepcampo_Enabled = 1;
         imgprompt_Discodsubcampo_Link = "";
         edtavDiscodsubcampo_Jsonclick = "";
         edtavDiscodsubcampo_Enabled = 1;
         imgprompt_Dicnroetiqueta_Link = "";
         edtavDicnroetiqueta_Jsonclick = "";
         edtavDicnroetiqueta_Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form background is white (0xFFFFFF), with black text (Textcolor 0).
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Entrada de campos marc documentos";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Returning false opts this page out of single-page-application handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers each validation event in two calls. The first string holds the handler and input
      /// parameters and leaves the object open; the second starts with a comma, adds the output
      /// parameters and closes the brace. Every event sends and receives the same radio and
      /// checkbox variables. The last pair is registered under the name "NULL" for the grid content
      /// validation.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_DOCNRO","{handler:'Validv_Docnro',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_DOCNRO",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("VALIDV_CEDNROITEM","{handler:'Validv_Cednroitem',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_CEDNROITEM",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("VALIDV_CEDNROARTIGO","{handler:'Validv_Cednroartigo',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_CEDNROARTIGO",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("VALIDV_DICNROETIQUETA","{handler:'Validv_Dicnroetiqueta',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_DICNROETIQUETA",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("VALIDV_DISCODSUBCAMPO","{handler:'Validv_Discodsubcampo',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_DISCODSUBCAMPO",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("VALIDV_CEDNROREPCAMPO","{handler:'Validv_Cednrorepcampo',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_CEDNROREPCAMPO",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("VALIDV_SCDNROAGRUPAMENTO","{handler:'Validv_Scdnroagrupamento',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_SCDNROAGRUPAMENTO",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("VALIDV_SCDNROREPSUBCAMPO","{handler:'Validv_Scdnrorepsubcampo',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("VALIDV_SCDNROREPSUBCAMPO",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
         setEventMetadata("NULL","{handler:'Validv_Grdvalconteudo',iparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'radavIndmodeloapresentacao'},{av:'AV43IndModeloApresentacao',fld:'vINDMODELOAPRESENTACAO',pic:''},{av:'AV63ScrIndConfirmaProcessamento',fld:'vSCRINDCONFIRMAPROCESSAMENTO',pic:''}]}");
      }

      /// <summary>
      /// Flushes buffered output and closes cursors; the database connections are closed only when
      /// IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }
}
