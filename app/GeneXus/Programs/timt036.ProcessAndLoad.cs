/*
 * Handles the server side of a web form that edits one header record keyed by A150PedNro, plus a
 * grid of child rows. Process reads the posted event name and sends it to a button or user-event
 * handler. CONFIRM_4070 walks the grid, picks insert, update or delete checks for each row and
 * writes every row's values back into the post. Load4069 reads the header through cursor 10 and
 * calls ZM4069 to copy it into the Z fields. CheckExtendedTable4069 checks the date and looks up
 * the two related descriptions. The handlers share AnyError, IsConfirmed, Gx_mode and Gx_BScreen.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class timt036 : GXDataArea, IRequiresSessionState
	{
		protected void Process( )
		{
			// Events are dispatched only on POST requests; on any other request method the event
			// fields are never read.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// Worked example: a posted "_EventName" of "EENTER." gives sEvtType "E" and sEvt
				// "ENTER."; the trailing "." is then stripped, leaving "ENTER" to match below. A
				// name that starts with "M" skips all dispatch, and wbHandled is not set for it.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E12402 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E13402 ();
									nKeyPressed = 3;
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
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									context.wbHandled = 1;
									btn_first( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
									btn_previous( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
									btn_next( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
									btn_last( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									context.wbHandled = 1;
									btn_select( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									AfterKeyLoadScreen( ) ;
								}
							}
							else
							{
								// When the name has no trailing ".", its last four characters move
								// into sEvtType and sEvt keeps the rest; no handler is called for
								// this case in this method.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Every event whose first character is not "M" is marked handled, even
						// when no name above matched.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// The body runs once per finished transaction, because trnEnded is cleared first.
			// Screen defaults are then applied again. In insert mode InitAll4069 clears the fields
			// and the defaults run a second time, so the next record starts with fresh values such
			// as today's date.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					InitAll4069( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		protected void disable_std_buttons( )
		{
		}

		/// <summary>
		/// Six buttons are always hidden, and Button14 is hidden only in display mode. Each change
		/// is sent through AssignProp so that the client sees it, and attribute editing is then
		/// disabled through DisableAttributes4069.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			bttButton6_Visible = 0;
			AssignProp("", false, bttButton6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton6_Visible), 5, 0), true);
			bttButton11_Visible = 0;
			AssignProp("", false, bttButton11_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton11_Visible), 5, 0), true);
			bttButton12_Visible = 0;
			AssignProp("", false, bttButton12_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton12_Visible), 5, 0), true);
			bttButton13_Visible = 0;
			AssignProp("", false, bttButton13_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton13_Visible), 5, 0), true);
			bttButton15_Visible = 0;
			AssignProp("", false, bttButton15_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton15_Visible), 5, 0), true);
			bttCabecalhoaplicacao_refresh_Visible = 0;
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
			if ( IsDsp( ) )
			{
				bttButton14_Visible = 0;
				AssignProp("", false, bttButton14_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton14_Visible), 5, 0), true);
			}
			DisableAttributes4069( ) ;
		}

		protected void set_caption( )
		{
			// A message is added only after a confirmation that raised no error. Delete mode gets
			// the delete-confirm text, and every other mode gets the must-confirm text.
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

		protected void CONFIRM_4070( )
		{
			// The loop body never increments nGXsfl_126_idx, so ReadRow4070 has to advance it for
			// the loop to reach nRC_GXsfl_126 and stop.
			nGXsfl_126_idx = 0;
			while ( nGXsfl_126_idx < nRC_GXsfl_126 )
			{
				ReadRow4070( ) ;
				// Rows that neither exist nor were modified skip validation, but their values are
				// still posted back below.
				if ( ( nRcdExists_70 != 0 ) || ( nIsMod_70 != 0 ) )
				{
					GetKey4070( ) ;
					// A new row that was not flagged deleted is checked as an insert only if its
					// key is not found. If the key is found, a duplicate-key error is raised on
					// that row's SLCNRO control.
					if ( ( nRcdExists_70 == 0 ) && ( nRcdDeleted_70 == 0 ) )
					{
						if ( RcdFound70 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate4070( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable4070( ) ;
								CloseExtendedTableCursors4070( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							GXCCtl = "SLCNRO_" + sGXsfl_126_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtSlcNro_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// For an existing or deleted row: found and flagged deleted means it is
						// reloaded in DLT mode and checked for delete, found and modified means it
						// is checked in UPD mode, and not found (and not deleted) raises the
						// record-deleted error. A row that is not found and is flagged deleted is
						// left alone.
						if ( RcdFound70 != 0 )
						{
							if ( nRcdDeleted_70 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey4070( ) ;
								Load4070( ) ;
								BeforeValidate4070( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls4070( ) ;
								}
							}
							else
							{
								if ( nIsMod_70 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate4070( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable4070( ) ;
										CloseExtendedTableCursors4070( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							if ( nRcdDeleted_70 == 0 )
							{
								GXCCtl = "SLCNRO_" + sGXsfl_126_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtSlcNro_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The current A values, the Z snapshot values and the three row flags are written
				// back into the post under names suffixed with sGXsfl_126_idx. Visible dates use
				// the "99/99/9999" format, while Z dates go through DToC with "/". A914SlcValUnit
				// is formatted with 10 digits and 2 decimals.
				ChangePostValue( edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ",", ""))) ;
				ChangePostValue( edtSlcNroDocu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A221SlcNroDocu), 7, 0, ",", ""))) ;
				ChangePostValue( edtSlcDscTitu_Internalname, StringUtil.RTrim( A904SlcDscTitu)) ;
				ChangePostValue( edtSlcDatSoli_Internalname, context.localUtil.Format(A220SlcDatSoli, "99/99/9999")) ;
				ChangePostValue( edtSlcDatPreR_Internalname, context.localUtil.Format(A900SlcDatPreR, "99/99/9999")) ;
				ChangePostValue( edtSlcQuantid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A912SlcQuantid), 6, 0, ",", ""))) ;
				ChangePostValue( edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A914SlcValUnit, 10, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z147SlcNro_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z147SlcNro), 6, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z910SlcNroPedi_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910SlcNroPedi), 6, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z902SlcDesL1Ti_"+sGXsfl_126_idx, StringUtil.RTrim( Z902SlcDesL1Ti)) ;
				ChangePostValue( "ZT_Z908SlcNomL1Au_"+sGXsfl_126_idx, StringUtil.RTrim( Z908SlcNomL1Au)) ;
				ChangePostValue( "ZT_Z220SlcDatSoli_"+sGXsfl_126_idx, context.localUtil.DToC( Z220SlcDatSoli, 0, "/")) ;
				ChangePostValue( "ZT_Z900SlcDatPreR_"+sGXsfl_126_idx, context.localUtil.DToC( Z900SlcDatPreR, 0, "/")) ;
				ChangePostValue( "ZT_Z901SlcDatRece_"+sGXsfl_126_idx, context.localUtil.DToC( Z901SlcDatRece, 0, "/")) ;
				ChangePostValue( "ZT_Z912SlcQuantid_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z912SlcQuantid), 6, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z914SlcValUnit_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( Z914SlcValUnit, 10, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z221SlcNroDocu_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z221SlcNroDocu), 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z222SlcIndSitu_"+sGXsfl_126_idx, StringUtil.RTrim( Z222SlcIndSitu)) ;
				ChangePostValue( "ZT_Z18ForCod_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_70_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_70), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_70_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_70), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_70_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_70), 4, 0, ",", ""))) ;
				// The Enabled state of the row's seven editable columns is posted only for
				// modified rows.
				if ( nIsMod_70 != 0 )
				{
					ChangePostValue( "SLCNRO_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNro_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCNRODOCU_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNroDocu_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCDSCTITU_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDscTitu_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCDATSOLI_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatSoli_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCDATPRER_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatPreR_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCQUANTID_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcQuantid_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCVALUNIT_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcValUnit_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption400( )
		{
		}

		protected void E12402( )
		{
			// The access check for "DIR0016" returns a user code into AV8UsuCodCorr, and E13402
			// later passes that code to gravalog. AV12HstTipEntidade is passed to gravalog as its
			// first argument.
			new validaacessoaodireito(context ).execute(  "DIR0016", out  AV8UsuCodCorr) ;
			AssignAttri("", false, "AV8UsuCodCorr", AV8UsuCodCorr);
			AV10IndOrigem = "C";
			AssignAttri("", false, "AV10IndOrigem", AV10IndOrigem);
			AV12HstTipEntidade = "C";
			AssignAttri("", false, "AV12HstTipEntidade", AV12HstTipEntidade);
		}

		protected void E13402( )
		{
			AV11TemErro = "N";
			if ( StringUtil.StrCmp(AV11TemErro, "N") == 0 )
			{
				// paqp036 gets the header key A150PedNro and returns an error flag and a message
				// text.
				new paqp036(context ).execute(  A150PedNro, out  AV11TemErro, out  Gx_msg) ;
				// The audit entry is written after paqp036 only when it returned "N" in AV11TemErro,
				// and it carries the user code from the START access check.
				if ( StringUtil.StrCmp(AV11TemErro, "N") == 0 )
				{
					new gravalog(context ).execute(  AV12HstTipEntidade,  "",  A150PedNro,  AV8UsuCodCorr,  "UPD",  "Cancelou pedido.") ;
				}
				// The message from paqp036 is shown whether or not it reported an error.
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Fills the Z fields, which hold the last-read values of the header. For GX_JID 26 or 0
		/// outside insert mode, values come from the first slot of the T00409 buffers; in insert
		/// mode they come from the current A values. For GX_JID -26, used by Load4069 after a read,
		/// everything is copied from A, including the key and the two looked-up descriptions.
		/// </summary>
		protected void ZM4069( short GX_JID )
		{
			if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z775PedDesPaga = T00409_A775PedDesPaga[0];
					Z776PedDesTran = T00409_A776PedDesTran[0];
					Z783PedValTota = T00409_A783PedValTota[0];
					Z781PedValFret = T00409_A781PedValFret[0];
					Z782PedValOutr = T00409_A782PedValOutr[0];
					Z778PedIndImpr = T00409_A778PedIndImpr[0];
					Z151PedDat = T00409_A151PedDat[0];
					Z780PedPraEntr = T00409_A780PedPraEntr[0];
					Z777PedIndCanc = T00409_A777PedIndCanc[0];
					Z152PedCodForn = T00409_A152PedCodForn[0];
					Z773PedCampo1L = T00409_A773PedCampo1L[0];
					Z774PedCodUnid = T00409_A774PedCodUnid[0];
					Z149CdpCod = T00409_A149CdpCod[0];
				}
				else
				{
					Z775PedDesPaga = A775PedDesPaga;
					Z776PedDesTran = A776PedDesTran;
					Z783PedValTota = A783PedValTota;
					Z781PedValFret = A781PedValFret;
					Z782PedValOutr = A782PedValOutr;
					Z778PedIndImpr = A778PedIndImpr;
					Z151PedDat = A151PedDat;
					Z780PedPraEntr = A780PedPraEntr;
					Z777PedIndCanc = A777PedIndCanc;
					Z152PedCodForn = A152PedCodForn;
					Z773PedCampo1L = A773PedCampo1L;
					Z774PedCodUnid = A774PedCodUnid;
					Z149CdpCod = A149CdpCod;
				}
			}
			if ( GX_JID == -26 )
			{
				Z150PedNro = A150PedNro;
				Z775PedDesPaga = A775PedDesPaga;
				Z776PedDesTran = A776PedDesTran;
				Z783PedValTota = A783PedValTota;
				Z781PedValFret = A781PedValFret;
				Z782PedValOutr = A782PedValOutr;
				Z778PedIndImpr = A778PedIndImpr;
				Z151PedDat = A151PedDat;
				Z780PedPraEntr = A780PedPraEntr;
				Z777PedIndCanc = A777PedIndCanc;
				Z152PedCodForn = A152PedCodForn;
				Z773PedCampo1L = A773PedCampo1L;
				Z774PedCodUnid = A774PedCodUnid;
				Z149CdpCod = A149CdpCod;
				Z779PedNomForn = A779PedNomForn;
				Z406CdpDes = A406CdpDes;
			}
		}

		protected void standaloneNotModal( )
		{
			// The cancel-indicator combo is disabled here. Gx_BScreen is set to 0 so that the
			// defaults in standaloneModal can apply.
			cmbPedIndCanc.Enabled = 0;
			AssignProp("", false, cmbPedIndCanc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPedIndCanc.Enabled), 5, 0), true);
			Gx_date = DateTimeUtil.Today( context);
			AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// In DSP mode both prompt links are empty. In every other mode they open a popup that
			// returns its value into PEDCODFORN or CDPCOD.
			imgprompt_152_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:"+"gx.popup.openPrompt('"+"hzforne.aspx"+"',["+"{Ctrl:gx.dom.el('"+"PEDCODFORN"+"'), id:'"+"PEDCODFORN"+"'"+",IOType:'out'}"+"],"+"null"+","+"'', false"+","+"false"+");");
			imgprompt_149_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:"+"gx.popup.openPrompt('"+"talvinor094.aspx"+"',["+"{Ctrl:gx.dom.el('"+"CDPCOD"+"'), id:'"+"CDPCOD"+"'"+",IOType:'out'}"+"],"+"null"+","+"'', false"+","+"false"+");");
			cmbPedIndCanc.Enabled = 0;
			AssignProp("", false, cmbPedIndCanc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPedIndCanc.Enabled), 5, 0), true);
		}

		protected void standaloneModal( )
		{
			if ( IsIns( ) )
			{
				// The refresh button is disabled in insert mode and enabled in every other mode.
				bttCabecalhoaplicacao_refresh_Enabled = 0;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			else
			{
				bttCabecalhoaplicacao_refresh_Enabled = 1;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			// Defaults apply only in insert mode, only to blank fields, and only while Gx_BScreen
			// is 0. Example: in insert mode with A151PedDat at DateTime.MinValue, the date becomes
			// Gx_date (today). Because CheckExtendedTable4069 sets Gx_BScreen to 1 before it calls
			// this method, validation does not fill in blanks.
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A778PedIndImpr)) && ( Gx_BScreen == 0 ) )
			{
				A778PedIndImpr = "N";
				AssignAttri("", false, "A778PedIndImpr", A778PedIndImpr);
			}
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A777PedIndCanc)) && ( Gx_BScreen == 0 ) )
			{
				A777PedIndCanc = "N";
				AssignAttri("", false, "A777PedIndCanc", A777PedIndCanc);
			}
			if ( IsIns( ) && (DateTime.MinValue==A151PedDat) && ( Gx_BScreen == 0 ) )
			{
				A151PedDat = Gx_date;
				AssignAttri("", false, "A151PedDat", context.localUtil.Format(A151PedDat, "99/99/9999"));
			}
			// Button14 is disabled in DSP mode and enabled in every other mode.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttButton14_Enabled = 0;
				AssignProp("", false, bttButton14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton14_Enabled), 5, 0), true);
			}
			else
			{
				bttButton14_Enabled = 1;
				AssignProp("", false, bttButton14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton14_Enabled), 5, 0), true);
			}
		}

		protected void Load4069( )
		{
			// Cursor 10 is read with the header key. Any status other than 101 counts as a row
			// found. When no row is found RcdFound69 is left unchanged, and the A fields keep
			// their values.
			pr_default.execute(10, new Object[] {A150PedNro});
			if ( pr_default.getStatus(10) != 101 )
			{
				RcdFound69 = 1;
				A775PedDesPaga = T004012_A775PedDesPaga[0];
				AssignAttri("", false, "A775PedDesPaga", A775PedDesPaga);
				A776PedDesTran = T004012_A776PedDesTran[0];
				AssignAttri("", false, "A776PedDesTran", A776PedDesTran);
				// A783PedValTota is loaded but not sent to the client, unlike its neighbours.
				A783PedValTota = T004012_A783PedValTota[0];
				A781PedValFret = T004012_A781PedValFret[0];
				AssignAttri("", false, "A781PedValFret", StringUtil.LTrimStr( A781PedValFret, 10, 2));
				A782PedValOutr = T004012_A782PedValOutr[0];
				AssignAttri("", false, "A782PedValOutr", StringUtil.LTrimStr( A782PedValOutr, 10, 2));
				A778PedIndImpr = T004012_A778PedIndImpr[0];
				AssignAttri("", false, "A778PedIndImpr", A778PedIndImpr);
				A151PedDat = T004012_A151PedDat[0];
				AssignAttri("", false, "A151PedDat", context.localUtil.Format(A151PedDat, "99/99/9999"));
				A780PedPraEntr = T004012_A780PedPraEntr[0];
				AssignAttri("", false, "A780PedPraEntr", A780PedPraEntr);
				A777PedIndCanc = T004012_A777PedIndCanc[0];
				AssignAttri("", false, "A777PedIndCanc", A777PedIndCanc);
				A152PedCodForn = T004012_A152PedCodForn[0];
				AssignAttri("", false, "A152PedCodForn", StringUtil.LTrimStr( (decimal)(A152PedCodForn), 6, 0));
				A773PedCampo1L = T004012_A773PedCampo1L[0];
				AssignAttri("", false, "A773PedCampo1L", A773PedCampo1L);
				A774PedCodUnid = T004012_A774PedCodUnid[0];
				AssignAttri("", false, "A774PedCodUnid", StringUtil.LTrimStr( (decimal)(A774PedCodUnid), 3, 0));
				A406CdpDes = T004012_A406CdpDes[0];
				AssignAttri("", false, "A406CdpDes", A406CdpDes);
				A149CdpCod = T004012_A149CdpCod[0];
				AssignAttri("", false, "A149CdpCod", StringUtil.LTrimStr( (decimal)(A149CdpCod), 3, 0));
				// The n-prefixed flags mark whether the nullable code and supplier name came back
				// null.
				n149CdpCod = T004012_n149CdpCod[0];
				A779PedNomForn = T004012_A779PedNomForn[0];
				AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
				n779PedNomForn = T004012_n779PedNomForn[0];
				// The Z snapshot is taken only when a row was read.
				ZM4069( -26) ;
			}
			// The cursor is closed on both paths before the load actions run.
			pr_default.close(10);
			OnLoadActions4069( ) ;
		}

		protected void OnLoadActions4069( )
		{
		}

		protected void CheckExtendedTable4069( )
		{
			// nIsDirty_69 starts at 0 and becomes 1 only when the supplier lookup finds nothing.
			// Gx_BScreen is set to 1 before standaloneModal, so the insert defaults are skipped
			// during validation.
			nIsDirty_69 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// A blank date passes this check. A non-blank date earlier than 1753-01-01 raises an
			// out-of-range error on PEDDAT.
			if ( ! ( (DateTime.MinValue==A151PedDat) || ( A151PedDat >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Data fora do intervalo", "OutOfRange", 1, "PEDDAT");
				AnyError = 1;
				GX_FocusControl = edtPedDat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// When no supplier is found for A152PedCodForn, this is not an error: a fixed text
			// becomes the name, its null flag is cleared and the record is marked dirty.
			pr_default.execute(9, new Object[] {A152PedCodForn});
			if ( pr_default.getStatus(9) != 101 )
			{
				A779PedNomForn = T004011_A779PedNomForn[0];
				AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
				n779PedNomForn = T004011_n779PedNomForn[0];
			}
			else
			{
				nIsDirty_69 = 1;
				A779PedNomForn = "Fornecedor sem cadastro";
				n779PedNomForn = false;
				AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
			}
			pr_default.close(9);
			// A missing payment-condition row is an error only when A149CdpCod is nonzero, so a
			// code of 0 is accepted as empty.
			pr_default.execute(8, new Object[] {n149CdpCod, A149CdpCod});
			if ( pr_default.getStatus(8) == 101 )
			{
				if ( ! ( (0==A149CdpCod) ) )
				{
					GX_msglist.addItem("Não existe 'Condição de pagamento'.", "ForeignKeyNotFound", 1, "CDPCOD");
					AnyError = 1;
					GX_FocusControl = edtCdpCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A406CdpDes = T004010_A406CdpDes[0];
			AssignAttri("", false, "A406CdpDes", A406CdpDes);
			pr_default.close(8);
		}

		/// <summary>
		/// Closes the two lookup cursors that CheckExtendedTable4069 opens. Callers follow the
		/// check with this close, as CONFIRM_4070 does with its 4070 counterpart.
		/// </summary>
		protected void CloseExtendedTableCursors4069( )
		{
			pr_default.close(9);
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Runs the same supplier lookup through cursor 11 and writes the result as a small array
		/// in the response. Example: if name X is found the output is [["X"]]; if nothing is found
		/// it is [["&lt;fixed text&gt;"],101]. The status is checked a second time, after the name
		/// is written and before the cursor is closed.
		/// </summary>
		protected void gxLoad_28( int A152PedCodForn )
		{
			pr_default.execute(11, new Object[] {A152PedCodForn});
			if ( pr_default.getStatus(11) != 101 )
			{
				A779PedNomForn = T004013_A779PedNomForn[0];
				AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
				n779PedNomForn = T004013_n779PedNomForn[0];
			}
			else
			{
				A779PedNomForn = "Fornecedor sem cadastro";
				n779PedNomForn = false;
				AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// The name is right-trimmed and JavaScript-encoded before it is quoted into the
			// output.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A779PedNomForn))+"\"") ;
			AddString( "]") ;
			if ( pr_default.getStatus(11) == 101 )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(11);
		}
	}
}
