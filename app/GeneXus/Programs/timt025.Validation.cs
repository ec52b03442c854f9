/*
 * Builds grid rows on request and answers per-field validation callbacks for a form whose state
 * lives in the class fields. gxnrGrid1_newrow renders rows from a start index up to a row count.
 * For each row it suffixes every control's internal name with the four-digit row index, fills the
 * three combos and gives blank values a default. It then sends the row, and after the loop appends
 * the grid's JavaScript source. The Valid_ methods copy their parameters into fields, recompute or
 * look up dependent values, and write a positional JSON array plus the message list to the
 * response. cleanup flushes output and closes cursors.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web.UI;
		using GeneXus.Application;
	using GeneXus.Http;
	using GeneXus.Utils;
	using GeneXus.WebControls;
	using GeneXus.Data.NTier;

	public partial class timt025 : GXDataArea ,System.Web.SessionState.IRequiresSessionState {
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
										 short nGXsfl_49_idx ,
										 string sGXsfl_49_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// New rows are built in insert mode, and the mode is echoed to the client so it
			// matches the server.
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// The names for the first row are set before the loop because the loop only renames
			// controls after it increments the index.
			edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx;
			edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx;
			imgprompt_729_Internalname = "PROMPT_729_"+sGXsfl_49_idx;
			edtResDscEspe_Internalname = "RESDSCESPE_"+sGXsfl_49_idx;
			cmbResIndOrig_Internalname = "RESINDORIG_"+sGXsfl_49_idx;
			edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx;
			edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx;
			cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx;
			cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
			edtSetCod_Internalname = "SETCOD_"+sGXsfl_49_idx;
			// Example: index 1 and count 3 send rows "0001" to "0003". If the start index is above
			// the count, no rows are sent, but the grid source is still appended.
			while ( ( nGXsfl_49_idx <= nRC_Grid1 ) )
			{
				// The standalone steps run before the combos are filled, so the defaults below
				// only apply when those steps left a value blank.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal3M16( ) ;
				standaloneModal3M16( ) ;
				GXCCtl = "RESINDORIG_" + sGXsfl_49_idx;
				cmbResIndOrig.Name = GXCCtl;
				cmbResIndOrig.WebTags = "";
				cmbResIndOrig.addItem("L", "Leitor", 0);
				cmbResIndOrig.addItem("O", "Operador", 0);
				if ( cmbResIndOrig.ItemCount > 0 )
				{
					// A value that is blank after right-trimming defaults to "O", and the null
					// flag is cleared so the field is stored as a real value.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A1012ResIndOrig)) )
					{
						A1012ResIndOrig = "O";
						n1012ResIndOrig = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1012ResIndOrig", A1012ResIndOrig);
					}
				}
				GXCCtl = "RESINDAVIS_" + sGXsfl_49_idx;
				cmbResIndAvis.Name = GXCCtl;
				cmbResIndAvis.WebTags = "";
				cmbResIndAvis.addItem("S", "Sim", 0);
				cmbResIndAvis.addItem("N", "Não", 0);
				if ( cmbResIndAvis.ItemCount > 0 )
				{
					// A blank value defaults to "N". This field has no null flag to clear.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A725ResIndAvis)) )
					{
						A725ResIndAvis = "N";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
					}
				}
				GXCCtl = "RESINDCANC_" + sGXsfl_49_idx;
				cmbResIndCanc.Name = GXCCtl;
				cmbResIndCanc.WebTags = "";
				cmbResIndCanc.addItem("A", "Ativa", 0);
				cmbResIndCanc.addItem("C", "Cancelou", 0);
				cmbResIndCanc.addItem("E", "Expirou", 0);
				cmbResIndCanc.addItem("U", "Usou", 0);
				if ( cmbResIndCanc.ItemCount > 0 )
				{
					// A blank value defaults to "A", the first of the four listed items.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A726ResIndCanc)) )
					{
						A726ResIndCanc = "A";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
					}
				}
				dynload_actions( ) ;
				// SendRow3M16 reads the internal names set for the current index, so renaming must
				// wait until after this call.
				SendRow3M16( ) ;
				nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
				// The index is left-padded with zeros to four characters. For example, 9 becomes
				// "0009" and 123 becomes "0123".
				sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
				edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx;
				edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx;
				imgprompt_729_Internalname = "PROMPT_729_"+sGXsfl_49_idx;
				edtResDscEspe_Internalname = "RESDSCESPE_"+sGXsfl_49_idx;
				cmbResIndOrig_Internalname = "RESINDORIG_"+sGXsfl_49_idx;
				edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx;
				edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx;
				cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx;
				cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx;
				edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
				imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
				edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
				edtSetCod_Internalname = "SETCOD_"+sGXsfl_49_idx;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		protected void AfterKeyLoadScreen( )
		{
			// IsConfirmed is reset before the key data is reloaded, so any earlier confirmation
			// does not carry over.
			IsConfirmed = 0;
			getEqualNoModal( );
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		public void Valid_Docnro( string GX_Parm1 ,
								  string GX_Parm2 ,
								  string GX_Parm3 ,
								  string GX_Parm4 ,
								  int GX_Parm5 ,
								  string GX_Parm6 ,
								  int GX_Parm7 ,
								  string GX_Parm8 ,
								  string GX_Parm9 )
		{
			AV9UsuCodCorr = GX_Parm1;
			AV15Origem = GX_Parm2;
			AV23HstTipEntidade = GX_Parm3;
			AV25HstCodEstacao = GX_Parm4;
			AV21DocNroAgrupador = GX_Parm5;
			AV22MsgReservaAgrupada = GX_Parm6;
			// The seventh parameter is the document number that the reload and lookups run
			// against.
			A258DocNro = GX_Parm7;
			A242DocDesL1Ti = GX_Parm8;
			A863TidCod = GX_Parm9;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				// On error the mode value is emptied so a stale value is not sent back to the
				// client.
				A871TidIndModo = "";
			}
			// The client reads these outputs by position, so adding, removing or reordering
			// entries breaks that mapping. The Z values are formatted separately from the current
			// values.
			isValidOutput.Add(StringUtil.RTrim( A242DocDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( A863TidCod));
			isValidOutput.Add(StringUtil.RTrim( A871TidIndModo));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z242DocDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
			isValidOutput.Add(StringUtil.RTrim( Z871TidIndModo));
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttButton6_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		public void Valid_Resnrovolu( int GX_Parm1 ,
									  int GX_Parm2 ,
									  string GX_Parm3 )
		{
			A258DocNro = GX_Parm1;
			A729ResNroVolu = GX_Parm2;
			A1129ResDscEspe = GX_Parm3;
			// GXt_char34 starts with the incoming description and is overwritten by the out
			// parameter of the lookup.
			GXt_char34 = A1129ResDscEspe;
			new retornaespecificacaodoitem(context ).execute(  A258DocNro,  A729ResNroVolu, out  GXt_char34) ;
			A1129ResDscEspe = GXt_char34;
			dynload_actions( ) ;
			isValidOutput.Add(StringUtil.RTrim( A1129ResDscEspe));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		public void Valid_Usbcod( string GX_Parm1 ,
								  DateTime GX_Parm2 ,
								  string GX_Parm3 ,
								  int GX_Parm4 )
		{
			A787UsbCod = GX_Parm1;
			A934UsbDatVali = GX_Parm2;
			A786UsbNom = GX_Parm3;
			A779SetCod = GX_Parm4;
			n779SetCod = false;
			/* Using cursor T003M36 */
			pr_default.execute(34, new Object[] {A787UsbCod});
			if ( (pr_default.getStatus(34) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
			}
			// Fields are copied from the first cursor row only when no error is set, including an
			// error set before this method was called.
			if ( AnyError == 0 )
			{
				A934UsbDatVali = T003M36_A934UsbDatVali[0];
				A786UsbNom = T003M36_A786UsbNom[0];
				A779SetCod = T003M36_A779SetCod[0];
				n779SetCod = T003M36_n779SetCod[0];
			}
			pr_default.close(34);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				// On error the dependent fields are reset to empty values so stale data from an
				// earlier lookup is not returned.
				A934UsbDatVali = DateTime.MinValue;
				A786UsbNom = "";
				A779SetCod = 0;
				n779SetCod = false;
			}
			// The date is formatted with the "99/99/9999" pattern. The set code is formatted as a
			// six-digit number with no decimals.
			isValidOutput.Add(context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A786UsbNom));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		protected void cleanup( )
		{
			// Buffered output is flushed before cursors are closed, and connections are closed
			// only when IsMain is set.
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursors 35, 34, 27, 9 and 8. This includes cursor 34, which Valid_Usbcod also
			// closes.
			pr_default.close(35);
			pr_default.close(34);
			pr_default.close(27);
			pr_default.close(9);
			pr_default.close(8);
		}
	}

}
