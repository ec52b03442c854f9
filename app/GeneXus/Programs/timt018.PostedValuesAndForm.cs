/*
 * Reads the posted state of a per-row grid (grid 88) in a GeneXus web handler, checks it against
 * keyed hashes, and writes the page's opening HTML. ReadRow36107 advances the shared row index
 * nGXsfl_88_idx and rebuilds the row's control names through SubsflControlProps_88107. It then
 * copies posted values into the A, Z and null-flag fields and calls CheckSecurityRow3688, which
 * rebuilds the hash input that sendsecurityrow_88107 wrote for that row and compares the two.
 * ConfirmValues360 moves each row's ZT_-prefixed posted values onto their Z-prefixed names.
 * RenderHtmlOpenForm emits the head, scripts, body and form tag, and send_integrity_footer_hashes
 * emits one form-level hash.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web;
namespace GeneXus.Programs {
   public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the next grid row from the post. The row is not passed in: each call increments the
      /// shared index, so callers must call it once per row, in order. Results go into class
      /// fields, so the next call overwrites them.
      /// </summary>
      protected void ReadRow36107( )
      {
         // Turns the index into a four-character suffix. LTrimStr renders it with up to 4 digits
         // and PadL left-pads it with '0', so row 7 becomes "0007", which matches the suffix in
         // the posted field names.
         nGXsfl_88_idx = (int)(nGXsfl_88_idx+1);
         sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
         // Must follow the index change so that the *_Internalname fields read below refer to this
         // row's controls and not the previous row's.
         SubsflControlProps_88107( ) ;
         // Enabled and Visible states come back as posted text. CToN parses them with "," and "."
         // as its separator arguments, and the cast to int drops any fraction.
         edtavLinkinstrucoes_Enabled = (int)(context.localUtil.CToN( cgiGet( "vLINKINSTRUCOES_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         edtavLinkinstrucoes_Visible = (int)(context.localUtil.CToN( cgiGet( "vLINKINSTRUCOES_"+sGXsfl_88_idx+"Visible"), ",", "."));
         edtDisNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISNROSEQU_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         edtDisCodSubc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISCODSUBC_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         edtDisNomSubc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISNOMSUBC_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         cmbDisIndAtiv.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDATIV_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         edtavGrddscajuda_Enabled = (int)(context.localUtil.CToN( cgiGet( "vGRDDSCAJUDA_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         cmbDisIndRecu.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDRECU_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         cmbDisIndRest.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDREST_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         cmbDisIndObri.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDOBRI_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         cmbDisIndSubc.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDSUBC_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         edtDisNroOrde_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISNROORDE_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         cmbDisTipEnti.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISTIPENTI_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         cmbDisTipEntr.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISTIPENTR_"+sGXsfl_88_idx+"Enabled"), ",", "."));
         AV22LinkInstrucoes = cgiGet( edtavLinkinstrucoes_Internalname);
         // Numeric columns are parsed the same way and narrowed to short.
         A202DisNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDisNroSequ_Internalname), ",", "."));
         A203DisCodSubc = cgiGet( edtDisCodSubc_Internalname);
         A479DisNomSubc = cgiGet( edtDisNomSubc_Internalname);
         // For each combo, Name and CurrentValue are set before the attribute is read. This keeps
         // the posted choice on the control as well as in the A-prefixed field.
         cmbDisIndAtiv.Name = cmbDisIndAtiv_Internalname;
         cmbDisIndAtiv.CurrentValue = cgiGet( cmbDisIndAtiv_Internalname);
         A475DisIndAtiv = cgiGet( cmbDisIndAtiv_Internalname);
         AV26GrdDscAjuda = cgiGet( edtavGrddscajuda_Internalname);
         cmbDisIndRecu.Name = cmbDisIndRecu_Internalname;
         cmbDisIndRecu.CurrentValue = cgiGet( cmbDisIndRecu_Internalname);
         A476DisIndRecu = cgiGet( cmbDisIndRecu_Internalname);
         cmbDisIndRest.Name = cmbDisIndRest_Internalname;
         cmbDisIndRest.CurrentValue = cgiGet( cmbDisIndRest_Internalname);
         A477DisIndRest = cgiGet( cmbDisIndRest_Internalname);
         cmbDisIndObri.Name = cmbDisIndObri_Internalname;
         cmbDisIndObri.CurrentValue = cgiGet( cmbDisIndObri_Internalname);
         A205DisIndObri = cgiGet( cmbDisIndObri_Internalname);
         // n205DisIndObri is cleared here and recomputed further down from whether the posted
         // value is blank after right-trimming. For example, "   " gives true and "S" gives false.
         n205DisIndObri = false;
         cmbDisIndSubc.Name = cmbDisIndSubc_Internalname;
         cmbDisIndSubc.CurrentValue = cgiGet( cmbDisIndSubc_Internalname);
         A478DisIndSubc = cgiGet( cmbDisIndSubc_Internalname);
         A480DisNroOrde = (short)(context.localUtil.CToN( cgiGet( edtDisNroOrde_Internalname), ",", "."));
         cmbDisTipEnti.Name = cmbDisTipEnti_Internalname;
         cmbDisTipEnti.CurrentValue = cgiGet( cmbDisTipEnti_Internalname);
         A204DisTipEnti = cgiGet( cmbDisTipEnti_Internalname);
         cmbDisTipEntr.Name = cmbDisTipEntr_Internalname;
         cmbDisTipEntr.CurrentValue = cgiGet( cmbDisTipEntr_Internalname);
         A481DisTipEntr = cgiGet( cmbDisTipEntr_Internalname);
         // From here each Z-prefixed field is read from a hidden input named after it plus the row
         // suffix, for example "Z202DisNroSequ_0003" for row 3. GXCCtl only holds the field name
         // being built.
         GXCCtl = "Z202DisNroSequ_" + sGXsfl_88_idx ;
         Z202DisNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z478DisIndSubc_" + sGXsfl_88_idx ;
         Z478DisIndSubc = cgiGet( GXCCtl);
         GXCCtl = "Z205DisIndObri_" + sGXsfl_88_idx ;
         Z205DisIndObri = cgiGet( GXCCtl);
         n205DisIndObri = (String.IsNullOrEmpty(StringUtil.RTrim( A205DisIndObri)) ? true : false);
         GXCCtl = "Z477DisIndRest_" + sGXsfl_88_idx ;
         Z477DisIndRest = cgiGet( GXCCtl);
         GXCCtl = "Z204DisTipEnti_" + sGXsfl_88_idx ;
         Z204DisTipEnti = cgiGet( GXCCtl);
         GXCCtl = "Z481DisTipEntr_" + sGXsfl_88_idx ;
         Z481DisTipEntr = cgiGet( GXCCtl);
         GXCCtl = "Z475DisIndAtiv_" + sGXsfl_88_idx ;
         Z475DisIndAtiv = cgiGet( GXCCtl);
         GXCCtl = "Z479DisNomSubc_" + sGXsfl_88_idx ;
         Z479DisNomSubc = cgiGet( GXCCtl);
         GXCCtl = "Z203DisCodSubc_" + sGXsfl_88_idx ;
         Z203DisCodSubc = cgiGet( GXCCtl);
         GXCCtl = "Z482DisValMasc_" + sGXsfl_88_idx ;
         Z482DisValMasc = cgiGet( GXCCtl);
         GXCCtl = "Z476DisIndRecu_" + sGXsfl_88_idx ;
         Z476DisIndRecu = cgiGet( GXCCtl);
         GXCCtl = "Z474DisCampo1L_" + sGXsfl_88_idx ;
         Z474DisCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z480DisNroOrde_" + sGXsfl_88_idx ;
         Z480DisNroOrde = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1120DisTipVali_" + sGXsfl_88_idx ;
         Z1120DisTipVali = cgiGet( GXCCtl);
         // This flag is derived from A1120DisTipVali, which at this point still holds its earlier
         // value. It is derived again below, after A1120DisTipVali is read from the post.
         n1120DisTipVali = (String.IsNullOrEmpty(StringUtil.RTrim( A1120DisTipVali)) ? true : false);
         GXCCtl = "Z1227DisInd1_" + sGXsfl_88_idx ;
         Z1227DisInd1 = cgiGet( GXCCtl);
         GXCCtl = "Z1228DisInd2_" + sGXsfl_88_idx ;
         Z1228DisInd2 = cgiGet( GXCCtl);
         GXCCtl = "Z1229DisInd3_" + sGXsfl_88_idx ;
         Z1229DisInd3 = cgiGet( GXCCtl);
         GXCCtl = "Z1230DisDscAjud_" + sGXsfl_88_idx ;
         Z1230DisDscAjud = cgiGet( GXCCtl);
         GXCCtl = "Z1231DisValPadr_" + sGXsfl_88_idx ;
         Z1231DisValPadr = cgiGet( GXCCtl);
         GXCCtl = "Z1306DisIndUnic_" + sGXsfl_88_idx ;
         Z1306DisIndUnic = cgiGet( GXCCtl);
         // These A-prefixed columns have no editable control in the row. They are read from the
         // same Z-prefixed hidden inputs, so after this block each one equals its Z counterpart.
         GXCCtl = "Z482DisValMasc_" + sGXsfl_88_idx ;
         A482DisValMasc = cgiGet( GXCCtl);
         GXCCtl = "Z474DisCampo1L_" + sGXsfl_88_idx ;
         A474DisCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z1120DisTipVali_" + sGXsfl_88_idx ;
         A1120DisTipVali = cgiGet( GXCCtl);
         n1120DisTipVali = false;
         n1120DisTipVali = (String.IsNullOrEmpty(StringUtil.RTrim( A1120DisTipVali)) ? true : false);
         GXCCtl = "Z1227DisInd1_" + sGXsfl_88_idx ;
         A1227DisInd1 = cgiGet( GXCCtl);
         GXCCtl = "Z1228DisInd2_" + sGXsfl_88_idx ;
         A1228DisInd2 = cgiGet( GXCCtl);
         GXCCtl = "Z1229DisInd3_" + sGXsfl_88_idx ;
         A1229DisInd3 = cgiGet( GXCCtl);
         GXCCtl = "Z1230DisDscAjud_" + sGXsfl_88_idx ;
         A1230DisDscAjud = cgiGet( GXCCtl);
         GXCCtl = "Z1231DisValPadr_" + sGXsfl_88_idx ;
         A1231DisValPadr = cgiGet( GXCCtl);
         GXCCtl = "Z1306DisIndUnic_" + sGXsfl_88_idx ;
         A1306DisIndUnic = cgiGet( GXCCtl);
         // Per-row status values parsed as short. nRcdExists_107 also decides, in
         // CheckSecurityRow3688, whether the hash must match.
         GXCCtl = "nRcdDeleted_107_" + sGXsfl_88_idx ;
         nRcdDeleted_107 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_107_" + sGXsfl_88_idx ;
         nRcdExists_107 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_107_" + sGXsfl_88_idx ;
         nIsMod_107 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Runs last because the hash is built from the A-prefixed values just read, and the check
         // compares A202DisNroSequ with Z202DisNroSequ. All of these must already hold this row's
         // data. A mismatch sets GxWebError.
         CheckSecurityRow3688( sGXsfl_88_idx) ;
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Writes hidden field hsh_88_&lt;suffix&gt; holding a keyed hash of a salt and ten row
      /// columns. CheckSecurityRow3688 rebuilds the same property list on post, so both methods
      /// must add the same keys, pictures and salt, or existing rows fail the check.
      /// </summary>
      protected void sendsecurityrow_88107( )
      {
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key, which ties each
         // hash to that cookie's value.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt contains the row suffix, for example "hsh_88_0002TImt018" for row 2. A hash
         // written for one row therefore does not verify for another.
         forbiddenHiddens.Add("hshsalt", "hsh_88_" + sGXsfl_88_idx + "TImt018");
         forbiddenHiddens.Add("DisCodSubc", StringUtil.RTrim( context.localUtil.Format( A203DisCodSubc, "")));
         forbiddenHiddens.Add("DisNomSubc", StringUtil.RTrim( context.localUtil.Format( A479DisNomSubc, "")));
         forbiddenHiddens.Add("DisIndAtiv", StringUtil.RTrim( context.localUtil.Format( A475DisIndAtiv, "@!")));
         forbiddenHiddens.Add("DisIndRecu", StringUtil.RTrim( context.localUtil.Format( A476DisIndRecu, "@!")));
         forbiddenHiddens.Add("DisIndRest", StringUtil.RTrim( context.localUtil.Format( A477DisIndRest, "@!")));
         forbiddenHiddens.Add("DisIndObri", StringUtil.RTrim( context.localUtil.Format( A205DisIndObri, "")));
         forbiddenHiddens.Add("DisIndSubc", StringUtil.RTrim( context.localUtil.Format( A478DisIndSubc, "@!")));
         // A480DisNroOrde is formatted with picture "ZZ9" and, unlike the text columns, is not
         // right-trimmed. The verifier must treat it the same way.
         forbiddenHiddens.Add("DisNroOrde", context.localUtil.Format( (decimal)(A480DisNroOrde), "ZZ9"));
         forbiddenHiddens.Add("DisTipEnti", StringUtil.RTrim( context.localUtil.Format( A204DisTipEnti, "")));
         forbiddenHiddens.Add("DisTipEntr", StringUtil.RTrim( context.localUtil.Format( A481DisTipEntr, "")));
         // The field name uses the same suffix that CheckSecurityRow3688 reads back with cgiGet.
         GxWebStd.gx_hidden_field( context, "hsh_88_" + sGXsfl_88_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GeneXus.Utils.GXUtil.WriteLogInfo("timt018:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Rebuilds the row's hash input from the current A-prefixed values and verifies it against
      /// the posted hsh_88_&lt;suffix&gt;. Unlike the writer, it takes the suffix as a parameter
      /// instead of reading the shared index.
      /// </summary>
      protected void CheckSecurityRow3688( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_88_" + sGXChecksfl_idx + "TImt018");
         forbiddenHiddens.Add("DisCodSubc", StringUtil.RTrim( context.localUtil.Format( A203DisCodSubc, "")));
         forbiddenHiddens.Add("DisNomSubc", StringUtil.RTrim( context.localUtil.Format( A479DisNomSubc, "")));
         forbiddenHiddens.Add("DisIndAtiv", StringUtil.RTrim( context.localUtil.Format( A475DisIndAtiv, "@!")));
         forbiddenHiddens.Add("DisIndRecu", StringUtil.RTrim( context.localUtil.Format( A476DisIndRecu, "@!")));
         forbiddenHiddens.Add("DisIndRest", StringUtil.RTrim( context.localUtil.Format( A477DisIndRest, "@!")));
         forbiddenHiddens.Add("DisIndObri", StringUtil.RTrim( context.localUtil.Format( A205DisIndObri, "")));
         forbiddenHiddens.Add("DisIndSubc", StringUtil.RTrim( context.localUtil.Format( A478DisIndSubc, "@!")));
         forbiddenHiddens.Add("DisNroOrde", context.localUtil.Format( (decimal)(A480DisNroOrde), "ZZ9"));
         forbiddenHiddens.Add("DisTipEnti", StringUtil.RTrim( context.localUtil.Format( A204DisTipEnti, "")));
         forbiddenHiddens.Add("DisTipEntr", StringUtil.RTrim( context.localUtil.Format( A481DisTipEntr, "")));
         // The posted hash for this row. The comparison recomputes from the values just read, so
         // any change to a hashed column fails it.
         hsh = cgiGet( "hsh_88_" + sGXChecksfl_idx);
         // The hash is enforced only when A202DisNroSequ equals Z202DisNroSequ or nRcdExists_107
         // is 1. For example, A=5 with Z=5 is checked, while A=5 with Z=0 and nRcdExists_107=0
         // skips the check.
         if ( ( ( A202DisNroSequ == Z202DisNroSequ ) || ( nRcdExists_107 == 1 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            // On a mismatch, logs the hashed inputs, sets HTTP status 403, writes a minimal error
            // page and sets both GxWebError and AnyError before returning.
            GeneXus.Utils.GXUtil.WriteLogError("timt018:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = "403";
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            AnyError = 1;
            return  ;
         }
         return  ;
      }

      /// <summary>
      /// Snapshots the current Enabled state of eleven row columns into the def* fields. The two
      /// av-prefixed controls that ReadRow36107 also reads, link and help, are not captured here.
      /// </summary>
      protected void assign_properties_default( )
      {
         defcmbDisTipEntr_Enabled = cmbDisTipEntr.Enabled;
         defcmbDisTipEnti_Enabled = cmbDisTipEnti.Enabled;
         defedtDisNroOrde_Enabled = edtDisNroOrde_Enabled;
         defcmbDisIndSubc_Enabled = cmbDisIndSubc.Enabled;
         defcmbDisIndObri_Enabled = cmbDisIndObri.Enabled;
         defcmbDisIndRest_Enabled = cmbDisIndRest.Enabled;
         defcmbDisIndRecu_Enabled = cmbDisIndRecu.Enabled;
         defcmbDisIndAtiv_Enabled = cmbDisIndAtiv.Enabled;
         defedtDisNomSubc_Enabled = edtDisNomSubc_Enabled;
         defedtDisCodSubc_Enabled = edtDisCodSubc_Enabled;
         defedtDisNroSequ_Enabled = edtDisNroSequ_Enabled;
      }

      /// <summary>
      /// Resets the shared row index to 0, then walks rows 1 through nRC_GXsfl_88, leaving
      /// nGXsfl_88_idx equal to nRC_GXsfl_88. With a count of 0 or less the loop body never runs.
      /// </summary>
      protected void ConfirmValues360( )
      {
         nGXsfl_88_idx = 0;
         sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
         SubsflControlProps_88107( ) ;
         while ( nGXsfl_88_idx < nRC_GXsfl_88 )
         {
            nGXsfl_88_idx = (int)(nGXsfl_88_idx+1);
            sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
            // Rebuilds the row's control names for the new suffix before the posted values are
            // touched, as ReadRow36107 does.
            SubsflControlProps_88107( ) ;
            // For each Z-prefixed field, the posted ZT_ value replaces it and the ZT_ entry is
            // then removed. A later ReadRow36107 for the same row therefore reads Z values that
            // came from the ZT_ inputs. It covers the same Z-prefixed fields ReadRow36107 reads.
            ChangePostValue( "Z202DisNroSequ_"+sGXsfl_88_idx, cgiGet( "ZT_Z202DisNroSequ_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z202DisNroSequ_"+sGXsfl_88_idx);
            ChangePostValue( "Z478DisIndSubc_"+sGXsfl_88_idx, cgiGet( "ZT_Z478DisIndSubc_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z478DisIndSubc_"+sGXsfl_88_idx);
            ChangePostValue( "Z205DisIndObri_"+sGXsfl_88_idx, cgiGet( "ZT_Z205DisIndObri_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z205DisIndObri_"+sGXsfl_88_idx);
            ChangePostValue( "Z477DisIndRest_"+sGXsfl_88_idx, cgiGet( "ZT_Z477DisIndRest_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z477DisIndRest_"+sGXsfl_88_idx);
            ChangePostValue( "Z204DisTipEnti_"+sGXsfl_88_idx, cgiGet( "ZT_Z204DisTipEnti_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z204DisTipEnti_"+sGXsfl_88_idx);
            ChangePostValue( "Z481DisTipEntr_"+sGXsfl_88_idx, cgiGet( "ZT_Z481DisTipEntr_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z481DisTipEntr_"+sGXsfl_88_idx);
            ChangePostValue( "Z475DisIndAtiv_"+sGXsfl_88_idx, cgiGet( "ZT_Z475DisIndAtiv_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z475DisIndAtiv_"+sGXsfl_88_idx);
            ChangePostValue( "Z479DisNomSubc_"+sGXsfl_88_idx, cgiGet( "ZT_Z479DisNomSubc_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z479DisNomSubc_"+sGXsfl_88_idx);
            ChangePostValue( "Z203DisCodSubc_"+sGXsfl_88_idx, cgiGet( "ZT_Z203DisCodSubc_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z203DisCodSubc_"+sGXsfl_88_idx);
            ChangePostValue( "Z482DisValMasc_"+sGXsfl_88_idx, cgiGet( "ZT_Z482DisValMasc_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z482DisValMasc_"+sGXsfl_88_idx);
            ChangePostValue( "Z476DisIndRecu_"+sGXsfl_88_idx, cgiGet( "ZT_Z476DisIndRecu_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z476DisIndRecu_"+sGXsfl_88_idx);
            ChangePostValue( "Z474DisCampo1L_"+sGXsfl_88_idx, cgiGet( "ZT_Z474DisCampo1L_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z474DisCampo1L_"+sGXsfl_88_idx);
            ChangePostValue( "Z480DisNroOrde_"+sGXsfl_88_idx, cgiGet( "ZT_Z480DisNroOrde_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z480DisNroOrde_"+sGXsfl_88_idx);
            ChangePostValue( "Z1120DisTipVali_"+sGXsfl_88_idx, cgiGet( "ZT_Z1120DisTipVali_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z1120DisTipVali_"+sGXsfl_88_idx);
            ChangePostValue( "Z1227DisInd1_"+sGXsfl_88_idx, cgiGet( "ZT_Z1227DisInd1_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z1227DisInd1_"+sGXsfl_88_idx);
            ChangePostValue( "Z1228DisInd2_"+sGXsfl_88_idx, cgiGet( "ZT_Z1228DisInd2_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z1228DisInd2_"+sGXsfl_88_idx);
            ChangePostValue( "Z1229DisInd3_"+sGXsfl_88_idx, cgiGet( "ZT_Z1229DisInd3_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z1229DisInd3_"+sGXsfl_88_idx);
            ChangePostValue( "Z1230DisDscAjud_"+sGXsfl_88_idx, cgiGet( "ZT_Z1230DisDscAjud_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z1230DisDscAjud_"+sGXsfl_88_idx);
            ChangePostValue( "Z1231DisValPadr_"+sGXsfl_88_idx, cgiGet( "ZT_Z1231DisValPadr_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z1231DisValPadr_"+sGXsfl_88_idx);
            ChangePostValue( "Z1306DisIndUnic_"+sGXsfl_88_idx, cgiGet( "ZT_Z1306DisIndUnic_"+sGXsfl_88_idx)) ;
            DeletePostValue( "ZT_Z1306DisIndUnic_"+sGXsfl_88_idx);
         }
      }

      /// <summary>
      /// Writes the standard header block with the form's Meta and Metaequiv entries.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Emits the page up to and including the opening form tag and the event hidden fields.
      /// define_styles runs before CloseHtmlHeader, so its output comes ahead of the header close.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Dicionário de campos Marc") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // json2.js is added only when the browser version string is exactly "7.0" and the browser
         // type is 1 or 5.
         if ( ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) && ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // These script URLs carry a build-number query string from GetBuildNumber; gxcfg.js uses
         // a fixed query string instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2024417131866", false, true);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body is written fully transparent, using opacity 0 plus its -moz- form.
         bodyStyle = "";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to timt018.aspx. A198DicTipMate is right-trimmed, URL-encoded and
         // joined to A199DicNroSequ by a comma, so values "X" and 3 give the query "?X,3".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  "+"class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+" action=\""+formatLink("timt018.aspx") +"?"+UrlEncode(StringUtil.RTrim(A198DicTipMate)) + "," + UrlEncode("" +A199DicNroSequ) +"\">") ;
         // Empty hidden fields for the event name, grid id and row id. They are followed by a
         // hidden, disabled submit input.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // toggleJsOutput records the result of isJsOutputEnabled at this point in rendering.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the form-level hidden field hsh: a keyed hash of A466DicCampo1L and A1303DicInd1
      /// under the salt "hshTImt018". Unlike the row hashes, the salt has no row suffix. The key
      /// comes from the session cookie, as in the row methods.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTImt018");
         forbiddenHiddens.Add("DicCampo1L", StringUtil.RTrim( context.localUtil.Format( A466DicCampo1L, "")));
         forbiddenHiddens.Add("DicInd1", StringUtil.RTrim( context.localUtil.Format( A1303DicInd1, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GeneXus.Utils.GXUtil.WriteLogInfo("timt018:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
