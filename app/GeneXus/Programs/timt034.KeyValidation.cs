/*
 * Backs a web form for purchase requests: it sets the starting look and enabled state of every
 * control, fills three combo boxes with fixed codes and defaults, and answers client validation
 * and AJAX calls. Valid_Slcnro reloads the screen for the entered request number and sends every
 * attribute back, plus Z-prefixed copies as hidden fields. Valid_Slcnrodocu fetches only the title
 * tied to a document number through cursor 28. The XC_ methods write a log entry or run paqp001,
 * then write a bracketed JSON-style reply by hand. IsIns, IsDlt, IsUpd and IsDsp each test the
 * shared Gx_mode string against one four-letter code.
 */
using System;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Businesslogic;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Utils.XmlSchema;
using System.IO.Compression;
using GeneXus.Printer;
namespace GeneXus.Programs
{
	public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets the form's defaults before any record is shown. Fields filled from lookups or from
		/// the record itself start with Enabled 0 (read-only), while key fields that have a prompt
		/// image start with Enabled 1 so the user can type a code or pick one.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			// Runs the base defaults first, so every assignment below overrides them.
			init_default_properties( ) ;
			Form.Headerrawhtml = "" ;
			Form.Background = "" ;
			Form.Textcolor = 0 ;
			Form.Backcolor = 16777215 ;
			Form.Caption = "Solicitações de compra";
			// Visible 1 shows a button or image and Enabled 1 makes a control editable; the same
			// 0/1 convention applies to every flag set in this method.
			this.bttButton8_Visible = 1 ;
			this.bttButton7_Visible = 1 ;
			this.bttButton6_Visible = 1 ;
			this.bttButton4_Visible = 1 ;
			this.bttButton2_Visible = 1 ;
			this.bttButtoncancelar_Visible = 1 ;
			this.edtSlcCodLeit_Jsonclick = "" ;
			this.edtSlcCodLeit_Enabled = 0 ;
			this.edtEdiNomAbre_Jsonclick = "" ;
			this.edtEdiNomAbre_Enabled = 0 ;
			this.edtEdiNro_Jsonclick = "" ;
			this.edtEdiNro_Enabled = 0 ;
			this.edtSlcValUnit_Jsonclick = "" ;
			this.edtSlcValUnit_Enabled = 0 ;
			this.edtSlcCodAuto_Jsonclick = "" ;
			this.edtSlcCodAuto_Enabled = 0 ;
			this.edtSlcCodAssu_Jsonclick = "" ;
			this.edtSlcCodAssu_Enabled = 0 ;
			this.edtSlcNomL1Au_Jsonclick = "" ;
			this.edtSlcNomL1Au_Enabled = 0 ;
			this.edtSlcDesL1Ti_Jsonclick = "" ;
			this.edtSlcDesL1Ti_Enabled = 0 ;
			this.cmbSlcIndTemC_Jsonclick = "" ;
			this.cmbSlcIndTemC.Enabled = 0 ;
			this.edtSlcNroPedi_Jsonclick = "" ;
			this.edtSlcNroPedi_Enabled = 0 ;
			this.cmbavSlcindtipobibliografia_Jsonclick = "" ;
			this.cmbavSlcindtipobibliografia.Enabled = 0 ;
			this.edtDcpNom_Jsonclick = "" ;
			this.edtDcpNom_Enabled = 0 ;
			// Each prompt image starts visible with an empty link; a selection dialog needs its
			// link filled in before the image does anything.
			this.imgprompt_109_Visible = 1 ;
			this.imgprompt_109_Link = "" ;
			this.edtDcpNro_Jsonclick = "" ;
			this.edtDcpNro_Enabled = 1 ;
			this.edtCurNom_Jsonclick = "" ;
			this.edtCurNom_Enabled = 0 ;
			this.imgprompt_108_Visible = 1 ;
			this.imgprompt_108_Link = "" ;
			this.edtCurCod_Jsonclick = "" ;
			this.edtCurCod_Enabled = 1 ;
			this.edtSacNom_Jsonclick = "" ;
			this.edtSacNom_Enabled = 0 ;
			this.imgprompt_8_Visible = 1 ;
			this.imgprompt_8_Link = "" ;
			this.edtSacNro_Jsonclick = "" ;
			this.edtSacNro_Enabled = 1 ;
			this.edtAcoDes_Jsonclick = "" ;
			this.edtAcoDes_Enabled = 0 ;
			this.imgprompt_7_Visible = 1 ;
			this.imgprompt_7_Link = "" ;
			this.edtAcoNro_Jsonclick = "" ;
			this.edtAcoNro_Enabled = 1 ;
			this.imgprompt_110_Visible = 1 ;
			this.imgprompt_110_Link = "" ;
			this.edtCctCod_Jsonclick = "" ;
			this.edtCctCod_Enabled = 1 ;
			this.imgprompt_899_Visible = 1 ;
			this.imgprompt_899_Link = "" ;
			this.edtSlcCodUnid_Jsonclick = "" ;
			this.edtSlcCodUnid_Enabled = 1 ;
			this.edtSlcQtdVolu_Jsonclick = "" ;
			this.edtSlcQtdVolu_Enabled = 1 ;
			this.edtSlcQuantid_Jsonclick = "" ;
			this.edtSlcQuantid_Enabled = 1 ;
			this.edtSlcNomSoli_Jsonclick = "" ;
			this.edtSlcNomSoli_Enabled = 1 ;
			this.edtSlcDscTitu_Enabled = 0 ;
			this.imgprompt_221_Visible = 1 ;
			this.imgprompt_221_Link = "" ;
			this.edtSlcNroDocu_Jsonclick = "" ;
			this.edtSlcNroDocu_Enabled = 1 ;
			this.edtSlcDatRece_Jsonclick = "" ;
			this.edtSlcDatRece_Enabled = 0 ;
			this.edtSlcDatRece_Visible = 1 ;
			this.edtSlcDatPreR_Jsonclick = "" ;
			this.edtSlcDatPreR_Enabled = 1 ;
			this.edtSlcDatSoli_Jsonclick = "" ;
			this.edtSlcDatSoli_Enabled = 1 ;
			// The caption starts with a received quantity of zero and holds literal text, not a
			// bound value.
			this.lblQtdrecebida_Caption = "Qtd. recebida = 0" ;
			this.cmbSlcIndSitu_Jsonclick = "" ;
			this.cmbSlcIndSitu.Enabled = 0 ;
			this.edtSlcNro_Jsonclick = "" ;
			this.edtSlcNro_Enabled = 0 ;
			this.bttButton22_Visible = 1 ;
			this.bttButton21_Visible = 1 ;
			this.bttButton20_Visible = 1 ;
			this.bttButton19_Visible = 1 ;
			this.bttButton18_Visible = 1 ;
			this.bttButton17_Visible = 1 ;
			this.bttButton10_Enabled = 1 ;
			this.bttButton10_Visible = 1 ;
			this.bttCabecalhoaplicacao_refresh_Enabled = 1 ;
			this.bttCabecalhoaplicacao_refresh_Visible = 1 ;
			this.bttCabecalhoaplicacao_help_Visible = 1 ;
			this.bttCabecalhoaplicacao_voltar_Visible = 1 ;
			// Chooses how queued messages in GX_msglist are shown for this form.
			context.GX_msglist.DisplayMode = 1;
		}
		protected void dynload_actions( )
		{
		}
		/// <summary>
		/// Logs a manual insert of request A147SlcNro by user AV36UsuCodCorr, then writes the reply
		/// by hand. "[[" followed by "]" opens the outer array with an empty first element, so the
		/// full reply has the shape [[], insert error text, GXM_missingparm text, 101].
		/// </summary>
		protected void XC_34_3Y122(string AV11HstTipEntidade ,
		int A147SlcNro ,
		string AV36UsuCodCorr )
		{
			// gravalog receives the entity type, an empty second argument, the request number, the
			// user code, the operation code "INS" and a fixed description, in that order.
			new gravalog(context ).execute(  AV11HstTipEntidade, "", A147SlcNro,  AV36UsuCodCorr,  "INS",  "Inserção manual.") ;
			// Headers are set before any AddString, because everything added afterwards forms the
			// response body.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( true )
			{
				// Each later element starts with a comma so the array stays valid after the empty
				// first element.
				AddString( ",") ;
				// The message passes through GetMessage and then convertJS, so it is embedded in
				// script form rather than as raw text.
				AddString( context.httpAjaxContext.convertJS(context.GetMessage( "Atenção! Ocorreu um erro! A solicitação não pode ser incluída!", ""))) ;
			}
			if ( true )
			{
				AddString( ",") ;
				AddString( context.httpAjaxContext.convertJS(context.GetMessage( "GXM_missingparm", ""))) ;
			}
			if ( true )
			{
				AddString( ",") ;
				// The literal 101 is written as the last array element in all three XC_ replies.
				AddString( "101") ;
			}
			if ( true )
			{
				AddString( "]") ;
			}
		}
		/// <summary>
		/// Same reply layout as XC_34_3Y122, but the log entry uses "UPD" and the texts are the
		/// update error and GXM_getbeforeupd.
		/// </summary>
		protected void XC_35_3Y122(string AV11HstTipEntidade ,
		int A147SlcNro ,
		string AV36UsuCodCorr )
		{
			new gravalog(context ).execute(  AV11HstTipEntidade, "", A147SlcNro,  AV36UsuCodCorr,  "UPD",  "Atualização manual.") ;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( true )
			{
				AddString( ",") ;
				AddString( context.httpAjaxContext.convertJS(context.GetMessage( "Atenção! Ocorreu um erro na alteração! A solicitação não pode ser alterada!", ""))) ;
			}
			if ( true )
			{
				AddString( ",") ;
				AddString( context.httpAjaxContext.convertJS(context.GetMessage( "GXM_getbeforeupd", ""))) ;
			}
			if ( true )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			if ( true )
			{
				AddString( "]") ;
			}
		}
		/// <summary>
		/// Runs paqp001 on the request number and returns the resulting number. If paqp001 leaves
		/// A147SlcNro at 42, the body is [["42"],101].
		/// </summary>
		protected void XC_36_3Y122(int A147SlcNro )
		{
			// A147SlcNro is passed by ref, so the value sent back below is whatever paqp001 left
			// in it, not the value received.
			new paqp001(context ).execute( ref  A147SlcNro) ;
			// Pushes the new number to the client attribute as well; LTrimStr with length 6 and 0
			// decimals turns 42 into "42".
			AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// NToC formats to width 6 with no decimals, LTrim drops the padding, and
			// EncodeJSConstant escapes the result before it is quoted as the single element of the
			// inner array.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( true )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			if ( true )
			{
				AddString( "]") ;
			}
		}
		/// <summary>
		/// Builds the three combo boxes and fills in defaults. A status left blank becomes "A", and
		/// an empty "tem" flag becomes "N".
		/// </summary>
		protected void init_web_controls( )
		{
			cmbSlcIndSitu.Name = "SLCINDSITU";
			cmbSlcIndSitu.WebTags = "";
			cmbSlcIndSitu.addItem("A", "Em aberto", 0);
			cmbSlcIndSitu.addItem("D", "Encomendada", 0);
			cmbSlcIndSitu.addItem("E", "Encerrada", 0);
			cmbSlcIndSitu.addItem("C", "Cancelada", 0);
			cmbSlcIndSitu.addItem("S", "Sugestão de compra", 0);
			cmbSlcIndSitu.addItem("N", "Sugestão não aprovada", 0);
			if ( cmbSlcIndSitu.ItemCount > 0 )
			{
				// RTrim makes a value made only of spaces count as blank, so "   " is also
				// replaced by "A".
				if ( StringUtil.StrCmp(StringUtil.RTrim( A222SlcIndSitu), "") == 0 )
				{
					A222SlcIndSitu = "A";
					AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
				}
			}
			cmbavSlcindtipobibliografia.Name = "vSLCINDTIPOBIBLIOGRAFIA";
			cmbavSlcindtipobibliografia.WebTags = "";
			cmbavSlcindtipobibliografia.addItem("B", "Básica", 0);
			cmbavSlcindtipobibliografia.addItem("C", "Complementar", 0);
			cmbavSlcindtipobibliografia.addItem("N", "Não se aplica", 0);
			if ( cmbavSlcindtipobibliografia.ItemCount > 0 )
			{
				// This combo gets no explicit default; getValidValue adjusts the current value
				// using the B, C and N items added above.
				AV32SlcIndTipoBibliografia = cmbavSlcindtipobibliografia.getValidValue(AV32SlcIndTipoBibliografia);
			}
			cmbSlcIndTemC.Name = "SLCINDTEMC";
			cmbSlcIndTemC.WebTags = "";
			cmbSlcIndTemC.addItem("S", "Sim", 0);
			cmbSlcIndTemC.addItem("N", "Não", 0);
			if ( cmbSlcIndTemC.ItemCount > 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( A906SlcIndTemC), "") == 0 )
				{
					A906SlcIndTemC = "N";
					AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
				}
			}
		}

		/// <summary>
		/// Prepares the screen after a key has been loaded. It clears IsConfirmed, so any earlier
		/// confirmation must be given again, and moves focus to the request date field.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			// AssignAttri sends the cleared flag to the client too; changing only the server field
			// would leave the page holding the old value.
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// getEqualNoModal runs before the two standalone steps, so they work on the values it
			// leaves.
			getEqualNoModal( ) ;
			GX_FocusControl = edtSlcDatSoli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal runs before standaloneModal; swapping them changes which values
			// the modal step sees.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}
		/// <summary>
		/// StrCmp returning 0 means an exact match, so Gx_mode "INS" gives true and "UPD", "DLT",
		/// "DSP" or an empty mode give false.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS")==0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT")==0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD")==0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP")==0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Server side of the request-number validation. It reads the combo values, clears the null
		/// flags, rebuilds the screen for the number entered, and then sends every attribute, with
		/// its Z-prefixed copy, back to the client.
		/// </summary>
		public void Valid_Slcnro( )
		{
			// The status is copied from the combo into the attribute and straight back, so both
			// hold the same value before the screen is rebuilt.
			A222SlcIndSitu = cmbSlcIndSitu.CurrentValue;
			cmbSlcIndSitu.CurrentValue = A222SlcIndSitu;
			// Every listed null flag is set to false, marking those attributes as holding a value
			// before the load runs.
			n1045SlcCodLeit = false;
			n18ForCod = false;
			n43EdiNro = false;
			n2IdiCod = false;
			n1TidCod = false;
			n6LpuCod = false;
			n53SetCod = false;
			A906SlcIndTemC = cmbSlcIndTemC.CurrentValue;
			cmbSlcIndTemC.CurrentValue = A906SlcIndTemC;
			n1130SlcTipBibl = false;
			// wbHandled 1 marks this request as handled by this method.
			context.wbHandled = 1;
			// The screen is loaded for the key first, Draw renders it, and only then are the
			// integrity hashes sent. The hashes therefore reflect the drawn values.
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			if ( cmbSlcIndSitu.ItemCount > 0 )
			{
				// getValidValue checks the status against the six items added in
				// init_web_controls, and the combo's current value is set to its result so the two
				// match.
				A222SlcIndSitu = cmbSlcIndSitu.getValidValue(A222SlcIndSitu);
				cmbSlcIndSitu.CurrentValue = A222SlcIndSitu;
			}
			if ( cmbSlcIndTemC.ItemCount > 0 )
			{
				// Same check for the "tem" flag, limited to the items "S" and "N".
				A906SlcIndTemC = cmbSlcIndTemC.getValidValue(A906SlcIndTemC);
				cmbSlcIndTemC.CurrentValue = A906SlcIndTemC;
			}
			// String attributes are sent right-trimmed. Numeric ones go through NToC with their
			// field width and decimals, and dates use the "99/99/9999" picture.
			AssignAttri("", false, "A1046SlcNomLeit", StringUtil.RTrim( A1046SlcNomLeit));
			AssignAttri("", false, "A1207SlcTipSitu", StringUtil.RTrim( A1207SlcTipSitu));
			AssignAttri("", false, "A18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ".", "")));
			AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
			AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
			AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
			AssignAttri("", false, "A902SlcDesL1Ti", StringUtil.RTrim( A902SlcDesL1Ti));
			AssignAttri("", false, "A908SlcNomL1Au", StringUtil.RTrim( A908SlcNomL1Au));
			AssignAttri("", false, "A897SlcCodAssu", StringUtil.RTrim( A897SlcCodAssu));
			AssignAttri("", false, "A898SlcCodAuto", StringUtil.RTrim( A898SlcCodAuto));
			AssignAttri("", false, "A43EdiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A43EdiNro), 5, 0, ".", "")));
			AssignAttri("", false, "A558EdiNomAbre", StringUtil.RTrim( A558EdiNomAbre));
			AssignAttri("", false, "A2IdiCod", StringUtil.RTrim( A2IdiCod));
			AssignAttri("", false, "A668IdiDes", StringUtil.RTrim( A668IdiDes));
			AssignAttri("", false, "A1TidCod", StringUtil.RTrim( A1TidCod));
			AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
			AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A911SlcQtdVolu), 3, 0, ".", "")));
			AssignAttri("", false, "A6LpuCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A6LpuCod), 5, 0, ".", "")));
			AssignAttri("", false, "A694LpuNom", StringUtil.RTrim( A694LpuNom));
			AssignAttri("", false, "A903SlcDesLocP", StringUtil.RTrim( A903SlcDesLocP));
			// Money values use width 10 with 2 decimals; 12.5 is sent as "12.50".
			AssignAttri("", false, "A914SlcValUnit", StringUtil.LTrim( StringUtil.NToC( A914SlcValUnit, 10, 2, ".", "")));
			AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A912SlcQuantid), 6, 0, ".", "")));
			AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(A910SlcNroPedi), 6, 0, ".", "")));
			AssignAttri("", false, "A221SlcNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A221SlcNroDocu), 7, 0, ".", "")));
			AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
			AssignAttri("", false, "A909SlcNomSoli", StringUtil.RTrim( A909SlcNomSoli));
			AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A899SlcCodUnid), 3, 0, ".", "")));
			AssignAttri("", false, "A110CctCod", StringUtil.RTrim( A110CctCod));
			AssignAttri("", false, "A222SlcIndSitu", StringUtil.RTrim( A222SlcIndSitu));
			// After the attribute is sent, the combo is reset to the trimmed value and its full
			// item list is pushed through the "Values" property, so the client list stays in step
			// with the server.
			cmbSlcIndSitu.CurrentValue = StringUtil.RTrim( A222SlcIndSitu);
			AssignProp("", false, cmbSlcIndSitu_Internalname, "Values", cmbSlcIndSitu.ToJavascriptSource(), true);
			AssignAttri("", false, "A906SlcIndTemC", StringUtil.RTrim( A906SlcIndTemC));
			cmbSlcIndTemC.CurrentValue = StringUtil.RTrim( A906SlcIndTemC);
			AssignProp("", false, cmbSlcIndTemC_Internalname, "Values", cmbSlcIndTemC.ToJavascriptSource(), true);
			AssignAttri("", false, "A53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SetCod), 6, 0, ".", "")));
			AssignAttri("", false, "A157SetDes", StringUtil.RTrim( A157SetDes));
			AssignAttri("", false, "A896SlcCampo1L", StringUtil.RTrim( A896SlcCampo1L));
			AssignAttri("", false, "A7AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A7AcoNro), 3, 0, ".", "")));
			AssignAttri("", false, "A8SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A8SacNro), 3, 0, ".", "")));
			AssignAttri("", false, "A108CurCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A108CurCod), 5, 0, ".", "")));
			AssignAttri("", false, "A109DcpNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A109DcpNro), 4, 0, ".", "")));
			AssignAttri("", false, "A1045SlcCodLeit", StringUtil.RTrim( A1045SlcCodLeit));
			AssignAttri("", false, "A1130SlcTipBibl", StringUtil.RTrim( A1130SlcTipBibl));
			AssignAttri("", false, "A913SlcValTota", StringUtil.LTrim( StringUtil.NToC( A913SlcValTota, 10, 2, ".", "")));
			AssignAttri("", false, "A904SlcDscTitu", StringUtil.RTrim( A904SlcDscTitu));
			AssignAttri("", false, "A192AcoDes", StringUtil.RTrim( A192AcoDes));
			AssignAttri("", false, "A127SacNom", StringUtil.RTrim( A127SacNom));
			AssignAttri("", false, "A125CurNom", StringUtil.RTrim( A125CurNom));
			AssignAttri("", false, "A126DcpNom", StringUtil.RTrim( A126DcpNom));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// Each Z-prefixed value goes into a hidden field in the same format as its A-prefixed
			// attribute above, so it is posted back with the form.
			GxWebStd.gx_hidden_field( context, "Z147SlcNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z147SlcNro), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1046SlcNomLeit", StringUtil.RTrim( Z1046SlcNomLeit));
			GxWebStd.gx_hidden_field( context, "Z1207SlcTipSitu", StringUtil.RTrim( Z1207SlcTipSitu));
			GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z68ForNomComp", StringUtil.RTrim( Z68ForNomComp));
			GxWebStd.gx_hidden_field( context, "Z220SlcDatSoli", context.localUtil.Format(Z220SlcDatSoli, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z900SlcDatPreR", context.localUtil.Format(Z900SlcDatPreR, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z902SlcDesL1Ti", StringUtil.RTrim( Z902SlcDesL1Ti));
			GxWebStd.gx_hidden_field( context, "Z908SlcNomL1Au", StringUtil.RTrim( Z908SlcNomL1Au));
			GxWebStd.gx_hidden_field( context, "Z897SlcCodAssu", StringUtil.RTrim( Z897SlcCodAssu));
			GxWebStd.gx_hidden_field( context, "Z898SlcCodAuto", StringUtil.RTrim( Z898SlcCodAuto));
			GxWebStd.gx_hidden_field( context, "Z43EdiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43EdiNro), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z558EdiNomAbre", StringUtil.RTrim( Z558EdiNomAbre));
			GxWebStd.gx_hidden_field( context, "Z2IdiCod", StringUtil.RTrim( Z2IdiCod));
			GxWebStd.gx_hidden_field( context, "Z668IdiDes", StringUtil.RTrim( Z668IdiDes));
			GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
			GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
			GxWebStd.gx_hidden_field( context, "Z911SlcQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z911SlcQtdVolu), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z6LpuCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z6LpuCod), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z694LpuNom", StringUtil.RTrim( Z694LpuNom));
			GxWebStd.gx_hidden_field( context, "Z903SlcDesLocP", StringUtil.RTrim( Z903SlcDesLocP));
			GxWebStd.gx_hidden_field( context, "Z914SlcValUnit", StringUtil.LTrim( StringUtil.NToC( Z914SlcValUnit, 10, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z912SlcQuantid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z912SlcQuantid), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z910SlcNroPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910SlcNroPedi), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z221SlcNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z221SlcNroDocu), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z901SlcDatRece", context.localUtil.Format(Z901SlcDatRece, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z909SlcNomSoli", StringUtil.RTrim( Z909SlcNomSoli));
			GxWebStd.gx_hidden_field( context, "Z899SlcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z899SlcCodUnid), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z110CctCod", StringUtil.RTrim( Z110CctCod));
			GxWebStd.gx_hidden_field( context, "Z222SlcIndSitu", StringUtil.RTrim( Z222SlcIndSitu));
			GxWebStd.gx_hidden_field( context, "Z906SlcIndTemC", StringUtil.RTrim( Z906SlcIndTemC));
			GxWebStd.gx_hidden_field( context, "Z53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SetCod), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z157SetDes", StringUtil.RTrim( Z157SetDes));
			GxWebStd.gx_hidden_field( context, "Z896SlcCampo1L", StringUtil.RTrim( Z896SlcCampo1L));
			GxWebStd.gx_hidden_field( context, "Z7AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z7AcoNro), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z8SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8SacNro), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z108CurCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z108CurCod), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z109DcpNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109DcpNro), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1045SlcCodLeit", StringUtil.RTrim( Z1045SlcCodLeit));
			GxWebStd.gx_hidden_field( context, "Z1130SlcTipBibl", StringUtil.RTrim( Z1130SlcTipBibl));
			GxWebStd.gx_hidden_field( context, "Z913SlcValTota", StringUtil.LTrim( StringUtil.NToC( Z913SlcValTota, 10, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z904SlcDscTitu", StringUtil.RTrim( Z904SlcDscTitu));
			GxWebStd.gx_hidden_field( context, "Z192AcoDes", StringUtil.RTrim( Z192AcoDes));
			GxWebStd.gx_hidden_field( context, "Z127SacNom", StringUtil.RTrim( Z127SacNom));
			GxWebStd.gx_hidden_field( context, "Z125CurNom", StringUtil.RTrim( Z125CurNom));
			GxWebStd.gx_hidden_field( context, "Z126DcpNom", StringUtil.RTrim( Z126DcpNom));
			// Only the Enabled state of these two buttons is sent back; the other buttons keep the
			// state they already have on the client.
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			AssignProp("", false, bttButton10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton10_Enabled), 5, 0), true);
			// Closes the reply by writing the form's closing hidden fields after all the values
			// above.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Server side of the document-number validation. It looks up only the title for
		/// A221SlcNroDocu and sends that one attribute back.
		/// </summary>
		public void Valid_Slcnrodocu( )
		{
			// The null flag is reset before the lookup, so a row that is not found does not leave
			// an old flag set.
			n904SlcDscTitu = false;
			/* Using cursor T003Y30 */
			pr_default.execute(28, new Object[] {A221SlcNroDocu});
			// Any status other than 101 takes the first buffer row; status 101 goes to the else
			// branch, which clears the title.
			if ( (pr_default.getStatus(28) != 101) )
			{
				// The title and its null flag are both copied from element 0 of the cursor
				// buffers.
				A904SlcDscTitu = T003Y30_A904SlcDscTitu[0];
				n904SlcDscTitu = T003Y30_n904SlcDscTitu[0];
			}
			else
			{
				// With no row, the title becomes an empty string that is marked not null, rather
				// than keeping the previous document's title.
				A904SlcDscTitu = "";
				n904SlcDscTitu = false;
			}
			// Cursor 28 is closed on both paths before anything else runs.
			pr_default.close(28);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A904SlcDscTitu", StringUtil.RTrim( A904SlcDscTitu));
		}
	}
}
