/*
 * Builds rows for two nested grids, sets control names and default properties, and answers field
 * validation calls from the browser. The two newrow methods loop from a start index up to a row
 * count. On each pass they rerun the standalone setup routines, fill the author-type combo, send
 * the row, and rename the row controls with a zero-padded index suffix. Each Valid_ method copies
 * posted values into attribute fields and looks up the key with a numbered cursor on pr_default,
 * treating status 101 as not found. It then writes its results and the message list to the
 * response as a JSON list. cleanup flushes output, closes the cursors named in CloseOpenCursors,
 * and closes connections only when IsMain is set.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
	public partial class tabt048 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sends inner grid rows from nGXsfl_62_idx through nRC_Grid2. The names are set once
		/// before the loop so the first row uses the suffix passed in. If the start index already
		/// exceeds the count, no row is sent but the container is still written.
		/// </summary>
		protected void gxnrGrid2_newrow( short nRC_Grid2 ,
											short nGXsfl_62_idx ,
											String sGXsfl_62_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			edtavnRcdDeleted_35_Internalname = "vNRCDDELETED_35_"+sGXsfl_62_idx ;
			edtDtaNroSequ_Internalname = "DTANROSEQU_"+sGXsfl_62_idx ;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_62_idx ;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_62_idx ;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_62_idx ;
			cmbAutTipAuto_Internalname = "AUTTIPAUTO_"+sGXsfl_62_idx ;
			edtDtaTipResp_Internalname = "DTATIPRESP_"+sGXsfl_62_idx ;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_62_idx ;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_62_idx ;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_62_idx ;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_62_idx ;
			while ( nGXsfl_62_idx <= nRC_Grid2 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0G34( ) ;
				standaloneModal0G34( ) ;
				standaloneNotModal0G35( ) ;
				standaloneModal0G35( ) ;
				GXCCtl = "AUTTIPAUTO_" + sGXsfl_62_idx;
				cmbAutTipAuto.Name = GXCCtl;
				cmbAutTipAuto.WebTags = "";
				cmbAutTipAuto.addItem("P", "Pessoal", 0);
				cmbAutTipAuto.addItem("E", "Entidade", 0);
				cmbAutTipAuto.addItem("V", "Evento", 0);
				// When the author type is blank, it takes the combo value at item position 1 and
				// pushes it to the client. A value already present is kept.
				if ( ( cmbAutTipAuto.ItemCount > 0 ) && String.IsNullOrEmpty( StringUtil.RTrim( A75AutTipAuto)) )
				{
					A75AutTipAuto = cmbAutTipAuto.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
				}
				dynload_actions( ) ;
				SendRow0G35( ) ;
				nGXsfl_62_idx = (short)(nGXsfl_62_idx+1);
				// The inner suffix is the new index padded to four digits, followed by the outer
				// row suffix. For example, index 3 inside outer row "0002" gives "00030002", so
				// control names stay unique across outer rows.
				sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_62_idx), 4, 0)), 4, "0") + sGXsfl_35_idx;
				// The names are rebuilt after the increment so the next pass sends controls named
				// for the next row.
				edtavnRcdDeleted_35_Internalname = "vNRCDDELETED_35_"+sGXsfl_62_idx ;
				edtDtaNroSequ_Internalname = "DTANROSEQU_"+sGXsfl_62_idx ;
				edtAutNro_Internalname = "AUTNRO_"+sGXsfl_62_idx ;
				imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_62_idx ;
				edtAutNom_Internalname = "AUTNOM_"+sGXsfl_62_idx ;
				cmbAutTipAuto_Internalname = "AUTTIPAUTO_"+sGXsfl_62_idx ;
				edtDtaTipResp_Internalname = "DTATIPRESP_"+sGXsfl_62_idx ;
				edtFunCod_Internalname = "FUNCOD_"+sGXsfl_62_idx ;
				imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_62_idx ;
				edtFunNom_Internalname = "FUNNOM_"+sGXsfl_62_idx ;
				edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_62_idx ;
			}
			// The whole Grid2 container goes to the response once, after every row has been added.
			context.GX_webresponse.AddString(Grid2Container.ToJavascriptSource());
		}

		/// <summary>
		/// The GRID2 name takes the current sGXsfl_35_idx suffix, so it depends on that field's
		/// value at the time of the call.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST" ;
			bttBtn_previous_Internalname = "BTN_PREVIOUS" ;
			bttBtn_next_Internalname = "BTN_NEXT" ;
			bttBtn_last_Internalname = "BTN_LAST" ;
			bttBtn_select_Internalname = "BTN_SELECT" ;
			lblTextblock1_Internalname = "TEXTBLOCK1" ;
			edtDocNro_Internalname = "DOCNRO" ;
			bttBtn_get_Internalname = "BTN_GET" ;
			lblTextblock2_Internalname = "TEXTBLOCK2" ;
			edtDocDesL1Ti_Internalname = "DOCDESL1TI" ;
			lblTextblock3_Internalname = "TEXTBLOCK3" ;
			edtTidCod_Internalname = "TIDCOD" ;
			tblTable3_Internalname = "TABLE3" ;
			tblTable2_Internalname = "TABLE2" ;
			bttBtn_enter_Internalname = "BTN_ENTER" ;
			bttBtn_check_Internalname = "BTN_CHECK" ;
			bttBtn_cancel_Internalname = "BTN_CANCEL" ;
			bttBtn_delete_Internalname = "BTN_DELETE" ;
			bttBtn_help_Internalname = "BTN_HELP" ;
			tblTable1_Internalname = "TABLE1" ;
			Form.Internalname = "FORM" ;
			imgprompt_863_Internalname = "PROMPT_863" ;
			subGrid1_Internalname = "GRID1" ;
			subGrid2_Internalname = "GRID2_" + sGXsfl_35_idx ;
			
		}

		/// <summary>
		/// Runs init_default_properties first, then sets enabled, visible and caption defaults. The
		/// author name, author type, function name and abbreviation fields start disabled because
		/// Valid_Autnro and Valid_Funcod fill them from lookups.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties();
			edtFunDesAbre_Jsonclick = "";
			edtFunNom_Jsonclick = "";
			imgprompt_450_Visible = 1;
			imgprompt_450_Link = "";
			edtFunCod_Jsonclick = "";
			edtDtaTipResp_Jsonclick = "";
			cmbAutTipAuto_Jsonclick = "";
			edtAutNom_Jsonclick = "";
			imgprompt_74_Visible = 1;
			imgprompt_74_Link = "";
			imgprompt_863_Visible = 1;
			edtAutNro_Jsonclick = "";
			edtDtaNroSequ_Jsonclick = "";
			edtavnRcdDeleted_35_Jsonclick = "";
			subGrid2_Class = "Grid";
			subGrid2_Backcolorstyle = 2;
			edtDntCampo1L_Jsonclick = "";
			edtDntDesFisi_Jsonclick = "";
			edtDntNroSequ_Jsonclick = "";
			subGrid1_Class = "FreeStyleGrid";
			edtFunDesAbre_Enabled = 0;
			edtFunNom_Enabled = 0;
			edtFunCod_Enabled = 1;
			edtDtaTipResp_Enabled = 1;
			cmbAutTipAuto.Enabled = 0;
			edtAutNom_Enabled = 0;
			edtAutNro_Enabled = 1;
			edtDtaNroSequ_Enabled = 1;
			edtavnRcdDeleted_35_Enabled = 1;
			edtDntCampo1L_Enabled = 1;
			lblTextblock7_Caption = "Campo livre 1";
			edtDntDesFisi_Enabled = 1;
			lblTextblock6_Caption = "Descrição física";
			edtDntDesTitu_Enabled = 1;
			lblTextblock2_Caption = "Título";
			edtDntNroSequ_Enabled = 1;
			lblTextblock4_Caption = "Sequência de notas";
			subGrid1_Borderwidth = 1;
			subGrid1_Backcolorstyle = 0;
			imgprompt_863_Visible = 1;
			imgprompt_863_Link = "";
			edtTidCod_Jsonclick = "";
			edtTidCod_Enabled = 1;
			edtDocDesL1Ti_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = 1;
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
		/// Has no body, so the calls to it in the row and validation paths do nothing here.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Loads the record for the posted key through AfterKeyLoadScreen and redraws the form. It
		/// then appends, in a fixed order, the current values, the mode, the Z values, the grid,
		/// the enabled states of three buttons and the messages.
		/// </summary>
		public void Valid_Docnro( int GX_Parm1 ,
								  String GX_Parm2 ,
								  String GX_Parm3 )
		{
			A258DocNro = GX_Parm1;
			A242DocDesL1Ti = GX_Parm2;
			A863TidCod = GX_Parm3;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			isValidOutput.Add(StringUtil.RTrim( A242DocDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( A863TidCod));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			// The Z document number is formatted as a six-wide number with no decimals and then
			// left-trimmed.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z242DocDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Checks the posted type code with cursor 49. The cursor is closed whether or not the row
		/// exists, and only the message list is returned.
		/// </summary>
		public void Valid_Tidcod( String GX_Parm1 )
		{
			A863TidCod = GX_Parm1;
			pr_default.execute(49, new Object[] {A863TidCod});
			if ( (pr_default.getStatus(49) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
			}
			pr_default.close(49);
			dynload_actions( ) ;
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// The posted combo replaces the field, and its current value becomes A75AutTipAuto before
		/// cursor 46 checks that the author number exists.
		/// </summary>
		public void Valid_Autnro( int GX_Parm1 ,
								  String GX_Parm2 ,
								  GXCombobox cmbGX_Parm3 )
		{
			A74AutNro = GX_Parm1;
			A71AutNom = GX_Parm2;
			cmbAutTipAuto = cmbGX_Parm3;
			A75AutTipAuto = cmbAutTipAuto.CurrentValue;
			cmbAutTipAuto.CurrentValue = A75AutTipAuto;
			pr_default.execute(46, new Object[] {A74AutNro});
			if ( (pr_default.getStatus(46) == 101) )
			{
				GX_msglist.addItem("Não existe 'Autores'.", "ForeignKeyNotFound", 1, "AUTNRO");
				AnyError = 1;
				GX_FocusControl = edtAutNro_Internalname;
			}
			// On a hit, the name and type come from the first element of the T000G48 buffers, and
			// the combo is resynced to that type.
			if ( AnyError == 0 )
			{
				A71AutNom = T000G48_A71AutNom[0];
				A75AutTipAuto = T000G48_A75AutTipAuto[0];
				cmbAutTipAuto.CurrentValue = A75AutTipAuto;
			}
			pr_default.close(46);
			dynload_actions( ) ;
			// On a miss, the name and type are blanked so the client does not keep the values
			// shown for an earlier author.
			if ( AnyError == 1 )
			{
				A71AutNom = "";
				A75AutTipAuto = "";
				cmbAutTipAuto.CurrentValue = A75AutTipAuto;
			}
			isValidOutput.Add(StringUtil.RTrim( A71AutNom));
			isValidOutput.Add(cmbAutTipAuto);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Works like Valid_Autnro, but uses cursor 47 for the function code and fills the name and
		/// abbreviation from the T000G49 buffers.
		/// </summary>
		public void Valid_Funcod( short GX_Parm1 ,
								  String GX_Parm2 ,
								  String GX_Parm3 )
		{
			A450FunCod = GX_Parm1;
			A452FunNom = GX_Parm2;
			A451FunDesAbre = GX_Parm3;
			pr_default.execute(47, new Object[] {A450FunCod});
			if ( (pr_default.getStatus(47) == 101) )
			{
				GX_msglist.addItem("Não existe 'Funções de autoria'.", "ForeignKeyNotFound", 1, "FUNCOD");
				AnyError = 1;
				GX_FocusControl = edtFunCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				A452FunNom = T000G49_A452FunNom[0];
				A451FunDesAbre = T000G49_A451FunDesAbre[0];
			}
			pr_default.close(47);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				A452FunNom = "";
				A451FunDesAbre = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A452FunNom));
			isValidOutput.Add(StringUtil.RTrim( A451FunDesAbre));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Sends outer grid rows from nGXsfl_35_idx through nRC_Grid1. Each row gets label and
		/// field names with the outer suffix, plus its own GRID2 name.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
											short nGXsfl_35_idx ,
											String sGXsfl_35_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx ;
			edtDntNroSequ_Internalname = "DNTNROSEQU_"+sGXsfl_35_idx ;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_idx ;
			edtDntDesTitu_Internalname = "DNTDESTITU_"+sGXsfl_35_idx ;
			lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_idx ;
			edtDntDesFisi_Internalname = "DNTDESFISI_"+sGXsfl_35_idx ;
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_idx ;
			edtDntCampo1L_Internalname = "DNTCAMPO1L_"+sGXsfl_35_idx ;
			subGrid2_Internalname = "GRID2_"+sGXsfl_35_idx ;
			while ( nGXsfl_35_idx <= nRC_Grid1 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0G34( ) ;
				standaloneModal0G34( ) ;
				GXCCtl = "AUTTIPAUTO_" + sGXsfl_62_idx;
				cmbAutTipAuto.Name = GXCCtl;
				cmbAutTipAuto.WebTags = "";
				cmbAutTipAuto.addItem("P", "Pessoal", 0);
				cmbAutTipAuto.addItem("E", "Entidade", 0);
				cmbAutTipAuto.addItem("V", "Evento", 0);
				if ( ( cmbAutTipAuto.ItemCount > 0 ) && String.IsNullOrEmpty( StringUtil.RTrim( A75AutTipAuto)) )
				{
					A75AutTipAuto = cmbAutTipAuto.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
				}
				dynload_actions( ) ;
				SendRow0G34( ) ;
				// Attaches the inner Grid2 container to the current outer row under the name
				// "Grid2", nesting it inside that row.
				Grid1Row.AddGrid("Grid2", Grid2Container);
				nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
				// The outer suffix is the index zero-padded to four digits. For example, 5 becomes
				// "0005", and the inner suffixes built in gxnrGrid2_newrow end with it.
				sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
				lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx ;
				edtDntNroSequ_Internalname = "DNTNROSEQU_"+sGXsfl_35_idx ;
				lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_idx ;
				edtDntDesTitu_Internalname = "DNTDESTITU_"+sGXsfl_35_idx ;
				lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_idx ;
				edtDntDesFisi_Internalname = "DNTDESFISI_"+sGXsfl_35_idx ;
				lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_idx ;
				edtDntCampo1L_Internalname = "DNTCAMPO1L_"+sGXsfl_35_idx ;
				subGrid2_Internalname = "GRID2_"+sGXsfl_35_idx ;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Clears confirmation, loads the record matching the key fields, and moves focus to the
		/// description field. Then it reruns the standalone routines so mode-dependent settings
		/// match the loaded data.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			GX_FocusControl = edtDocDesL1Ti_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when this
		/// handler runs as the main program.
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
		/// Closes each numbered cursor, including 46, 47 and 49, which the validation methods open.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(48);
			pr_default.close(46);
			pr_default.close(47);
			pr_default.close(38);
			pr_default.close(32);
			pr_default.close(13);
			pr_default.close(12);
			pr_default.close(49);
		}
	}
}
