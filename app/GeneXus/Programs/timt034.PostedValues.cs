/*
 * Rebuilds the form's attribute state on the server at startup. It first runs E133Y2 and
 * assign_properties_default. On a POST it reads three sources into the Z- and A-prefixed fields:
 * the values the page carried when rendered (the "Z" hidden fields), other hidden fields, and the
 * visible controls. Any other request fetches a record instead. Numeric and date inputs are
 * checked; each failure queues a message, sets AnyError and wbErr, moves focus and zeroes the
 * value. Before a POST goes further, a salted string of protected values is checked against the
 * posted "hsh" field under a key from the session cookie, and a mismatch ends the request with
 * 403.
 */
using GeneXus.Programs;
using System;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Data.GXCursor;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using System.Data.Common;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs before the form is processed. All later steps need AnyError to be 0 after E133Y2
		/// and assign_properties_default, so an error there skips both the POST decoding and the
		/// record fetch.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while E133Y2 runs and 1 once it has returned, so code reading
			// the flag can tell whether the start event has completed.
			context.wbGlbDoneStart = 0;
			E133Y2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// Only with no error so far; otherwise the method ends without reading the request or
			// fetching anything.
			if ( ( AnyError == 0 ) )
			{
				// The request method picks the path: POST rebuilds state from the posted form, and
				// any other method fetches a record by key.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Each Z field is read from the hidden input of the same name. Numbers are
					// parsed by CToN with the ',' and '.' separator pair and then cast down, so a
					// posted "123" becomes int 123.
					Z147SlcNro = (int)(context.localUtil.CToN( cgiGet( "Z147SlcNro"), ",", "."));
					Z220SlcDatSoli = context.localUtil.CToD( cgiGet( "Z220SlcDatSoli"), 0);
					Z900SlcDatPreR = context.localUtil.CToD( cgiGet( "Z900SlcDatPreR"), 0);
					Z902SlcDesL1Ti = cgiGet( "Z902SlcDesL1Ti");
					Z908SlcNomL1Au = cgiGet( "Z908SlcNomL1Au");
					Z897SlcCodAssu = cgiGet( "Z897SlcCodAssu");
					Z898SlcCodAuto = cgiGet( "Z898SlcCodAuto");
					Z911SlcQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z911SlcQtdVolu"), ",", "."));
					Z903SlcDesLocP = cgiGet( "Z903SlcDesLocP");
					Z914SlcValUnit = context.localUtil.CToN( cgiGet( "Z914SlcValUnit"), ",", ".");
					Z912SlcQuantid = (int)(context.localUtil.CToN( cgiGet( "Z912SlcQuantid"), ",", "."));
					Z910SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( "Z910SlcNroPedi"), ",", "."));
					Z221SlcNroDocu = (int)(context.localUtil.CToN( cgiGet( "Z221SlcNroDocu"), ",", "."));
					Z901SlcDatRece = context.localUtil.CToD( cgiGet( "Z901SlcDatRece"), 0);
					Z909SlcNomSoli = cgiGet( "Z909SlcNomSoli");
					Z899SlcCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z899SlcCodUnid"), ",", "."));
					Z222SlcIndSitu = cgiGet( "Z222SlcIndSitu");
					Z906SlcIndTemC = cgiGet( "Z906SlcIndTemC");
					Z896SlcCampo1L = cgiGet( "Z896SlcCampo1L");
					Z1045SlcCodLeit = cgiGet( "Z1045SlcCodLeit");
					// Each n-flag marks a nullable attribute as null. It is true when the string
					// is empty after RTrim, so "   " counts as empty. These flags are computed
					// from the A value held at this point, not from the Z value just read.
					n1045SlcCodLeit = (String.IsNullOrEmpty(StringUtil.RTrim( A1045SlcCodLeit)) ? true : false);
					Z1130SlcTipBibl = cgiGet( "Z1130SlcTipBibl");
					n1130SlcTipBibl = (String.IsNullOrEmpty(StringUtil.RTrim( A1130SlcTipBibl)) ? true : false);
					Z18ForCod = (int)(context.localUtil.CToN( cgiGet( "Z18ForCod"), ",", "."));
					// Numeric keys use 0 as the null marker: n18ForCod is true exactly when
					// A18ForCod is 0.
					n18ForCod = ((0==A18ForCod) ? true : false);
					Z43EdiNro = (int)(context.localUtil.CToN( cgiGet( "Z43EdiNro"), ",", "."));
					n43EdiNro = ((0==A43EdiNro) ? true : false);
					Z2IdiCod = cgiGet( "Z2IdiCod");
					n2IdiCod = (String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ? true : false);
					Z1TidCod = cgiGet( "Z1TidCod");
					n1TidCod = (String.IsNullOrEmpty(StringUtil.RTrim( A1TidCod)) ? true : false);
					Z6LpuCod = (int)(context.localUtil.CToN( cgiGet( "Z6LpuCod"), ",", "."));
					n6LpuCod = ((0==A6LpuCod) ? true : false);
					Z110CctCod = cgiGet( "Z110CctCod");
					n110CctCod = (String.IsNullOrEmpty(StringUtil.RTrim( A110CctCod)) ? true : false);
					Z53SetCod = (int)(context.localUtil.CToN( cgiGet( "Z53SetCod"), ",", "."));
					n53SetCod = ((0==A53SetCod) ? true : false);
					Z7AcoNro = (short)(context.localUtil.CToN( cgiGet( "Z7AcoNro"), ",", "."));
					n7AcoNro = ((0==A7AcoNro) ? true : false);
					Z8SacNro = (short)(context.localUtil.CToN( cgiGet( "Z8SacNro"), ",", "."));
					n8SacNro = ((0==A8SacNro) ? true : false);
					Z108CurCod = (int)(context.localUtil.CToN( cgiGet( "Z108CurCod"), ",", "."));
					n108CurCod = ((0==A108CurCod) ? true : false);
					Z109DcpNro = (short)(context.localUtil.CToN( cgiGet( "Z109DcpNro"), ",", "."));
					n109DcpNro = ((0==A109DcpNro) ? true : false);
					// These A attributes are first seeded from the Z hidden fields, with their
					// n-flags reset and recomputed. Several of them are read again below from
					// their own hidden fields (ForCod, SlcTipBibl, SlcDesLocP, SlcCampo1L, IdiCod,
					// TidCod, LpuCod, SetCod), and that later read is the value that stays.
					A903SlcDesLocP = cgiGet( "Z903SlcDesLocP");
					A896SlcCampo1L = cgiGet( "Z896SlcCampo1L");
					A1130SlcTipBibl = cgiGet( "Z1130SlcTipBibl");
					// Clearing the flag and then recomputing it leaves only the recomputed result;
					// a blank string still gives true.
					n1130SlcTipBibl = false;
					n1130SlcTipBibl = (String.IsNullOrEmpty(StringUtil.RTrim( A1130SlcTipBibl)) ? true : false);
					A18ForCod = (int)(context.localUtil.CToN( cgiGet( "Z18ForCod"), ",", "."));
					n18ForCod = false;
					n18ForCod = ((0==A18ForCod) ? true : false);
					A2IdiCod = cgiGet( "Z2IdiCod");
					n2IdiCod = false;
					n2IdiCod = (String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ? true : false);
					A1TidCod = cgiGet( "Z1TidCod");
					n1TidCod = false;
					n1TidCod = (String.IsNullOrEmpty(StringUtil.RTrim( A1TidCod)) ? true : false);
					A6LpuCod = (int)(context.localUtil.CToN( cgiGet( "Z6LpuCod"), ",", "."));
					n6LpuCod = false;
					n6LpuCod = ((0==A6LpuCod) ? true : false);
					A53SetCod = (int)(context.localUtil.CToN( cgiGet( "Z53SetCod"), ",", "."));
					n53SetCod = false;
					n53SetCod = ((0==A53SetCod) ? true : false);
					// Form-level state posted back with the page: the confirmation and
					// modification flags as shorts, and the mode string in Gx_mode.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// Values that are not editable inputs come back from hidden fields named after
					// the attribute, or with a "v" prefix for variables. Gx_date is the date
					// posted as vTODAY, not read from the clock.
					A913SlcValTota = context.localUtil.CToN( cgiGet( "SLCVALTOTA"), ",", ".");
					A1207SlcTipSitu = cgiGet( "SLCTIPSITU");
					AV17OrigemCurso = cgiGet( "vORIGEMCURSO");
					Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					AV37UsuCodUnidDepositaria = (short)(context.localUtil.CToN( cgiGet( "vUSUCODUNIDDEPOSITARIA"), ",", "."));
					// This read replaces the ForCod value seeded from Z18ForCod above, and its
					// n-flag is recomputed so that 0 means null.
					A18ForCod = (int)(context.localUtil.CToN( cgiGet( "FORCOD"), ",", "."));
					n18ForCod = ((0==A18ForCod) ? true : false);
					A1130SlcTipBibl = cgiGet( "SLCTIPBIBL");
					n1130SlcTipBibl = (String.IsNullOrEmpty(StringUtil.RTrim( A1130SlcTipBibl)) ? true : false);
					AV11HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
					AV36UsuCodCorr = cgiGet( "vUSUCODCORR");
					A903SlcDesLocP = cgiGet( "SLCDESLOCP");
					A896SlcCampo1L = cgiGet( "SLCCAMPO1L");
					A2IdiCod = cgiGet( "IDICOD");
					n2IdiCod = (String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ? true : false);
					A1TidCod = cgiGet( "TIDCOD");
					n1TidCod = (String.IsNullOrEmpty(StringUtil.RTrim( A1TidCod)) ? true : false);
					A6LpuCod = (int)(context.localUtil.CToN( cgiGet( "LPUCOD"), ",", "."));
					n6LpuCod = ((0==A6LpuCod) ? true : false);
					A53SetCod = (int)(context.localUtil.CToN( cgiGet( "SETCOD"), ",", "."));
					n53SetCod = ((0==A53SetCod) ? true : false);
					// Description texts are taken as posted, with no check.
					A68ForNomComp = cgiGet( "FORNOMCOMP");
					A668IdiDes = cgiGet( "IDIDES");
					A942TidDes = cgiGet( "TIDDES");
					A694LpuNom = cgiGet( "LPUNOM");
					A157SetDes = cgiGet( "SETDES");
					A1046SlcNomLeit = cgiGet( "SLCNOMLEIT");
					n1046SlcNomLeit = false;
					AV13IndOrigem = cgiGet( "vINDORIGEM");
					/* Read variables values. */
					A147SlcNro = (int)(context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", "."));
					AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
					// The combo's CurrentValue and the attribute receive the same posted text;
					// A222SlcIndSitu is read again later, when it enters the hash.
					cmbSlcIndSitu.CurrentValue = cgiGet( cmbSlcIndSitu_Internalname);
					A222SlcIndSitu = cgiGet( cmbSlcIndSitu_Internalname);
					AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
					// VCDate with mode 2 returns 0 when the posted text is not a valid date. In
					// that case the attribute becomes DateTime.MinValue, GXM_faildate is queued
					// with the field's label and focus moves to this control. Otherwise the text
					// is converted with the same mode and echoed with picture 99/99/9999.
					if ( context.localUtil.VCDate( cgiGet( edtSlcDatSoli_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da solicítação"}), 1, "SLCDATSOLI");
						AnyError = 1;
						GX_FocusControl = edtSlcDatSoli_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A220SlcDatSoli = DateTime.MinValue;
						AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
					}
					else
					{
						A220SlcDatSoli = context.localUtil.CToD( cgiGet( edtSlcDatSoli_Internalname), 2);
						AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
					}
					// Same date validation for the second date input, with its own label and
					// control.
					if ( context.localUtil.VCDate( cgiGet( edtSlcDatPreR_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Previsão de recebimento"}), 1, "SLCDATPRER");
						AnyError = 1;
						GX_FocusControl = edtSlcDatPreR_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A900SlcDatPreR = DateTime.MinValue;
						AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
					}
					else
					{
						A900SlcDatPreR = context.localUtil.CToD( cgiGet( edtSlcDatPreR_Internalname), 2);
						AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
					}
					// Unlike the two dates above, this date is converted without a VCDate check
					// first.
					A901SlcDatRece = context.localUtil.CToD( cgiGet( edtSlcDatRece_Internalname), 2);
					AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
					// The range check matches the field's 7 digits: a value from 0 to 9999999
					// inclusive is accepted. For example, 10000000 fails: GXM_badnum is queued for
					// SLCNRODOCU, AnyError and wbErr are set, and 0 is stored. 1234567 passes and
					// is cast to int. Processing continues after a failure, so every bad field is
					// reported in the same pass.
					if ( ( context.localUtil.CToN( cgiGet( edtSlcNroDocu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSlcNroDocu_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SLCNRODOCU");
						AnyError = 1;
						GX_FocusControl = edtSlcNroDocu_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A221SlcNroDocu = 0;
						AssignAttri("", false, "A221SlcNroDocu", StringUtil.LTrimStr( (decimal)(A221SlcNroDocu), 7, 0));
					}
					else
					{
						A221SlcNroDocu = (int)(context.localUtil.CToN( cgiGet( edtSlcNroDocu_Internalname), ",", "."));
						AssignAttri("", false, "A221SlcNroDocu", StringUtil.LTrimStr( (decimal)(A221SlcNroDocu), 7, 0));
					}
					// Clearing n904SlcDscTitu marks the text as present even when it is blank.
					A904SlcDscTitu = cgiGet( edtSlcDscTitu_Internalname);
					n904SlcDscTitu = false;
					AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
					A909SlcNomSoli = cgiGet( edtSlcNomSoli_Internalname);
					AssignAttri("", false, "A909SlcNomSoli", A909SlcNomSoli);
					// Same pattern with a 6-digit bound, 0 to 999999, matching the width 6 used
					// when the value is echoed.
					if ( ( context.localUtil.CToN( cgiGet( edtSlcQuantid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSlcQuantid_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SLCQUANTID");
						AnyError = 1;
						GX_FocusControl = edtSlcQuantid_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A912SlcQuantid = 0;
						AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
					}
					else
					{
						A912SlcQuantid = (int)(context.localUtil.CToN( cgiGet( edtSlcQuantid_Internalname), ",", "."));
						AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
					}
					// 3-digit bound: 0 to 999 is accepted. A posted 1000 is rejected and stored as
					// 0, so the short cast only ever sees values in range.
					if ( ( context.localUtil.CToN( cgiGet( edtSlcQtdVolu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSlcQtdVolu_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SLCQTDVOLU");
						AnyError = 1;
						GX_FocusControl = edtSlcQtdVolu_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A911SlcQtdVolu = 0;
						AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrimStr( (decimal)(A911SlcQtdVolu), 3, 0));
					}
					else
					{
						A911SlcQtdVolu = (short)(context.localUtil.CToN( cgiGet( edtSlcQtdVolu_Internalname), ",", "."));
						AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrimStr( (decimal)(A911SlcQtdVolu), 3, 0));
					}
					// Also bounded to 0..999 and kept as a short.
					if ( ( context.localUtil.CToN( cgiGet( edtSlcCodUnid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSlcCodUnid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SLCCODUNID");
						AnyError = 1;
						GX_FocusControl = edtSlcCodUnid_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A899SlcCodUnid = 0;
						AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
					}
					else
					{
						A899SlcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtSlcCodUnid_Internalname), ",", "."));
						AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
					}
					// The code is uppercased before it is stored. Its n-flag is cleared and then
					// recomputed, so a blank entry ends with n110CctCod true.
					A110CctCod = StringUtil.Upper( cgiGet( edtCctCod_Internalname));
					n110CctCod = false;
					AssignAttri("", false, "A110CctCod", A110CctCod);
					n110CctCod = (String.IsNullOrEmpty(StringUtil.RTrim( A110CctCod)) ? true : false);
					// Nullable numeric key checked against 0..999. Both branches clear n7AcoNro,
					// and the recomputation after the block sets it back to true whenever the
					// stored value is 0, which includes the rejected case.
					if ( ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACONRO");
						AnyError = 1;
						GX_FocusControl = edtAcoNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A7AcoNro = 0;
						n7AcoNro = false;
						AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
					}
					else
					{
						A7AcoNro = (short)(context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", "."));
						n7AcoNro = false;
						AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
					}
					n7AcoNro = ((0==A7AcoNro) ? true : false);
					A192AcoDes = cgiGet( edtAcoDes_Internalname);
					AssignAttri("", false, "A192AcoDes", A192AcoDes);
					// Same check and flag handling for SacNro, with the 0..999 bound.
					if ( ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SACNRO");
						AnyError = 1;
						GX_FocusControl = edtSacNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A8SacNro = 0;
						n8SacNro = false;
						AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
					}
					else
					{
						A8SacNro = (short)(context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", "."));
						n8SacNro = false;
						AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
					}
					n8SacNro = ((0==A8SacNro) ? true : false);
					A127SacNom = cgiGet( edtSacNom_Internalname);
					AssignAttri("", false, "A127SacNom", A127SacNom);
					// 5-digit bound for CurCod, 0 to 99999, with the same null-flag recomputation
					// afterwards.
					if ( ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CURCOD");
						AnyError = 1;
						GX_FocusControl = edtCurCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A108CurCod = 0;
						n108CurCod = false;
						AssignAttri("", false, "A108CurCod", StringUtil.LTrimStr( (decimal)(A108CurCod), 5, 0));
					}
					else
					{
						A108CurCod = (int)(context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", "."));
						n108CurCod = false;
						AssignAttri("", false, "A108CurCod", StringUtil.LTrimStr( (decimal)(A108CurCod), 5, 0));
					}
					n108CurCod = ((0==A108CurCod) ? true : false);
					A125CurNom = cgiGet( edtCurNom_Internalname);
					AssignAttri("", false, "A125CurNom", A125CurNom);
					// 4-digit bound for DcpNro, 0 to 9999.
					if ( ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DCPNRO");
						AnyError = 1;
						GX_FocusControl = edtDcpNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A109DcpNro = 0;
						n109DcpNro = false;
						AssignAttri("", false, "A109DcpNro", StringUtil.LTrimStr( (decimal)(A109DcpNro), 4, 0));
					}
					else
					{
						A109DcpNro = (short)(context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", "."));
						n109DcpNro = false;
						AssignAttri("", false, "A109DcpNro", StringUtil.LTrimStr( (decimal)(A109DcpNro), 4, 0));
					}
					n109DcpNro = ((0==A109DcpNro) ? true : false);
					A126DcpNom = cgiGet( edtDcpNom_Internalname);
					AssignAttri("", false, "A126DcpNom", A126DcpNom);
					// The combo's CurrentValue and the variable both get the posted text.
					cmbavSlcindtipobibliografia.CurrentValue = cgiGet( cmbavSlcindtipobibliografia_Internalname);
					AV32SlcIndTipoBibliografia = cgiGet( cmbavSlcindtipobibliografia_Internalname);
					// The remaining inputs are read without range checks. Some are uppercased on
					// this read, and several are read again below when they enter the hash.
					A910SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( edtSlcNroPedi_Internalname), ",", "."));
					AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
					cmbSlcIndTemC.CurrentValue = cgiGet( cmbSlcIndTemC_Internalname);
					A906SlcIndTemC = cgiGet( cmbSlcIndTemC_Internalname);
					AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
					A902SlcDesL1Ti = cgiGet( edtSlcDesL1Ti_Internalname);
					AssignAttri("", false, "A902SlcDesL1Ti", A902SlcDesL1Ti);
					A908SlcNomL1Au = cgiGet( edtSlcNomL1Au_Internalname);
					AssignAttri("", false, "A908SlcNomL1Au", A908SlcNomL1Au);
					A897SlcCodAssu = StringUtil.Upper( cgiGet( edtSlcCodAssu_Internalname));
					AssignAttri("", false, "A897SlcCodAssu", A897SlcCodAssu);
					A898SlcCodAuto = cgiGet( edtSlcCodAuto_Internalname);
					AssignAttri("", false, "A898SlcCodAuto", A898SlcCodAuto);
					A914SlcValUnit = context.localUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".");
					AssignAttri("", false, "A914SlcValUnit", StringUtil.LTrimStr( A914SlcValUnit, 10, 2));
					A43EdiNro = (int)(context.localUtil.CToN( cgiGet( edtEdiNro_Internalname), ",", "."));
					n43EdiNro = false;
					AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
					A558EdiNomAbre = cgiGet( edtEdiNomAbre_Internalname);
					AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
					A1045SlcCodLeit = StringUtil.Upper( cgiGet( edtSlcCodLeit_Internalname));
					n1045SlcCodLeit = false;
					AssignAttri("", false, "A1045SlcCodLeit", A1045SlcCodLeit);
					// The key for the integrity check is the GX_SESSION_ID cookie value, decrypted
					// with the server key.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens collects name/value pairs, starting with a salt entry, and
					// its whole ToString() is what gets compared. Changing the order, names or
					// formats of the entries therefore changes the hashed text.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshTImt034");
					// Each protected value is re-read from its control and added as formatted text
					// (picture "@!", 99/99/9999, ZZZZZ9, ZZZ,ZZ9.99 or none), so the hashed string
					// depends on the picture as well as the value.
					A222SlcIndSitu = cgiGet( cmbSlcIndSitu_Internalname);
					AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
					forbiddenHiddens.Add("SlcIndSitu", StringUtil.RTrim( context.localUtil.Format( A222SlcIndSitu, "@!")));
					A901SlcDatRece = context.localUtil.CToD( cgiGet( edtSlcDatRece_Internalname), 2);
					AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
					forbiddenHiddens.Add("SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
					A910SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( edtSlcNroPedi_Internalname), ",", "."));
					AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
					forbiddenHiddens.Add("SlcNroPedi", context.localUtil.Format( (decimal)(A910SlcNroPedi), "ZZZZZ9"));
					A906SlcIndTemC = cgiGet( cmbSlcIndTemC_Internalname);
					AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
					forbiddenHiddens.Add("SlcIndTemC", StringUtil.RTrim( context.localUtil.Format( A906SlcIndTemC, "@!")));
					A902SlcDesL1Ti = cgiGet( edtSlcDesL1Ti_Internalname);
					AssignAttri("", false, "A902SlcDesL1Ti", A902SlcDesL1Ti);
					forbiddenHiddens.Add("SlcDesL1Ti", StringUtil.RTrim( context.localUtil.Format( A902SlcDesL1Ti, "")));
					A908SlcNomL1Au = cgiGet( edtSlcNomL1Au_Internalname);
					AssignAttri("", false, "A908SlcNomL1Au", A908SlcNomL1Au);
					forbiddenHiddens.Add("SlcNomL1Au", StringUtil.RTrim( context.localUtil.Format( A908SlcNomL1Au, "")));
					// This read applies no Upper, so A897SlcCodAssu holds the text as posted; the
					// hashed entry is formatted with "@!".
					A897SlcCodAssu = cgiGet( edtSlcCodAssu_Internalname);
					AssignAttri("", false, "A897SlcCodAssu", A897SlcCodAssu);
					forbiddenHiddens.Add("SlcCodAssu", StringUtil.RTrim( context.localUtil.Format( A897SlcCodAssu, "@!")));
					A898SlcCodAuto = cgiGet( edtSlcCodAuto_Internalname);
					AssignAttri("", false, "A898SlcCodAuto", A898SlcCodAuto);
					forbiddenHiddens.Add("SlcCodAuto", StringUtil.RTrim( context.localUtil.Format( A898SlcCodAuto, "")));
					A914SlcValUnit = context.localUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".");
					AssignAttri("", false, "A914SlcValUnit", StringUtil.LTrimStr( A914SlcValUnit, 10, 2));
					forbiddenHiddens.Add("SlcValUnit", context.localUtil.Format( A914SlcValUnit, "ZZZ,ZZ9.99"));
					A1045SlcCodLeit = cgiGet( edtSlcCodLeit_Internalname);
					n1045SlcCodLeit = false;
					AssignAttri("", false, "A1045SlcCodLeit", A1045SlcCodLeit);
					forbiddenHiddens.Add("SlcCodLeit", StringUtil.RTrim( context.localUtil.Format( A1045SlcCodLeit, "@!")));
					// Values that travel only in hidden fields are added last without re-reading,
					// as left by the hidden-field reads earlier in this method.
					forbiddenHiddens.Add("SlcTipSitu", StringUtil.RTrim( context.localUtil.Format( A1207SlcTipSitu, "")));
					forbiddenHiddens.Add("ForCod", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"));
					forbiddenHiddens.Add("LpuCod", context.localUtil.Format( (decimal)(A6LpuCod), "ZZZZ9"));
					forbiddenHiddens.Add("SlcDesLocP", StringUtil.RTrim( context.localUtil.Format( A903SlcDesLocP, "")));
					forbiddenHiddens.Add("SetCod", context.localUtil.Format( (decimal)(A53SetCod), "ZZZZZ9"));
					forbiddenHiddens.Add("SlcCampo1L", StringUtil.RTrim( context.localUtil.Format( A896SlcCampo1L, "")));
					forbiddenHiddens.Add("SlcTipBibl", StringUtil.RTrim( context.localUtil.Format( A1130SlcTipBibl, "")));
					// On a mismatch the protected values are logged as JSON, and the response gets
					// status 403 with a short HTML body. AnyError is set and the method returns,
					// so standaloneNotModal is never reached for this request.
					hsh = cgiGet( "hsh");
					if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
					{
						GXUtil.WriteLogError("timt034:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403 ;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Reached only after a POST has passed the hash check.
					standaloneNotModal( ) ;
				}
				else
				{
					// Non-POST path: standaloneNotModal runs first, then the record is fetched.
					standaloneNotModal( ) ;
					// With "viewer" as the first web parameter the form opens read-only. The key
					// is the next URL parameter parsed by NumberUtil.Val, so "42" gives A147SlcNro
					// 42. After the fetch the standard buttons are disabled.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A147SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
						getEqualNoModal( ) ;
						// Gx_mode is set to DSP again after getEqualNoModal, so display mode is in
						// force when the buttons are disabled and standaloneModal runs, whatever
						// the fetch left in it.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Otherwise the fetch runs without setting the mode or reading a key here.
						getEqualNoModal( ) ;
						standaloneModal( ) ;
					}
				}
			}
		}
	}
}
