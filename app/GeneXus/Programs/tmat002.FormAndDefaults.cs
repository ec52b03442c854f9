/*
 * Reads, checks and renders a web form that edits one record keyed by DocNro, CedNroItem,
 * CedNroArti, CedNroSeqC and CedNroRepC, together with a grid (Grid1, index 60) of detail rows.
 * Grid work is driven by the shared row counter nGXsfl_60_idx and its four-digit text form
 * sGXsfl_60_idx, which picks the posted field for each row. ReadRow4I135, ConfirmValues4I0 and
 * gxnrGrid1_newrow each walk that counter against nRC_GXsfl_60. Page output opens with
 * RenderHtmlOpenForm and closes with RenderHtmlCloseForm4I134, which writes the Z values, mode and
 * row count as hidden fields. The Init methods reset header or row attributes along with their Z
 * copies.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.SessionState;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Mime;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	/// <summary>
	/// tmat002
	/// </summary>
	public partial class tmat002 : GXHttpHandler, IRequiresSessionState
	{
      /// <summary>
      /// Reads one grid row from the posted form into the A (current), Z and per-row state fields,
      /// advancing the shared row counter first. Each call therefore consumes the next row, so
      /// callers must start the counter one below the first row they want.
      /// </summary>
      protected void ReadRow4I135( )
      {
         // The counter is bumped before the suffix is built, so a counter of 0 reads row "0001".
         // PadL of the trimmed number gives four digits: 7 becomes "0007", and that text is
         // appended to every posted field name for the row.
         nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         SubsflControlProps_60135( ) ;
         // Enabled flags come back from the client per row; a missing field is passed to CToN as
         // its text and the result is cast to int.
         edtavnRcdDeleted_135_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_135_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         edtScdNroAgru_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCDNROAGRU_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         edtScdNroSeqS_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCDNROSEQS_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         edtScdNroRepS_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCDNROREPS_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         cmbScdTipEnti.Enabled = (int)(context.localUtil.CToN( cgiGet( "SCDTIPENTI_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         edtScdCodEnti_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCDCODENTI_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         edtScdCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCDCAMPO1L_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         // Each numeric input is range-checked before use. On failure a "GXM_badnum" message is
         // queued, AnyError and wbErr are set, focus moves to the control and the value becomes 0.
         // The caller reads these flags to learn that the row failed. For this marker the range is
         // 0 to 9999.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_135_Internalname), ",", ".") >= Convert.ToDecimal(0) ) ) || ! ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_135_Internalname), ",", ".") <= Convert.ToDecimal(9999) ) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNRCDDELETED_135");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_135_Internalname;
            wbErr = true;
            nRcdDeleted_135 = 0;
         }
         else
         {
            nRcdDeleted_135 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_135_Internalname), ",", "."));
         }
         // ScdNroAgru accepts 0 to 99. A posted "150" fails the check and stores 0, while "42"
         // passes and is cast to short. The error is attached to the control name with the row
         // suffix (for example "SCDNROAGRU_0003"), so it appears on the right row.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtScdNroAgru_Internalname), ",", ".") >= Convert.ToDecimal(0) ) ) || ! ( ( context.localUtil.CToN( cgiGet( edtScdNroAgru_Internalname), ",", ".") <= Convert.ToDecimal(99) ) ) )
         {
            GXCCtl = "SCDNROAGRU_" + sGXsfl_60_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtScdNroAgru_Internalname;
            wbErr = true;
            A245ScdNroAgru = 0;
         }
         else
         {
            A245ScdNroAgru = (short)(context.localUtil.CToN( cgiGet( edtScdNroAgru_Internalname), ",", "."));
         }
         // ScdNroSeqS accepts 0 to 999 and ScdNroRepS accepts 0 to 9999, so every value that
         // passes fits in the short it is cast to.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtScdNroSeqS_Internalname), ",", ".") >= Convert.ToDecimal(0) ) ) || ! ( ( context.localUtil.CToN( cgiGet( edtScdNroSeqS_Internalname), ",", ".") <= Convert.ToDecimal(999) ) ) )
         {
            GXCCtl = "SCDNROSEQS_" + sGXsfl_60_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtScdNroSeqS_Internalname;
            wbErr = true;
            A246ScdNroSeqS = 0;
         }
         else
         {
            A246ScdNroSeqS = (short)(context.localUtil.CToN( cgiGet( edtScdNroSeqS_Internalname), ",", "."));
         }
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtScdNroRepS_Internalname), ",", ".") >= Convert.ToDecimal(0) ) ) || ! ( ( context.localUtil.CToN( cgiGet( edtScdNroRepS_Internalname), ",", ".") <= Convert.ToDecimal(9999) ) ) )
         {
            GXCCtl = "SCDNROREPS_" + sGXsfl_60_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtScdNroRepS_Internalname;
            wbErr = true;
            A247ScdNroRepS = 0;
         }
         else
         {
            A247ScdNroRepS = (short)(context.localUtil.CToN( cgiGet( edtScdNroRepS_Internalname), ",", "."));
         }
         // The combo's name is set before its value is read, so its CurrentValue and
         // A248ScdTipEnti both take the same posted text.
         cmbScdTipEnti.Name = cmbScdTipEnti_Internalname;
         cmbScdTipEnti.CurrentValue = cgiGet( cmbScdTipEnti_Internalname);
         A248ScdTipEnti = cgiGet( cmbScdTipEnti_Internalname);
         A249ScdCodEnti = cgiGet( edtScdCodEnti_Internalname);
         A250ScdCampo1L = cgiGet( edtScdCampo1L_Internalname);
         // The Z values are the row's earlier values, posted back in hidden fields with the row
         // suffix. They are cast to short with no range check, unlike the visible inputs above.
         GXCCtl = "Z245ScdNroAgru_" + sGXsfl_60_idx;
         Z245ScdNroAgru = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z246ScdNroSeqS_" + sGXsfl_60_idx;
         Z246ScdNroSeqS = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z247ScdNroRepS_" + sGXsfl_60_idx;
         Z247ScdNroRepS = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z248ScdTipEnti_" + sGXsfl_60_idx;
         Z248ScdTipEnti = cgiGet( GXCCtl);
         GXCCtl = "Z249ScdCodEnti_" + sGXsfl_60_idx;
         Z249ScdCodEnti = cgiGet( GXCCtl);
         GXCCtl = "Z250ScdCampo1L_" + sGXsfl_60_idx;
         Z250ScdCampo1L = cgiGet( GXCCtl);
         // A1302ScdValRecu has no grid input in this method; it takes the same posted Z field as
         // Z1302ScdValRecu, so both hold the same text after the read.
         GXCCtl = "Z1302ScdValRecu_" + sGXsfl_60_idx;
         Z1302ScdValRecu = cgiGet( GXCCtl);
         GXCCtl = "Z1302ScdValRecu_" + sGXsfl_60_idx;
         A1302ScdValRecu = cgiGet( GXCCtl);
         // This hidden field is read again after the visible input above; it reads as that input,
         // which the pages' scripts copy into it, so a row marked there is deleted.
         GXCCtl = "nRcdDeleted_135_" + sGXsfl_60_idx;
         // This per-row hidden value is assigned after the visible input was parsed, so it
         // replaces nRcdDeleted_135 from above. Any error flags set by the earlier range check
         // stay set.
         nRcdDeleted_135 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_135_" + sGXsfl_60_idx;
         nRcdExists_135 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_135_" + sGXsfl_60_idx;
         nIsMod_135 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Sets the shared GXKey field from the session cookie, overwriting whatever value it
         // held.
         CheckSecurityRow4I60( sGXsfl_60_idx) ;
      }

      protected void sendsecurityrow_60135( )
      {
         // Decrypts the GX_SESSION_ID cookie with the server key into GXKey. The same assignment
         // appears in CheckSecurityRow4I60 and send_integrity_footer_hashes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void CheckSecurityRow4I60( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void assign_properties_default( )
      {
         // Saves the current enabled state of the three row-key columns. init_level_properties135
         // copies these saved values back, so it needs this method to have run first; otherwise
         // the int fields hold their default 0.
         defedtScdNroRepS_Enabled = edtScdNroRepS_Enabled;
         defedtScdNroSeqS_Enabled = edtScdNroSeqS_Enabled;
         defedtScdNroAgru_Enabled = edtScdNroAgru_Enabled;
      }

      /// <summary>
      /// Before a confirmed post is processed, each row's "ZT_"-prefixed posted values are promoted
      /// to the plain Z field names. Rows are numbered 1 to nRC_GXsfl_60; a count of 0 runs no
      /// iteration.
      /// </summary>
      protected void ConfirmValues4I0( )
      {
         nGXsfl_60_idx = 0;
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         SubsflControlProps_60135( ) ;
         while ( nGXsfl_60_idx < nRC_GXsfl_60 )
         {
            nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
            sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
            SubsflControlProps_60135( ) ;
            // The ZT_ value is read and copied before it is deleted; reversing the two calls would
            // copy a removed value. For row 3 the value of "ZT_Z245ScdNroAgru_0003" becomes
            // "Z245ScdNroAgru_0003".
            ChangePostValue( "Z245ScdNroAgru_"+sGXsfl_60_idx, cgiGet( "ZT_"+"Z245ScdNroAgru_"+sGXsfl_60_idx)) ;
            DeletePostValue( "ZT_"+"Z245ScdNroAgru_"+sGXsfl_60_idx);
            ChangePostValue( "Z246ScdNroSeqS_"+sGXsfl_60_idx, cgiGet( "ZT_"+"Z246ScdNroSeqS_"+sGXsfl_60_idx)) ;
            DeletePostValue( "ZT_"+"Z246ScdNroSeqS_"+sGXsfl_60_idx);
            ChangePostValue( "Z247ScdNroRepS_"+sGXsfl_60_idx, cgiGet( "ZT_"+"Z247ScdNroRepS_"+sGXsfl_60_idx)) ;
            DeletePostValue( "ZT_"+"Z247ScdNroRepS_"+sGXsfl_60_idx);
            ChangePostValue( "Z248ScdTipEnti_"+sGXsfl_60_idx, cgiGet( "ZT_"+"Z248ScdTipEnti_"+sGXsfl_60_idx)) ;
            DeletePostValue( "ZT_"+"Z248ScdTipEnti_"+sGXsfl_60_idx);
            ChangePostValue( "Z249ScdCodEnti_"+sGXsfl_60_idx, cgiGet( "ZT_"+"Z249ScdCodEnti_"+sGXsfl_60_idx)) ;
            DeletePostValue( "ZT_"+"Z249ScdCodEnti_"+sGXsfl_60_idx);
            ChangePostValue( "Z250ScdCampo1L_"+sGXsfl_60_idx, cgiGet( "ZT_"+"Z250ScdCampo1L_"+sGXsfl_60_idx)) ;
            DeletePostValue( "ZT_"+"Z250ScdCampo1L_"+sGXsfl_60_idx);
            ChangePostValue( "Z1302ScdValRecu_"+sGXsfl_60_idx, cgiGet( "ZT_"+"Z1302ScdValRecu_"+sGXsfl_60_idx)) ;
            DeletePostValue( "ZT_"+"Z1302ScdValRecu_"+sGXsfl_60_idx);
         }
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false) ;
      }

      protected void RenderHtmlOpenForm( )
      {
         // Writes the document head and the opening of body and form. define_styles runs before
         // CloseHtmlHeader so its stylesheet and scripts go into the head.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Campos extras do documento") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE element is written only when sDynURL is non-empty; with an empty string,
         // relative links resolve against the page itself.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0"; every other browser skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20244171316256", false, true);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body starts with zero opacity in its inline style, and FormProcess adds the
         // enter-key data attributes to the same tag.
         bodyStyle = "" ;
         bodyStyle += "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tmat002.aspx. The three empty hidden fields carry the event
         // name, grid id and row id on a post.
         context.WriteHtmlText( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 ") ;
         context.WriteHtmlTextNl( " class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("tmat002.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed inside the form before any visible control.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void SendCloseFormHiddens( )
      {
         // GXKey is refreshed first. The hidden fields that follow carry the Z key values, the Z
         // non-key values, the confirmation and modification flags and the mode.
         send_integrity_footer_hashes( ) ;
         // Numbers are formatted to their field width and then left-trimmed. A DocNro of 42 is
         // formatted to width 6 and written as "42"; strings are right-trimmed instead.
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z241CedNroItem", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z241CedNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z242CedNroArti", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z242CedNroArti), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z243CedNroSeqC", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243CedNroSeqC), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z244CedNroRepC", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z244CedNroRepC), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z417CedVal1Ind", StringUtil.RTrim( Z417CedVal1Ind));
         GxWebStd.gx_hidden_field( context, "Z418CedVal2Ind", StringUtil.RTrim( Z418CedVal2Ind));
         GxWebStd.gx_hidden_field( context, "Z416CedCampo1L", StringUtil.RTrim( Z416CedCampo1L));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The value written is the row counter as it stands after the grid rows were sent, under
         // the name of the row count that the loops compare against.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_60", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_60_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SCDNOMENTI", A1208ScdNomEnti);
         GxWebStd.gx_hidden_field( context, "SCDVALRECU", StringUtil.RTrim( A1302ScdValRecu));
      }

      protected void RenderHtmlCloseForm4I134( )
      {
         // Order matters: the hidden values, focus, key, token, component objects, server commands
         // and state must be inside the form before "</form>". The scripts are added after it,
         // followed by the closing body and html tags.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

		/// <summary>
		/// Program name returned to the framework; its case differs from the "tmat002.aspx" link
		/// used by the form.
		/// </summary>
		public override String GetPgmname( )
		{
 			return "TMat002" ;
		}

		public override String GetPgmdesc( )
		{
 			return "Campos extras do documento" ;
		}

      protected void InitializeNonKey4I134( )
      {
         // Clears the header's non-key attributes, sends the new values to the client and clears
         // their Z copies, so a new record does not look modified.
         A417CedVal1Ind = "";
         AssignAttri("", false, "A417CedVal1Ind", A417CedVal1Ind);
         A418CedVal2Ind = "";
         n418CedVal2Ind = false;
         AssignAttri("", false, "A418CedVal2Ind", A418CedVal2Ind);
         // After clearing, the null flag is recomputed from the value: RTrim("") is empty, so
         // n418CedVal2Ind ends true and the attribute counts as null, not as an empty string.
         n418CedVal2Ind = (String.IsNullOrEmpty(StringUtil.RTrim( A418CedVal2Ind)) ? true : false);
         A416CedCampo1L = "";
         AssignAttri("", false, "A416CedCampo1L", A416CedCampo1L);
         Z417CedVal1Ind = "";
         Z418CedVal2Ind = "";
         Z416CedCampo1L = "";
      }

      protected void InitAll4I134( )
      {
         // Zeroes the five key parts and sends each one formatted to its field width (6, 6, 4, 4
         // and 3 digits) before clearing the non-key values.
         A5DocNro = 0;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         A241CedNroItem = 0;
         AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
         A242CedNroArti = 0;
         AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
         A243CedNroSeqC = 0;
         AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
         A244CedNroRepC = 0;
         AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
         InitializeNonKey4I134( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void InitializeNonKey4I135( )
      {
         // Row-level reset. Only the entity name and ScdValRecu are pushed to the client; the
         // other row attributes and their Z copies change only on the server.
         A1208ScdNomEnti = "";
         AssignAttri("", false, "A1208ScdNomEnti", A1208ScdNomEnti);
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         A250ScdCampo1L = "";
         A1302ScdValRecu = "";
         AssignAttri("", false, "A1302ScdValRecu", A1302ScdValRecu);
         Z248ScdTipEnti = "";
         Z249ScdCodEnti = "";
         Z250ScdCampo1L = "";
         Z1302ScdValRecu = "";
      }

      protected void InitAll4I135( )
      {
         // Zeroes the three row-key numbers before the non-key reset.
         A245ScdNroAgru = 0;
         A246ScdNroSeqS = 0;
         A247ScdNroRepS = 0;
         InitializeNonKey4I135( ) ;
      }

      protected void StandaloneModalInsert4I135( )
      {
      }

      protected void define_styles( )
      {
         // The theme stylesheet gets a cache-invalidation query string, so a changed theme file is
         // fetched again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // Form.Jscriptsrc is walked with a 1-based index up to Count inclusive; an empty
         // collection adds nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20244171316263", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script is added before the page script, and both are called after "</form>"
         // by RenderHtmlCloseForm4I134.
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tmat002.js", "?20244171316263", false, true);
         /* End function include_jscripts */
      }

      protected void init_level_properties135( )
      {
         // Restores the three row-key column enabled states saved by assign_properties_default.
         edtScdNroRepS_Enabled = defedtScdNroRepS_Enabled;
         edtScdNroSeqS_Enabled = defedtScdNroSeqS_Enabled;
         edtScdNroAgru_Enabled = defedtScdNroAgru_Enabled;
      }

      protected void init_default_properties( )
      {
         // These internal names also serve as the posted field keys; for example, ReadRow4I135
         // reads edtScdNroAgru_Internalname from the request, so renaming a value here changes
         // which field is read.
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtDocNro_Internalname = "DOCNRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtCedNroItem_Internalname = "CEDNROITEM";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtCedNroArti_Internalname = "CEDNROARTI";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtCedNroSeqC_Internalname = "CEDNROSEQC";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtCedNroRepC_Internalname = "CEDNROREPC";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtCedVal1Ind_Internalname = "CEDVAL1IND";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtCedVal2Ind_Internalname = "CEDVAL2IND";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtCedCampo1L_Internalname = "CEDCAMPO1L";
         edtavnRcdDeleted_135_Internalname = "vNRCDDELETED_135";
         edtScdNroAgru_Internalname = "SCDNROAGRU";
         edtScdNroSeqS_Internalname = "SCDNROSEQS";
         edtScdNroRepS_Internalname = "SCDNROREPS";
         cmbScdTipEnti_Internalname = "SCDTIPENTI";
         edtScdCodEnti_Internalname = "SCDCODENTI";
         edtScdCampo1L_Internalname = "SCDCAMPO1L";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_5_Internalname = "PROMPT_5";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // Sets the theme and the control names, then turns every listed control enabled or
         // visible. Grid selection and collapsing are off, and messages use display mode 1.
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         edtScdCampo1L_Jsonclick = "";
         edtScdCodEnti_Jsonclick = "";
         cmbScdTipEnti_Jsonclick = "";
         edtScdNroRepS_Jsonclick = "";
         edtScdNroSeqS_Jsonclick = "";
         edtScdNroAgru_Jsonclick = "";
         edtavnRcdDeleted_135_Jsonclick = "";
         subGrid1_Class = "";
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         edtScdCampo1L_Enabled = 1;
         edtScdCodEnti_Enabled = 1;
         cmbScdTipEnti.Enabled = 1;
         edtScdNroRepS_Enabled = 1;
         edtScdNroSeqS_Enabled = 1;
         edtScdNroAgru_Enabled = 1;
         edtavnRcdDeleted_135_Enabled = 1;
         subGrid1_Backcolorstyle = 2;
         subGrid1_Header = "";
         edtCedCampo1L_Jsonclick = "";
         edtCedCampo1L_Backcolor = (int)(0xFFFFFF);
         edtCedCampo1L_Enabled = 1;
         edtCedVal2Ind_Jsonclick = "";
         edtCedVal2Ind_Backcolor = (int)(0xFFFFFF);
         edtCedVal2Ind_Enabled = 1;
         edtCedVal1Ind_Jsonclick = "";
         edtCedVal1Ind_Backcolor = (int)(0xFFFFFF);
         edtCedVal1Ind_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtCedNroRepC_Jsonclick = "";
         edtCedNroRepC_Backcolor = (int)(0xFFFFFF);
         edtCedNroRepC_Enabled = 1;
         edtCedNroSeqC_Jsonclick = "";
         edtCedNroSeqC_Backcolor = (int)(0xFFFFFF);
         edtCedNroSeqC_Enabled = 1;
         edtCedNroArti_Jsonclick = "";
         edtCedNroArti_Backcolor = (int)(0xFFFFFF);
         edtCedNroArti_Enabled = 1;
         edtCedNroItem_Jsonclick = "";
         edtCedNroItem_Backcolor = (int)(0xFFFFFF);
         edtCedNroItem_Enabled = 1;
         imgprompt_5_Visible = 1;
         imgprompt_5_Link = "";
         edtDocNro_Jsonclick = "";
         edtDocNro_Backcolor = (int)(0xFFFFFF);
         edtDocNro_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {

      }

		protected void GX1ASASCDNOMENTI4I135( string A248ScdTipEnti ,
												string A249ScdCodEnti )
		{
			// Looks up the entity name for a type and code through pmap025. The out parameter
			// replaces the seeded value, and the result is stored, sent to the client and written
			// to the response.
			GXt_char1 = A1208ScdNomEnti;
			new pmap025(context ).execute( A248ScdTipEnti, A249ScdCodEnti, out  GXt_char1) ;
			A1208ScdNomEnti = GXt_char1;
			AssignAttri("", false, "A1208ScdNomEnti", A1208ScdNomEnti);
			GxWebStd.set_html_headers( context, 0, "", "");
			// The response text is [["name"],101]; a name such as Ana gives [["Ana"],101].
			// EncodeJSConstant escapes the name so quotes inside it cannot end the string early.
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( A1208ScdNomEnti)+"\"") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]");
		}

		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Builds new grid rows in insert mode for an Ajax request and answers with the grid
			// container as JSON.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_60135( ) ;
			// The counter is not reset here, so rows are sent from its current value up to
			// nRC_GXsfl_60 inclusive. With the counter at 3 and a count of 4, rows "0003" and
			// "0004" are sent. Each row runs the standalone rules and the combo setup before
			// SendRow4I135.
			while ( nGXsfl_60_idx <= nRC_GXsfl_60 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal4I135( ) ;
				standaloneModal4I135( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow4I135( ) ;
				nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
				sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
				SubsflControlProps_60135( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
			/* End function gxnrGrid1_newrow */
		}

		protected void init_web_controls( )
		{
			// The combo is renamed with the current row's suffix and filled with the twelve
			// entity-type codes, so it must run after sGXsfl_60_idx is set for the row.
			GXCCtl = "SCDTIPENTI_" + sGXsfl_60_idx;
			cmbScdTipEnti.Name = GXCCtl;
			cmbScdTipEnti.WebTags = "";
			cmbScdTipEnti.addItem("NU", "Não usa", 0);
			cmbScdTipEnti.addItem("AT", "Autoridade", 0);
			cmbScdTipEnti.addItem("AU", "Autor", 0);
			cmbScdTipEnti.addItem("ED", "Editora", 0);
			cmbScdTipEnti.addItem("FU", "Função", 0);
			cmbScdTipEnti.addItem("ID", "Idioma", 0);
			cmbScdTipEnti.addItem("LP", "Local publicação", 0);
			cmbScdTipEnti.addItem("PC", "Palavra-chave", 0);
			cmbScdTipEnti.addItem("PE", "Periódico", 0);
			cmbScdTipEnti.addItem("AR", "Agrupar Reserva", 0);
			cmbScdTipEnti.addItem("ES", "Estendido", 0);
			cmbScdTipEnti.addItem("DC", "Documento", 0);
			// Twelve items were just added, so this branch always runs here. getValidValue checks
			// A248ScdTipEnti against the listed codes.
			if ( cmbScdTipEnti.ItemCount > 0 )
			{
				A248ScdTipEnti = cmbScdTipEnti.getValidValue(A248ScdTipEnti);
			}
		}

		protected void AfterKeyLoadScreen( )
		{
			// Runs after the header key is loaded. It clears confirmation, loads the record,
			// checks that the document exists, then applies the standalone rules.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			pr_default.execute(20, new Object[] {A5DocNro});
			// Cursor status 101 is treated as no matching document, so a ForeignKeyNotFound error
			// is queued on DOCNRO. The cursor is closed whether or not the document was found.
			if ( (pr_default.getStatus(20) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(20);
			// Focus is then set to CEDVAL1IND in every case, replacing the DOCNRO focus set when
			// the document was missing.
			GX_FocusControl = edtCedVal1Ind_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected bool IsIns( )
		{
			// True only when Gx_mode is exactly "INS", the value gxnrGrid1_newrow sets.
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

 	}
}
