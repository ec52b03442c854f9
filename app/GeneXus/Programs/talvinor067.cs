/*
 * Runs a library lending screen for one borrower, whose borrower code comes from the session entry
 * "Movimento_Retirada". STRUP7O0 first runs the Start event E167O2, which checks the access right,
 * loads the borrower's name, category and photo, and sets the form defaults. On a POST it reads
 * every form field back, checks ranges and dates, and rejects the request with 403 if the hash
 * over the protected fields does not match. E117O2 handles Enter once per request: it loads the
 * counts of current loans, overdue items, fines and suspensions into the status texts. E177O2
 * fills the grid from parallel arrays until it reaches the first zero item number.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
	public partial class talvinor067 : GXDataArea , IRequiresSessionState
	{
		/// <summary>
		/// Handles startup and postback. The Start event always runs first, so the values it sets
		/// by default are then replaced by whatever the POST sent. A request that is not a POST
		/// only runs dynload_actions.
		/// </summary>
		protected void STRUP7O0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag is 0 while the Start event runs and 1 after it, so code that reads it can
			// tell whether Start has finished.
			context.wbGlbDoneStart = 0 ;
			E167O2( ) ;
			context.wbGlbDoneStart = 1 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values */
				nRC_GXsfl_111 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_111"), ",", "."));
				AV96UsbCod = StringUtil.Upper( cgiGet( edtavUsbcod_Internalname));
				AssignAttri("", false, "AV96UsbCod", AV96UsbCod);
				AV98UsbNom = cgiGet( edtavUsbnom_Internalname);
				AssignAttri("", false, "AV98UsbNom", AV98UsbNom);
				// The depositary unit must lie within 0..999. A posted 1000 adds a GXM_badnum
				// message, moves focus to the field, sets wbErr and resets the value to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSUCODUNIDDEPOSITARIA");
					GX_FocusControl = edtavUsucoduniddepositaria_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV104UsuCodUnidDepositaria = 0;
					AssignAttri("", false, "AV104UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV104UsuCodUnidDepositaria), 3, 0));
				}
				else
				{
					AV104UsuCodUnidDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), ",", "."));
					AssignAttri("", false, "AV104UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV104UsuCodUnidDepositaria), 3, 0));
				}
				AV94TiuDes = cgiGet( edtavTiudes_Internalname);
				AssignAttri("", false, "AV94TiuDes", AV94TiuDes);
				// The sequence number must lie within 0..9999999999. This is checked on the
				// decimal value before the cast to long.
				if ( ( context.localUtil.CToN( cgiGet( edtavEptnrosequencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEptnrosequencia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEPTNROSEQUENCIA");
					GX_FocusControl = edtavEptnrosequencia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38EptNroSequencia = 0;
					AssignAttri("", false, "AV38EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV38EptNroSequencia), 10, 0));
				}
				else
				{
					AV38EptNroSequencia = (long)(context.localUtil.CToN( cgiGet( edtavEptnrosequencia_Internalname), ",", "."));
					AssignAttri("", false, "AV38EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV38EptNroSequencia), 10, 0));
				}
				AV90TipEmprestimo = StringUtil.Upper( cgiGet( edtavTipemprestimo_Internalname));
				AssignAttri("", false, "AV90TipEmprestimo", AV90TipEmprestimo);
				AV77ScrDscTipoEmprestimo = cgiGet( edtavScrdsctipoemprestimo_Internalname);
				AssignAttri("", false, "AV77ScrDscTipoEmprestimo", AV77ScrDscTipoEmprestimo);
				// VCDateTime returns 0 for text that is not a valid date-time. In that case a
				// message names the field, wbErr is set and the value becomes DateTime.MinValue.
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatretirada_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Dat Retirada"}), 1, "vDATRETIRADA");
					GX_FocusControl = edtavDatretirada_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV19DatRetirada = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV19DatRetirada", context.localUtil.TToC( AV19DatRetirada, 10, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV19DatRetirada = context.localUtil.CToT( cgiGet( edtavDatretirada_Internalname));
					AssignAttri("", false, "AV19DatRetirada", context.localUtil.TToC( AV19DatRetirada, 10, 5, 0, 3, "/", ":", " "));
				}
				AV124ScrTipEntrega = cgiGet( edtavScrtipentrega_Internalname);
				AssignAttri("", false, "AV124ScrTipEntrega", AV124ScrTipEntrega);
				AV68NroTomboEditado = cgiGet( edtavNrotomboeditado_Internalname);
				AssignAttri("", false, "AV68NroTomboEditado", AV68NroTomboEditado);
				// Any checkbox value other than "S" becomes "N", so the variable only ever holds
				// these two values.
				AV78ScrIndConfirmarRetirada = ((StringUtil.StrCmp(cgiGet( chkavScrindconfirmarretirada_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV78ScrIndConfirmarRetirada", AV78ScrIndConfirmarRetirada);
				AV40FotoBitMap = cgiGet( imgavFotobitmap_Internalname);
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatdevespecial_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Dat Dev Especial"}), 1, "vDATDEVESPECIAL");
					GX_FocusControl = edtavDatdevespecial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV18DatDevEspecial = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV18DatDevEspecial", context.localUtil.TToC( AV18DatDevEspecial, 10, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV18DatDevEspecial = context.localUtil.CToT( cgiGet( edtavDatdevespecial_Internalname));
					AssignAttri("", false, "AV18DatDevEspecial", context.localUtil.TToC( AV18DatDevEspecial, 10, 5, 0, 3, "/", ":", " "));
				}
				AV103UsuCodResponsavel = StringUtil.Upper( cgiGet( edtavUsucodresponsavel_Internalname));
				AssignAttri("", false, "AV103UsuCodResponsavel", AV103UsuCodResponsavel);
				AV27DscItensEmprestados = cgiGet( edtavDscitensemprestados_Internalname);
				AssignAttri("", false, "AV27DscItensEmprestados", AV27DscItensEmprestados);
				AV26DscItemAtrasado = cgiGet( edtavDscitematrasado_Internalname);
				AssignAttri("", false, "AV26DscItemAtrasado", AV26DscItemAtrasado);
				AV28DscMultasEmAberto = cgiGet( edtavDscmultasemaberto_Internalname);
				AssignAttri("", false, "AV28DscMultasEmAberto", AV28DscMultasEmAberto);
				AV79ScrNomPrimeiroTituloEmprestado = cgiGet( edtavScrnomprimeirotituloemprestado_Internalname);
				AssignAttri("", false, "AV79ScrNomPrimeiroTituloEmprestado", AV79ScrNomPrimeiroTituloEmprestado);
				AV81ScrNomSegundoTituloEmprestado = cgiGet( edtavScrnomsegundotituloemprestado_Internalname);
				AssignAttri("", false, "AV81ScrNomSegundoTituloEmprestado", AV81ScrNomSegundoTituloEmprestado);
				AV82ScrNomTerceiroTituloEmprestado = cgiGet( edtavScrnomterceirotituloemprestado_Internalname);
				AssignAttri("", false, "AV82ScrNomTerceiroTituloEmprestado", AV82ScrNomTerceiroTituloEmprestado);
				AV80ScrNomQuartoTituloEmprestado = cgiGet( edtavScrnomquartotituloemprestado_Internalname);
				AssignAttri("", false, "AV80ScrNomQuartoTituloEmprestado", AV80ScrNomQuartoTituloEmprestado);
				// The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the
				// hash is tied to this session.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Builds the value set the hash covers: a fixed salt first, then the unit code and
				// the protected text fields, each re-read from the request as posted. The order of
				// the Add calls is part of the hashed string.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshTalviNor067");
				// The unit code is read again here without the range check and formatted with the
				// ZZ9 picture, so the hash sees the posted value in that fixed width.
				AV104UsuCodUnidDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), ",", "."));
				AssignAttri("", false, "AV104UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV104UsuCodUnidDepositaria), 3, 0));
				forbiddenHiddens.Add("UsuCodUnidDepositaria", context.localUtil.Format( (decimal)(AV104UsuCodUnidDepositaria), "ZZ9"));
				AV124ScrTipEntrega = cgiGet( edtavScrtipentrega_Internalname);
				AssignAttri("", false, "AV124ScrTipEntrega", AV124ScrTipEntrega);
				forbiddenHiddens.Add("ScrTipEntrega", StringUtil.RTrim( context.localUtil.Format( AV124ScrTipEntrega, "")));
				AV79ScrNomPrimeiroTituloEmprestado = cgiGet( edtavScrnomprimeirotituloemprestado_Internalname);
				AssignAttri("", false, "AV79ScrNomPrimeiroTituloEmprestado", AV79ScrNomPrimeiroTituloEmprestado);
				forbiddenHiddens.Add("ScrNomPrimeiroTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV79ScrNomPrimeiroTituloEmprestado, "")));
				AV81ScrNomSegundoTituloEmprestado = cgiGet( edtavScrnomsegundotituloemprestado_Internalname);
				AssignAttri("", false, "AV81ScrNomSegundoTituloEmprestado", AV81ScrNomSegundoTituloEmprestado);
				forbiddenHiddens.Add("ScrNomSegundoTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV81ScrNomSegundoTituloEmprestado, "")));
				AV82ScrNomTerceiroTituloEmprestado = cgiGet( edtavScrnomterceirotituloemprestado_Internalname);
				AssignAttri("", false, "AV82ScrNomTerceiroTituloEmprestado", AV82ScrNomTerceiroTituloEmprestado);
				forbiddenHiddens.Add("ScrNomTerceiroTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV82ScrNomTerceiroTituloEmprestado, "")));
				AV80ScrNomQuartoTituloEmprestado = cgiGet( edtavScrnomquartotituloemprestado_Internalname);
				AssignAttri("", false, "AV80ScrNomQuartoTituloEmprestado", AV80ScrNomQuartoTituloEmprestado);
				forbiddenHiddens.Add("ScrNomQuartoTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV80ScrNomQuartoTituloEmprestado, "")));
				hsh = cgiGet( "hsh");
				// If the posted "hsh" does not match, the mismatch is logged with the field values
				// and a 403 page is written. The method returns without running the rest.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("talvinor067:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event. The returnInSub check ends the method if a subroutine asked to
		/// return.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E167O2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It gets the current user for right "DIR0004" and that user's unit, then
		/// takes the borrower and the delivery type from the session. After that it loads the
		/// borrower data and sets the default loan values: type "N"/"Normal", the withdrawal time
		/// set to now, and sequence 0.
		/// </summary>
		protected void E167O2( )
		{
			/* Start Routine */
			new  validaacessoaodireito(context ).execute(  "DIR0004", out  AV101UsuCodCorr) ;
			AssignAttri("", false, "AV101UsuCodCorr", AV101UsuCodCorr);
			// The user code is passed by ref to pmip063 and may come back changed, so it is
			// assigned again after the call.
			new  pmip063(context ).execute( ref  AV101UsuCodCorr, out  AV104UsuCodUnidDepositaria) ;
			AssignAttri("", false, "AV101UsuCodCorr", AV101UsuCodCorr);
			AssignAttri("", false, "AV104UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV104UsuCodUnidDepositaria), 3, 0));
			AV96UsbCod = AV84Sessao.Get("Movimento_Retirada");
			AssignAttri("", false, "AV96UsbCod", AV96UsbCod);
			new  pimp063(context ).execute(  AV96UsbCod, out  AV70PathFotoLeitor) ;
			// An empty photo path hides the image control. Otherwise the path becomes the image
			// source.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV70PathFotoLeitor)) )
			{
				imgavFotobitmap_Visible = 0;
				AssignProp("", false, imgavFotobitmap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavFotobitmap_Visible), 5, 0), true);
			}
			else
			{
				AV40FotoBitMap = AV70PathFotoLeitor;
				// Inside this branch AV40FotoBitMap is the non-empty path, so the conditional
				// always picks the converted relative URL. The property is sent again after
				// AV132Fotobitmap_GXI is computed.
				AssignProp("", false, imgavFotobitmap_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV40FotoBitMap)) ? AV132Fotobitmap_GXI : context.convertURL( context.PathToRelativeUrl( AV40FotoBitMap))), true);
				AssignProp("", false, imgavFotobitmap_Internalname, "SrcSet", context.GetImageSrcSet( AV40FotoBitMap), true);
				AV132Fotobitmap_GXI = GXDbFile.PathToUrl( AV70PathFotoLeitor, context);
				AssignProp("", false, imgavFotobitmap_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV40FotoBitMap)) ? AV132Fotobitmap_GXI : context.convertURL( context.PathToRelativeUrl( AV40FotoBitMap))), true);
				AssignProp("", false, imgavFotobitmap_Internalname, "SrcSet", context.GetImageSrcSet( AV40FotoBitMap), true);
			}
			lblBotaoleitor_Linktarget = "_blank";
			AssignProp("", false, lblBotaoleitor_Internalname, "Linktarget", lblBotaoleitor_Linktarget, true);
			// The reader link opens tmit015.aspx in a new window ("_blank"), with the URL-encoded
			// borrower code as its parameter.
			lblBotaoleitor_Link = formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV96UsbCod));
			AssignProp("", false, lblBotaoleitor_Internalname, "Link", lblBotaoleitor_Link, true);
			AV124ScrTipEntrega = AV84Sessao.Get("Tipo_entrega");
			AssignAttri("", false, "AV124ScrTipEntrega", AV124ScrTipEntrega);
			// GXt_char1 is a temporary because pgsp187 returns the flag through an out parameter.
			GXt_char1 = AV61IndVinculaLocal;
			new  pgsp187(context ).execute( out  GXt_char1) ;
			AV61IndVinculaLocal = GXt_char1;
			AssignAttri("", false, "AV61IndVinculaLocal", AV61IndVinculaLocal);
			/* Using cursor H007O2 */
			pr_default.execute(0, new Object[] {AV96UsbCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A52UsbCod = H007O2_A52UsbCod[0];
				A888UsbNom = H007O2_A888UsbNom[0];
				A51TiuCod = H007O2_A51TiuCod[0];
				A956TiuDes = H007O2_A956TiuDes[0];
				A966TiuTipReti = H007O2_A966TiuTipReti[0];
				A956TiuDes = H007O2_A956TiuDes[0];
				A966TiuTipReti = H007O2_A966TiuTipReti[0];
				AV98UsbNom = A888UsbNom;
				AssignAttri("", false, "AV98UsbNom", AV98UsbNom);
				AV93TiuCod = A51TiuCod;
				AssignAttri("", false, "AV93TiuCod", AV93TiuCod);
				AV94TiuDes = A956TiuDes;
				AssignAttri("", false, "AV94TiuDes", AV94TiuDes);
				AV126TiuTipRetiradaExemplares = A966TiuTipReti;
				AssignAttri("", false, "AV126TiuTipRetiradaExemplares", AV126TiuTipRetiradaExemplares);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV90TipEmprestimo = "N";
			AssignAttri("", false, "AV90TipEmprestimo", AV90TipEmprestimo);
			// AV32DthNula holds DateTime.MinValue as the empty date-time value.
			AV32DthNula = (DateTime)(DateTime.MinValue);
			AssignAttri("", false, "AV32DthNula", context.localUtil.TToC( AV32DthNula, 8, 5, 0, 3, "/", ":", " "));
			AV19DatRetirada = DateTimeUtil.Now( context);
			AssignAttri("", false, "AV19DatRetirada", context.localUtil.TToC( AV19DatRetirada, 10, 5, 0, 3, "/", ":", " "));
			AV38EptNroSequencia = 0;
			AssignAttri("", false, "AV38EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV38EptNroSequencia), 10, 0));
			// The special return date and the responsible user fields start hidden. The
			// responsible user defaults to the user who passed the access check.
			edtavDatdevespecial_Visible = 0;
			AssignProp("", false, edtavDatdevespecial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatdevespecial_Visible), 5, 0), true);
			edtavUsucodresponsavel_Visible = 0;
			AssignProp("", false, edtavUsucodresponsavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsucodresponsavel_Visible), 5, 0), true);
			AV103UsuCodResponsavel = AV101UsuCodCorr;
			AssignAttri("", false, "AV103UsuCodResponsavel", AV103UsuCodResponsavel);
			GX_FocusControl = edtavNrotomboeditado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
			AV77ScrDscTipoEmprestimo = "Normal";
			AssignAttri("", false, "AV77ScrDscTipoEmprestimo", AV77ScrDscTipoEmprestimo);
			// Code 7 asks for the reader's complementary field. The same 7 is passed to
			// valsarix56.aspx when E117O2 opens the warning popup.
			new  retornacampocomplementarleitor(context ).execute(  AV96UsbCod,  7, out  AV100UsnValRecuperacao, out  AV64MsgAviso) ;
			AssignAttri("", false, "AV64MsgAviso", AV64MsgAviso);
			// A signed token for the warning message is stored in a hidden field next to the
			// value.
			GxWebStd.gx_hidden_field( context, "gxhash_vMSGAVISO", GetSecureSignedToken( "", AV64MsgAviso, context));
		}

		/// <summary>
		/// Enter event. Once gx_refresh_fired is true, later calls in the same request do nothing,
		/// so the loan, fine and suspension lookups run at most once.
		/// </summary>
		protected void E117O2( )
		{
			/* Enter Routine */
			if ( gx_refresh_fired )
			{
			}
			else
			{
				gx_refresh_fired = true;
				// garnorex177 takes its count by ref as a short, so the count goes through
				// GXt_int2 and is copied back afterwards. For example, a count of 3 yields "Itens
				// emprestados: 3".
				GXt_int2 = (short)(AV74QtdItensEmprestados);
				new  garnorex177(context ).execute( ref  AV96UsbCod, ref  AV56IndPossuiEmprestimos, ref  AV115Vt1Tombo, ref  AV114Vt1DatDevPrevista, ref  GXt_int2) ;
				AV74QtdItensEmprestados = GXt_int2;
				AssignAttri("", false, "AV96UsbCod", AV96UsbCod);
				AssignAttri("", false, "AV56IndPossuiEmprestimos", AV56IndPossuiEmprestimos);
				GxWebStd.gx_hidden_field( context, "gxhash_vINDPOSSUIEMPRESTIMOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV56IndPossuiEmprestimos, "")), context));
				AssignAttri("", false, "AV74QtdItensEmprestados", StringUtil.LTrimStr( (decimal)(AV74QtdItensEmprestados), 5, 0));
				AV27DscItensEmprestados = "Itens emprestados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV74QtdItensEmprestados), 5, 0));
				AssignAttri("", false, "AV27DscItensEmprestados", AV27DscItensEmprestados);
				S112 ();
				if (returnInSub) return;
				// The overdue text turns red only when AV55IndPossuiAtrasos is "S" at this point.
				// Otherwise its color is left unchanged.
				if ( StringUtil.StrCmp(AV55IndPossuiAtrasos, "S") == 0 )
				{
					edtavDscitematrasado_Forecolor = (int)(GXUtil.RGB( 255, 0, 0));
					AssignProp("", false, edtavDscitematrasado_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavDscitematrasado_Forecolor), 9, 0), true);
				}
				S122 ();
				if (returnInSub) return;
				new  garnorex236(context ).execute(  AV96UsbCod, out  AV107ValMultasEmAberto, out  AV58IndTemSuspensao, out  AV125MsgSuspensao) ;
				// A fine total of 0 shows a grey "Não há multas em aberto." Any other amount, such
				// as 12.5, is shown with the ZZZZ,ZZ9.99 picture in red.
				if ( Convert.ToDecimal( 0) == AV107ValMultasEmAberto )
				{
					AV28DscMultasEmAberto = "Não há multas em aberto.";
					AssignAttri("", false, "AV28DscMultasEmAberto", AV28DscMultasEmAberto);
					edtavDscmultasemaberto_Forecolor = (int)(GXUtil.RGB( 116, 116, 116));
					AssignProp("", false, edtavDscmultasemaberto_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavDscmultasemaberto_Forecolor), 9, 0), true);
				}
				else
				{
					AV28DscMultasEmAberto = "Multas em aberto: " + StringUtil.Trim( context.localUtil.Format( AV107ValMultasEmAberto, "ZZZZ,ZZ9.99"));
					AssignAttri("", false, "AV28DscMultasEmAberto", AV28DscMultasEmAberto);
					edtavDscmultasemaberto_Forecolor = (int)(GXUtil.RGB( 255, 0, 0));
					AssignProp("", false, edtavDscmultasemaberto_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavDscmultasemaberto_Forecolor), 9, 0), true);
				}
				// A suspension adds ". " and the suspension message to whichever fine text was
				// chosen above.
				if ( StringUtil.StrCmp(AV58IndTemSuspensao, "S") == 0 )
				{
					AV28DscMultasEmAberto = StringUtil.Trim( AV28DscMultasEmAberto) + ". " + AV125MsgSuspensao;
					AssignAttri("", false, "AV28DscMultasEmAberto", AV28DscMultasEmAberto);
				}
				// The warning popup (900x750, passing the borrower code and 7) opens only when the
				// warning message is not blank and the sequence number is still 0.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV64MsgAviso))) && (0==AV38EptNroSequencia) )
				{
					AV116Window.Url = formatLink("valsarix56.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV96UsbCod)) + "," + UrlEncode(""+7);
					AV116Window.SetReturnParms(new Object[] {});
					AV116Window.Height = 750;
					AV116Window.Width = 900;
					context.NewWindow(AV116Window);
				}
			}
		}

		/// <summary>
		/// Load event. It walks the four parallel arrays at 1-based positions 1..99 (array index
		/// AV45i-1) and sends one grid row, plus its security row, for each non-zero item number.
		/// </summary>
		private void E177O2( )
		{
			/* Load Routine */
			AV45i = 1;
			AssignAttri("", false, "AV45i", StringUtil.LTrimStr( (decimal)(AV45i), 4, 0));
			while ( AV45i <= 99 )
			{
				// A zero item number ends the list. Setting AV45i to 99 makes the increment below
				// reach 100, which exits the loop. For example, with zero at position 3, only rows
				// 1 and 2 are sent.
				if ( 0 == AV112VetNroTombo[AV45i-1] )
				{
					AV45i = 99;
					AssignAttri("", false, "AV45i", StringUtil.LTrimStr( (decimal)(AV45i), 4, 0));
				}
				else
				{
					AV43GrdNroTombo = AV112VetNroTombo[AV45i-1];
					AV41GrdDatDevolucaoPrevista = AV110VetDatDevolucao[AV45i-1];
					AV42GrdDscTituloMensagem = AV111VetDscTitulo[AV45i-1];
					AV44GrdTipEmprestimo = AV113VetTipEmprestimo[AV45i-1];
					sendrow_1112( ) ;
					sendsecurityrow_1112( ) ;
				}
				AV45i = (short)(AV45i+1);
				AssignAttri("", false, "AV45i", StringUtil.LTrimStr( (decimal)(AV45i), 4, 0));
			}
		}

		/// <summary>
		/// Runs the E127O2 user event for Enter. The returnInSub check ends the method if a
		/// subroutine asked to return.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E127O2 ();
			if (returnInSub) return;
		}

	}
}
