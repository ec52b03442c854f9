/*
 * Reads, checks and guards the posted rows of grid 138 in the timt063 web form, and writes the
 * opening HTML and form tag of the page. ReadRow3A7 moves the shared row index forward and reads
 * that row's control states, edited values, Z copies, O copies and row flags from the post. When a
 * number or date fails its check, it records a message and stores zero or DateTime.MinValue.
 * sendsecurityrow_1387 writes a keyed hash for each row, and CheckSecurityRow3A138 recomputes it
 * when the row is read back, answering 403 when they differ. send_integrity_footer_hashes does the
 * same for form-level values. ConfirmValues3A0 moves ZT_ and T-prefixed posted values into their Z
 * and O names.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class timt063 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the next grid row from the posted form into the A, Z, O and row-flag fields. It does
      /// not take an index argument: each call advances nGXsfl_138_idx, so calls must run in row
      /// order starting from the index the caller has set.
      /// </summary>
      protected void ReadRow3A7( )
      {
         nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
         // Builds the four-digit suffix used in every per-row field name. For example, index 7
         // becomes "0007", which makes the posted names "DVONROVOLU_0007Enabled" and
         // "Z22DvoNroVolu_0007".
         sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0");
         // Runs after the suffix changes so the *_Internalname fields read below use this row's
         // suffix, not the previous row's.
         SubsflControlProps_1387( ) ;
         // Enabled, visible, link and tooltip states are read back from posted
         // "<NAME>_<suffix><Property>" fields. This keeps control properties that were set when
         // the page was rendered.
         edtDvoNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROVOLU_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDvoNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMO_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtavImgedtitem_Enabled = (int)(context.localUtil.CToN( cgiGet( "vIMGEDTITEM_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtavImgedtitem_Link = cgiGet( "vIMGEDTITEM_"+sGXsfl_138_idx+"Link");
         edtavImgedtitem_Linktarget = cgiGet( "vIMGEDTITEM_"+sGXsfl_138_idx+"Linktarget");
         edtavImgedtitem_Tooltiptext = cgiGet( "vIMGEDTITEM_"+sGXsfl_138_idx+"Tooltiptext");
         edtavImgedtitem_Visible = (int)(context.localUtil.CToN( cgiGet( "vIMGEDTITEM_"+sGXsfl_138_idx+"Visible"), ",", "."));
         edtDitNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITNROVOLU_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDitNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITNROTOMO_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDitValExte_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITVALEXTE_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDvoNroTomb_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMB_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDvoDatCada_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATCADA_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDvoDatEfet_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATEFET_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         dynCaeCod.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDvoDatbaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATBAIX_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtLocCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCOD_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtLocNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCNOM_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDvoDesMoti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESMOTI_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         edtDvoDesVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESVOLU_"+sGXsfl_138_idx+"Enabled"), ",", "."));
         imgprompt_25_Link = cgiGet( "PROMPT_25_"+sGXsfl_138_idx+"Link");
         // Range 0 to 999999. A value outside it adds a GXM_badnum message tied to this row's
         // control, sets AnyError and wbErr, moves focus there and stores 0. The cast to int below
         // only runs for values inside the range.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            // GXCCtl names the row-specific control, so the message can be shown next to the right
            // cell, for example "DVONROVOLU_0007".
            GXCCtl = "DVONROVOLU_" + sGXsfl_138_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
            wbErr = true;
            A22DvoNroVolu = 0;
         }
         else
         {
            A22DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".")) ;
         }
         // The tome number is checked against the short range before it is cast to short.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") < Convert.ToDecimal( short.MinValue )) ) || ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") > Convert.ToDecimal( short.MaxValue )) ) )
         {
            GXCCtl = "DVONROTOMO_" + sGXsfl_138_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoNroTomo_Internalname;
            wbErr = true;
            A23DvoNroTomo = 0;
         }
         else
         {
            A23DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", "."));
         }
         // These text fields are copied as posted, with no range or format check.
         AV24ImgEdtItem = cgiGet( edtavImgedtitem_Internalname);
         A487DitNroVolu = cgiGet( edtDitNroVolu_Internalname);
         A486DitNroTomo = cgiGet( edtDitNroTomo_Internalname);
         A489DitValExte = cgiGet( edtDitValExte_Internalname);
         // Range 0 to 999999999, which fits in int, so the cast in the else branch cannot
         // overflow. Bad input gives the same message, focus and zero handling as the volume
         // number.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
         {
            GXCCtl = "DVONROTOMB_" + sGXsfl_138_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoNroTomb_Internalname;
            wbErr = true;
            A27DvoNroTomb = 0;
         }
         else
         {
            A27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".")) ;
         }
         // This date is read without a VCDate check. Its value is part of the row hash that
         // CheckSecurityRow3A138 compares at the end of this method.
         A30DvoDatCada = context.localUtil.CToD( cgiGet( edtDvoDatCada_Internalname), 2);
         // VCDate returning 0 marks the posted text as an invalid date. The field is then set to
         // DateTime.MinValue and a GXM_faildate message is raised with the field's label as its
         // argument.
         if ( context.localUtil.VCDate( cgiGet( edtDvoDatEfet_Internalname), 2) == 0 )
         {
            GXCCtl = "DVODATEFET_" + sGXsfl_138_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Recebimento efetivo"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoDatEfet_Internalname;
            wbErr = true;
            A28DvoDatEfet = DateTime.MinValue;
         }
         else
         {
            A28DvoDatEfet = context.localUtil.CToD( cgiGet( edtDvoDatEfet_Internalname), 2);
         }
         dynCaeCod.Name = dynCaeCod_Internalname;
         // The dynamic combo keeps the posted text as its current value. The numeric code is
         // parsed separately with NumberUtil.Val and "." as the decimal separator, not with CToN.
         dynCaeCod.CurrentValue = cgiGet( dynCaeCod_Internalname);
         A24CaeCod = (short)(NumberUtil.Val( cgiGet( dynCaeCod_Internalname), "."));
         if ( context.localUtil.VCDate( cgiGet( edtDvoDatbaix_Internalname), 2) == 0 )
         {
            GXCCtl = "DVODATBAIX_" + sGXsfl_138_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoDatbaix_Internalname;
            wbErr = true;
            A542DvoDatbaix = DateTime.MinValue;
         }
         else
         {
            A542DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2);
         }
         // Range 0 to 999 before the short cast. Out-of-range input leaves A25LocCod at 0 and
         // flags this row's control.
         if ( ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GXCCtl = "LOCCOD_" + sGXsfl_138_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
            wbErr = true;
            A25LocCod = 0;
         }
         else
         {
            A25LocCod = (short)(context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", "."));
         }
         // Free-text fields are copied unchanged.
         A193LocNom = cgiGet( edtLocNom_Internalname);
         A543DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname);
         A544DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname);
         // The Z fields hold the row's earlier values, posted back in hidden fields named
         // "Z<field>_<suffix>". Each name is built in GXCCtl and then read. Dates use CToD with
         // format 0 here, while the visible date cells above use format 2.
         GXCCtl = "Z22DvoNroVolu_" + sGXsfl_138_idx;
         Z22DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z23DvoNroTomo_" + sGXsfl_138_idx;
         Z23DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z28DvoDatEfet_" + sGXsfl_138_idx;
         Z28DvoDatEfet = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z545DvoIndFasc_" + sGXsfl_138_idx;
         Z545DvoIndFasc = cgiGet( GXCCtl);
         GXCCtl = "Z30DvoDatCada_" + sGXsfl_138_idx;
         Z30DvoDatCada = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z27DvoNroTomb_" + sGXsfl_138_idx;
         Z27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z542DvoDatbaix_" + sGXsfl_138_idx;
         Z542DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z543DvoDesMoti_" + sGXsfl_138_idx;
         Z543DvoDesMoti = cgiGet( GXCCtl);
         GXCCtl = "Z548DvoQtdReno_" + sGXsfl_138_idx;
         Z548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1137DvoInd2_" + sGXsfl_138_idx;
         Z1137DvoInd2 = cgiGet( GXCCtl);
         n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false);
         GXCCtl = "Z25LocCod_" + sGXsfl_138_idx;
         Z25LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z24CaeCod_" + sGXsfl_138_idx;
         Z24CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z26SteNroSequ_" + sGXsfl_138_idx;
         Z26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n26SteNroSequ = (A26SteNroSequ==0) ? true : false;
         GXCCtl = "Z545DvoIndFasc_" + sGXsfl_138_idx;
         // These A fields have no visible input in this method's list and are taken from their Z
         // hidden fields. A545DvoIndFasc is overwritten again further down from the DVOINDFASC_
         // field.
         A545DvoIndFasc = cgiGet( GXCCtl);
         GXCCtl = "Z548DvoQtdReno_" + sGXsfl_138_idx;
         A548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1137DvoInd2_" + sGXsfl_138_idx;
         A1137DvoInd2 = cgiGet( GXCCtl);
         n1137DvoInd2 = false;
         // The n flag marks the value as null when the trimmed text is empty.
         n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false);
         GXCCtl = "Z26SteNroSequ_" + sGXsfl_138_idx;
         A26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n26SteNroSequ = false;
         // The sequence number is treated as null when it is 0.
         n26SteNroSequ = (A26SteNroSequ==0) ? true : false;
         // The O fields carry another posted copy of the location code and tomb number, separate
         // from the Z copies.
         GXCCtl = "O25LocCod_" + sGXsfl_138_idx;
         O25LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O27DvoNroTomb_" + sGXsfl_138_idx;
         O27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The row flags nRcdDeleted_7, nRcdExists_7 and nIsMod_7 come back from the post as
         // shorts. nRcdExists_7 decides below whether the row hash is checked.
         GXCCtl = "nRcdDeleted_7_" + sGXsfl_138_idx;
         nRcdDeleted_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_7_" + sGXsfl_138_idx;
         nRcdExists_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_7_" + sGXsfl_138_idx;
         nIsMod_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "DVOINDFASC_" + sGXsfl_138_idx;
         // The value in the visible DVOINDFASC_ field replaces the value taken from the Z545
         // hidden field above.
         A545DvoIndFasc = cgiGet( GXCCtl);
         // The hash check runs last, because it uses A22DvoNroVolu, Z22DvoNroVolu, nRcdExists_7
         // and A30DvoDatCada, which are all set above.
         CheckSecurityRow3A138( sGXsfl_138_idx) ;
         if ( GxWebError == 0 )
         {
         }
      }

      /// <summary>
      /// Writes the integrity hash for the current grid row into hidden field
      /// "hsh_138_&lt;suffix&gt;". The salt and DvoDatCada text must match what
      /// CheckSecurityRow3A138 builds exactly, including the "99/99/9999" format; otherwise a valid
      /// row would be rejected.
      /// </summary>
      protected void sendsecurityrow_1387( )
      {
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key. This ties the
         // hash to the session that rendered the page.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt includes the row suffix, so a hash copied from row "0002" does not match when
         // it is checked against row "0003".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_138_" + sGXsfl_138_idx + "TImt063");
         forbiddenHiddens.Add("DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_138_" + sGXsfl_138_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("timt063:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Rebuilds the same property list as sendsecurityrow_1387 from the values just read and
      /// compares it with the posted "hsh_138_&lt;idx&gt;" field.
      /// </summary>
      protected void CheckSecurityRow3A138( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_138_" + sGXChecksfl_idx + "TImt063");
         forbiddenHiddens.Add("DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
         hsh = cgiGet( "hsh"+"_138_" + sGXChecksfl_idx);
         // The hash is compared only when the volume number is unchanged from its Z copy or the
         // row is flagged as existing. A row where both differ, for example A22 = 5, Z22 = 0 and
         // nRcdExists_7 = 0, skips the comparison.
         if ( ( A22DvoNroVolu == Z22DvoNroVolu ) || ( nRcdExists_7 == 1 ) )
         {
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("timt063:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = (403).ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + (403).ToString());
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Saves the current enabled states of the date, tome and volume cells in the def* fields, so
      /// they can be restored as defaults later.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDvoDatCada_Enabled = edtDvoDatCada_Enabled;
         defedtDvoNroTomo_Enabled = edtDvoNroTomo_Enabled;
         defedtDvoNroVolu_Enabled = edtDvoNroVolu_Enabled;
      }

      /// <summary>
      /// Before a row is processed, moves posted "ZT_Z&lt;field&gt;_&lt;suffix&gt;" values into
      /// their "Z&lt;field&gt;_&lt;suffix&gt;" names and removes the ZT_ entries. It then does the
      /// same for the unsuffixed T-to-O pairs.
      /// </summary>
      protected void ConfirmValues3A0( )
      {
         nGXsfl_138_idx = 0;
         sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0");
         SubsflControlProps_1387( ) ;
         // The index is increased before use, so rows run from "0001" up to nRC_GXsfl_138. When
         // the row count is 0 the loop is skipped and only the two O values below are moved.
         while ( nGXsfl_138_idx < nRC_GXsfl_138 )
         {
            nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
            sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0");
            SubsflControlProps_1387( ) ;
            ChangePostValue( "Z22DvoNroVolu_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z22DvoNroVolu_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z22DvoNroVolu_"+sGXsfl_138_idx);
            ChangePostValue( "Z23DvoNroTomo_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z23DvoNroTomo_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z23DvoNroTomo_"+sGXsfl_138_idx);
            ChangePostValue( "Z28DvoDatEfet_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z28DvoDatEfet_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z28DvoDatEfet_"+sGXsfl_138_idx);
            ChangePostValue( "Z545DvoIndFasc_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z545DvoIndFasc_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z545DvoIndFasc_"+sGXsfl_138_idx);
            ChangePostValue( "Z30DvoDatCada_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z30DvoDatCada_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z30DvoDatCada_"+sGXsfl_138_idx);
            ChangePostValue( "Z27DvoNroTomb_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z27DvoNroTomb_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z27DvoNroTomb_"+sGXsfl_138_idx);
            ChangePostValue( "Z542DvoDatbaix_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z542DvoDatbaix_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z542DvoDatbaix_"+sGXsfl_138_idx);
            ChangePostValue( "Z543DvoDesMoti_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z543DvoDesMoti_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z543DvoDesMoti_"+sGXsfl_138_idx);
            ChangePostValue( "Z548DvoQtdReno_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z548DvoQtdReno_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z548DvoQtdReno_"+sGXsfl_138_idx);
            ChangePostValue( "Z1137DvoInd2_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z1137DvoInd2_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z1137DvoInd2_"+sGXsfl_138_idx);
            ChangePostValue( "Z25LocCod_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z25LocCod_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z25LocCod_"+sGXsfl_138_idx);
            ChangePostValue( "Z24CaeCod_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z24CaeCod_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z24CaeCod_"+sGXsfl_138_idx);
            ChangePostValue( "Z26SteNroSequ_"+sGXsfl_138_idx, cgiGet( "ZT_"+"Z26SteNroSequ_"+sGXsfl_138_idx)) ;
            DeletePostValue( "ZT_"+"Z26SteNroSequ_"+sGXsfl_138_idx);
         }
         // These two pairs are form-level, with no row suffix, and are moved once after all rows.
         ChangePostValue( "O25LocCod", cgiGet( "T25LocCod")) ;
         DeletePostValue( "T25LocCod");
         ChangePostValue( "O27DvoNroTomb", cgiGet( "T27DvoNroTomb")) ;
         DeletePostValue( "T27DvoNroTomb");
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the page's HTML header block with the form's meta and meta-equiv entries.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, styles, scripts, body tag and the opening form tag. It also writes the
      /// hidden event fields the page posts back with each event.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is not empty, so relative links resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 when the version string equals "7.0".
         // All other cases skip it.
         if ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 140712), false, true);
            }
         }
         // Most scripts carry the build number as a query string, so a new build yields new URLs;
         // gxcfg.js uses a fixed query string instead.
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?" + "20244181221271", false, true);
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?" + context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent through opacity 0. Any later reveal depends on code
         // outside this method.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // The background image is added only when Form.Background is not blank after trimming.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to timt063.aspx. Its query string holds A5DocNro, A16UndCod and
         // A17DoeNroSequ, each URL-encoded and separated by commas, so the posted request carries
         // the same key values.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("timt063.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is written into the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the form-level integrity hash into hidden field "hsh", using the same
      /// session-derived key as the row hashes. Its salt has no row suffix, so it cannot be
      /// confused with a row hash.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"TImt063");
         // Each value is formatted with its own picture before hashing, for example "99/99/99" for
         // DoeDatVali and "Z9" for DoeQtdReno. The side that checks the hash must use the same
         // pictures.
         forbiddenHiddens.Add("DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
         forbiddenHiddens.Add("DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
         forbiddenHiddens.Add("DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         forbiddenHiddens.Add("DoeDesMoti", StringUtil.RTrim( context.localUtil.Format( A528DoeDesMoti, "")));
         forbiddenHiddens.Add("DoeCodCent", StringUtil.RTrim( context.localUtil.Format( A521DoeCodCent, "@!")));
         forbiddenHiddens.Add("DoeQtdReno", context.localUtil.Format( (decimal)(A532DoeQtdReno), "Z9"));
         forbiddenHiddens.Add("DoeIndNovo", StringUtil.RTrim( context.localUtil.Format( A530DoeIndNovo, "@!")));
         forbiddenHiddens.Add("DoeCampo1L", StringUtil.RTrim( context.localUtil.Format( A519DoeCampo1L, "")));
         // The hidden field carries only the encrypted hash. The plain property list is written to
         // the info log as JSON on the next line.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("timt063:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }
}
