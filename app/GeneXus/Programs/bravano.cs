/*
 * Renders the bordered grid for subfile 48 and drives the request cycle of a page handler. WS6P2
 * runs START6P2, which resets state and records the caller URL, and then EVT6P2, which dispatches
 * a posted event to its handler. WE6P2 then redirects, closes the window, or refreshes and closes
 * the form. PA6P2 sets control names and list items once per instance. The methods share the
 * wbStart, wbEnd and wbLoad flags, the subSubfile1 style fields, and the context fields wjLoc,
 * nUserReturn and wbHandled.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class bravano : GXHttpHandler
	{
		/// <summary>
		/// When wbgen is true, a paragraph is opened. When wbStart is 48, the row style is chosen
		/// and the table opening and title row are written. When wbEnd is 48, the table is closed
		/// and the row count is stored.
		/// </summary>
		protected void wb_table2_21_6P2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<P>") ;
			}
			if ( wbStart == 48 )
			{
				// Setting wbStart to -1 means the header is written only once, until wbStart is
				// set to 48 again.
				wbStart = -1 ;
				// Backcolorstyle 0 means no back color and the "Odd" class. 1 means a uniform
				// Allbackcolor. 2 means white. 3 alternates Even and Odd by row index, with the
				// same white color in both cases, so only the class changes. For example, index 4
				// gives "Even" and index 5 gives "Odd".
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Backstyle = 0;
					// A suffix is added only when Class is non-blank after RTrim. Otherwise
					// Linesclass keeps whatever value it already had.
					if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 1 )
				{
					subSubfile1_Backstyle = 0;
					subSubfile1_Backcolor = subSubfile1_Allbackcolor;
					if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 2 )
				{
					subSubfile1_Backstyle = 1;
					if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
					subSubfile1_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subSubfile1_Backcolorstyle == 3 )
				{
					subSubfile1_Backstyle = 1;
					if ( ((int)((nGXsfl_48_idx) % (2))) == 0 )
					{
						subSubfile1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Even";
						}
					}
					else
					{
						subSubfile1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Odd";
						}
					}
				}
				// An empty style string makes the table tag leave out its style attribute, because
				// Len is 0.
				sStyleString = "";
				context.WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\""+" class=\"Grid\" cellpadding=\"1\" cellspacing=\"0\""+" rules=\"all\""+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")) ;
				context.WriteHtmlTextNl( ">") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The title row uses its own styling. Style 0 gives a transparent background and
				// the "Title" class. Style 1 uses Allbackcolor and "UniformTitle". Styles 2 and 3
				// use "Title". This overwrites the Linesclass chosen above.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					/* Title row attributes */
					subSubfile1_Titlebackstyle = 0;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Title";
					}
				}
				else
				{
					subSubfile1_Titlebackstyle = 1;
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Title";
						}
					}
				}
				// Each header cell recomputes its class and style from the same state. The
				// transparent background appears only when Titlebackstyle is 0.
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				// The first of the ten header cells has an empty caption.
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				// The "Nro", "Valor / Prazo" and "Un.dep." headers are right-aligned. The others
				// are left-aligned.
				context.WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Nro") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Data emissão") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Valor / Prazo") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Usuário") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Data liquidação final") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Histórico") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Código") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Un.dep.") ;
				context.WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
				sClassString = subSubfile1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len( sClassString) > 0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyleString) > 0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				context.SendWebValue( "Tipo da receita") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
			}
			// Closing resets wbEnd to 0 and stores one less than the current row index. For
			// example, an index of 11 stores 10 in nRC_Subfile1.
			if ( wbEnd == 48 )
			{
				wbEnd = 0;
				nRC_Subfile1 = (short)(nGXsfl_48_idx-1);
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</P>") ;
			}
			// wbLoad becomes true whatever the flags were.
			wbLoad = true;
		}

		/// <summary>
		/// Clears the load and table flags, writes the page meta tags, and clears the redirect
		/// target, user-return flag and handled flag before any event is read.
		/// </summary>
		protected void START6P2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Lista de penalidades", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On a POST, the caller URL comes from the posted sCallerURL field. On other methods
			// it comes from the Referer header.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			STRUP6P0( ) ;
		}

		/// <summary>
		/// START6P2 must run first, because EVT6P2 reads the wjLoc, nUserReturn and wbErr values
		/// that it resets.
		/// </summary>
		protected void WS6P2( )
		{
			START6P2( ) ;
			EVT6P2( ) ;
		}

		protected void EVT6P2( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				// Events are read only when no redirect is pending, no user return was requested,
				// and no error was flagged.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character of _EventName is the event type, and the rest is the
						// name. For example, "EREFRESH." gives type "E" and "REFRESH.". The
						// trailing dot is stripped below, leaving "REFRESH".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						/* Check if conditions changed and reset current page numbers */
						if ( DateTimeUtil.CToD( cgiGet( "GXH__DATEMISINI"), 2) != AV24DatEmi )
						{
							Subfile1_nFirstRecordOnPage = 0;
						}
						if ( DateTimeUtil.CToD( cgiGet( "GXH__DATEMISFIM"), 2) != AV23DatEmi )
						{
							Subfile1_nFirstRecordOnPage = 0;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__USBCOD")), StringUtil.RTrim( AV25UsbCod)) != 0 )
						{
							Subfile1_nFirstRecordOnPage = 0;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__TIUCOD")), StringUtil.RTrim( AV39TiuCod)) != 0 )
						{
							Subfile1_nFirstRecordOnPage = 0;
						}
						// For type "E", a trailing "." marks a named event to dispatch.
						if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// Each matched name sets wbHandled and calls dynload_actions
								// before its event handler. "RFR" does only those two steps. A
								// name that matches nothing is not dispatched.
								if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'FIRST'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E116P2 */
									E116P2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'LAST'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E126P2 */
									E126P2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'NEXT'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E136P2 */
									E136P2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "REFRESH") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E146P2 */
									E146P2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'DOCUMENTO COBRANCA'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E156P2 */
									E156P2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'BAIXAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E166P2 */
									E166P2 ();
								}
							}
							else
							{
								// Without a trailing dot, the last four characters are moved into
								// sEvtType and cut from sEvt, and nothing is dispatched here.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// wbHandled is set for any non-empty event name, even one that matched no
						// branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Finishes the request after events are processed. If a user return is set, a script
		/// closes the window when there is no caller URL, and otherwise the browser is redirected
		/// back. A pending wjLoc redirects and is then cleared. Otherwise the page refreshes and
		/// the form is closed.
		/// </summary>
		protected void WE6P2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					// Rfr0gs is set before Refresh is called.
					Rfr0gs = true;
					Refresh( ) ;
					// The same checks run again after Refresh, so a return or redirect set during
					// Refresh takes effect instead of rendering the form.
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
						else
						{
							RenderHtmlCloseForm6P2( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Guarded by nDonePA, so the control names and item lists are set only on the first call
		/// for an instance.
		/// </summary>
		protected void PA6P2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				lblTextblock8_Name = "Textblock8";
				lblTextblock3_Name = "Textblock3";
				lblTextblock4_Name = "Textblock4";
				lblTextblock6_Name = "Textblock6";
				cmbavIndbaixadas.Name = "_INDBAIXADAS";
				cmbavIndbaixadas.Height = 1 ;
				cmbavIndbaixadas.WebTags = "" ;
				// Each addItem call takes a stored value, a display text, and 0.
				cmbavIndbaixadas.addItem("S", "Sim", 0);
				cmbavIndbaixadas.addItem("N", "Não", 0);
				cmbavIndbaixadas.addItem("A", "Ambas", 0);
				lblTextblock2_Name = "Textblock2";
				lblTextblock5_Name = "Textblock5";
				lblTextblock7_Name = "Textblock7";
				radavIndopcaobaixa.Name = "_INDOPCAOBAIXA";
				radavIndopcaobaixa.Height = 0 ;
				radavIndopcaobaixa.WebTags = "" ;
				radavIndopcaobaixa.addItem("TODAS##", "Todas", 0);
				radavIndopcaobaixa.addItem("MARCADA", "Marcadas", 0);
				radavIndopcaobaixa.addItem("DEFINIR", "Não baixar", 0);
				// The checkbox and the CrcTipRece combo get names with the row suffix that
				// sGXsfl_48_idx holds when this runs.
				GXCCtl = "_OP_" + sGXsfl_48_idx;
				chkavOp.Name = GXCCtl;
				chkavOp.Height = 1 ;
				chkavOp.WebTags = "" ;
				chkavOp.Caption = "";
				// CheckedValue is set to "N".
				chkavOp.CheckedValue = "N";
				GXCCtl = "CRCTIPRECE_" + sGXsfl_48_idx;
				cmbCrcTipRece.Name = GXCCtl;
				cmbCrcTipRece.Height = 1 ;
				cmbCrcTipRece.WebTags = "" ;
				// Item values are the codes 1 to 6 and 9, formatted by Str with length 1 and no
				// decimals, so 9 becomes "9". Codes 7 and 8 have no item.
				cmbCrcTipRece.addItem(StringUtil.Str( (decimal)(1), 1, 0), "Multa", 0);
				cmbCrcTipRece.addItem(StringUtil.Str( (decimal)(2), 1, 0), "Recurso adicional", 0);
				cmbCrcTipRece.addItem(StringUtil.Str( (decimal)(3), 1, 0), "Renovação", 0);
				cmbCrcTipRece.addItem(StringUtil.Str( (decimal)(4), 1, 0), "Inscrição", 0);
				cmbCrcTipRece.addItem(StringUtil.Str( (decimal)(5), 1, 0), "Segunda via", 0);
				cmbCrcTipRece.addItem(StringUtil.Str( (decimal)(6), 1, 0), "Suspensão", 0);
				cmbCrcTipRece.addItem(StringUtil.Str( (decimal)(9), 1, 0), "Outras", 0);
				initialize_properties( ) ;
				// Initial focus goes to the control named by edtavSenhadigitada_Internalname.
				GX_FocusControl = edtavSenhadigitada_Internalname;
				// Setting nDonePA to 1 makes later calls return without doing anything.
				nDonePA = 1;
			}
		}

		/// <summary>
		/// The body is empty, so the calls to it in EVT6P2 have no effect.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

	}

}
