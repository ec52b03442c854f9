/*
 * Runs the server side of a web page's postback cycle. It reads the posted event name, decodes it
 * and routes it to the matching user event handler, calling dynload_actions along the way. PAON2
 * runs its setup once per instance: it makes sure a session cookie exists, derives GXKey from it
 * and sets the initial focus. WEON2 and Refresh re-run the REFRESH event and coerce the two combo
 * variables to valid values. They then walk a cursor, firing the Load event once per document
 * number, before rendering through WBON0. The two formula methods share the same state: today's
 * date, the error code, six disabled edits and four prompt links.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Xml.Serialization;
	using System.Web;
	using GeneXus.Application;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Data;
	using GeneXus.Utils;
	using GeneXus.Encryption;
	using GeneXus.WebControls;
	using GeneXus.Procedure;
	public partial class talvinor003 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Dispatches a posted event only when the request is a POST, no redirect is pending,
		/// nUserReturn is not 1 and wbErr is false. For example, "E'EXEMPLARES'." yields type "E"
		/// and remainder "'EXEMPLARES'.". The trailing "." is then stripped, leaving "'EXEMPLARES'"
		/// to be compared against the known names.
		/// </summary>
		protected void EVTON2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type. Events of type "M" fall through
						// without running any handler and without setting wbHandled.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// sEvtType is reused to hold the last character. Only names ending
								// in "." reach the name comparisons below.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: START */
										E25ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Rfr0gs is cleared just before it is tested, so the
											// ENTER handler runs whenever wbErr is false. In this
											// branch dynload_actions follows the handler instead
											// of preceding it.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												/* Execute user event: ENTER */
												E26ON2 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: REFRESH */
										E27ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'EXEMPLARES'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Exemplares' */
										E28ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Eliminar' */
										E29ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REGISTRO MARC'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Registro Marc' */
										E30ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO REGISTRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Primeiro Registro' */
										E31ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PROXIMO REGISTRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Proximo Registro' */
										E32ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ULTIMO REGISTRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Ultimo Registro' */
										E33ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REGISTRO ANTERIOR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Registro Anterior' */
										E34ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PROXIMO DOCUMENTO LIVRE'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Proximo Documento Livre' */
										E35ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REVISAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Revisar' */
										E36ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ESPECIFICACAOPOPUP'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'EspecificacaoPopUp' */
										E37ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'CAMPO 008'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Campo008' */
										E38ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'BIREME'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Bireme' */
										E39ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: Load */
										E40ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'TAMANHOREAL'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Tamanhoreal' */
										E41ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'RESERVAS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Reservas' */
										E42ON2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'COMENTARIOS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Comentarios' */
										E43ON2 ();
									}
									else
									{
										// LSCR runs no user event. It only marks the event handled
										// and calls dynload_actions twice.
										if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											dynload_actions( ) ;
										}
									}
								}
							}
							// Every event whose type is not "M" is marked handled here. This
							// includes unknown names and names without the trailing dot, which ran
							// no handler.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Both redirect checks stop the method before any more output is written. The second check
		/// catches a redirect raised by the REFRESH or Load handlers inside Refresh. Rfr0gs is set
		/// before refreshing, unlike the ENTER path, which clears it.
		/// </summary>
		protected void WEON2( )
		{
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			Rfr0gs = true;
			Refresh( ) ;
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// The form is closed here only when nGXWrapped is 1. Otherwise closing is left to the
			// caller.
			if ( nGXWrapped == 1 )
			{
				RenderHtmlCloseForm( ) ;
			}
		}

		protected void PAON2( )
		{
			// nDonePA makes this setup run once, however many times PAON2 is called.
			if ( nDonePA == 0 )
			{
				// When the request carries no GX_SESSION_ID cookie, a new one is issued. Its value
				// is the encryption key, encrypted with the server key. The cookie is then
				// decrypted with the same server key to obtain GXKey.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", new DateTime( 0 ), "", 0);
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Initial focus goes to the document-number edit only for full-page requests, not
				// for Ajax callbacks.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavScrnrodocumento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			// On Ajax requests the formulas are re-applied, so the disabled states and prompt
			// links are sent again with the response.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
			// getValidValue coerces the variable to a value the combo accepts, and the result is
			// pushed to the client. Combos with no items are skipped, so their variables keep
			// whatever value they had.
			if ( cmbavScrinddivulgar.ItemCount > 0 )
			{
				AV26ScrIndDivulgar = cmbavScrinddivulgar.getValidValue(AV26ScrIndDivulgar);
				AssignAttri("", false, "AV26ScrIndDivulgar", AV26ScrIndDivulgar);
			}
			if ( cmbavScrinddivulgaranterior.ItemCount > 0 )
			{
				AV44ScrIndDivulgarAnterior = cmbavScrinddivulgaranterior.getValidValue(AV44ScrIndDivulgarAnterior);
				AssignAttri("", false, "AV44ScrIndDivulgarAnterior", AV44ScrIndDivulgarAnterior);
			}
		}

		public void Refresh( )
		{
			// Integrity hashes are sent first and the data load runs next. Footer hashes follow
			// only in full Ajax mode.
			send_integrity_hashes( ) ;
			RFON2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Gx_err is reset so that errors from earlier processing do not carry into this
			// request.
			context.Gx_err = 0;
			// Setting Enabled to 0 makes each of these six edits read-only. AssignProp sends the
			// new state to the client as a plain integer string, for example "0".
			edtavScrnrodocumento_Enabled = 0;
			AssignProp("", false, edtavScrnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnrodocumento_Enabled), 5, 0), true);
			edtavScrdsctitulo_Enabled = 0;
			AssignProp("", false, edtavScrdsctitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdsctitulo_Enabled), 5, 0), true);
			edtavScrnomareaconhecimento_Enabled = 0;
			AssignProp("", false, edtavScrnomareaconhecimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomareaconhecimento_Enabled), 5, 0), true);
			edtavScrnomsubareaconhecimento_Enabled = 0;
			AssignProp("", false, edtavScrnomsubareaconhecimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomsubareaconhecimento_Enabled), 5, 0), true);
			edtavScrnomrepositorioinstitucional_Enabled = 0;
			AssignProp("", false, edtavScrnomrepositorioinstitucional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomrepositorioinstitucional_Enabled), 5, 0), true);
			edtavScrdscchamada_Enabled = 0;
			AssignProp("", false, edtavScrdscchamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscchamada_Enabled), 5, 0), true);
			// Each prompt link opens a selection popup bound to a page control. An IOType of 'out'
			// writes the chosen value back into that control. The sub-area prompt also passes the
			// area number in, so the area should be chosen first.
			imgprompt_Scrtipdocumento_Link = "javascript:gx.popup.openPrompt('hltipodocumentounico.aspx',[{Ctrl:gx.dom.el('vSCRTIPDOCUMENTO'), id:'vSCRTIPDOCUMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrnroareaconhecimento_Link = "javascript:gx.popup.openPrompt('valsarix66.aspx',[{Ctrl:gx.dom.el('vSCRNROAREACONHECIMENTO'), id:'vSCRNROAREACONHECIMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrnrosubareaconhecimento_Link = "javascript:gx.popup.openPrompt('hlsubare.aspx',[{Ctrl:gx.dom.el('vSCRNROAREACONHECIMENTO'), id:'vSCRNROAREACONHECIMENTO',IOType:'in'},{Ctrl:gx.dom.el('vSCRNROSUBAREACONHECIMENTO'), id:'vSCRNROSUBAREACONHECIMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrnrorepositorioinstitucional_Link = "javascript:gx.popup.openPrompt('hlrepositorioinstitucional.aspx',[{Ctrl:gx.dom.el('vSCRNROREPOSITORIOINSTITUCIONAL'), id:'vSCRNROREPOSITORIOINSTITUCIONAL',IOType:'out'}],null,'', false,false);";
		}

		/// <summary>
		/// The REFRESH handler and the combo fix-up run before the cursor is opened. Whatever they
		/// change is therefore in place when the Load handler fires for each row.
		/// </summary>
		protected void RFON2( )
		{
			/* Execute user event: REFRESH */
			E27ON2 ();
			// gxdyncontrolsrefreshing is true only for the duration of the combo fix-up. This lets
			// the controls tell a refresh-driven change apart from a user change.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Loading and rendering are skipped entirely if the REFRESH handler requested a
			// redirect or set nUserReturn to 1.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				/* Using cursor H00ON2 */
				pr_default.execute(0);
				// The loop reads rows until the cursor reports status 101. If the query returns no
				// rows, Load never runs, but WBON0 still renders.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The current row's document number is copied into A5DocNro before the Load
					// handler runs, so the handler sees that row's value.
					A5DocNro = H00ON2_A5DocNro[0];
					/* Execute user event: Load */
					E40ON2 ();
					pr_default.readNext(0);
				}
				// The cursor is closed before rendering. Any early return added inside the loop
				// must also close it.
				pr_default.close(0);
				WBON0( ) ;
			}
		}

		protected void send_integrity_lvl_hashesON2( )
		{
		}

		/// <summary>
		/// This method applies the same values as initialize_formulas, and both must be changed
		/// together. It is the version re-run on Ajax requests through clear_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
			edtavScrnrodocumento_Enabled = 0;
			AssignProp("", false, edtavScrnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnrodocumento_Enabled), 5, 0), true);
			edtavScrdsctitulo_Enabled = 0;
			AssignProp("", false, edtavScrdsctitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdsctitulo_Enabled), 5, 0), true);
			edtavScrnomareaconhecimento_Enabled = 0;
			AssignProp("", false, edtavScrnomareaconhecimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomareaconhecimento_Enabled), 5, 0), true);
			edtavScrnomsubareaconhecimento_Enabled = 0;
			AssignProp("", false, edtavScrnomsubareaconhecimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomsubareaconhecimento_Enabled), 5, 0), true);
			edtavScrnomrepositorioinstitucional_Enabled = 0;
			AssignProp("", false, edtavScrnomrepositorioinstitucional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomrepositorioinstitucional_Enabled), 5, 0), true);
			edtavScrdscchamada_Enabled = 0;
			AssignProp("", false, edtavScrdscchamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscchamada_Enabled), 5, 0), true);
			imgprompt_Scrtipdocumento_Link = "javascript:gx.popup.openPrompt('hltipodocumentounico.aspx',[{Ctrl:gx.dom.el('vSCRTIPDOCUMENTO'), id:'vSCRTIPDOCUMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrnroareaconhecimento_Link = "javascript:gx.popup.openPrompt('valsarix66.aspx',[{Ctrl:gx.dom.el('vSCRNROAREACONHECIMENTO'), id:'vSCRNROAREACONHECIMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrnrosubareaconhecimento_Link = "javascript:gx.popup.openPrompt('hlsubare.aspx',[{Ctrl:gx.dom.el('vSCRNROAREACONHECIMENTO'), id:'vSCRNROAREACONHECIMENTO',IOType:'in'},{Ctrl:gx.dom.el('vSCRNROSUBAREACONHECIMENTO'), id:'vSCRNROSUBAREACONHECIMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrnrorepositorioinstitucional_Link = "javascript:gx.popup.openPrompt('hlrepositorioinstitucional.aspx',[{Ctrl:gx.dom.el('vSCRNROREPOSITORIOINSTITUCIONAL'), id:'vSCRNROREPOSITORIOINSTITUCIONAL',IOType:'out'}],null,'', false,false);";
		}
	}
}
