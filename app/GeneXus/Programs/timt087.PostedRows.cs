/*
 * Reads, checks and re-emits the rows of grid 51 for the form, and renders the page's head, form
 * frame and closing hidden fields. ReadRow4C129 consumes one posted row per call: it moves the
 * shared row index forward, parses the row's inputs with range checks, and restores its Z
 * (previously sent), O (original) and row-state values. ConfirmValues4C0 renames the ZT_/T post
 * keys to their Z/O names, and uses the same row index and suffix fields as ReadRow4C129. On
 * output, the open-form step writes the head, scripts and form tag. The close step writes the
 * integrity hash and the hidden Z/O values and variables, which a later post carries back in.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Security;
using GeneXus.XML.Schema;
using GeneXus.Utils.Cryptography;
using GeneXus.XMLFields;
using GeneXus.Diagnostics;
using GeneXus.Management;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class timt087 : GXDataArea,
                          System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds one to nGXsfl_51_idx before reading anything, so each call consumes the next row and
      /// the index must already point at the previous row. The suffix is the index zero-padded to
      /// four digits (index 7 gives "0007"), so keys look like "CAECOD_0007".
      /// </summary>
      protected void ReadRow4C129( )
      {
         nGXsfl_51_idx = (short)(nGXsfl_51_idx+1);
         sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
         // Runs after the suffix changes and before the reads below that use the *_Internalname
         // fields as post keys.
         SubsflControlProps_51129( ) ;
         // Per-row enabled states come back from the post as text and are parsed as numbers into
         // the control fields.
         edtCaeCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         edtCaeNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAENOM_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         cmbCaeIndAcum.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINDACUM_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         edtCecQtdMaxI_Enabled = (int)(context.localUtil.CToN( cgiGet( "CECQTDMAXI_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         cmbCecTipPraz.Enabled = (int)(context.localUtil.CToN( cgiGet( "CECTIPPRAZ_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         edtCecQtdPraz_Enabled = (int)(context.localUtil.CToN( cgiGet( "CECQTDPRAZ_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         cmbCecNroDiaS.Enabled = (int)(context.localUtil.CToN( cgiGet( "CECNRODIAS_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         edtCecHorSema_Enabled = (int)(context.localUtil.CToN( cgiGet( "CECHORSEMA_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         edtCecMinSema_Enabled = (int)(context.localUtil.CToN( cgiGet( "CECMINSEMA_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         edtCecQtdSusp_Enabled = (int)(context.localUtil.CToN( cgiGet( "CECQTDSUSP_"+sGXsfl_51_idx+"Enabled"), ",", "."));
         imgprompt_24_Link = cgiGet( "PROMPT_24_"+sGXsfl_51_idx+"Link");
         // CaeCod must be within 0..999. Out-of-range input, such as 1500, queues the GXM_badnum
         // message on this row's control. It sets AnyError, focus and wbErr and stores 0. Reading
         // then goes on with the next field instead of stopping.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GXCCtl = "CAECOD_" + sGXsfl_51_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
            wbErr = true;
            A24CaeCod = 0;
         }
         else
         {
            // The value is already known to be within 0..999, so the short cast cannot overflow.
            A24CaeCod = (short)(context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", "."));
         }
         // The name is taken as posted text, with no range or length check here.
         A190CaeNom = cgiGet( edtCaeNom_Internalname);
         cmbCaeIndAcum.Name = cmbCaeIndAcum_Internalname;
         cmbCaeIndAcum.CurrentValue = cgiGet( cmbCaeIndAcum_Internalname);
         A1066CaeIndAcum = cgiGet( cmbCaeIndAcum_Internalname);
         // Clearing the n flag marks the combo value as present, even if it is empty.
         n1066CaeIndAcum = false;
         // The limit here is 0..9999, which still fits in a short, whose maximum is 32767.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCecQtdMaxI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCecQtdMaxI_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "CECQTDMAXI_" + sGXsfl_51_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCecQtdMaxI_Internalname;
            wbErr = true;
            A412CecQtdMaxI = 0;
         }
         else
         {
            A412CecQtdMaxI = (short)(context.localUtil.CToN( cgiGet( edtCecQtdMaxI_Internalname), ",", "."));
         }
         cmbCecTipPraz.Name = cmbCecTipPraz_Internalname;
         cmbCecTipPraz.CurrentValue = cgiGet( cmbCecTipPraz_Internalname);
         A415CecTipPraz = cgiGet( cmbCecTipPraz_Internalname);
         // CecQtdPraz uses the same pattern, with a 0..999 range.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCecQtdPraz_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCecQtdPraz_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GXCCtl = "CECQTDPRAZ_" + sGXsfl_51_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCecQtdPraz_Internalname;
            wbErr = true;
            A413CecQtdPraz = 0;
         }
         else
         {
            A413CecQtdPraz = (short)(context.localUtil.CToN( cgiGet( edtCecQtdPraz_Internalname), ",", "."));
         }
         cmbCecNroDiaS.Name = cmbCecNroDiaS_Internalname;
         cmbCecNroDiaS.CurrentValue = cgiGet( cmbCecNroDiaS_Internalname);
         // This combo value is parsed with NumberUtil.Val and has no range check, unlike the edit
         // fields around it.
         A1125CecNroDiaS = (short)(NumberUtil.Val( cgiGet( cmbCecNroDiaS_Internalname), "."));
         n1125CecNroDiaS = false;
         // A zero day count sets the null flag, so 0 is treated as no value. The previous line's
         // false is overwritten at once.
         n1125CecNroDiaS = ((0==A1125CecNroDiaS) ? true : false);
         // Hours and minutes (the next check) both accept only 0..99.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCecHorSema_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCecHorSema_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "CECHORSEMA_" + sGXsfl_51_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCecHorSema_Internalname;
            wbErr = true;
            A409CecHorSema = 0;
         }
         else
         {
            A409CecHorSema = (short)(context.localUtil.CToN( cgiGet( edtCecHorSema_Internalname), ",", "."));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtCecMinSema_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCecMinSema_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "CECMINSEMA_" + sGXsfl_51_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCecMinSema_Internalname;
            wbErr = true;
            A411CecMinSema = 0;
         }
         else
         {
            A411CecMinSema = (short)(context.localUtil.CToN( cgiGet( edtCecMinSema_Internalname), ",", "."));
         }
         // CecQtdSusp accepts 0..9999; failures store 0 and flag the error like the others.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCecQtdSusp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCecQtdSusp_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "CECQTDSUSP_" + sGXsfl_51_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCecQtdSusp_Internalname;
            wbErr = true;
            A414CecQtdSusp = 0;
         }
         else
         {
            A414CecQtdSusp = (short)(context.localUtil.CToN( cgiGet( edtCecQtdSusp_Internalname), ",", "."));
         }
         // The Z-prefixed hidden fields carry the values this row had when it was last sent. They
         // are read into the Z fields by row suffix.
         GXCCtl = "Z24CaeCod_" + sGXsfl_51_idx;
         Z24CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z415CecTipPraz_" + sGXsfl_51_idx;
         Z415CecTipPraz = cgiGet( GXCCtl);
         GXCCtl = "Z409CecHorSema_" + sGXsfl_51_idx;
         Z409CecHorSema = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1125CecNroDiaS_" + sGXsfl_51_idx;
         Z1125CecNroDiaS = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The null flag is recomputed from the A value read above, not from the Z value just
         // read.
         n1125CecNroDiaS = ((0==A1125CecNroDiaS) ? true : false);
         GXCCtl = "Z413CecQtdPraz_" + sGXsfl_51_idx;
         Z413CecQtdPraz = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z412CecQtdMaxI_" + sGXsfl_51_idx;
         Z412CecQtdMaxI = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z414CecQtdSusp_" + sGXsfl_51_idx;
         Z414CecQtdSusp = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z411CecMinSema_" + sGXsfl_51_idx;
         Z411CecMinSema = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z410CecMinSaba_" + sGXsfl_51_idx;
         Z410CecMinSaba = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z408CecHorSaba_" + sGXsfl_51_idx;
         Z408CecHorSaba = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z407CecCampo1L_" + sGXsfl_51_idx;
         Z407CecCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z1126CecInd1_" + sGXsfl_51_idx;
         Z1126CecInd1 = cgiGet( GXCCtl);
         n1126CecInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1126CecInd1)) ? true : false);
         GXCCtl = "Z1127CedInd2_" + sGXsfl_51_idx;
         Z1127CedInd2 = cgiGet( GXCCtl);
         n1127CedInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1127CedInd2)) ? true : false);
         // The A values for these five columns come from the same Z keys, not from any input. The
         // row therefore keeps the values it was sent with.
         GXCCtl = "Z410CecMinSaba_" + sGXsfl_51_idx;
         A410CecMinSaba = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z408CecHorSaba_" + sGXsfl_51_idx;
         A408CecHorSaba = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z407CecCampo1L_" + sGXsfl_51_idx;
         A407CecCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z1126CecInd1_" + sGXsfl_51_idx;
         A1126CecInd1 = cgiGet( GXCCtl);
         n1126CecInd1 = false;
         // The string indicators count as null when empty or all spaces after a right trim.
         n1126CecInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1126CecInd1)) ? true : false);
         GXCCtl = "Z1127CedInd2_" + sGXsfl_51_idx;
         A1127CedInd2 = cgiGet( GXCCtl);
         n1127CedInd2 = false;
         n1127CedInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1127CedInd2)) ? true : false);
         // O-prefixed keys hold each row's original values, kept apart from the Z values.
         GXCCtl = "O412CecQtdMaxI_" + sGXsfl_51_idx;
         O412CecQtdMaxI = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O415CecTipPraz_" + sGXsfl_51_idx;
         O415CecTipPraz = cgiGet( GXCCtl);
         GXCCtl = "O413CecQtdPraz_" + sGXsfl_51_idx;
         O413CecQtdPraz = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O1125CecNroDiaS_" + sGXsfl_51_idx;
         O1125CecNroDiaS = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n1125CecNroDiaS = ((0==A1125CecNroDiaS) ? true : false);
         GXCCtl = "O409CecHorSema_" + sGXsfl_51_idx;
         O409CecHorSema = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O411CecMinSema_" + sGXsfl_51_idx;
         O411CecMinSema = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O414CecQtdSusp_" + sGXsfl_51_idx;
         O414CecQtdSusp = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Row-state flags for deleted, exists and modified are restored from the post as numbers.
         GXCCtl = "nRcdDeleted_129_" + sGXsfl_51_idx;
         nRcdDeleted_129 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_129_" + sGXsfl_51_idx;
         nRcdExists_129 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_129_" + sGXsfl_51_idx;
         nIsMod_129 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Runs last, after every field of the row has been read, and passes the row suffix.
         CheckSecurityRow4C51( sGXsfl_51_idx) ;
      }

      /// <summary>
      /// Derives GXKey by running Decrypt64 on the GX_SESSION_ID cookie with the server key. No
      /// other state is touched.
      /// </summary>
      protected void sendsecurityrow_51129( )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// The body only recomputes GXKey the same way as sendsecurityrow_51129; the suffix argument
      /// is not used in it.
      /// </summary>
      protected void CheckSecurityRow4C51( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Saves the current enabled state of the CaeIndAcum combo and of the CaeNom and CaeCod edits
      /// into the def* fields.
      /// </summary>
      protected void assign_properties_default( )
      {
         defcmbCaeIndAcum_Enabled = cmbCaeIndAcum.Enabled;
         defedtCaeNom_Enabled = edtCaeNom_Enabled;
         defedtCaeCod_Enabled = edtCaeCod_Enabled;
      }

      /// <summary>
      /// Resets the row index to 0 and then walks rows 1..nRC_GXsfl_51. For example, nRC 3 visits
      /// suffixes 0001 to 0003, and 0 or less skips the loop. The index is left at the last row
      /// number, and ReadRow4C129 continues from there on its next call.
      /// </summary>
      protected void ConfirmValues4C0( )
      {
         nGXsfl_51_idx = 0;
         sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
         SubsflControlProps_51129( ) ;
         while ( nGXsfl_51_idx < nRC_GXsfl_51 )
         {
            nGXsfl_51_idx = (short)(nGXsfl_51_idx+1);
            sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
            SubsflControlProps_51129( ) ;
            // Each ZT_ value is read before its key is deleted, then stored under the plain Z key
            // for the same row.
            ChangePostValue( "Z24CaeCod_"+sGXsfl_51_idx, cgiGet( "ZT_Z24CaeCod_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z24CaeCod_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z415CecTipPraz_"+sGXsfl_51_idx, cgiGet( "ZT_Z415CecTipPraz_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z415CecTipPraz_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z409CecHorSema_"+sGXsfl_51_idx, cgiGet( "ZT_Z409CecHorSema_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z409CecHorSema_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z1125CecNroDiaS_"+sGXsfl_51_idx, cgiGet( "ZT_Z1125CecNroDiaS_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z1125CecNroDiaS_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z413CecQtdPraz_"+sGXsfl_51_idx, cgiGet( "ZT_Z413CecQtdPraz_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z413CecQtdPraz_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z412CecQtdMaxI_"+sGXsfl_51_idx, cgiGet( "ZT_Z412CecQtdMaxI_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z412CecQtdMaxI_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z414CecQtdSusp_"+sGXsfl_51_idx, cgiGet( "ZT_Z414CecQtdSusp_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z414CecQtdSusp_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z411CecMinSema_"+sGXsfl_51_idx, cgiGet( "ZT_Z411CecMinSema_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z411CecMinSema_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z410CecMinSaba_"+sGXsfl_51_idx, cgiGet( "ZT_Z410CecMinSaba_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z410CecMinSaba_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z408CecHorSaba_"+sGXsfl_51_idx, cgiGet( "ZT_Z408CecHorSaba_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z408CecHorSaba_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z407CecCampo1L_"+sGXsfl_51_idx, cgiGet( "ZT_Z407CecCampo1L_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z407CecCampo1L_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z1126CecInd1_"+sGXsfl_51_idx, cgiGet( "ZT_Z1126CecInd1_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z1126CecInd1_"+sGXsfl_51_idx) ;
            ChangePostValue( "Z1127CedInd2_"+sGXsfl_51_idx, cgiGet( "ZT_Z1127CedInd2_"+sGXsfl_51_idx)) ;
            DeletePostValue( "ZT_Z1127CedInd2_"+sGXsfl_51_idx) ;
         }
         // Form-level originals are not suffixed: each T key is moved to its O key and then
         // removed.
         ChangePostValue( "O412CecQtdMaxI", cgiGet( "T412CecQtdMaxI")) ;
         DeletePostValue( "T412CecQtdMaxI") ;
         ChangePostValue( "O415CecTipPraz", cgiGet( "T415CecTipPraz")) ;
         DeletePostValue( "T415CecTipPraz") ;
         ChangePostValue( "O413CecQtdPraz", cgiGet( "T413CecQtdPraz")) ;
         DeletePostValue( "T413CecQtdPraz") ;
         ChangePostValue( "O1125CecNroDiaS", cgiGet( "T1125CecNroDiaS")) ;
         DeletePostValue( "T1125CecNroDiaS") ;
         ChangePostValue( "O409CecHorSema", cgiGet( "T409CecHorSema")) ;
         DeletePostValue( "T409CecHorSema") ;
         ChangePostValue( "O411CecMinSema", cgiGet( "T411CecMinSema")) ;
         DeletePostValue( "T411CecMinSema") ;
         ChangePostValue( "O414CecQtdSusp", cgiGet( "T414CecQtdSusp")) ;
         DeletePostValue( "T414CecQtdSusp") ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard HTML headers with the form's meta and meta-equiv settings.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles and scripts, then opens the body and the
      /// post form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 that report version exactly "7.0".
         // jquery.js and gxgral.js are always added.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713155090", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         // The header is closed only after the raw header HTML, so that HTML stays inside the
         // head.
         context.CloseHtmlHeader( );
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style combines the form's back and text colours with opacity 0. A background
         // image is added only when Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to timt087.aspx with A16UndCod and the right-trimmed A51TiuCod,
         // URL-encoded and separated by a comma. For example, 5 and "AB  " give "?5,AB".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("timt087.aspx") +"?" + UrlEncode("" +A16UndCod) + "," + UrlEncode(StringUtil.RTrim(A51TiuCod)) + "\">") ;
         // Three empty hidden fields are written for the event name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed inside the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds the integrity hash from a fixed salt entry and the formatted, right-trimmed
      /// A419CeuCampo1L. The hash is encrypted with GXKey from the session cookie and written as
      /// hidden field "hsh".
      /// </summary>
      protected void  send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTImt087");
         forbiddenHiddens.Add("CeuCampo1L", StringUtil.RTrim( context.localUtil.Format( A419CeuCampo1L, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The same property set is logged as JSON.
         GXUtil.WriteLogInfo("timt087:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The hash is written before the other closing hidden fields. The Z and O values, flags,
      /// mode and screen variables follow, each formatted with NToC and a fixed width.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Z16UndCod is formatted with three integer digits and no decimals, then left-trimmed.
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
         GxWebStd.gx_hidden_field( context, "Z420CeuQtdMaxI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z420CeuQtdMaxI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z419CeuCampo1L", StringUtil.RTrim( Z419CeuCampo1L));
         GxWebStd.gx_hidden_field( context, "O420CeuQtdMaxI", StringUtil.LTrim( StringUtil.NToC( (decimal)(O420CeuQtdMaxI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The grid row count is written from the current row index nGXsfl_51_idx.
         // ConfirmValues4C0 later loops up to this count.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_51", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_51_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV13UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "vINDACESSOPERMITIDO", StringUtil.RTrim( AV8IndAcessoPermitido));
         GxWebStd.gx_hidden_field( context, "vMSGERROPERMISSAO", StringUtil.RTrim( AV11MsgErroPermissao));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "vTEMERRO", StringUtil.RTrim( AV12TemErro));
         // A419CeuCampo1L is also sent as plain text, besides being part of the hash above.
         GxWebStd.gx_hidden_field( context, "CEUCAMPO1L", StringUtil.RTrim( A419CeuCampo1L));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vHSTALTEROUTIPO", StringUtil.RTrim( AV7HstAlterouTipo));
         GxWebStd.gx_hidden_field( context, "CAEINDVESP", StringUtil.RTrim( A394CaeIndVesp));
         // These five row columns are written once at form level, using whatever A values are
         // current when the form closes.
         GxWebStd.gx_hidden_field( context, "CECMINSABA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A410CecMinSaba), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CECHORSABA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A408CecHorSaba), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CECCAMPO1L", StringUtil.RTrim( A407CecCampo1L));
         GxWebStd.gx_hidden_field( context, "CECIND1", StringUtil.RTrim( A1126CecInd1));
         GxWebStd.gx_hidden_field( context, "CEDIND2", StringUtil.RTrim( A1127CedInd2));
      }

      /// <summary>
      /// Writes the closing hidden fields, the focus control, the Ajax key, the security token,
      /// component objects, server commands and state. It then closes the form and includes the
      /// scripts after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup, then returns 1 for an Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn content in a div classed from Form.Class, or "form-horizontal Form" when
      /// that is blank, plus "-fx". A blank class gives "gx-ct-body form-horizontal Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is handed entirely to Process.
         Process(  ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, in line with the data-HasEnter="true" written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the same URL and parameters as the form's action attribute.
         return formatLink("timt087.aspx") +"?" + UrlEncode("" +A16UndCod) + "," + UrlEncode(StringUtil.RTrim(A51TiuCod)) ;
      }

      public override string GetPgmname( )
      {
         // Returns the fixed program name "TImt087".
         return "TImt087" ;
      }
   }

}
