/*
 * Handles posted events and post-transaction steps for the tmit015 page. Process reads the event
 * name posted with the request and splits off its one-character type and trailing dot. It then
 * routes the event to a user event handler or to the enter, get or load-screen actions, marking
 * the request as handled in the shared context. AfterTrn reapplies the standalone steps once a
 * transaction ends. The remaining methods push enabled and visible flags or confirmation messages
 * to the client.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
	public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only POST requests carrying a non-empty _EventName are dispatched; a GET or an empty
		/// name returns without setting context.wbHandled.
		/// </summary>
		protected void Process( )
		{
			if (!( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ))
			{
				return  ;
			}
			// The grid and row ids are read alongside the name, but the dispatch below matches on
			// the name alone.
			sEvt = cgiGet( "_EventName");
			EvtGridId = cgiGet( "_EventGridId");
			EvtRowId = cgiGet( "_EventRowId");
			if ( StringUtil.Len( sEvt) <= 0 )
			{
				return  ;
			}
			// The first character is the event type and the rest is the name; for example
			// "E'APAGAR'." gives type "E" and name "'APAGAR'.".
			sEvtType = StringUtil.Left( sEvt, 1);
			sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
			// Type "M" skips all dispatch and leaves wbHandled as it was.
			if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
			{
				if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
				{
					// An "E" event must end with a dot, which is stripped, so "'APAGAR'." becomes
					// "'APAGAR'" and runs E36472; a name without the dot matches no branch.
					sEvtType = StringUtil.Right( sEvt, 1);
					if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvt, "START") == 0 )
						{
							// Each branch marks the request handled and calls dynload_actions
							// before its handler runs.
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E31472 */
							E31472 ();
						}
						else if ( StringUtil.StrCmp(sEvt, "'MOVIMENTO EM ABERTO'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E32472 */
							E32472 ();
							// Most quoted button events set nKeyPressed to 3 after their handler;
							// START, 'BUSCA CEP' and USBNROCEP.CONTROLVALUECHANGED do not.
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'REGULARIDADE'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E33472 */
							E33472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'LISTAVINCULOS'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E34472 */
							E34472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'DSI'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E35472 */
							E35472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'APAGAR'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E36472 */
							E36472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO REGISTRO'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E37472 */
							E37472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'PRóXIMO REGISTRO'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E38472 */
							E38472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'REGISTRO ANTERIOR'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E39472 */
							E39472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'ULTIMO REGISTRO'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E40472 */
							E40472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'RESERVAS'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E41472 */
							E41472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'BUSCA CEP'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E42472 */
							E42472 ();
						}
						else if ( StringUtil.StrCmp(sEvt, "USBNROCEP.CONTROLVALUECHANGED") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E43472 */
							E43472 ();
						}
						else if ( StringUtil.StrCmp(sEvt, "'SENHA'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E44472 */
							E44472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'ENVIAR E-MAIL'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E45472 */
							E45472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'INSERIR HAMSTER'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E46472 */
							E46472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "'PENALIDADE'") == 0 )
						{
							context.wbHandled = 1;
							dynload_actions( ) ;
							/* Execute user event: E47472 */
							E47472 ();
							nKeyPressed = 3;
						}
						else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
						{
							// ENTER, GET and LSCR go straight to the built-in actions without
							// calling dynload_actions.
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
				// Any type other than "M" ends marked as handled, including an unknown name or a
				// type other than "E".
				context.wbHandled = 1;
			}
		}

		protected void AfterTrn( )
		{
			// trnEnded is cleared first, so these steps run once per ended transaction.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion */
					InitAll4719( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override string ToString( )
		{
			return "";
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		protected void disable_std_buttons( )
		{
			// Each Enabled value is sent as text through LTrimStr with width 5 and no decimals, so
			// 0 becomes "0" and 1 becomes "1".
			AssignProp("", false, edtavScrdesendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesendereco_Enabled), 5, 0), true);
			AssignProp("", false, edtavScrusbdsccomplemento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrusbdsccomplemento_Enabled), 5, 0), true);
			AssignProp("", false, edtavScrnombairro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnombairro_Enabled), 5, 0), true);
			AssignProp("", false, edtavScrnomcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcidade_Enabled), 5, 0), true);
			AssignProp("", false, edtavScrdesuf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesuf_Enabled), 5, 0), true);
			AssignProp("", false, edtavScrnompais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnompais_Enabled), 5, 0), true);
		}

		protected void disable_std_buttons_dsp( )
		{
			// The refresh button is hidden in every mode, Button34 only in display mode, and
			// attributes are then disabled through DisableAttributes4719.
			bttCabecalhoaplicacao_refresh_Visible = 0;
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
			if ( IsDsp() )
			{
				bttButton34_Visible = 0;
				AssignProp("", false, bttButton34_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton34_Visible), 5, 0), true);
			}
			DisableAttributes4719( ) ;
		}

		protected void set_caption( )
		{
			// A message is added only when the action is confirmed and no error was raised; delete
			// mode gets GXM_confdelete and other modes get GXM_mustconfirm, both resolved through
			// context.GetMessage.
			if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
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

		protected void ResetCaption470( )
		{
		}
	}

}
