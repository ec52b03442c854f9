/*
 * Server-side handlers for field-validation requests on a form built around the PerNro record.
 * Each Valid_ method copies the posted values into the matching A-prefixed fields and runs a
 * cursor lookup or the full key reload. If AnyError is 1 it blanks the derived descriptions, then
 * writes a JSON array built in isValidOutput to the web response. These methods share AnyError,
 * GX_FocusControl, the message list and isValidOutput. initialize_properties sets the default
 * enabled and visible state of the form's controls, and cleanup flushes output and closes the
 * cursors used by the lookups.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class tpet001 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Every edit field gets an empty Jsonclick and Enabled 1. The exceptions are NpuDesNive,
		/// TipDes, PrdDes, PerNomComp and PerNomAbre, which get Enabled 0 because the Valid_
		/// methods fill them from cursor rows. Each prompt image and toolbar button is made
		/// visible.
		/// </summary>
		protected void initialize_properties( )
		{
			// Runs first so that the field-specific assignments below override whatever defaults
			// it sets.
			init_default_properties( );
			edtPerCodIndi_Jsonclick = "";
			edtPerCodIndi_Enabled = 1;
			edtPerDesRedu_Jsonclick = "";
			edtPerDesRedu_Enabled = 1;
			edtPerNomLoca_Jsonclick = "";
			edtPerNomLoca_Enabled = 1;
			edtPerDesSubT_Jsonclick = "";
			edtPerDesSubT_Enabled = 1;
			edtNpuDesNive_Jsonclick = "";
			edtNpuDesNive_Enabled = 0;
			imgprompt_553_Visible = 1;
			imgprompt_553_Link = "";
			edtNpuCod_Jsonclick = "";
			edtNpuCod_Enabled = 1;
			edtPerCodPais_Jsonclick = "";
			edtPerCodPais_Enabled = 1;
			edtPerCodArea_Jsonclick = "";
			edtPerCodArea_Enabled = 1;
			edtPerIndCont_Jsonclick = "";
			edtPerIndCont_Enabled = 1;
			edtPerCodTipo_Jsonclick = "";
			edtPerCodTipo_Enabled = 1;
			edtPerCodIdio_Jsonclick = "";
			edtPerCodIdio_Enabled = 1;
			edtTipDes_Jsonclick = "";
			edtTipDes_Enabled = 0;
			imgprompt_881_Visible = 1;
			imgprompt_881_Link = "";
			edtTipCod_Jsonclick = "";
			edtTipCod_Enabled = 1;
			edtPerDes2Cam_Jsonclick = "";
			edtPerDes2Cam_Enabled = 1;
			edtPerDes1Cam_Jsonclick = "";
			edtPerDes1Cam_Enabled = 1;
			edtPerDesObse_Jsonclick = "";
			edtPerDesObse_Enabled = 1;
			edtPerDes1Men_Enabled = 1;
			edtPerNroIssn_Jsonclick = "";
			edtPerNroIssn_Enabled = 1;
			edtPerQtdDias_Jsonclick = "";
			edtPerQtdDias_Enabled = 1;
			edtPerCodClas_Jsonclick = "";
			edtPerCodClas_Enabled = 1;
			edtPrdDes_Jsonclick = "";
			edtPrdDes_Enabled = 0;
			imgprompt_683_Visible = 1;
			imgprompt_683_Link = "";
			edtPrdCod_Jsonclick = "";
			edtPrdCod_Enabled = 1;
			edtPerNomComp_Jsonclick = "";
			edtPerNomComp_Enabled = 0;
			edtPerNomAbre_Jsonclick = "";
			edtPerNomAbre_Enabled = 0;
			edtPerCodEdit_Jsonclick = "";
			edtPerCodEdit_Enabled = 1;
			edtPerNroCcn_Jsonclick = "";
			edtPerNroCcn_Enabled = 1;
			edtPerDesSemA_Jsonclick = "";
			edtPerDesSemA_Enabled = 1;
			edtPerDesAbre_Jsonclick = "";
			edtPerDesAbre_Enabled = 1;
			edtPerDesLong_Jsonclick = "";
			edtPerDesLong_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtPerNro_Jsonclick = "";
			edtPerNro_Enabled = 1;
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Has no body, so each call to it from the Valid_ methods has no effect.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Runs the key-based reload that Valid_Pernro calls before Draw. IsConfirmed is reset so a
		/// new key starts unconfirmed.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// Moves focus to the long description field and pushes the control name into the Ajax
			// response, so the client can apply it.
			GX_FocusControl = edtPerDesLong_Internalname ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The parameters arrive in a fixed positional order and map one-to-one onto the A fields
		/// below, so the client and this signature must change together. The reply is also
		/// positional: the A values, Gx_mode, the Z values, three button Enabled flags, then the
		/// messages. The client reads it by index, so inserting or reordering an Add shifts every
		/// later entry.
		/// </summary>
		public void Valid_Pernro( int GX_Parm1 ,
								  String GX_Parm2 ,
								  String GX_Parm3 ,
								  String GX_Parm4 ,
								  String GX_Parm5 ,
								  int GX_Parm6 ,
								  String GX_Parm7 ,
								  short GX_Parm8 ,
								  String GX_Parm9 ,
								  String GX_Parm10 ,
								  String GX_Parm11 ,
								  String GX_Parm12 ,
								  String GX_Parm13 ,
								  String GX_Parm14 ,
								  String GX_Parm15 ,
								  String GX_Parm16 ,
								  String GX_Parm17 ,
								  String GX_Parm18 ,
								  String GX_Parm19 ,
								  String GX_Parm20 ,
								  String GX_Parm21 ,
								  String GX_Parm22 ,
								  String GX_Parm23 ,
								  String GX_Parm24 ,
								  String GX_Parm25 )
		{
			A652PerNro = GX_Parm1 ;
			// Clears the null indicator, marking the key as present for the reload that follows.
			n652PerNro = false ;
			A643PerDesLong = GX_Parm2 ;
			A642PerDesAbre = GX_Parm3 ;
			A646PerDesSemA = GX_Parm4 ;
			A653PerNroCcn = GX_Parm5 ;
			A634PerCodEdit = GX_Parm6 ;
			A633PerCodClas = GX_Parm7 ;
			A655PerQtdDias = GX_Parm8 ;
			A654PerNroIssn = GX_Parm9 ;
			A640PerDes1Men = GX_Parm10 ;
			A644PerDesObse = GX_Parm11 ;
			A639PerDes1Cam = GX_Parm12 ;
			A641PerDes2Cam = GX_Parm13 ;
			A635PerCodIdio = GX_Parm14 ;
			A638PerCodTipo = GX_Parm15 ;
			A648PerIndCont = GX_Parm16 ;
			A632PerCodArea = GX_Parm17 ;
			A637PerCodPais = GX_Parm18 ;
			A647PerDesSubT = GX_Parm19 ;
			A651PerNomLoca = GX_Parm20 ;
			A645PerDesRedu = GX_Parm21 ;
			A636PerCodIndi = GX_Parm22 ;
			A683PrdCod = GX_Parm23 ;
			A881TipCod = GX_Parm24 ;
			A553NpuCod = GX_Parm25 ;
			// Marks the request as handled before the reload and Draw run.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			// On error the lookup-derived names and descriptions are blanked, so the client never
			// receives values tied to a key that failed validation.
			if ( AnyError == 1 )
			{
				A649PerNomAbre = "";
				n649PerNomAbre = false;
				A650PerNomComp = "";
				n650PerNomComp = false;
				A684PrdDes = "";
				A882TipDes = "";
				A554NpuDesNive = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
			isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
			isValidOutput.Add(StringUtil.RTrim( A646PerDesSemA));
			isValidOutput.Add(StringUtil.RTrim( A653PerNroCcn));
			// NToC formats to width 5 with 0 decimals and LTrim strips the padding. For example,
			// 42 becomes "   42" and then "42".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A634PerCodEdit), 5, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
			isValidOutput.Add(StringUtil.RTrim( A633PerCodClas));
			// PerQtdDias uses width 3, so values up to 999 fit.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A655PerQtdDias), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A654PerNroIssn));
			isValidOutput.Add(StringUtil.RTrim( A640PerDes1Men));
			isValidOutput.Add(StringUtil.RTrim( A644PerDesObse));
			isValidOutput.Add(StringUtil.RTrim( A639PerDes1Cam));
			isValidOutput.Add(StringUtil.RTrim( A641PerDes2Cam));
			isValidOutput.Add(StringUtil.RTrim( A881TipCod));
			isValidOutput.Add(StringUtil.RTrim( A635PerCodIdio));
			isValidOutput.Add(StringUtil.RTrim( A638PerCodTipo));
			isValidOutput.Add(StringUtil.RTrim( A648PerIndCont));
			isValidOutput.Add(StringUtil.RTrim( A632PerCodArea));
			isValidOutput.Add(StringUtil.RTrim( A637PerCodPais));
			isValidOutput.Add(StringUtil.RTrim( A553NpuCod));
			isValidOutput.Add(StringUtil.RTrim( A647PerDesSubT));
			isValidOutput.Add(StringUtil.RTrim( A651PerNomLoca));
			isValidOutput.Add(StringUtil.RTrim( A645PerDesRedu));
			isValidOutput.Add(StringUtil.RTrim( A636PerCodIndi));
			isValidOutput.Add(StringUtil.RTrim( A649PerNomAbre));
			isValidOutput.Add(StringUtil.RTrim( A650PerNomComp));
			isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
			isValidOutput.Add(StringUtil.RTrim( A882TipDes));
			isValidOutput.Add(StringUtil.RTrim( A554NpuDesNive));
			// Gx_mode is placed between the current A values and the Z copies, and the client
			// relies on that position.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			// The Z copies use "," as the decimal-separator argument while the A values use ".".
			// With 0 decimals both give plain digits, for example 123 gives "123".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z643PerDesLong));
			isValidOutput.Add(StringUtil.RTrim( Z642PerDesAbre));
			isValidOutput.Add(StringUtil.RTrim( Z646PerDesSemA));
			isValidOutput.Add(StringUtil.RTrim( Z653PerNroCcn));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z634PerCodEdit), 5, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z683PrdCod));
			isValidOutput.Add(StringUtil.RTrim( Z633PerCodClas));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z655PerQtdDias), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z654PerNroIssn));
			isValidOutput.Add(StringUtil.RTrim( Z640PerDes1Men));
			isValidOutput.Add(StringUtil.RTrim( Z644PerDesObse));
			isValidOutput.Add(StringUtil.RTrim( Z639PerDes1Cam));
			isValidOutput.Add(StringUtil.RTrim( Z641PerDes2Cam));
			isValidOutput.Add(StringUtil.RTrim( Z881TipCod));
			isValidOutput.Add(StringUtil.RTrim( Z635PerCodIdio));
			isValidOutput.Add(StringUtil.RTrim( Z638PerCodTipo));
			isValidOutput.Add(StringUtil.RTrim( Z648PerIndCont));
			isValidOutput.Add(StringUtil.RTrim( Z632PerCodArea));
			isValidOutput.Add(StringUtil.RTrim( Z637PerCodPais));
			isValidOutput.Add(StringUtil.RTrim( Z553NpuCod));
			isValidOutput.Add(StringUtil.RTrim( Z647PerDesSubT));
			isValidOutput.Add(StringUtil.RTrim( Z651PerNomLoca));
			isValidOutput.Add(StringUtil.RTrim( Z645PerDesRedu));
			isValidOutput.Add(StringUtil.RTrim( Z636PerCodIndi));
			isValidOutput.Add(StringUtil.RTrim( Z649PerNomAbre));
			isValidOutput.Add(StringUtil.RTrim( Z650PerNomComp));
			isValidOutput.Add(StringUtil.RTrim( Z684PrdDes));
			isValidOutput.Add(StringUtil.RTrim( Z882TipDes));
			isValidOutput.Add(StringUtil.RTrim( Z554NpuDesNive));
			// The Enabled state of the get, enter and check buttons is returned so the client can
			// update those buttons after the reload.
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			// The message list always comes last, after the data values.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Fetches the two names tied to PerCodEdit through cursor 18. If no row matches, both
		/// names are cleared, and unlike the other lookups here no message is added and AnyError is
		/// left unchanged.
		/// </summary>
		public void Valid_Percodedit( int GX_Parm1 ,
									  String GX_Parm2 ,
									  String GX_Parm3 )
		{
			A634PerCodEdit = GX_Parm1 ;
			A649PerNomAbre = GX_Parm2 ;
			n649PerNomAbre = false ;
			A650PerNomComp = GX_Parm3 ;
			n650PerNomComp = false ;
			/* Using cursor T005220 */
			pr_default.execute(18, new Object[] {A634PerCodEdit});
			// Status 101 is the value these methods treat as no row returned.
			if ( (pr_default.getStatus(18) != 101) )
			{
				// The null flags are copied together with the values, so a NULL column stays
				// marked as NULL.
				A649PerNomAbre = T005220_A649PerNomAbre[0];
				n649PerNomAbre = T005220_n649PerNomAbre[0];
				A650PerNomComp = T005220_A650PerNomComp[0];
				n650PerNomComp = T005220_n650PerNomComp[0];
			}
			else
			{
				A650PerNomComp = "";
				n650PerNomComp = false;
				A649PerNomAbre = "";
				n649PerNomAbre = false;
			}
			// The cursor is closed right after the read, so the next request can execute it again.
			pr_default.close(18);
			dynload_actions( ) ;
			// AnyError may already be 1 from earlier processing in the same request, and in that
			// case the fetched names are discarded.
			if ( AnyError == 1 )
			{
				A649PerNomAbre = "";
				n649PerNomAbre = false;
				A650PerNomComp = "";
				n650PerNomComp = false;
			}
			isValidOutput.Add(StringUtil.RTrim( A649PerNomAbre));
			isValidOutput.Add(StringUtil.RTrim( A650PerNomComp));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Checks that PrdCod exists through cursor 19. A miss adds a ForeignKeyNotFound message
		/// tied to PRDCOD, sets AnyError and moves focus to the field. The description is copied
		/// only while AnyError is 0, so an error raised before this call also stops the copy. The
		/// reply is the description followed by the messages.
		/// </summary>
		public void Valid_Prdcod( String GX_Parm1 ,
								  String GX_Parm2 )
		{
			A683PrdCod = GX_Parm1 ;
			A684PrdDes = GX_Parm2 ;
			/* Using cursor T005221 */
			pr_default.execute(19, new Object[] {A683PrdCod});
			if ( (pr_default.getStatus(19) == 101) )
			{
				GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "PRDCOD");
				AnyError = 1;
				GX_FocusControl = edtPrdCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				// Reads row 0, the only row this code takes from the cursor buffer.
				A684PrdDes = T005221_A684PrdDes[0];
			}
			pr_default.close(19);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				A684PrdDes = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Same pattern as Valid_Prdcod, using cursor 20 and the TIPCOD field. On a miss or any
		/// earlier error the returned description is empty.
		/// </summary>
		public void Valid_Tipcod( String GX_Parm1 ,
								  String GX_Parm2 )
		{
			A881TipCod = GX_Parm1 ;
			A882TipDes = GX_Parm2 ;
			/* Using cursor T005222 */
			pr_default.execute(20, new Object[] {A881TipCod});
			if ( (pr_default.getStatus(20) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de periódico'.", "ForeignKeyNotFound", 1, "TIPCOD");
				AnyError = 1;
				GX_FocusControl = edtTipCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				A882TipDes = T005222_A882TipDes[0];
			}
			pr_default.close(20);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				A882TipDes = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A882TipDes));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Same pattern again, using cursor 21 and the NPUCOD field. The reply carries only the
		/// level description and the messages.
		/// </summary>
		public void Valid_Npucod( String GX_Parm1 ,
								  String GX_Parm2 )
		{
			A553NpuCod = GX_Parm1 ;
			A554NpuDesNive = GX_Parm2 ;
			/* Using cursor T005223 */
			pr_default.execute(21, new Object[] {A553NpuCod});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("Não existe 'Nível de publicação'.", "ForeignKeyNotFound", 1, "NPUCOD");
				AnyError = 1;
				GX_FocusControl = edtNpuCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				A554NpuDesNive = T005223_A554NpuDesNive[0];
			}
			pr_default.close(21);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				A554NpuDesNive = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A554NpuDesNive));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when IsMain
		/// is true, which leaves them open when this handler is not the main one.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Cursors 18 to 21 are the ones opened by the Valid_ methods here. Closing them again here
		/// covers any that stayed open after an exception.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(24);
			pr_default.close(13);
			pr_default.close(12);
			pr_default.close(19);
			pr_default.close(20);
			pr_default.close(21);
			pr_default.close(18);
		}
	}
}
