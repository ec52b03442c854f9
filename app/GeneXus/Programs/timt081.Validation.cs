/*
 * Partial web form class for a grid of link rows attached to a document item. It holds the form
 * defaults, Ajax event handlers, grid row rendering and two field validations. The XC_ handlers
 * run a procedure with the posted keys and write a JavaScript array literal into the response.
 * Valid_Docnro and Valid_Dvinrorepo copy posted values into the shared attribute fields, reload or
 * look up data, and return their results as one JSON list. Cursors 35 and 36 are opened and closed
 * inside Valid_Dvinrorepo, and CloseOpenCursors, called from cleanup, closes them together with
 * cursors 37, 27, 9 and 8.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Db;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Encryption;
using GeneXus.Http.HtmlElements;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.XML;

namespace GeneXus.Programs {
	public partial class timt081 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets the form and control defaults. The key fields DocNro and DviNroItem start disabled
		/// (Enabled 0), while the grid row fields, the open-link image and all four buttons start
		/// enabled and visible. imgprompt_1080_Visible is set twice, and both times to 1.
		/// </summary>
		public override void initialize_properties( ) {
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(16777215) ;
			Form.Caption = "Vínculos de documentos e itens";
			imgprompt_1080_Visible = 1;
			imgprompt_1080_Link = "";
			imgprompt_1080_Visible = (int)(1) ;
			edtDviNroRepo_Jsonclick = "";
			cmbDviTipArqu_Jsonclick = "";
			edtDviDesVinc_Jsonclick = "";
			edtDviNomArqu_Jsonclick = "";
			edtDviNroVinc_Jsonclick = "";
			subGrid_Class = "Grid";
			bttButton5_Visible = (int)(1) ;
			bttVoltar_Visible = (int)(1) ;
			bttButton1_Enabled = (int)(1) ;
			bttButton1_Visible = (int)(1) ;
			bttButton2_Enabled = (int)(1) ;
			bttButton2_Visible = (int)(1) ;
			edtDviNroItem_Jsonclick = "";
			edtDviNroItem_Enabled = (int)(0) ;
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = (int)(0) ;
			edtavImgabrir_Visible = -1;
			edtavImgabrir_Linktarget = "";
			edtavImgabrir_Link = "";
			edtavImgabrir_Enabled = (int)(1) ;
			edtDviNroRepo_Enabled = (int)(1) ;
			cmbDviTipArqu.Enabled = (int)(1) ;
			edtDviDesVinc_Enabled = (int)(1) ;
			edtDviNomArqu_Enabled = (int)(1) ;
			edtDviNroVinc_Enabled = (int)(1) ;
			subGrid_Borderwidth = (short)(0) ;
			subGrid_Backcolorstyle = (short)(2) ;
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void XC_5_435( int A258DocNro )
		{
			// Marks the document with "S" through gravaindicadormodificacaoemdocumento, then
			// pushes DocNro back to the client as a left-trimmed number of up to 6 digits. The
			// response carries an empty inner array because this event has no other outputs.
			new gravaindicadormodificacaoemdocumento(context ).execute(  A258DocNro,  "S") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		protected void XC_6_435( int A258DocNro )
		{
			// Same body as XC_5_435: the document is flagged with "S" and only DocNro is echoed
			// back.
			new gravaindicadormodificacaoemdocumento(context ).execute(  A258DocNro,  "S") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		protected void XC_7_435( int A258DocNro )
		{
			// Same body as XC_5_435: the document is flagged with "S" and only DocNro is echoed
			// back.
			new gravaindicadormodificacaoemdocumento(context ).execute(  A258DocNro,  "S") ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		protected void XC_13_4353( int A258DocNro ,
		                           int A301DviNroItem ,
		                           short A302DviNroVinc )
		{
			new garnorex180(context ).execute( ref  A258DocNro, ref  A301DviNroItem, ref  A302DviNroVinc) ;
			// These assignments run after the by-ref call, so they also send the post-call key
			// values. The vinculo number uses 3 digits, the other two keys use 6.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// Echoes the three keys back after garnorex180, which takes them by ref and may change
			// them. The client therefore receives whatever values the call leaves behind.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A301DviNroItem), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A302DviNroVinc), 3, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		protected void XC_14_4353( int AV37DocNroRelacionado ,
		                           String A303DviTipArqu )
		{
			// The related-document check runs only for type "10". For any other type, AV38 and
			// AV39 are not touched here, and the response still sends whatever values those
			// instance fields already hold.
			if ( StringUtil.StrCmp(A303DviTipArqu, "10") == 0 )
			{
				new garnorex360(context ).execute( AV37DocNroRelacionado, out  AV38TemErroRelacionamento, out  AV39MsgRelacionamento) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37DocNroRelacionado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37DocNroRelacionado), 6, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38TemErroRelacionamento", AV38TemErroRelacionamento);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39MsgRelacionamento", AV39MsgRelacionamento);
			}
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV38TemErroRelacionamento))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV39MsgRelacionamento))+"\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		protected void gxnrGrid_newrow( short nRC_Grid ,
		                                short nGXsfl_34_idx ,
		                                String sGXsfl_34_idx )
		{
			// Renders new grid rows in insert mode, from index nGXsfl_34_idx up to and including
			// nRC_Grid. For example, start 3 with nRC_Grid 4 sends rows "0003" and "0004". If the
			// start is already past nRC_Grid, no row is sent, but the grid container is still
			// written.
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// The control names are suffixed with the current row index before the loop starts,
			// because the standalone routines and SendRow4353 inside the loop work with these
			// names.
			edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_34_idx;
			edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_34_idx;
			edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_34_idx;
			cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_34_idx;
			edtDviNroRepo_Internalname = "DVINROREPO_"+sGXsfl_34_idx;
			imgprompt_1080_Internalname = "PROMPT_1080_"+sGXsfl_34_idx;
			edtavImgabrir_Internalname = "vIMGABRIR_"+sGXsfl_34_idx;
			while ( nGXsfl_34_idx <= nRC_Grid )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal4353( ) ;
				standaloneModal4353( ) ;
				// The combo box is renamed and refilled with the three types on every row. After
				// that, a row whose type is still blank gets "09" as its default.
				GXCCtl = "DVITIPARQU_" + sGXsfl_34_idx;
				cmbDviTipArqu.Name = GXCCtl;
				cmbDviTipArqu.WebTags = "";
				cmbDviTipArqu.addItem("08", "Repositório digital", 0);
				cmbDviTipArqu.addItem("09", "URL absoluta", 0);
				cmbDviTipArqu.addItem("10", "Documento da base", 0);
				if ( ( cmbDviTipArqu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A303DviTipArqu)) )
				{
					A303DviTipArqu = "09";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
				}
				dynload_actions( ) ;
				SendRow4353( ) ;
				nGXsfl_34_idx = (short)(nGXsfl_34_idx+1);
				// Turns the next index into the 4-character zero-padded suffix, so 7 becomes
				// "0007". Every control name is then rebuilt with that suffix for the next pass.
				sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_34_idx), 4, 0)), 4, "0");
				edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_34_idx;
				edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_34_idx;
				edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_34_idx;
				cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_34_idx;
				edtDviNroRepo_Internalname = "DVINROREPO_"+sGXsfl_34_idx;
				imgprompt_1080_Internalname = "PROMPT_1080_"+sGXsfl_34_idx;
				edtavImgabrir_Internalname = "vIMGABRIR_"+sGXsfl_34_idx;
			}
			context.GX_webresponse.AddString(GridContainer.ToJavascriptSource());
		}

		protected void AfterKeyLoadScreen( )
		{
			// Clears the confirmation flag before the record is fetched by the current key and the
			// standalone rules run.
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		public void Valid_Docnro( int GX_Parm1 ,
		                          int GX_Parm2 ,
		                          String GX_Parm3 )
		{
			// Note the order of the parameters: the first one is the item number and the second is
			// the document number.
			A301DviNroItem = GX_Parm1;
			A258DocNro = GX_Parm2;
			A252DocNomApli = GX_Parm3;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			isValidOutput.Add(StringUtil.RTrim( A252DocNomApli));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A301DviNroItem), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z252DocNomApli));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z301DviNroItem), 6, 0, ".", "")));
			isValidOutput.Add(GridContainer);
			isValidOutput.Add(bttButton2_Enabled);
			isValidOutput.Add(bttButton1_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		public void Valid_Dvinrorepo( int GX_Parm1 ,
		                              int GX_Parm2 ,
		                              short GX_Parm3 ,
		                              GXCombobox cmbGX_Parm4 ,
		                              int GX_Parm5 ,
		                              String GX_Parm6 ,
		                              String GX_Parm7 ,
		                              String GX_Parm8 ,
		                              String GX_Parm9 )
		{
			// Loads every posted value into the shared attribute fields. The type is read from the
			// combo box's current value, and setting the n-flags to false marks the repository
			// number, URL and path as not null.
			A258DocNro = GX_Parm1;
			A301DviNroItem = GX_Parm2;
			A302DviNroVinc = GX_Parm3;
			cmbDviTipArqu = cmbGX_Parm4;
			A303DviTipArqu = cmbDviTipArqu.CurrentValue;
			A1080DviNroRepo = GX_Parm5;
			n1080DviNroRepo = false;
			A1081DviDscURL = GX_Parm6;
			n1081DviDscURL = false;
			A300DviNomArqu = GX_Parm7;
			AV31Link = GX_Parm8;
			A1082DviDscCami = GX_Parm9;
			n1082DviDscCami = false;
			/* Using cursor T004347 */
			pr_default.execute(35, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
			// Any status other than 101 is treated as a row found. On 101 the URL is set to empty
			// and not null.
			if ( (pr_default.getStatus(35) != 101) )
			{
				A1081DviDscURL = T004347_A1081DviDscURL[0];
				n1081DviDscURL = T004347_n1081DviDscURL[0];
			}
			else
			{
				A1081DviDscURL = "";
				n1081DviDscURL = false;
			}
			pr_default.close(35);
			// For type "08" the link is the trimmed repository URL followed by the trimmed file
			// name; for example, "repo/" and "a.pdf" give "repo/a.pdf". Type "09" uses the file
			// name alone. For any other type, AV31Link keeps the value posted in GX_Parm8.
			if ( StringUtil.StrCmp(A303DviTipArqu, "08") == 0 )
			{
				AV31Link = StringUtil.Trim( A1081DviDscURL) + StringUtil.Trim( A300DviNomArqu);
			}
			else if ( StringUtil.StrCmp(A303DviTipArqu, "09") == 0 )
			{
				AV31Link = StringUtil.Trim( A300DviNomArqu);
			}
			edtavImgabrir_Link = formatLink(AV31Link) ;
			/* Using cursor T004350 */
			pr_default.execute(36, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
			// Looks up the repository path with the same type and repository number, and follows
			// the same found/not-found handling as cursor 35.
			if ( (pr_default.getStatus(36) != 101) )
			{
				A1082DviDscCami = T004350_A1082DviDscCami[0];
				n1082DviDscCami = T004350_n1082DviDscCami[0];
			}
			else
			{
				A1082DviDscCami = "";
				n1082DviDscCami = false;
			}
			pr_default.close(36);
			dynload_actions( ) ;
			// On error, only the URL and the path are cleared. AV31Link and the image link
			// computed above are still returned.
			if ( AnyError == 1 )
			{
				A1081DviDscURL = "";
				n1081DviDscURL = false;
				A1082DviDscCami = "";
				n1082DviDscCami = false;
			}
			/*  Sending validation outputs */
			isValidOutput.Add(StringUtil.RTrim( A1081DviDscURL));
			isValidOutput.Add(StringUtil.RTrim( AV31Link));
			isValidOutput.Add(edtavImgabrir_Link);
			isValidOutput.Add(StringUtil.RTrim( A1082DviDscCami));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		protected void cleanup( )
		{
			// Flushes output and closes this form's cursors. Connections are closed only when this
			// object runs as the main program.
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(37);
			pr_default.close(35);
			pr_default.close(36);
			pr_default.close(27);
			pr_default.close(9);
			pr_default.close(8);
		}
	}

}
