/*
 * Builds, restores and clears the HTML form of a web transaction page whose header holds a grid
 * (Grid1), whose rows hold a second grid (Grid2). ConfirmValues1H0 walks every posted row of both
 * grids, rebuilding the per-row control names and moving each old value posted under a "ZT_" name
 * into its "Z" name. RenderHtmlOpenForm and RenderHtmlCloseForm1H5 write the page head, open a
 * post form whose action carries five key values, and close it with hidden fields for the old
 * header values, mode and Grid1 row count. The InitializeNonKey methods blank the header-level and
 * row-level non-key fields and echo each blanked value to the Ajax response, and the InitAll
 * methods only delegate to them.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the posted old values for every row of both grids. Each row's control names are
      /// recomputed from a zero-padded row suffix, and each "ZT_"-prefixed posted value is copied
      /// to the matching "Z" key and then deleted. It changes the shared row index fields, the row
      /// suffix strings and every per-row control name field, which are left pointing at the last
      /// row processed.
      /// </summary>
      protected void ConfirmValues1H0( )
      {
         // Control names are first set for row 0 ("0000"), so if nRC_Grid1 is zero or less the
         // loop never runs and every name field keeps its "_0000" suffix.
         nGXsfl_50_idx = 0;
         // The index is turned into a four-character string, stripped of leading blanks and
         // left-padded with "0", so row 7 becomes "0007" and control names read like
         // "UNDCOD_0007".
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_50_idx ;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_50_idx ;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_50_idx ;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_50_idx ;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_50_idx ;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_50_idx ;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_50_idx ;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_50_idx ;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_50_idx ;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_50_idx ;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_50_idx ;
         edtTpaCod_Internalname = "TPACOD_"+sGXsfl_50_idx ;
         lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_50_idx ;
         edtTpaDes_Internalname = "TPADES_"+sGXsfl_50_idx ;
         lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_50_idx ;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_50_idx ;
         lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_50_idx ;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_50_idx ;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_50_idx ;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_50_idx ;
         lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_50_idx ;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_50_idx ;
         lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_50_idx ;
         edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_50_idx ;
         lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_50_idx ;
         edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_50_idx ;
         lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_50_idx ;
         edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_50_idx ;
         lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_50_idx ;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_50_idx ;
         lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_50_idx ;
         edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_50_idx ;
         lblTextblock23_Internalname = "TEXTBLOCK23_"+sGXsfl_50_idx ;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_50_idx ;
         lblTextblock24_Internalname = "TEXTBLOCK24_"+sGXsfl_50_idx ;
         edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_50_idx ;
         lblTextblock25_Internalname = "TEXTBLOCK25_"+sGXsfl_50_idx ;
         edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_50_idx ;
         lblTextblock26_Internalname = "TEXTBLOCK26_"+sGXsfl_50_idx ;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_50_idx ;
         lblTextblock27_Internalname = "TEXTBLOCK27_"+sGXsfl_50_idx ;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_50_idx ;
         lblTextblock28_Internalname = "TEXTBLOCK28_"+sGXsfl_50_idx ;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_50_idx ;
         lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_50_idx ;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_50_idx ;
         imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_50_idx ;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_50_idx ;
         imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_50_idx ;
         subGrid2_Internalname = "GRID2_"+sGXsfl_50_idx ;
         // Walks rows 1 through nRC_Grid1, the Grid1 row count read from the request.
         while ( nGXsfl_50_idx < nRC_Grid1 )
         {
            // The index is increased before use, so the first pass handles row 1, not row 0.
            nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
            sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
            lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_50_idx ;
            edtUndCod_Internalname = "UNDCOD_"+sGXsfl_50_idx ;
            lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_50_idx ;
            edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_50_idx ;
            lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_50_idx ;
            edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_50_idx ;
            lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_50_idx ;
            edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_50_idx ;
            lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_50_idx ;
            edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_50_idx ;
            lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_50_idx ;
            edtTpaCod_Internalname = "TPACOD_"+sGXsfl_50_idx ;
            lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_50_idx ;
            edtTpaDes_Internalname = "TPADES_"+sGXsfl_50_idx ;
            lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_50_idx ;
            edtLocCod_Internalname = "LOCCOD_"+sGXsfl_50_idx ;
            lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_50_idx ;
            edtLocNom_Internalname = "LOCNOM_"+sGXsfl_50_idx ;
            lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_50_idx ;
            edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_50_idx ;
            lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_50_idx ;
            edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_50_idx ;
            lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_50_idx ;
            edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_50_idx ;
            lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_50_idx ;
            edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_50_idx ;
            lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_50_idx ;
            edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_50_idx ;
            lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_50_idx ;
            edtForCod_Internalname = "FORCOD_"+sGXsfl_50_idx ;
            lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_50_idx ;
            edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_50_idx ;
            lblTextblock23_Internalname = "TEXTBLOCK23_"+sGXsfl_50_idx ;
            edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_50_idx ;
            lblTextblock24_Internalname = "TEXTBLOCK24_"+sGXsfl_50_idx ;
            edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_50_idx ;
            lblTextblock25_Internalname = "TEXTBLOCK25_"+sGXsfl_50_idx ;
            edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_50_idx ;
            lblTextblock26_Internalname = "TEXTBLOCK26_"+sGXsfl_50_idx ;
            edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_50_idx ;
            lblTextblock27_Internalname = "TEXTBLOCK27_"+sGXsfl_50_idx ;
            edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_50_idx ;
            lblTextblock28_Internalname = "TEXTBLOCK28_"+sGXsfl_50_idx ;
            edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_50_idx ;
            lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_50_idx ;
            edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_50_idx ;
            imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_50_idx ;
            imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_50_idx ;
            imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_50_idx ;
            subGrid2_Internalname = "GRID2_"+sGXsfl_50_idx ;
            // For each Z field, the value posted as "ZT_<name>_<row>" is stored under
            // "Z<name>_<row>", and the "ZT_" entry is then removed so only the "Z" key is left for
            // later reads. With row "0002", "ZT_Z96DoeValor_0002" ends up as "Z96DoeValor_0002".
            ChangePostValue( "Z271DoeDatAqui_"+sGXsfl_50_idx, cgiGet( "ZT_Z271DoeDatAqui_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z271DoeDatAqui_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z272DoeDatBaix_"+sGXsfl_50_idx, cgiGet( "ZT_Z272DoeDatBaix_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z272DoeDatBaix_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z277DoeDesMoti_"+sGXsfl_50_idx, cgiGet( "ZT_Z277DoeDesMoti_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z277DoeDesMoti_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z96DoeValor_"+sGXsfl_50_idx, cgiGet( "ZT_Z96DoeValor_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z96DoeValor_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z276DoeDesMoed_"+sGXsfl_50_idx, cgiGet( "ZT_Z276DoeDesMoed_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z276DoeDesMoed_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z278DoeDesObse_"+sGXsfl_50_idx, cgiGet( "ZT_Z278DoeDesObse_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z278DoeDesObse_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z273DoeDatLimi_"+sGXsfl_50_idx, cgiGet( "ZT_Z273DoeDatLimi_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z273DoeDatLimi_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z275DoeDatVali_"+sGXsfl_50_idx, cgiGet( "ZT_Z275DoeDatVali_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z275DoeDatVali_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z270DoeCodProp_"+sGXsfl_50_idx, cgiGet( "ZT_Z270DoeCodProp_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z270DoeCodProp_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z269DoeCodCent_"+sGXsfl_50_idx, cgiGet( "ZT_Z269DoeCodCent_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z269DoeCodCent_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z283DoeQtdReno_"+sGXsfl_50_idx, cgiGet( "ZT_Z283DoeQtdReno_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z283DoeQtdReno_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z279DoeIndNovo_"+sGXsfl_50_idx, cgiGet( "ZT_Z279DoeIndNovo_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z279DoeIndNovo_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z267DoeCampo1L_"+sGXsfl_50_idx, cgiGet( "ZT_Z267DoeCampo1L_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z267DoeCampo1L_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z509LocCod_"+sGXsfl_50_idx, cgiGet( "ZT_Z509LocCod_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z509LocCod_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z899TpaCod_"+sGXsfl_50_idx, cgiGet( "ZT_Z899TpaCod_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z899TpaCod_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z433ForCod_"+sGXsfl_50_idx, cgiGet( "ZT_Z433ForCod_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z433ForCod_"+sGXsfl_50_idx) ;
         }
         // The second grid is walked once, after the first loop ends, and its suffix appends
         // sGXsfl_50_idx as it stands then: the last Grid1 row number, or "0000" if Grid1 had no
         // rows.
         nGXsfl_172_idx = 0;
         // The suffix is the four-digit Grid2 row number followed by the Grid1 suffix. With
         // nRC_Grid1 = 3, Grid2 row 2 gets "0002" + "0003" = "00020003", giving names such as
         // "DVONROVOLU_00020003".
         sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_172_idx), 4, 0)), 4, "0")+sGXsfl_50_idx;
         edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_172_idx ;
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_172_idx ;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_172_idx ;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_172_idx ;
         edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_172_idx ;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_172_idx ;
         edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_172_idx ;
         edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_172_idx ;
         edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_172_idx ;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_172_idx ;
         imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_172_idx ;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_172_idx ;
         // Bounded by nRC_Grid2, the Grid2 row count from the request. This count is read once and
         // is not repeated per Grid1 row.
         while ( nGXsfl_172_idx < nRC_Grid2 )
         {
            // Again increased first, so Grid2 rows are numbered from 1.
            nGXsfl_172_idx = (short)(nGXsfl_172_idx+1);
            sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_172_idx), 4, 0)), 4, "0")+sGXsfl_50_idx;
            edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_172_idx ;
            edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_172_idx ;
            edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_172_idx ;
            edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_172_idx ;
            edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_172_idx ;
            edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_172_idx ;
            edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_172_idx ;
            edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_172_idx ;
            edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_172_idx ;
            edtCaeCod_Internalname = "CAECOD_"+sGXsfl_172_idx ;
            imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_172_idx ;
            edtCaeNom_Internalname = "CAENOM_"+sGXsfl_172_idx ;
            // Same "ZT_" to "Z" move as for Grid1, applied to the six Grid2 old-value fields under
            // the combined suffix.
            ChangePostValue( "Z315DvoNroTomb_"+sGXsfl_172_idx, cgiGet( "ZT_Z315DvoNroTomb_"+sGXsfl_172_idx)) ;
            DeletePostValue( "ZT_Z315DvoNroTomb_"+sGXsfl_172_idx) ;
            ChangePostValue( "Z306DvoDatbaix_"+sGXsfl_172_idx, cgiGet( "ZT_Z306DvoDatbaix_"+sGXsfl_172_idx)) ;
            DeletePostValue( "ZT_Z306DvoDatbaix_"+sGXsfl_172_idx) ;
            ChangePostValue( "Z309DvoDesMoti_"+sGXsfl_172_idx, cgiGet( "ZT_Z309DvoDesMoti_"+sGXsfl_172_idx)) ;
            DeletePostValue( "ZT_Z309DvoDesMoti_"+sGXsfl_172_idx) ;
            ChangePostValue( "Z318DvoQtdReno_"+sGXsfl_172_idx, cgiGet( "ZT_Z318DvoQtdReno_"+sGXsfl_172_idx)) ;
            DeletePostValue( "ZT_Z318DvoQtdReno_"+sGXsfl_172_idx) ;
            ChangePostValue( "Z308DvoDatEfet_"+sGXsfl_172_idx, cgiGet( "ZT_Z308DvoDatEfet_"+sGXsfl_172_idx)) ;
            DeletePostValue( "ZT_Z308DvoDatEfet_"+sGXsfl_172_idx) ;
            ChangePostValue( "Z79CaeCod_"+sGXsfl_172_idx, cgiGet( "ZT_Z79CaeCod_"+sGXsfl_172_idx)) ;
            DeletePostValue( "ZT_Z79CaeCod_"+sGXsfl_172_idx) ;
         }
      }

      /// <summary>
      /// Writes the standard HTML header block from the form's Meta and Metaequiv collections and
      /// passes empty strings for the other arguments.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. It must run before any field markup
      /// and before RenderHtmlCloseForm1H5, which closes the form, body and html elements this
      /// method opens.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Complemento dos volumes") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty, so relative links resolve
         // against it. An empty value leaves the page's own address as the base.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
         }
         define_styles( ) ;
         // Smart devices get their own set of script files. Other clients get only the general and
         // configuration scripts, and both paths load gxcfg.js.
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
         // The calendar scripts are added for every client, after the device-specific set.
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         // The header must be closed here, before the body tag that follows is written.
         context.CloseHtmlHeader();
         // Keyboard events on the body are routed to the gx.evt handlers. The string is kept in
         // FormProcess and written into the body tag just after.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent through the opacity style.
         context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;\"") ;
         context.WriteHtmlText( FormProcess + ">") ;
         context.skipLines(1);
         // The form posts back to tabt064.aspx with five key values (A258DocNro, A922UndCod,
         // A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo), each URL-encoded and joined by commas
         // in the query string. If gx.csv.validForm throws, the catch returns true and the form
         // still submits.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt064.aspx")+"?"+UrlEncode(""+A258DocNro) + "," + UrlEncode(""+A922UndCod) + "," + UrlEncode(""+A281DoeNroSequ) + "," + UrlEncode(""+A317DvoNroVolu) + "," + UrlEncode(""+A316DvoNroTomo) +"\""+" class=\"Form\">") ;
         // Three hidden fields for the event name, grid id and row id are written empty. They are
         // part of the form that posts back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden fields that carry header state to the next post, then the closing tags.
      /// The state and server-command output comes before "&lt;/form&gt;" so it is inside the
      /// posted form.
      /// </summary>
      protected void RenderHtmlCloseForm1H5( )
      {
         // Numeric old values are written as left-trimmed numbers with no decimals (six digits for
         // Z258DocNro, three for Z264DocQtdVolu), and character old values are right-trimmed.
         GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z234DocCodAssu", StringUtil.RTrim( Z234DocCodAssu));
         GxWebStd.gx_hidden_field( context, "Z264DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z863TidCod", StringUtil.RTrim( Z863TidCod));
         // IsConfirmed and IsModified go back to the client as four-digit numbers. Gx_mode is
         // written twice, once as "Mode" and once as "vMODE".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The "nRC_Grid1" field takes the current value of nGXsfl_50_idx, the Grid1 row index as
         // last set, not a separately kept count.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_50_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state are sent in this
         // order, all before the form is closed.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included after "</form>" and before "</body>".
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Resets the header's non-key fields to empty strings or zero. Each value is pushed to the
      /// Ajax response with ajax_rsp_assign_attri, so the client shows the cleared values.
      /// A264DocQtdVolu is sent as a three-digit number.
      /// </summary>
      protected void InitializeNonKey1H5( )
      {
         A234DocCodAssu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
         A264DocQtdVolu = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
         A863TidCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
         A868TidDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
         A872TidIndNroT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
      }

      /// <summary>
      /// Only runs InitializeNonKey1H5, so clearing all header fields means clearing the non-key
      /// ones; keys are left as they are.
      /// </summary>
      protected void InitAll1H5( )
      {
         InitializeNonKey1H5( ) ;
      }

      /// <summary>
      /// Has an empty body: no header-level standalone work is done for modal insert.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets the non-key fields of a Grid1 row. Dates become DateTime.MinValue, text becomes
      /// empty and numbers become zero, and each value is sent to the Ajax response in the same
      /// format the page uses.
      /// </summary>
      protected void InitializeNonKey1H45( )
      {
         // Dates are sent through localUtil.Format with the "99/99/9999" picture, so
         // DateTime.MinValue is shown in that date layout, not as an empty string.
         A271DoeDatAqui = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
         A899TpaCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
         A900TpaDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
         A509LocCod = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
         A512LocNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
         A272DoeDatBaix = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
         A277DoeDesMoti = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
         A96DoeValor = 0;
         // A96DoeValor is sent with width 12 and two decimals, unlike the whole-number fields that
         // use widths of 2, 3 or 6.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
         A276DoeDesMoed = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
         A278DoeDesObse = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
         A433ForCod = 0;
         // Together with the zero value, the companion flag n433ForCod is set to false.
         n433ForCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
         A444ForNomComp = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         A273DoeDatLimi = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
         A275DoeDatVali = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
         A270DoeCodProp = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
         A269DoeCodCent = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
         A283DoeQtdReno = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
         A279DoeIndNovo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
         A267DoeCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
      }

      /// <summary>
      /// Only delegates to InitializeNonKey1H45, so it resets just the non-key fields of a Grid1
      /// row.
      /// </summary>
      protected void InitAll1H45( )
      {
         InitializeNonKey1H45( ) ;
      }

      /// <summary>
      /// Has an empty body: no row-level standalone work is done for modal insert on Grid1 rows.
      /// </summary>
      protected void StandaloneModalInsert1H45( )
      {
      }

   }

}
