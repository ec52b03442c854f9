/*
 * Implements the server-side event handling for a web data-entry screen whose record is keyed by
 * A147SlcNro. Process reads the posted event name and routes it to one handler per button. Most
 * handlers share a pattern: an error flag AV35TemErro starts at "N", each guard may set it to "S"
 * and fill Gx_msg, and the final step runs only if the flag is still "N". Successful handlers
 * either open a popup page, call status and log procedures and then reload timt034 for the same
 * record, or place the record number in the session. ZM3Y122 copies current or fetched values into
 * the Z-prefixed snapshot fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web;
namespace GeneXus.Programs
{
	public partial class timt034 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void Process( )
		{
			// Only POST requests carry events, so a GET does nothing here.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The grid id and row id are read along with the event name but are not used by
				// any branch shown here.
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character of the event name is its type. For example,
					// "E'APROVAR'." has type "E" and leaves "'APROVAR'." to be matched.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" are skipped completely and leave wbHandled untouched.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// An "E" event must end with "."; the dot is checked here and removed
							// below. For example, "'APROVAR'." becomes "'APROVAR'", which runs
							// E193Y2.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									// Each user event calls dynload_actions before its handler,
									// but the built-in ENTER, GET and LSCR events below do not.
									dynload_actions( ) ;
									/* Execute user event: e133Y2 */
									E133Y2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'RECEBIMENTO'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e143Y2 */
									E143Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'REPLICAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e153Y2 */
									E153Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'COTAR COM'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e163Y2 */
									E163Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'DESMARCAR SELEçãO DE COTAçãO'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e173Y2 */
									E173Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e183Y2 */
									E183Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'APROVAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e193Y2 */
									E193Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'REPROVAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e203Y2 */
									E203Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'RETORNA A SUGESTAO'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e213Y2 */
									E213Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'MUDA PARA ENCOMENDADO'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e223Y2 */
									E223Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'COTAçõES'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e233Y2 */
									E233Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'LISTA DE RECEBIMENTOS'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e243Y2 */
									E243Y2 ();
									/*  Sending Key Pressed */
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e253Y2 */
									E253Y2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									btn_enter( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
								{
									context.wbHandled = 1;
									btn_get( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									AfterKeyLoadScreen( ) ;
								}
							}
						}
						// Any non-"M" event is marked handled, even when its name matches no
						// branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// trnEnded is cleared at once, so this reset runs a single time for each finished
			// transaction.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll3Y122( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		protected void disable_std_buttons( )
		{
			// Sends the combo's current Enabled value back to the client without changing it.
			AssignProp("", false, cmbavSlcindtipobibliografia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavSlcindtipobibliografia.Enabled), 5, 0), true);
		}

		protected void disable_std_buttons_dsp( )
		{
			// The refresh button is always hidden, but Button10 is hidden only in display mode,
			// before the attributes are disabled.
			bttCabecalhoaplicacao_refresh_Visible = 0;
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
			if ( IsDsp( ) )
			{
				bttButton10_Visible = 0;
				AssignProp("", false, bttButton10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton10_Visible), 5, 0), true);
			}
			DisableAttributes3Y122( ) ;
		}

		protected void set_caption( )
		{
			// A message is added only after confirmation with no errors. Delete mode gets the
			// confirm-delete text, and every other mode gets the must-confirm text.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		protected void ResetCaption3Y0( )
		{
		}

		protected void E133Y2( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute(  "DIR0016", out  AV36UsuCodCorr) ;
			// After the access check, a signed token of the trimmed, upper-cased value goes into a
			// hidden field.
			AssignAttri("", false, "AV36UsuCodCorr", AV36UsuCodCorr);
			GxWebStd.gx_hidden_field( context, "gxhash_vUSUCODCORR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36UsuCodCorr, "@!")), context));
			// pmip063 takes the user code by ref, so the code and its token are sent again after
			// the call, along with the unit it returns.
			new pmip063(context ).execute( ref  AV36UsuCodCorr, out  AV37UsuCodUnidDepositaria) ;
			AssignAttri("", false, "AV36UsuCodCorr", AV36UsuCodCorr);
			GxWebStd.gx_hidden_field( context, "gxhash_vUSUCODCORR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36UsuCodCorr, "@!")), context));
			AssignAttri("", false, "AV37UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV37UsuCodUnidDepositaria), 3, 0));
			// These origin and entity codes are fixed constants. AV11HstTipEntidade ("L") is later
			// passed to gravalog by the cancel, return and order handlers.
			AV15Origem = "CO";
			AssignAttri("", false, "AV15Origem", AV15Origem);
			AV11HstTipEntidade = "L";
			AssignAttri("", false, "AV11HstTipEntidade", AV11HstTipEntidade);
			AV16Origem_Local = "L";
			AssignAttri("", false, "AV16Origem_Local", AV16Origem_Local);
			AV19OrigemLeitor = "CO";
			AssignAttri("", false, "AV19OrigemLeitor", AV19OrigemLeitor);
			edtSlcDatRece_Visible = 0;
			AssignProp("", false, edtSlcDatRece_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtSlcDatRece_Visible), 5, 0), true);
			// paqp028 returns the received quantity for the record. A value of 12 makes the
			// caption " ( Qtd. exemplares recebidos: 12 )", formatted with six digits and then
			// trimmed.
			new paqp028(context ).execute( ref  A147SlcNro, ref  AV34SlcQtdRecebida) ;
			AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
			AssignAttri("", false, "AV34SlcQtdRecebida", StringUtil.LTrimStr( (decimal)(AV34SlcQtdRecebida), 6, 0));
			lblQtdrecebida_Caption = " ( Qtd. exemplares recebidos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34SlcQtdRecebida), 6, 0)) + " )";
			AssignProp("", false, lblQtdrecebida_Internalname, "Caption", lblQtdrecebida_Caption, true);
			AV18OrigemEdi = "P";
			AssignAttri("", false, "AV18OrigemEdi", AV18OrigemEdi);
			AV13IndOrigem = "";
			AssignAttri("", false, "AV13IndOrigem", AV13IndOrigem);
			// Sets a browser confirm dialog on the cancel button, so the user must accept before
			// the Cancelar event is posted.
			bttButtoncancelar_Jsonclick = "confirm('Você realmente deseja cancelar está SC?')";
			AssignProp("", false, bttButtoncancelar_Internalname, "Jsonclick", bttButtoncancelar_Jsonclick, true);
		}

		protected void E143Y2( )
		{
			/* Enter Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// A record number of zero counts as no record chosen.
				if ( 0 == A147SlcNro )
				{
					AV35TemErro = "S";
					Gx_msg = "Informe uma SC";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// This procedure takes the unit, flag and message by ref. It can set the flag to
				// "S" and supply the message that is shown below.
				new validaunidadedepositaria(context ).execute( ref  A899SlcCodUnid, ref  AV35TemErro, ref  Gx_msg) ;
				AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// The record number is URL-encoded as the popup's single parameter.
				context.PopUp(formatLink("talvinor114.aspx") + "?" + UrlEncode(""+A147SlcNro), new Object[] {"A147SlcNro"});
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E153Y2( )
		{
			/* 'Replicar' Routine */
			new paqp011(context ).execute( ref  A147SlcNro) ;
			AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
		}

		protected void E233Y2( )
		{
			/* 'Cotaçãoes' Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// Requires mode "UPD", so a record that is not yet confirmed (for example, in
				// insert mode) is rejected before the popup opens.
				if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "Confirme os dados antes de informar as cotações";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				context.PopUp(formatLink("talvinor095.aspx") + "?" + UrlEncode(""+A147SlcNro), new Object[] {"A147SlcNro"});
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Opens the popup for the current record number with no mode or status check, even when
		/// the number is zero.
		/// </summary>
		protected void E243Y2( )
		{
			/* 'Lista de Recebimentos' Routine */
			context.PopUp(formatLink("talvinor096.aspx") + "?" + UrlEncode(""+A147SlcNro), new Object[] {"A147SlcNro"});
		}

		protected void E163Y2( )
		{
			/* 'Solicitar Cotação' Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "Confirme os dados antes de solicitar cotações";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// The popup gets no URL parameters. Instead the record number is added to the
				// collection, and the collection is written to the session as XML under "RolSC"
				// for the target page to read.
				AV24RolScSelecionadas.Add(A147SlcNro, 0);
				AV29Sessao.Set("RolSC", AV24RolScSelecionadas.ToXml(false, true, "Collection", ""));
				context.PopUp(formatLink("talvinor093.aspx") , new Object[] {});
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E173Y2( )
		{
			/* 'Desmarcar Seleção de Cotação' Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// Two guards apply in order: the mode must be "UPD", and then the status
				// A222SlcIndSitu must be "A".
				if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "Confirme os dados antes de executar este procedimento";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(A222SlcIndSitu, "A") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "SC deve estar com situação igual a Em Aberto";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// Both values are zeroed before the call because paqp015 takes them by ref, so it
				// always gets zero for them here.
				AV27SctNro = 0;
				AV26SctCodFornecedor = 0;
				new paqp015(context ).execute( ref  A147SlcNro, ref  AV27SctNro, ref  AV26SctCodFornecedor) ;
				AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
				GX_msglist.addItem("Seleção desmarcada com sucesso");
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E183Y2( )
		{
			/* Cancelar_Click Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "Confirme os dados antes de executar este procedimento";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// Statuses "C" and "E" are rejected. Every other status, including "A", may be
				// cancelled.
				if ( StringUtil.StrCmp(A222SlcIndSitu, "C") == 0 || StringUtil.StrCmp(A222SlcIndSitu, "E") == 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "SC já cancelada ou já encerrada";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				AV14IndStatus = "C";
				// paqp027 gets status "C". The log call that follows uses the entity type and user
				// code set by E133Y2, with action "UPD".
				new paqp027(context ).execute( ref  A147SlcNro, ref  AV14IndStatus) ;
				AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
				new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A147SlcNro,  AV36UsuCodCorr,  "UPD",  "Cancelou.") ;
				// The page is reloaded for the same record so the new status is read back, and
				// wjLocDisableFrm is set with the redirect.
				CallWebObject(formatLink("timt034.aspx") + "?" + UrlEncode(""+A147SlcNro));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Approval sends the request through the session under "RolSC", in the same way as the
		/// quote request. Status "A" is passed to the talvinor098 popup in its URL.
		/// </summary>
		protected void E193Y2( )
		{
			/* 'Aprovar' Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "Confirme os dados antes de executar este procedimento";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// The flag cannot change between this block and the next, so both either run
				// together or are skipped together.
				AV24RolScSelecionadas.Add(A147SlcNro, 0);
				AV29Sessao.Set("RolSC", AV24RolScSelecionadas.ToXml(false, true, "Collection", ""));
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				AV14IndStatus = "A";
				context.PopUp(formatLink("talvinor098.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV14IndStatus)), new Object[] {"AV14IndStatus"});
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Rejection follows the same path as approval, but passes status "N" to talvinor098.
		/// </summary>
		protected void E203Y2( )
		{
			/* 'Reprovar' Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "Confirme os dados antes de executar este procedimento";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				AV24RolScSelecionadas.Add(A147SlcNro, 0);
				AV29Sessao.Set("RolSC", AV24RolScSelecionadas.ToXml(false, true, "Collection", ""));
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				AV14IndStatus = "N";
				context.PopUp(formatLink("talvinor098.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV14IndStatus)), new Object[] {"AV14IndStatus"});
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E213Y2( )
		{
			/* 'Retorna a Sugestao' Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// Unlike the cancel handler, this handler and E223Y2 do not check for mode "UPD".
				// They only require status "A".
				if ( StringUtil.StrCmp(A222SlcIndSitu, "A") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "SC deve estar com situação igual a Em Aberto";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// Same sequence as cancel, but with status "S" and its own log text.
				AV14IndStatus = "S";
				new paqp027(context ).execute( ref  A147SlcNro, ref  AV14IndStatus) ;
				AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
				new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A147SlcNro,  AV36UsuCodCorr,  "UPD",  "Retornou a sugestão.") ;
				CallWebObject(formatLink("timt034.aspx") + "?" + UrlEncode(""+A147SlcNro));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E223Y2( )
		{
			/* 'Mudar Encomendado' Routine */
			AV35TemErro = "N";
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(A222SlcIndSitu, "A") != 0 )
				{
					AV35TemErro = "S";
					Gx_msg = "SC deve estar com situação igual a Em Aberto";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV35TemErro, "N") == 0 )
			{
				// Same sequence, with status "D".
				AV14IndStatus = "D";
				new paqp027(context ).execute( ref  A147SlcNro, ref  AV14IndStatus) ;
				AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
				new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A147SlcNro,  AV36UsuCodCorr,  "UPD",  "Mudou para Encomendado.") ;
				CallWebObject(formatLink("timt034.aspx") + "?" + UrlEncode(""+A147SlcNro));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E253Y2( )
		{
			/* 'GetPensaB' Routine */
			CallWebObject(formatLink("timt034.aspx") + "?" + UrlEncode(""+A147SlcNro));
			context.wjLocDisableFrm = 1;
		}

		protected void ZM3Y122( short GX_JID )
		{
			// GX_JID 37 or 0 sets the snapshot of stored columns. Outside insert mode the values
			// come from row 0 of the T003Y3 buffers, not from the A fields, so an edited
			// A222SlcIndSitu still leaves Z222SlcIndSitu at the fetched value.
			if ( ( GX_JID == 37 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z220SlcDatSoli = T003Y3_A220SlcDatSoli[0];
					Z900SlcDatPreR = T003Y3_A900SlcDatPreR[0];
					Z902SlcDesL1Ti = T003Y3_A902SlcDesL1Ti[0];
					Z908SlcNomL1Au = T003Y3_A908SlcNomL1Au[0];
					Z897SlcCodAssu = T003Y3_A897SlcCodAssu[0];
					Z898SlcCodAuto = T003Y3_A898SlcCodAuto[0];
					Z911SlcQtdVolu = T003Y3_A911SlcQtdVolu[0];
					Z903SlcDesLocP = T003Y3_A903SlcDesLocP[0];
					Z914SlcValUnit = T003Y3_A914SlcValUnit[0];
					Z912SlcQuantid = T003Y3_A912SlcQuantid[0];
					Z910SlcNroPedi = T003Y3_A910SlcNroPedi[0];
					Z221SlcNroDocu = T003Y3_A221SlcNroDocu[0];
					Z901SlcDatRece = T003Y3_A901SlcDatRece[0];
					Z909SlcNomSoli = T003Y3_A909SlcNomSoli[0];
					Z899SlcCodUnid = T003Y3_A899SlcCodUnid[0];
					Z222SlcIndSitu = T003Y3_A222SlcIndSitu[0];
					Z906SlcIndTemC = T003Y3_A906SlcIndTemC[0];
					Z896SlcCampo1L = T003Y3_A896SlcCampo1L[0];
					Z1045SlcCodLeit = T003Y3_A1045SlcCodLeit[0];
					Z1130SlcTipBibl = T003Y3_A1130SlcTipBibl[0];
					Z18ForCod = T003Y3_A18ForCod[0];
					Z43EdiNro = T003Y3_A43EdiNro[0];
					Z2IdiCod = T003Y3_A2IdiCod[0];
					Z1TidCod = T003Y3_A1TidCod[0];
					Z6LpuCod = T003Y3_A6LpuCod[0];
					Z110CctCod = T003Y3_A110CctCod[0];
					Z53SetCod = T003Y3_A53SetCod[0];
					Z7AcoNro = T003Y3_A7AcoNro[0];
					Z8SacNro = T003Y3_A8SacNro[0];
					Z108CurCod = T003Y3_A108CurCod[0];
					Z109DcpNro = T003Y3_A109DcpNro[0];
				}
				else
				{
					Z220SlcDatSoli = A220SlcDatSoli;
					Z900SlcDatPreR = A900SlcDatPreR;
					Z902SlcDesL1Ti = A902SlcDesL1Ti;
					Z908SlcNomL1Au = A908SlcNomL1Au;
					Z897SlcCodAssu = A897SlcCodAssu;
					Z898SlcCodAuto = A898SlcCodAuto;
					Z911SlcQtdVolu = A911SlcQtdVolu;
					Z903SlcDesLocP = A903SlcDesLocP;
					Z914SlcValUnit = A914SlcValUnit;
					Z912SlcQuantid = A912SlcQuantid;
					Z910SlcNroPedi = A910SlcNroPedi;
					Z221SlcNroDocu = A221SlcNroDocu;
					Z901SlcDatRece = A901SlcDatRece;
					Z909SlcNomSoli = A909SlcNomSoli;
					Z899SlcCodUnid = A899SlcCodUnid;
					Z222SlcIndSitu = A222SlcIndSitu;
					Z906SlcIndTemC = A906SlcIndTemC;
					Z896SlcCampo1L = A896SlcCampo1L;
					Z1045SlcCodLeit = A1045SlcCodLeit;
					Z1130SlcTipBibl = A1130SlcTipBibl;
					Z18ForCod = A18ForCod;
					Z43EdiNro = A43EdiNro;
					Z2IdiCod = A2IdiCod;
					Z1TidCod = A1TidCod;
					Z6LpuCod = A6LpuCod;
					Z110CctCod = A110CctCod;
					Z53SetCod = A53SetCod;
					Z7AcoNro = A7AcoNro;
					Z8SacNro = A8SacNro;
					Z108CurCod = A108CurCod;
					Z109DcpNro = A109DcpNro;
				}
			}
			// GX_JID -37 copies a wider set than the branch above: it also includes the key
			// Z147SlcNro and the name and description fields such as Z68ForNomComp and Z126DcpNom.
			if ( GX_JID == -37 )
			{
				Z147SlcNro = A147SlcNro;
				Z220SlcDatSoli = A220SlcDatSoli;
				Z900SlcDatPreR = A900SlcDatPreR;
				Z902SlcDesL1Ti = A902SlcDesL1Ti;
				Z908SlcNomL1Au = A908SlcNomL1Au;
				Z897SlcCodAssu = A897SlcCodAssu;
				Z898SlcCodAuto = A898SlcCodAuto;
				Z911SlcQtdVolu = A911SlcQtdVolu;
				Z903SlcDesLocP = A903SlcDesLocP;
				Z914SlcValUnit = A914SlcValUnit;
				Z912SlcQuantid = A912SlcQuantid;
				Z910SlcNroPedi = A910SlcNroPedi;
				Z221SlcNroDocu = A221SlcNroDocu;
				Z901SlcDatRece = A901SlcDatRece;
				Z909SlcNomSoli = A909SlcNomSoli;
				Z899SlcCodUnid = A899SlcCodUnid;
				Z222SlcIndSitu = A222SlcIndSitu;
				Z906SlcIndTemC = A906SlcIndTemC;
				Z896SlcCampo1L = A896SlcCampo1L;
				Z1045SlcCodLeit = A1045SlcCodLeit;
				Z1130SlcTipBibl = A1130SlcTipBibl;
				Z18ForCod = A18ForCod;
				Z43EdiNro = A43EdiNro;
				Z2IdiCod = A2IdiCod;
				Z1TidCod = A1TidCod;
				Z6LpuCod = A6LpuCod;
				Z110CctCod = A110CctCod;
				Z53SetCod = A53SetCod;
				Z7AcoNro = A7AcoNro;
				Z8SacNro = A8SacNro;
				Z108CurCod = A108CurCod;
				Z109DcpNro = A109DcpNro;
				Z1046SlcNomLeit = A1046SlcNomLeit;
				Z68ForNomComp = A68ForNomComp;
				Z558EdiNomAbre = A558EdiNomAbre;
				Z668IdiDes = A668IdiDes;
				Z942TidDes = A942TidDes;
				Z694LpuNom = A694LpuNom;
				Z157SetDes = A157SetDes;
				Z904SlcDscTitu = A904SlcDscTitu;
				Z192AcoDes = A192AcoDes;
				Z127SacNom = A127SacNom;
				Z125CurNom = A125CurNom;
				Z126DcpNom = A126DcpNom;
			}
		}
	}
}
