/*
 * Sets up the design-time state of the web page whose form is titled "Exemplares": it binds each
 * control field to the internal name the page uses, then sets captions, enabled and visible flags,
 * link and click defaults, and the theme. initialize_properties must run init_default_properties
 * first, because later assignments refer to those internal names. Per row of grid 125,
 * sendsecurityrow_1252 writes a hidden field with a keyed hash of that row's display values.
 * InitializeDynEvents registers the validation events, and each one passes the
 * AV53IndAssumeTomboLivre flag in and out. cleanup flushes output and closes connections only when
 * the page is the main program.
 */
using GeneXus.Db;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
    public partial class talvinor178 : GeneXus.Http.GXDataArea,
                           System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Assigns each control field its internal name, the identifier that property, attribute
        /// and event calls use for that control. For example, AssignProp in init_web_controls uses
        /// chkavIndassumetombolivre_Internalname, and the event metadata refers to the field
        /// 'vINDASSUMETOMBOLIVRE'. Names beginning with "v" belong to variable-bound edit and
        /// checkbox controls. Renaming one here without changing the matching metadata string would
        /// break that link.
        /// </summary>
        protected void init_default_properties( )
        {
            bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
            bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
            bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
            lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
            tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
            tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
            bttButton4_Internalname = "BUTTON4";
            bttButton5_Internalname = "BUTTON5";
            bttButton6_Internalname = "BUTTON6";
            bttButton7_Internalname = "BUTTON7";
            bttButton1_Internalname = "BUTTON1";
            lblTextblock1_Internalname = "TEXTBLOCK1";
            edtavUsrdscfuncao_Internalname = "vUSRDSCFUNCAO";
            lblTextblock2_Internalname = "TEXTBLOCK2";
            lblTextblock4_Internalname = "TEXTBLOCK4";
            lblTextblock6_Internalname = "TEXTBLOCK6";
            lblTextblock7_Internalname = "TEXTBLOCK7";
            lblTextblock8_Internalname = "TEXTBLOCK8";
            lblTextblock9_Internalname = "TEXTBLOCK9";
            lblTextblock10_Internalname = "TEXTBLOCK10";
            lblTextblock13_Internalname = "TEXTBLOCK13";
            lblTextblock12_Internalname = "TEXTBLOCK12";
            lblTextblock11_Internalname = "TEXTBLOCK11";
            edtavUsrcodunidadedepositaria_Internalname = "vUSRCODUNIDADEDEPOSITARIA";
            edtavUsrnroexemplar_Internalname = "vUSRNROEXEMPLAR";
            edtavUsrnrovolume_Internalname = "vUSRNROVOLUME";
            edtavUsrnrotomo_Internalname = "vUSRNROTOMO";
            edtavUsrvalextensao_Internalname = "vUSRVALEXTENSAO";
            edtavUsrnrotombo_Internalname = "vUSRNROTOMBO";
            edtavUsrdataquisicao_Internalname = "vUSRDATAQUISICAO";
            edtavUsrcodtipaquisicao_Internalname = "vUSRCODTIPAQUISICAO";
            edtavUsrcodlocalizacao_Internalname = "vUSRCODLOCALIZACAO";
            edtavUsrcodcategoriaemprestimo_Internalname = "vUSRCODCATEGORIAEMPRESTIMO";
            tblTable7_Internalname = "TABLE7";
            chkavIndassumetombolivre_Internalname = "vINDASSUMETOMBOLIVRE";
            divTable2_Internalname = "TABLE2";
            edtavUsrnroitem_Internalname = "vUSRNROITEM";
            divTable1_Internalname = "TABLE1";
            lblDocumento_Internalname = "DOCUMENTO";
            lblChamada_Internalname = "CHAMADA";
            lblQtdexemplar_Internalname = "QTDEXEMPLAR";
            tblTable4_Internalname = "TABLE4";
            edtavImgeditar_Internalname = "vIMGEDITAR";
            edtavImgexcluir_Internalname = "vIMGEXCLUIR";
            edtavImgreplicar_Internalname = "vIMGREPLICAR";
            edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA";
            edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR";
            edtavGrdnrovolume_Internalname = "vGRDNROVOLUME";
            edtavGrdnrotomo_Internalname = "vGRDNROTOMO";
            edtavGrddscextensao_Internalname = "vGRDDSCEXTENSAO";
            edtavGrdnomtiposuporte_Internalname = "vGRDNOMTIPOSUPORTE";
            edtavGrdnomlocalizacao_Internalname = "vGRDNOMLOCALIZACAO";
            edtavGrdnroitem_Internalname = "vGRDNROITEM";
            edtavGrdnrotombo_Internalname = "vGRDNROTOMBO";
            edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO";
            edtavGrddataquisicao_Internalname = "vGRDDATAQUISICAO";
            edtavGrdtipaquisicao_Internalname = "vGRDTIPAQUISICAO";
            edtavGrddsccategoriaemprestimo_Internalname = "vGRDDSCCATEGORIAEMPRESTIMO";
            edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO";
            edtavGrddscsituacao_Internalname = "vGRDDSCSITUACAO";
            edtavGrddatbaixa_Internalname = "vGRDDATBAIXA";
            edtavGrddscmotivobaixa_Internalname = "vGRDDSCMOTIVOBAIXA";
            edtavGrddscsituacaotombo_Internalname = "vGRDDSCSITUACAOTOMBO";
            edtavGrdimglinkexemplar_Internalname = "vGRDIMGLINKEXEMPLAR";
            edtavGrdimglinkacademico_Internalname = "vGRDIMGLINKACADEMICO";
            edtavGrdimglinkcentrocusto_Internalname = "vGRDIMGLINKCENTROCUSTO";
            edtavGrdindpodeacessar_Internalname = "vGRDINDPODEACESSAR";
            lblQtditens_Internalname = "QTDITENS";
            tblTable5_Internalname = "TABLE5";
            tblTable3_Internalname = "TABLE3";
            divMaintable_Internalname = "MAINTABLE";
            // Form is an object of the base class, so its name is set through a property rather
            // than through a field of this class.
            Form.Internalname = "FORM";
            imgprompt_Usrcodunidadedepositaria_Internalname = "PROMPT_USRCODUNIDADEDEPOSITARIA";
            imgprompt_Usrcodtipaquisicao_Internalname = "PROMPT_USRCODTIPAQUISICAO";
            imgprompt_Usrcodlocalizacao_Internalname = "PROMPT_USRCODLOCALIZACAO";
            imgprompt_Usrcodcategoriaemprestimo_Internalname = "PROMPT_USRCODCATEGORIAEMPRESTIMO";
            // This is the grid whose rows are indexed by sGXsfl_125_idx in sendsecurityrow_1252.
            subGrid1_Internalname = "GRID1";
        }
        /// <summary>
        /// Applies the "MultiAcervo" theme, fills in the internal names, and then sets the default
        /// look and behaviour of every control. Each assignment depends only on constants, so later
        /// values in this method override earlier ones for the same member.
        /// </summary>
        public override void initialize_properties( )
        {
            context.SetDefaultTheme("MultiAcervo");
            init_default_properties( );
            // This caption is assigned again, as "Tombo livre", in init_web_controls, and
            // whichever of the two methods runs later decides the text shown.
            chkavIndassumetombolivre.Caption = "Ind Assume Tombo Livre";
            edtavGrdindpodeacessar_Jsonclick = "";
            // GrdIndPodeAcessar is the only grid column given Visible 0 here; every other grid
            // column and the replicate image get -1.
            edtavGrdindpodeacessar_Visible = 0;
            edtavGrdimglinkcentrocusto_Jsonclick = "";
            edtavGrdimglinkcentrocusto_Visible = -1;
            edtavGrdimglinkcentrocusto_Enabled = 1;
            edtavGrdimglinkacademico_Jsonclick = "";
            edtavGrdimglinkacademico_Visible = -1;
            edtavGrdimglinkacademico_Enabled = 1;
            edtavGrdimglinkexemplar_Jsonclick = "";
            edtavGrdimglinkexemplar_Visible = -1;
            edtavGrdimglinkexemplar_Enabled = 1;
            edtavGrddscsituacaotombo_Jsonclick = "";
            edtavGrddscsituacaotombo_Visible = -1;
            edtavGrddscmotivobaixa_Jsonclick = "";
            edtavGrddscmotivobaixa_Visible = -1;
            edtavGrddatbaixa_Jsonclick = "";
            edtavGrddatbaixa_Visible = -1;
            edtavGrddscsituacao_Jsonclick = "";
            edtavGrddscsituacao_Visible = -1;
            edtavGrdvalunitario_Jsonclick = "";
            edtavGrdvalunitario_Visible = -1;
            edtavGrddsccategoriaemprestimo_Jsonclick = "";
            edtavGrddsccategoriaemprestimo_Visible = -1;
            edtavGrdtipaquisicao_Jsonclick = "";
            edtavGrdtipaquisicao_Visible = -1;
            edtavGrddataquisicao_Jsonclick = "";
            edtavGrddataquisicao_Visible = -1;
            edtavGrddatcadastramento_Jsonclick = "";
            edtavGrddatcadastramento_Visible = -1;
            edtavGrdnrotombo_Jsonclick = "";
            edtavGrdnrotombo_Visible = -1;
            edtavGrdnroitem_Jsonclick = "";
            edtavGrdnroitem_Visible = -1;
            edtavGrdnomlocalizacao_Jsonclick = "";
            edtavGrdnomlocalizacao_Visible = -1;
            edtavGrdnomtiposuporte_Jsonclick = "";
            edtavGrdnomtiposuporte_Visible = -1;
            edtavGrddscextensao_Jsonclick = "";
            edtavGrddscextensao_Visible = -1;
            edtavGrdnrotomo_Jsonclick = "";
            edtavGrdnrotomo_Visible = -1;
            edtavGrdnrovolume_Jsonclick = "";
            edtavGrdnrovolume_Visible = -1;
            edtavGrdnroexemplar_Jsonclick = "";
            edtavGrdnroexemplar_Visible = -1;
            edtavGrdcodunidadedepositaria_Jsonclick = "";
            edtavGrdcodunidadedepositaria_Visible = -1;
            edtavImgreplicar_Visible = -1;
            imgprompt_Usrcodcategoriaemprestimo_Link = "";
            edtavUsrcodcategoriaemprestimo_Jsonclick = "";
            imgprompt_Usrcodlocalizacao_Link = "";
            edtavUsrcodlocalizacao_Jsonclick = "";
            imgprompt_Usrcodtipaquisicao_Link = "";
            edtavUsrcodtipaquisicao_Jsonclick = "";
            edtavUsrdataquisicao_Jsonclick = "";
            edtavUsrnrotombo_Jsonclick = "";
            edtavUsrvalextensao_Jsonclick = "";
            edtavUsrnrotomo_Jsonclick = "";
            edtavUsrnrovolume_Jsonclick = "";
            edtavUsrnroexemplar_Jsonclick = "";
            imgprompt_Usrcodunidadedepositaria_Link = "";
            edtavUsrcodunidadedepositaria_Jsonclick = "";
            // The grid gets three separate flags for collapsing, hover highlighting and row
            // selection, with the values 0, -1 and 1.
            subGrid1_Allowcollapsing = 0;
            subGrid1_Allowhovering = -1;
            subGrid1_Allowselection = 1;
            edtavGrdimglinkcentrocusto_Tooltiptext = "";
            edtavGrdimglinkacademico_Tooltiptext = "";
            edtavGrdimglinkexemplar_Tooltiptext = "";
            edtavImgreplicar_Jsonclick = "";
            edtavImgexcluir_Link = "";
            edtavImgeditar_Link = "";
            subGrid1_Header = "";
            edtavGrdindpodeacessar_Enabled = 1;
            edtavGrddscsituacaotombo_Enabled = 1;
            edtavGrddscmotivobaixa_Enabled = 1;
            edtavGrddatbaixa_Enabled = 1;
            edtavGrddscsituacao_Enabled = 1;
            edtavGrdvalunitario_Enabled = 1;
            edtavGrddsccategoriaemprestimo_Enabled = 1;
            edtavGrdtipaquisicao_Enabled = 1;
            edtavGrddataquisicao_Enabled = 1;
            edtavGrddatcadastramento_Enabled = 1;
            edtavGrdnrotombo_Enabled = 1;
            edtavGrdnroitem_Enabled = 1;
            edtavGrdnomlocalizacao_Enabled = 1;
            edtavGrdnomtiposuporte_Enabled = 1;
            edtavGrddscextensao_Enabled = 1;
            edtavGrdnrotomo_Enabled = 1;
            edtavGrdnrovolume_Enabled = 1;
            edtavGrdnroexemplar_Enabled = 1;
            edtavGrdcodunidadedepositaria_Enabled = 1;
            edtavImgreplicar_Enabled = 1;
            // This class name must exist in the MultiAcervo theme set above for the grid styling
            // to apply.
            subGrid1_Class = "MultiAcervo_GridListagem";
            subGrid1_Backcolorstyle = 0;
            lblQtditens_Caption = "Quantidade total de itens:";
            lblQtdexemplar_Caption = "Quantidade total de exemplares:";
            lblChamada_Caption = "Chamada:";
            lblDocumento_Caption = "Documento:";
            edtavUsrcodcategoriaemprestimo_Enabled = 1;
            edtavUsrcodtipaquisicao_Enabled = 1;
            edtavUsrcodlocalizacao_Enabled = 1;
            edtavUsrdataquisicao_Enabled = 1;
            edtavUsrvalextensao_Enabled = 1;
            edtavUsrnrotomo_Enabled = 1;
            edtavUsrnrovolume_Enabled = 1;
            edtavUsrnrotombo_Enabled = 1;
            edtavUsrnroexemplar_Enabled = 1;
            edtavUsrcodunidadedepositaria_Enabled = 1;
            edtavUsrnroitem_Jsonclick = "";
            edtavUsrnroitem_Enabled = 1;
            // The item-number input is the only Usr field whose Visible flag is set in this
            // method.
            edtavUsrnroitem_Visible = 1;
            chkavIndassumetombolivre.Enabled = 1;
            edtavUsrdscfuncao_Jsonclick = "";
            // An explicit forecolor of 0 is set for the function description field, and no other
            // field gets one here.
            edtavUsrdscfuncao_Forecolor = (int)(0);
            edtavUsrdscfuncao_Enabled = 1;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            // 0xFFFFFF is the RGB value for white, used as the page background.
            Form.Backcolor = (int)(0xFFFFFF);
            Form.Caption = "Exemplares";
            // Sets the display mode of the message list for this request's context.
            context.GX_msglist.DisplayMode = 1;
        }
        /// <summary>
        /// Returns false, so the page does not take part in single-page-application navigation and
        /// is handled as a full page request.
        /// </summary>
        protected override bool IsSpaSupported( )
         {
            return false ;
         }
        /// <summary>
        /// Writes one hidden field per grid row, named "hsh_125_" plus the row index. Its value is
        /// a hash of the listed row values, keyed with the value decrypted from the GX_SESSION_ID
        /// cookie. The collection is created anew on each call, so values from an earlier row never
        /// enter the hash of the next one.
        /// </summary>
        protected void sendsecurityrow_1252( )
        {
            // GXKey must be set before GetEncryptedHash on the last lines, because the hash is
            // computed with this key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            forbiddenHiddens = new GeneXus.Utils.GXProperties();
            // The salt includes the row index and the program name, so two rows with identical
            // values still produce different hashes.
            forbiddenHiddens.Add("hshsalt", "hsh_125_"+sGXsfl_125_idx+"TalviNor178");
            // Text values are formatted and then right-trimmed, so trailing blanks in a column do
            // not change the hash.
            forbiddenHiddens.Add("GrdNroVolume", StringUtil.RTrim( context.localUtil.Format( AV42GrdNroVolume, "")));
            forbiddenHiddens.Add("GrdNroTomo", StringUtil.RTrim( context.localUtil.Format( AV41GrdNroTomo, "")));
            forbiddenHiddens.Add("GrdDscExtensao", StringUtil.RTrim( context.localUtil.Format( AV28GrdDscExtensao, "")));
            forbiddenHiddens.Add("GrdNomTipoSuporte", StringUtil.RTrim( context.localUtil.Format( AV125GrdNomTipoSuporte, "")));
            // Z positions in the picture suppress leading zeros, so any tombo number of up to nine
            // digits is formatted at the same fixed width. This value is not right-trimmed, unlike
            // the text values.
            forbiddenHiddens.Add("GrdNroTombo", context.localUtil.Format( (decimal)(AV40GrdNroTombo), "ZZZZZZZZ9"));
            // Dates are formatted with the "99/99/9999" picture, so the hash depends on the
            // formatted text and not on the stored date value.
            forbiddenHiddens.Add("GrdDatCadastramento", context.localUtil.Format(AV25GrdDatCadastramento, "99/99/9999"));
            forbiddenHiddens.Add("GrdDatAquisicao", context.localUtil.Format(AV23GrdDatAquisicao, "99/99/9999"));
            forbiddenHiddens.Add("GrdDscCategoriaEmprestimo", StringUtil.RTrim( context.localUtil.Format( AV27GrdDscCategoriaEmprestimo, "")));
            forbiddenHiddens.Add("GrdDatBaixa", context.localUtil.Format(AV24GrdDatBaixa, "99/99/9999"));
            forbiddenHiddens.Add("GrdDscMotivoBaixa", StringUtil.RTrim( context.localUtil.Format( AV29GrdDscMotivoBaixa, "")));
            forbiddenHiddens.Add("GrdDscSituacaoTombo", StringUtil.RTrim( context.localUtil.Format( AV31GrdDscSituacaoTombo, "")));
            forbiddenHiddens.Add("GrdIndPodeAcessar", StringUtil.RTrim( context.localUtil.Format( AV35GrdIndPodeAcessar, "")));
            // The hash input is the string form of the whole property collection, so adding,
            // removing or reordering an Add call above changes the hash produced for every row.
            GxWebStd.gx_hidden_field( context, "hsh_125_"+sGXsfl_125_idx, GetEncryptedHash( ((Object)(forbiddenHiddens)).ToString(), GXKey));
            // Logs the JSON form of the hashed values at info level each time a row is sent.
            GeneXus.Utils.GXUtil.WriteLogInfo("talvinor178:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
        }
        /// <summary>
        /// Configures the "Tombo livre" checkbox and normalises its bound variable to exactly "S"
        /// or "N".
        /// </summary>
        protected void init_web_controls( )
        {
            chkavIndassumetombolivre.Name = "vINDASSUMETOMBOLIVRE";
            chkavIndassumetombolivre.WebTags = "";
            chkavIndassumetombolivre.Caption = "Tombo livre";
            // Pushes the new caption to the page as the checkbox's TitleCaption property.
            AssignProp("", false, chkavIndassumetombolivre_Internalname, "TitleCaption", chkavIndassumetombolivre.Caption, true);
            // Sets the checkbox's CheckedValue to "N".
            chkavIndassumetombolivre.CheckedValue = "N";
            // Any value other than "S" after right-trimming becomes "N". For example, "S  " trims
            // to "S" and stays "S", while "" or "X" both become "N".
            AV53IndAssumeTomboLivre = StringUtil.StrCmp(StringUtil.RTrim( AV53IndAssumeTomboLivre), "S")==0 ? "S" : "N";
            // Sends the normalised value back to the page, so the client and the server hold the
            // same "S"/"N" value.
            AssignAttri("", false, "AV53IndAssumeTomboLivre", AV53IndAssumeTomboLivre);
        }
        /// <summary>
        /// Registers the metadata for each client validation event in two calls. The first gives
        /// the handler name and the input parameters and leaves its brace open; the second adds the
        /// output parameters and closes it. The two fragments must stay in this order, because
        /// together they form one definition. Every event lists AV53IndAssumeTomboLivre, bound to
        /// 'vINDASSUMETOMBOLIVRE', as both input and output.
        /// </summary>
        public override void InitializeDynEvents( )
        {
            setEventMetadata("VALIDV_USRCODUNIDADEDEPOSITARIA","{handler:'Validv_Usrcodunidadedepositaria',iparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
            setEventMetadata("VALIDV_USRCODUNIDADEDEPOSITARIA",",oparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
            setEventMetadata("VALIDV_USRNROEXEMPLAR","{handler:'Validv_Usrnroexemplar',iparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
            setEventMetadata("VALIDV_USRNROEXEMPLAR",",oparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
            setEventMetadata("VALIDV_USRNROITEM","{handler:'Validv_Usrnroitem',iparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
            setEventMetadata("VALIDV_USRNROITEM",",oparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
            setEventMetadata("VALIDV_GRDCODUNIDADEDEPOSITARIA","{handler:'Validv_Grdcodunidadedepositaria',iparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
            setEventMetadata("VALIDV_GRDCODUNIDADEDEPOSITARIA",",oparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
            setEventMetadata("VALIDV_GRDNROEXEMPLAR","{handler:'Validv_Grdnroexemplar',iparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
            setEventMetadata("VALIDV_GRDNROEXEMPLAR",",oparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
            setEventMetadata("VALIDV_GRDNROITEM","{handler:'Validv_Grdnroitem',iparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
            setEventMetadata("VALIDV_GRDNROITEM",",oparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
            // The Validv_Grdindpodeacessar handler is registered under the event key "NULL",
            // unlike the other handlers, which use VALIDV_ keys.
            setEventMetadata("NULL","{handler:'Validv_Grdindpodeacessar',iparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
            setEventMetadata("NULL",",oparms:[{av:'AV53IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
        }
        /// <summary>
        /// Flushes buffered output before closing cursors and connections, so pending response
        /// content is written before the connection is released.
        /// </summary>
        public override void cleanup( )
        {
            flushBuffer();
            CloseOpenCursors();
            // Connections are closed only when this object is the main program, so a page that
            // runs nested inside another one leaves its caller's connections open.
            if ( IsMain )
            {
               context.CloseConnections();
            }
        }
         /// <summary>
         /// Has an empty body, so the call from cleanup has no effect.
         /// </summary>
         protected void CloseOpenCursors( )
         {
         }
    }
}
