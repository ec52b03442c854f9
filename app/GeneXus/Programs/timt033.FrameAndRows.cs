/*
 * Renders the outer HTML page of a web transaction form and reads its posted grid rows back into
 * working fields. RenderHtmlHeaders writes the headers and meta tags. RenderHtmlOpenForm writes
 * the title, styles, scripts, body and opening form tag. RenderHtmlCloseForm writes hidden fields
 * with previous values, mode and grid row count, then closes the page. ReadRow3P12 and
 * ConfirmValues3P0 share the row counter nGXsfl_31_idx and build every per-row control name from
 * its four-digit zero-padded text, so the counter must be set before any name is used. The Init
 * methods reset header and row fields to their defaults.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class timt033 : GXDataArea
   {
      public override void RenderHtmlHeaders( )
      {
         context.ResponseContentType( "text/html") ;
         context.SetHeader( "pragma", "no-cache") ;
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         // Loops are 1-based and include ItemCount. idxLst is a shared field that the loops below
         // and define_styles also reuse.
         for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst++ )
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            // The name is concatenated straight into the tag, while the content goes through
            // SendWebValue.
            context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
         }
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         // Starts true and turns false only if some http-equiv entry is named content-type. The
         // name check ignores case and trailing spaces. If several entries match, the last one
         // sets the response type.
         addContentType = true ;
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(), "content-type") == 0 )
            {
               addContentType = false ;
               context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
            }
         }
         // The UTF-8 default is written only when no such entry was found, so the page never gets
         // two content-type metas from this method.
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Every http-equiv entry is then written as a tag, a content-type one included.
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
         }
      }

      /// <summary>
      /// Writes the rest of the head and the opening of body and form. RenderHtmlHeaders must
      /// already have opened the head.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The base tag is emitted only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles must run here, before the head is closed, because it writes a link tag
         // and script tags that belong inside the head.
         define_styles ();
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "f30aff23-a748-440b-90c0-8abf368aede9", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "520101e4-31ac-462b-8696-6fec0f11631f", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "8844d50b-d2fc-49bf-93de-b8c9d73fdcb7", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "41b63ce2-cbc2-43e5-b2f5-d476c1361728", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "82caa1f3-a328-4e60-93cb-b5392327e21b", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "c088f76a-1af9-488c-9c7a-ec53f1c73f8c", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "c37ca156-16bc-4e65-88c4-349c3d5fb57b", "", context.GetTheme( )))+"\"></script>") ;
         // Any raw header HTML from the form is placed last, after all script tags.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlTextNl( "</head>") ;
         // The handler attributes are stored in FormProcess and appended to the body tag below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"";
         context.WriteHtmlText( "<body") ;
         // A background attribute is added only when Form.Background is non-blank after trailing
         // spaces are trimmed.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( Form.Background)) != 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to timt033.aspx. The three event hidden fields are written empty
         // right after it opens.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("timt033.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// These fields are written before the form closes so that they are posted with it. The
      /// Z-prefixed fields carry the header's previous values.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "Z144TiuCod", StringUtil.RTrim( Z144TiuCod));
         GxWebStd.gx_hidden_field( context, "Z138TiuDes", StringUtil.RTrim( Z138TiuDes));
         GxWebStd.gx_hidden_field( context, "Z139TiuQtd", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z139TiuQtd), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         // The posted row count is the current counter value, the number of rows handled while
         // rendering. ConfirmValues3P0 bounds its loop by nRC_Grid1.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_31_idx), 4, 0, ",", "")));
         // Formatted to a single digit.
         GxWebStd.gx_hidden_field( context, "_GXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Takes A142TreCam as it stands at this point, which is whatever row last set it.
         GxWebStd.gx_hidden_field( context, "TRECAMPO1L", StringUtil.RTrim( A142TreCam));
         // The mode is posted twice, under "Mode" and under "_MODE".
         GxWebStd.gx_hidden_field( context, "_MODE", StringUtil.RTrim( Gx_mode));
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included after the form is closed but before the body ends.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Runs the standalone startup logic first, then returns gxajaxcallmode as the start event
      /// result.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartupServer( ) ;
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         Draw( ) ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TImt033" ;
      }

      public override String GetPgmdesc( )
      {
         return "Configuração do empréstimo" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Clears the header's non-key fields and marks them as not null by setting the n flags to
      /// false.
      /// </summary>
      protected void InitializeNonKey3P11( )
      {
         A138TiuDes = "" ;
         n138TiuDes = false ;
         A139TiuQtd = 0 ;
         n139TiuQtd = false ;
      }

      /// <summary>
      /// Clears the key A144TiuCod, then the non-key fields.
      /// </summary>
      protected void InitAll3P11( )
      {
         A144TiuCod = "" ;
         n144TiuCod = false ;
         InitializeNonKey3P11( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Row defaults: TreTip starts as "D", strings start empty, numbers start at 0, and every n
      /// flag is false.
      /// </summary>
      protected void InitializeNonKey3P12( )
      {
         A882TreTip = "D" ;
         n882TreTip = false ;
         A883TreMin = 0 ;
         n883TreMin = false ;
         A146CaeNom = "" ;
         n146CaeNom = false ;
         A140TreQtd = 0 ;
         n140TreQtd = false ;
         A141TreQtd = 0 ;
         n141TreQtd = false ;
         A142TreCam = "" ;
         n142TreCam = false ;
         A143TreQtd = 0 ;
         n143TreQtd = false ;
         A884TreHor = 0 ;
         n884TreHor = false ;
      }

      /// <summary>
      /// Zeroes the row key A145CaeCod, then applies the non-key defaults.
      /// </summary>
      protected void InitAll3P12( )
      {
         A145CaeCod = 0 ;
         InitializeNonKey3P12( ) ;
      }

      /// <summary>
      /// For an inserted row, replaces the TreTip and TreMin defaults with the values held in
      /// i882TreTip and i883TreMin. It must run after InitializeNonKey3P12, or those defaults would
      /// overwrite them.
      /// </summary>
      protected void StandaloneModalInsert3P12( )
      {
         A882TreTip = i882TreTip ;
         n882TreTip = false ;
         A883TreMin = i883TreMin ;
         n883TreMin = false ;
      }

      /// <summary>
      /// Writes the theme stylesheet, then one script tag per Form.Jscriptsrc entry, from 1 through
      /// Count.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1 ;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Reads one posted grid row. The counter is incremented first, so a counter at 0 gives row
      /// 1, "0001", and names such as "CAECOD_0001". Each later call moves to the next row.
      /// </summary>
      protected void ReadRow3P12( )
      {
         nGXsfl_31_idx = (short)(nGXsfl_31_idx+1);
         // Pads to four digits with zeros, so row 12 gives "0012".
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
         chkavGxremove31_Internalname = "_GXREMOVE31_"+sGXsfl_31_idx;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_31_idx;
         imgprompt_145_Internalname = "PROMPT_145_"+sGXsfl_31_idx;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_31_idx;
         edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_31_idx;
         edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_31_idx;
         cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_31_idx;
         edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_31_idx;
         edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_31_idx;
         edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_31_idx;
         // The enabled state and prompt link are read from companion posted values named after the
         // control plus "Enabled" or "Link".
         edtCaeCod_Enabled = (int)(NumberUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_31_idx+"Enabled"), "", ""));
         imgprompt_145_Link = cgiGet( "PROMPT_145_"+sGXsfl_31_idx+"Link");
         if ( ( ( ( NumberUtil.CToN( cgiGet( chkavGxremove31_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? 1 : 0) < 0 ) || ( ( ( NumberUtil.CToN( cgiGet( chkavGxremove31_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? 1 : 0) > 9 ) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            AnyError = 1 ;
            GX_FocusControl = chkavGxremove31_Internalname ;
            wbErr = true ;
            Gxremove31 = 0 ;
         }
         else
         {
            // Gxremove31 is 1 when the posted checkbox value equals 1, and 0 for anything else,
            // blank included.
            Gxremove31 = (short)(( NumberUtil.CToN( cgiGet( chkavGxremove31_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? 1 : 0) ;
         }
         // Each numeric field follows the same pattern. An out-of-range value queues a "badnum"
         // message, sets AnyError and wbErr, moves focus to the field and zeroes it. Reading goes
         // on, so several errors can be queued and focus ends on the last bad field. For example,
         // a code of 1000 is above 999 and becomes 0.
         if ( ( NumberUtil.CToN( cgiGet( edtCaeCod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtCaeCod_Internalname), "", "") > Convert.ToDecimal( 999 )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            AnyError = 1 ;
            GX_FocusControl = edtCaeCod_Internalname ;
            wbErr = true ;
            A145CaeCod = 0 ;
         }
         else
         {
            A145CaeCod = (short)(NumberUtil.CToN( cgiGet( edtCaeCod_Internalname), "", "")) ;
         }
         // The name is taken as posted, with no check.
         A146CaeNom = cgiGet( edtCaeNom_Internalname) ;
         n146CaeNom = false ;
         // Range 0 to 99999, stored as an int. The other row quantities are stored as short.
         if ( ( NumberUtil.CToN( cgiGet( edtTreQtdTipD_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtTreQtdTipD_Internalname), "", "") > Convert.ToDecimal( 99999 )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            AnyError = 1 ;
            GX_FocusControl = edtTreQtdTipD_Internalname ;
            wbErr = true ;
            A141TreQtd = 0 ;
            n141TreQtd = false ;
         }
         else
         {
            A141TreQtd = (int)(NumberUtil.CToN( cgiGet( edtTreQtdTipD_Internalname), "", "")) ;
            n141TreQtd = false ;
         }
         // Range 0 to 999.
         if ( ( NumberUtil.CToN( cgiGet( edtTreQtdDias_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtTreQtdDias_Internalname), "", "") > Convert.ToDecimal( 999 )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            AnyError = 1 ;
            GX_FocusControl = edtTreQtdDias_Internalname ;
            wbErr = true ;
            A140TreQtd = 0 ;
            n140TreQtd = false ;
         }
         else
         {
            A140TreQtd = (short)(NumberUtil.CToN( cgiGet( edtTreQtdDias_Internalname), "", "")) ;
            n140TreQtd = false ;
         }
         // The combo is renamed to this row's control before its current value is read from the
         // post.
         cmbTreTipPraz.Name = cmbTreTipPraz_Internalname ;
         cmbTreTipPraz.CurrentValue = cgiGet( cmbTreTipPraz_Internalname) ;
         // The type is taken from the combo as posted, with no check.
         A882TreTip = cgiGet( cmbTreTipPraz_Internalname) ;
         n882TreTip = false ;
         // Hours and minutes below are each limited to 0 through 99.
         if ( ( NumberUtil.CToN( cgiGet( edtTreHorMaxi_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtTreHorMaxi_Internalname), "", "") > Convert.ToDecimal( 99 )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            AnyError = 1 ;
            GX_FocusControl = edtTreHorMaxi_Internalname ;
            wbErr = true ;
            A884TreHor = 0 ;
            n884TreHor = false ;
         }
         else
         {
            A884TreHor = (short)(NumberUtil.CToN( cgiGet( edtTreHorMaxi_Internalname), "", "")) ;
            n884TreHor = false ;
         }
         if ( ( NumberUtil.CToN( cgiGet( edtTreMinMaxi_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtTreMinMaxi_Internalname), "", "") > Convert.ToDecimal( 99 )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            AnyError = 1 ;
            GX_FocusControl = edtTreMinMaxi_Internalname ;
            wbErr = true ;
            A883TreMin = 0 ;
            n883TreMin = false ;
         }
         else
         {
            A883TreMin = (short)(NumberUtil.CToN( cgiGet( edtTreMinMaxi_Internalname), "", "")) ;
            n883TreMin = false ;
         }
         // Range 0 to 9999.
         if ( ( NumberUtil.CToN( cgiGet( edtTreQtdSusp_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtTreQtdSusp_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            AnyError = 1 ;
            GX_FocusControl = edtTreQtdSusp_Internalname ;
            wbErr = true ;
            A143TreQtd = 0 ;
            n143TreQtd = false ;
         }
         else
         {
            A143TreQtd = (short)(NumberUtil.CToN( cgiGet( edtTreQtdSusp_Internalname), "", "")) ;
            n143TreQtd = false ;
         }
         // Previous row values come from per-row hidden fields. GXCCtl is only a scratch variable
         // for the field name.
         GXCCtl = "Z145CaeCod_" + sGXsfl_31_idx ;
         Z145CaeCod = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
         GXCCtl = "Z882TreTip_" + sGXsfl_31_idx ;
         Z882TreTip = cgiGet( GXCCtl) ;
         GXCCtl = "Z883TreMin_" + sGXsfl_31_idx ;
         Z883TreMin = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
         GXCCtl = "Z140TreQtd_" + sGXsfl_31_idx ;
         Z140TreQtd = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
         GXCCtl = "Z141TreQtd_" + sGXsfl_31_idx ;
         Z141TreQtd = (int)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
         GXCCtl = "Z142TreCam_" + sGXsfl_31_idx ;
         Z142TreCam = cgiGet( GXCCtl) ;
         GXCCtl = "Z143TreQtd_" + sGXsfl_31_idx ;
         Z143TreQtd = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
         GXCCtl = "Z884TreHor_" + sGXsfl_31_idx ;
         Z884TreHor = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
         // A142TreCam is read from the same hidden field as Z142TreCam, so its current value
         // equals its previous one.
         GXCCtl = "Z142TreCam_" + sGXsfl_31_idx ;
         A142TreCam = cgiGet( GXCCtl) ;
         n142TreCam = false ;
         // Per-row flags that the post carries for whether the record exists and whether the row
         // was modified.
         GXCCtl = "nRcdExists_12_" + sGXsfl_31_idx ;
         nRcdExists_12 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
         GXCCtl = "nIsMod_12_" + sGXsfl_31_idx ;
         nIsMod_12 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", "")) ;
      }

      /// <summary>
      /// Saves the code field's current enabled state as the default for later rows.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtCaeCod_Enabled = edtCaeCod_Enabled ;
      }

      /// <summary>
      /// Resets the counter to 0 and the names to "0000", then visits rows 0001 through nRC_Grid1.
      /// If nRC_Grid1 is 0 or less, no row is visited. Afterwards the counter is left at the last
      /// row, so code that reads rows from 0001 again must reset it.
      /// </summary>
      protected void ConfirmValues3P0( )
      {
         nGXsfl_31_idx = 0;
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
         chkavGxremove31_Internalname = "_GXREMOVE31_"+sGXsfl_31_idx;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_31_idx;
         imgprompt_145_Internalname = "PROMPT_145_"+sGXsfl_31_idx;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_31_idx;
         edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_31_idx;
         edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_31_idx;
         cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_31_idx;
         edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_31_idx;
         edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_31_idx;
         edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_31_idx;
         while ( nGXsfl_31_idx < nRC_Grid1 )
         {
            // Incremented before the names are built, the same way as in ReadRow3P12, so the names
            // point at the current row.
            nGXsfl_31_idx = (short)(nGXsfl_31_idx+1);
            sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
            chkavGxremove31_Internalname = "_GXREMOVE31_"+sGXsfl_31_idx;
            edtCaeCod_Internalname = "CAECOD_"+sGXsfl_31_idx;
            imgprompt_145_Internalname = "PROMPT_145_"+sGXsfl_31_idx;
            edtCaeNom_Internalname = "CAENOM_"+sGXsfl_31_idx;
            edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_31_idx;
            edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_31_idx;
            cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_31_idx;
            edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_31_idx;
            edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_31_idx;
            edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_31_idx;
            // Each ZT_-prefixed value replaces the matching Z value and is then deleted. For row
            // 3, "ZT_Z145CaeCod_0003" becomes "Z145CaeCod_0003", which ReadRow3P12 then reads as
            // the previous value.
            ChangePostValue( "Z145CaeCod_"+sGXsfl_31_idx, cgiGet( "ZT_Z145CaeCod_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z145CaeCod_"+sGXsfl_31_idx);
            ChangePostValue( "Z882TreTip_"+sGXsfl_31_idx, cgiGet( "ZT_Z882TreTip_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z882TreTip_"+sGXsfl_31_idx);
            ChangePostValue( "Z883TreMin_"+sGXsfl_31_idx, cgiGet( "ZT_Z883TreMin_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z883TreMin_"+sGXsfl_31_idx);
            ChangePostValue( "Z140TreQtd_"+sGXsfl_31_idx, cgiGet( "ZT_Z140TreQtd_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z140TreQtd_"+sGXsfl_31_idx);
            ChangePostValue( "Z141TreQtd_"+sGXsfl_31_idx, cgiGet( "ZT_Z141TreQtd_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z141TreQtd_"+sGXsfl_31_idx);
            ChangePostValue( "Z142TreCam_"+sGXsfl_31_idx, cgiGet( "ZT_Z142TreCam_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z142TreCam_"+sGXsfl_31_idx);
            ChangePostValue( "Z143TreQtd_"+sGXsfl_31_idx, cgiGet( "ZT_Z143TreQtd_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z143TreQtd_"+sGXsfl_31_idx);
            ChangePostValue( "Z884TreHor_"+sGXsfl_31_idx, cgiGet( "ZT_Z884TreHor_"+sGXsfl_31_idx));
            DeletePostValue( "ZT_Z884TreHor_"+sGXsfl_31_idx);
         }
      }

   }

}
