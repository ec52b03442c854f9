/*
 * Fills grid 119 (Grid2) with records read from a database cursor and filtered by date ranges,
 * unit code, reader code, order number, type, situation and title text. STRUP310 first runs the
 * start-up formulas and the Start event E20312, which sets the default filter values. On a POST it
 * then reads and range-checks each filter field from the request. RF312 opens the cursor with the
 * current filter fields, applies a case-insensitive title match in memory, and calls E21312 for
 * each surviving row to build its display columns and send the row with its security row. The
 * A-prefixed fields hold the current cursor row, so E21312 and CheckSecurityRow31119 only see
 * correct values while that row is loaded.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class talvinor088 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs at most once per instance, guarded by nDonePA. It makes sure the GX_SESSION_ID
		/// cookie exists and derives GXKey from it, and CheckSecurityRow31119 later uses that key
		/// to verify row hashes.
		/// </summary>
		protected void PA312( )
		{
			if ( nDonePA == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					// When the cookie is empty, it is created from the encryption key encrypted
					// under the server key, so the decrypt on the next line has a value to work
					// on.
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Initial focus goes to the navigation number field only on full page loads; Ajax
				// requests leave the focus unchanged.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavSlcnronavegar_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Re-emits grid rows for an Ajax new-row request, from the current index up to the row
		/// count nRC_GXsfl_119 posted by the client. It then returns the container as JSON.
		/// </summary>
		protected void gxnrGrid2_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1192( ) ;
			while ( nGXsfl_119_idx <= nRC_GXsfl_119 )
			{
				sendrow_1192( ) ;
				sendsecurityrow_1192( ) ;
				// Moves to the next row index. When the grid is on its last page and the next
				// index would exceed records per page, the index restarts at 1 instead.
				nGXsfl_119_idx = (short)(((subGrid2_Islastpage==1)&&(nGXsfl_119_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_119_idx+1));
				// Keeps the string form of the index as four zero-padded digits, for example 7
				// becomes "0007". The per-row control names and hash field names are built from
				// this string.
				sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
				SubsflControlProps_1192( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
			/* End function gxnrGrid2_newrow */
		}

		/// <summary>
		/// Routes messages raised during the refresh into LclMsgLst by swapping context.GX_msglist,
		/// then restores the original list after RF312. The record counter is reset before the rows
		/// are rebuilt.
		/// </summary>
		protected void gxgrGrid2_refresh( String AV43ScrTipo ,
		                                  String AV15IndSituacao ,
		                                  DateTime AV7DatIni ,
		                                  DateTime AV36DatFim ,
		                                  short AV32UndCod ,
		                                  String AV40ScrCodLeitor ,
		                                  int AV17PedNro ,
		                                  String AV31TituloScr ,
		                                  DateTime AV38DatRecebimentoPrevistoInicial ,
		                                  DateTime AV39DatRecebimentoPrevistoFinal ,
		                                  String AV28TipAcao )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			/* Execute user event: E16312 */
			E16312 ();
			GRID2_nCurrentRecord = 0;
			RF312( ) ;
			context.GX_msglist = BackMsgLst;
			/* End function gxgrGrid2_refresh */
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Normalizes filter values before the query runs: it right-trims the two radio values and
		/// replaces the situation with a value the combo accepts. That replacement happens only
		/// when the combo has items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV43ScrTipo = StringUtil.RTrim( AV43ScrTipo);
			AssignAttri("", false, "AV43ScrTipo", AV43ScrTipo);
			if ( cmbavIndsituacao.ItemCount > 0 )
			{
				AV15IndSituacao = cmbavIndsituacao.getValidValue(AV15IndSituacao);
				AssignAttri("", false, "AV15IndSituacao", AV15IndSituacao);
			}
			AV28TipAcao = StringUtil.RTrim( AV28TipAcao);
			AssignAttri("", false, "AV28TipAcao", AV28TipAcao);
		}

		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF312( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets today's date into Gx_date, clears the error code, disables the title and link
		/// columns, and sets the two prompt links. Those links open popups that write their result
		/// back into vUNDCOD and vSCRCODLEITOR.
		/// </summary>
		protected void initialize_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context) ;
			context.Gx_err = 0;
			edtavDsctitulo_Enabled = 0;
			edtavGrdlink_Enabled = 0;
			imgprompt_Undcod_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUNDCOD'), id:'vUNDCOD',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrcodleitor_Link = "javascript:gx.popup.openPrompt('hzusb.aspx',[{Ctrl:gx.dom.el('vSCRCODLEITOR'), id:'vSCRCODLEITOR',IOType:'out'}],null,'', false,false);";
		}

		/// <summary>
		/// Counts matching records by running the same filters as RF312 on cursor 0 and applying
		/// the same in-memory title test. No rows are produced.
		/// </summary>
		protected int subGrid2client_rec_count_fnc( )
		{
			GRID2_nRecordCount = 0;
			// Right-pads the trimmed text with '%' to 35 characters to form a LIKE pattern. For
			// example "ABC" becomes "ABC" followed by 32 '%' signs. Repeating the assignment gives
			// the same value.
			lV30TituloCond = StringUtil.PadR( StringUtil.RTrim( AV30TituloCond), 35, "%");
			lV30TituloCond = StringUtil.PadR( StringUtil.RTrim( AV30TituloCond), 35, "%");
			lV42FiltroSolicitante = StringUtil.PadR( StringUtil.RTrim( AV42FiltroSolicitante), 40, "%");
			lV42FiltroSolicitante = StringUtil.PadR( StringUtil.RTrim( AV42FiltroSolicitante), 40, "%");
			lV42FiltroSolicitante = StringUtil.PadR( StringUtil.RTrim( AV42FiltroSolicitante), 40, "%");
			/* Using cursor H00312 */
			pr_default.execute(0, new Object[] {AV7DatIni, AV38DatRecebimentoPrevistoInicial, AV39DatRecebimentoPrevistoFinal, lV30TituloCond, AV32UndCod, AV17PedNro, AV40ScrCodLeitor, lV42FiltroSolicitante, AV43ScrTipo, AV15IndSituacao, AV36DatFim});
			// Reads rows until the cursor reports status 101, loading each column from the first
			// element of its result buffer.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1045SlcCodLeit = H00312_A1045SlcCodLeit[0];
				n1045SlcCodLeit = H00312_n1045SlcCodLeit[0];
				A1207SlcTipSitu = H00312_A1207SlcTipSitu[0];
				A902SlcDesL1Ti = H00312_A902SlcDesL1Ti[0];
				A910SlcNroPedi = H00312_A910SlcNroPedi[0];
				A914SlcValUnit = H00312_A914SlcValUnit[0];
				A912SlcQuantid = H00312_A912SlcQuantid[0];
				A900SlcDatPreR = H00312_A900SlcDatPreR[0];
				A899SlcCodUnid = H00312_A899SlcCodUnid[0];
				A906SlcIndTemC = H00312_A906SlcIndTemC[0];
				A909SlcNomSoli = H00312_A909SlcNomSoli[0];
				A221SlcNroDocu = H00312_A221SlcNroDocu[0];
				A147SlcNro = H00312_A147SlcNro[0];
				A220SlcDatSoli = H00312_A220SlcDatSoli[0];
				A1046SlcNomLeit = H00312_A1046SlcNomLeit[0];
				n1046SlcNomLeit = H00312_n1046SlcNomLeit[0];
				A222SlcIndSitu = H00312_A222SlcIndSitu[0];
				A904SlcDscTitu = H00312_A904SlcDscTitu[0];
				n904SlcDscTitu = H00312_n904SlcDscTitu[0];
				A1046SlcNomLeit = H00312_A1046SlcNomLeit[0];
				n1046SlcNomLeit = H00312_n1046SlcNomLeit[0];
				A904SlcDscTitu = H00312_A904SlcDscTitu[0];
				n904SlcDscTitu = H00312_n904SlcDscTitu[0];
				// A row counts only if its uppercased A902SlcDesL1Ti or A904SlcDscTitu matches "%"
				// + AV31TituloScr right-padded with '%' to 254 characters. For example "livro"
				// gives "%LIVRO%%…", which matches any value containing LIVRO. An empty
				// AV31TituloScr gives all '%' signs and matches every row.
				if ( ( StringUtil.Like( StringUtil.Upper( A902SlcDesL1Ti), StringUtil.PadR( StringUtil.Upper( StringUtil.Concat( "%", AV31TituloScr, "")), 254, "%"), ' ' ) || StringUtil.Like( StringUtil.Upper( A904SlcDscTitu), StringUtil.PadR( StringUtil.Upper( StringUtil.Concat( "%", AV31TituloScr, "")), 254, "%"), ' ' ) ) )
				{
					GRID2_nRecordCount = (long)(GRID2_nRecordCount+1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The long counter is narrowed to int for the return value.
			return (int)(GRID2_nRecordCount) ;
		}

		/// <summary>
		/// Rebuilds grid 119: it resets the row index to 1, sets the container properties,
		/// normalizes the filters, then runs cursor 1 and sends one row per record that passes the
		/// title test.
		/// </summary>
		protected void RF312( )
		{
			if ( isAjaxCallMode( ) )
			{
				// Rows are cleared only in Ajax call mode, so the rebuilt rows replace the ones
				// already on the client.
				Grid2Container.ClearRows();
			}
			wbStart = 119;
			/* Execute user event: E16312 */
			E16312 ();
			nGXsfl_119_idx = 1;
			sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
			SubsflControlProps_1192( ) ;
			bGXsfl_119_Refreshing = true;
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			// Page size comes from subGrid2_fnc_Recordsperpage, which returns -1.
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The query is skipped when a redirect is pending or nUserReturn is 1, so no rows are
			// sent in those cases.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1192( ) ;
				lV30TituloCond = StringUtil.PadR( StringUtil.RTrim( AV30TituloCond), 35, "%");
				lV30TituloCond = StringUtil.PadR( StringUtil.RTrim( AV30TituloCond), 35, "%");
				lV42FiltroSolicitante = StringUtil.PadR( StringUtil.RTrim( AV42FiltroSolicitante), 40, "%");
				lV42FiltroSolicitante = StringUtil.PadR( StringUtil.RTrim( AV42FiltroSolicitante), 40, "%");
				lV42FiltroSolicitante = StringUtil.PadR( StringUtil.RTrim( AV42FiltroSolicitante), 40, "%");
				/* Using cursor H00313 */
				pr_default.execute(1, new Object[] {AV7DatIni, AV38DatRecebimentoPrevistoInicial, AV39DatRecebimentoPrevistoFinal, lV30TituloCond, AV32UndCod, AV17PedNro, AV40ScrCodLeitor, lV42FiltroSolicitante, AV43ScrTipo, AV15IndSituacao, AV36DatFim});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1045SlcCodLeit = H00313_A1045SlcCodLeit[0];
					n1045SlcCodLeit = H00313_n1045SlcCodLeit[0];
					A1207SlcTipSitu = H00313_A1207SlcTipSitu[0];
					A902SlcDesL1Ti = H00313_A902SlcDesL1Ti[0];
					A910SlcNroPedi = H00313_A910SlcNroPedi[0];
					A914SlcValUnit = H00313_A914SlcValUnit[0];
					A912SlcQuantid = H00313_A912SlcQuantid[0];
					A900SlcDatPreR = H00313_A900SlcDatPreR[0];
					A899SlcCodUnid = H00313_A899SlcCodUnid[0];
					A906SlcIndTemC = H00313_A906SlcIndTemC[0];
					A909SlcNomSoli = H00313_A909SlcNomSoli[0];
					A221SlcNroDocu = H00313_A221SlcNroDocu[0];
					A147SlcNro = H00313_A147SlcNro[0];
					A220SlcDatSoli = H00313_A220SlcDatSoli[0];
					A1046SlcNomLeit = H00313_A1046SlcNomLeit[0];
					n1046SlcNomLeit = H00313_n1046SlcNomLeit[0];
					A222SlcIndSitu = H00313_A222SlcIndSitu[0];
					A904SlcDscTitu = H00313_A904SlcDscTitu[0];
					n904SlcDscTitu = H00313_n904SlcDscTitu[0];
					A1046SlcNomLeit = H00313_A1046SlcNomLeit[0];
					n1046SlcNomLeit = H00313_n1046SlcNomLeit[0];
					A904SlcDscTitu = H00313_A904SlcDscTitu[0];
					n904SlcDscTitu = H00313_n904SlcDscTitu[0];
					// Same title test as the count function. Only matching rows reach E21312,
					// which sends the row.
					if ( ( StringUtil.Like( StringUtil.Upper( A902SlcDesL1Ti), StringUtil.PadR( StringUtil.Upper( StringUtil.Concat( "%", AV31TituloScr, "")), 254, "%"), ' ' ) || StringUtil.Like( StringUtil.Upper( A904SlcDscTitu), StringUtil.PadR( StringUtil.Upper( StringUtil.Concat( "%", AV31TituloScr, "")), 254, "%"), ' ' ) ) )
					{
						/* Execute user event: E21312 */
						E21312 ();
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// wbEnd marks the grid end before WB310 writes the remaining markup.
				wbEnd = 119;
				WB310( ) ;
			}
			bGXsfl_119_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes312( )
		{
		}

		/// <summary>
		/// Checks that the posted hash for row sGXChecksfl_idx matches a hash rebuilt from a salt
		/// and the row's SlcNroDocu and SlcIndSitu values. For index "0003" the salt is
		/// "hsh_119_0003TalviNor088" and the posted field is "hsh_119_0003". It reads the current
		/// A221SlcNroDocu and A222SlcIndSitu, so those fields must hold that row's values.
		/// </summary>
		protected void CheckSecurityRow31119( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_119_"+sGXChecksfl_idx+"TalviNor088");
			forbiddenHiddens.Add("SlcNroDocu", context.localUtil.Format( (decimal)(A221SlcNroDocu), "ZZZZZZ9"));
			forbiddenHiddens.Add("SlcIndSitu", StringUtil.RTrim( context.localUtil.Format( A222SlcIndSitu, "@!")));
			hsh = cgiGet( "hsh"+"_119_"+sGXChecksfl_idx);
			// On a mismatch it logs the values, sets GxWebError and answers with status 403 and a
			// short HTML body.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("talvinor088:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = (403).ToString( );
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403);
			}
		}

		/// <summary>
		/// Each of the four paging functions returns -1. RF312 uses the records-per-page result as
		/// the container page size, and gxnrGrid2_newrow compares the row index against it.
		/// </summary>
		protected int subGrid2_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Same assignments as initialize_formulas. STRUP310 and clear_multi_value_controls call
		/// this copy.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context) ;
			context.Gx_err = 0;
			edtavDsctitulo_Enabled = 0;
			edtavGrdlink_Enabled = 0;
			imgprompt_Undcod_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUNDCOD'), id:'vUNDCOD',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrcodleitor_Link = "javascript:gx.popup.openPrompt('hzusb.aspx',[{Ctrl:gx.dom.el('vSCRCODLEITOR'), id:'vSCRCODLEITOR',IOType:'out'}],null,'', false,false);";
		}

		/// <summary>
		/// Order matters: the formulas run first, then the Start event runs with wbGlbDoneStart at
		/// 0 and is marked done. Only after that does a POST overwrite the defaults with the
		/// submitted values.
		/// </summary>
		protected void STRUP310( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E20312 */
			E20312 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_119 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_119"), ",", "."));
				/* Read variables values. */
				if ( ( context.localUtil.CToN( cgiGet( edtavSlcnronavegar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSlcnronavegar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSLCNRONAVEGAR");
					GX_FocusControl = edtavSlcnronavegar_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV25SlcNroNavegar = 0;
					AssignAttri("", false, "AV25SlcNroNavegar", StringUtil.LTrimStr( (decimal)(AV25SlcNroNavegar), 6, 0));
				}
				else
				{
					AV25SlcNroNavegar = (int)(context.localUtil.CToN( cgiGet( edtavSlcnronavegar_Internalname), ",", "."));
					AssignAttri("", false, "AV25SlcNroNavegar", StringUtil.LTrimStr( (decimal)(AV25SlcNroNavegar), 6, 0));
				}
				AV43ScrTipo = cgiGet( radavScrtipo_Internalname);
				AssignAttri("", false, "AV43ScrTipo", AV43ScrTipo);
				cmbavIndsituacao.Name = cmbavIndsituacao_Internalname;
				cmbavIndsituacao.CurrentValue = cgiGet( cmbavIndsituacao_Internalname);
				AV15IndSituacao = cgiGet( cmbavIndsituacao_Internalname);
				AssignAttri("", false, "AV15IndSituacao", AV15IndSituacao);
				AV28TipAcao = cgiGet( radavTipacao_Internalname);
				AssignAttri("", false, "AV28TipAcao", AV28TipAcao);
				// VCDate returns 0 for a text that is not a valid date in format 2. In that case
				// the field is reported, wbErr is set and the date becomes DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavDatini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DatIni"}), 1, "vDATINI");
					GX_FocusControl = edtavDatini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV7DatIni = DateTime.MinValue;
					AssignAttri("", false, "AV7DatIni", context.localUtil.Format(AV7DatIni, "99/99/9999"));
				}
				else
				{
					AV7DatIni = context.localUtil.CToD( cgiGet( edtavDatini_Internalname), 2);
					AssignAttri("", false, "AV7DatIni", context.localUtil.Format(AV7DatIni, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDatfim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Fim"}), 1, "vDATFIM");
					GX_FocusControl = edtavDatfim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV36DatFim = DateTime.MinValue;
					AssignAttri("", false, "AV36DatFim", context.localUtil.Format(AV36DatFim, "99/99/9999"));
				}
				else
				{
					AV36DatFim = context.localUtil.CToD( cgiGet( edtavDatfim_Internalname), 2);
					AssignAttri("", false, "AV36DatFim", context.localUtil.Format(AV36DatFim, "99/99/9999"));
				}
				// The unit code accepts 0..999 and is stored as a short. Any other value is
				// reported and replaced by 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCOD");
					GX_FocusControl = edtavUndcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV32UndCod = 0;
					AssignAttri("", false, "AV32UndCod", StringUtil.LTrimStr( (decimal)(AV32UndCod), 3, 0));
				}
				else
				{
					AV32UndCod = (short)(context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", "."));
					AssignAttri("", false, "AV32UndCod", StringUtil.LTrimStr( (decimal)(AV32UndCod), 3, 0));
				}
				AV40ScrCodLeitor = cgiGet( edtavScrcodleitor_Internalname);
				AssignAttri("", false, "AV40ScrCodLeitor", AV40ScrCodLeitor);
				if ( ( context.localUtil.CToN( cgiGet( edtavPednro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPednro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPEDNRO");
					GX_FocusControl = edtavPednro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV17PedNro = 0;
					AssignAttri("", false, "AV17PedNro", StringUtil.LTrimStr( (decimal)(AV17PedNro), 6, 0));
				}
				else
				{
					AV17PedNro = (int)(context.localUtil.CToN( cgiGet( edtavPednro_Internalname), ",", "."));
					AssignAttri("", false, "AV17PedNro", StringUtil.LTrimStr( (decimal)(AV17PedNro), 6, 0));
				}
				AV31TituloScr = cgiGet( edtavTituloscr_Internalname);
				AssignAttri("", false, "AV31TituloScr", AV31TituloScr);
				if ( context.localUtil.VCDate( cgiGet( edtavDatrecebimentoprevistoinicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Recebimento Previsto Inicial"}), 1, "vDATRECEBIMENTOPREVISTOINICIAL");
					GX_FocusControl = edtavDatrecebimentoprevistoinicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38DatRecebimentoPrevistoInicial = DateTime.MinValue;
					AssignAttri("", false, "AV38DatRecebimentoPrevistoInicial", context.localUtil.Format(AV38DatRecebimentoPrevistoInicial, "99/99/9999"));
				}
				else
				{
					AV38DatRecebimentoPrevistoInicial = context.localUtil.CToD( cgiGet( edtavDatrecebimentoprevistoinicial_Internalname), 2);
					AssignAttri("", false, "AV38DatRecebimentoPrevistoInicial", context.localUtil.Format(AV38DatRecebimentoPrevistoInicial, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDatrecebimentoprevistofinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Recebimento Previsto Final"}), 1, "vDATRECEBIMENTOPREVISTOFINAL");
					GX_FocusControl = edtavDatrecebimentoprevistofinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39DatRecebimentoPrevistoFinal = DateTime.MinValue;
					AssignAttri("", false, "AV39DatRecebimentoPrevistoFinal", context.localUtil.Format(AV39DatRecebimentoPrevistoFinal, "99/99/9999"));
				}
				else
				{
					AV39DatRecebimentoPrevistoFinal = context.localUtil.CToD( cgiGet( edtavDatrecebimentoprevistofinal_Internalname), 2);
					AssignAttri("", false, "AV39DatRecebimentoPrevistoFinal", context.localUtil.Format(AV39DatRecebimentoPrevistoFinal, "99/99/9999"));
				}
				// GXKey is re-derived from the session cookie after the posted values are read.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E20312 */
			E20312 ();
			// returnInSub stops processing when a subroutine called by the Start event asks to
			// return.
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It checks the right "DIR0016" to get the user code, passes that code to
		/// pmip063 to get AV35UsuCodUnidDepositaria, and then sets the default filter values.
		/// </summary>
		protected void E20312( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute(  "DIR0016", out  AV33UsuCodCorr) ;
			new pmip063(context ).execute( ref  AV33UsuCodCorr, out  AV35UsuCodUnidDepositaria) ;
			// The start date is seven days before today. For example, if Gx_date is the 10th,
			// AV7DatIni is the 3rd.
			AV7DatIni = GeneXus.Utils.DateTimeUtil.DAdd( Gx_date, (double)(-(7)));
			AssignAttri("", false, "AV7DatIni", context.localUtil.Format(AV7DatIni, "99/99/9999"));
			AV36DatFim = Gx_date;
			AssignAttri("", false, "AV36DatFim", context.localUtil.Format(AV36DatFim, "99/99/9999"));
			AV28TipAcao = "LISTAR";
			AssignAttri("", false, "AV28TipAcao", AV28TipAcao);
			// The expected-receipt range starts at DateTime.MinValue, the same value the POST
			// reader stores for an invalid date, and ends three months after today.
			AV38DatRecebimentoPrevistoInicial = DateTime.MinValue;
			AssignAttri("", false, "AV38DatRecebimentoPrevistoInicial", context.localUtil.Format(AV38DatRecebimentoPrevistoInicial, "99/99/9999"));
			AV39DatRecebimentoPrevistoFinal = GeneXus.Utils.DateTimeUtil.AddMth( Gx_date, (int)(3));
			AssignAttri("", false, "AV39DatRecebimentoPrevistoFinal", context.localUtil.Format(AV39DatRecebimentoPrevistoFinal, "99/99/9999"));
			AV26SlcNroSugestao = 0;
			// The unit filter defaults to the unit returned by pmip063.
			AV32UndCod = AV35UsuCodUnidDepositaria;
			AssignAttri("", false, "AV32UndCod", StringUtil.LTrimStr( (decimal)(AV32UndCod), 3, 0));
			AV41OrigemLista = "CO";
			AV43ScrTipo = "E";
			AssignAttri("", false, "AV43ScrTipo", AV43ScrTipo);
			/* Execute user subroutine: S112 */
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Per-row load event, called from the RF312 read loop while the A-fields hold the current
		/// record. It sets the edit image and a link to timt034.aspx carrying the URL-encoded
		/// A147SlcNro.
		/// </summary>
		private void E21312( )
		{
			/* Grid_Load Routine */
			AV10ImgEditar = context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( ));
			AV50Imgeditar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( )));
			edtavImgeditar_Link = formatLink("timt034.aspx") + "?" + UrlEncode("" +A147SlcNro);
			AV14IndSelecao = "S";
			// The title column shows A902SlcDesL1Ti when A221SlcNroDocu is 0, and A904SlcDscTitu
			// otherwise.
			if ( A221SlcNroDocu == 0 )
			{
				AV8DscTitulo = A902SlcDesL1Ti;
			}
			else
			{
				AV8DscTitulo = A904SlcDscTitu;
			}
			// The link text depends on the situation: "A" shows "Cotação", "D" shows "Receber",
			// and any other value leaves it empty.
			if ( StringUtil.StrCmp(A222SlcIndSitu, "A") == 0 )
			{
				AV44GrdLink = "Cotação";
			}
			else
			{
				if ( StringUtil.StrCmp(A222SlcIndSitu, "D") == 0 )
				{
					AV44GrdLink = "Receber";
				}
				else
				{
					AV44GrdLink = "";
				}
			}
			/*  Sending Event outputs  */
			sendrow_1192( ) ;
			sendsecurityrow_1192( ) ;
		}

		/// <summary>
		/// Enter event: it runs E15312 and stops early if returnInSub is set.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E15312 */
			E15312 ();
			if (returnInSub) return;
		}

	}

}
