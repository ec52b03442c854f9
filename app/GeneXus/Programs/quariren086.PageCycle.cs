/*
 * Handles one request of a query-result web page. STARTAA2 resets the per-request state and
 * settles the caller URL. EVTAA2 decodes a posted event name and routes it to its handler. WEAA2
 * then closes the window, redirects, or refreshes the page. Page output is a chain: WBAA0 starts
 * the first table, and each wb_table*_AA2e method closes one paragraph and starts the next table
 * with the same flag. context.sCallerURL, context.wjLoc and context.nUserReturn carry decisions
 * from the event step to WEAA2.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class quariren086 : GXDataArea
   {
      /// <summary>
      /// Writes hidden fields that come back on the next POST, and STARTAA2 reads sCallerURL from
      /// its hidden field there. The row count is formatted with length 4 and no decimals, then
      /// left-trimmed, so 12 is sent as "12".
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "nRC_Subfile", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         // Scripts are emitted after the form closes but before the body ends, so they follow all
         // form markup.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Page content is produced only when no earlier step has set GxWebError; otherwise WEAA2
         // and its redirect or refresh logic are skipped.
         if ( GxWebError == 0 )
         {
            WEAA2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         // Only the event routing runs here, without the per-request reset that WSAA2 performs
         // through STARTAA2 first.
         EVTAA2( ) ;
      }

      /// <summary>
      /// Returning true matches the ENTER branch that EVTAA2 handles.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetPgmname( )
      {
         return "QuariRen086" ;
      }

      public override string GetPgmdesc( )
      {
         return "Resultado da consulta (em desenvolvimento)" ;
      }

      public override GXWebForm GetForm( )
      {
         return (GXWebForm)(Form) ;
      }

      /// <summary>
      /// On the first pass, wbLoad is false, so the message list and the opening font and paragraph
      /// tags are written before table 1. After wb_table3_52_AA2e sets wbLoad, later calls pass
      /// false and skip those wrappers.
      /// </summary>
      protected void WBAA0( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlTextNl( "<FONT face=Arial><FONT size=+0>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_3_AA2( true) ;
         }
         else
         {
            wb_table1_3_AA2( false) ;
         }
      }

      /// <summary>
      /// The flag passes unchanged to the next table, so one WBAA0 call either writes every
      /// separator paragraph or none.
      /// </summary>
      protected void wb_table1_3_AA2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_37_AA2( true) ;
         }
         else
         {
            wb_table2_37_AA2( false) ;
         }
      }

      /// <summary>
      /// A non-breaking-space paragraph between tables 2 and 3 adds a blank gap when the flag is
      /// true.
      /// </summary>
      protected void wb_table2_37_AA2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlTextNl( "<P>&nbsp;</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table3_52_AA2( true) ;
         }
         else
         {
            wb_table3_52_AA2( false) ;
         }
      }

      protected void wb_table3_52_AA2e( bool wbgen )
      {
         if ( wbgen )
         {
            // This closes the font and paragraph tags that WBAA0 opened before table 1.
            WriteHtmlText( "</FONT></FONT></P>") ;
         }
         // wbLoad is set whatever the flag is, so any call that reaches the end of the chain marks
         // the page as loaded.
         wbLoad = true ;
      }

      /// <summary>
      /// Clears the per-request flags and counters before any event is decoded, so values left from
      /// an earlier request can't steer EVTAA2 or WEAA2.
      /// </summary>
      protected void STARTAA2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Resultado da consulta (em desenvolvimento)", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST, the caller URL comes from the hidden field that RenderHtmlCloseForm wrote.
         // On a GET, it comes from the Referer header, so the first caller survives postbacks.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = (String)(cgiGet( "sCallerURL")) ;
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         // A URL that IsLocalUrl rejects is emptied, so WEAA2 writes the self-closing page instead
         // of redirecting to it.
         if ( ! IsLocalUrl( context.sCallerURL) )
         {
            context.sCallerURL = "";
         }
         wbErr = false;
         STRUPAA0( ) ;
      }

      protected void WSAA2( )
      {
         STARTAA2( ) ;
         EVTAA2( ) ;
      }

      /// <summary>
      /// Event names arrive as a type letter, the name, and a trailing dot. For example,
      /// "E'VOLTAR'." becomes type "E" and then "'VOLTAR'", which runs E14AA2.
      /// </summary>
      protected void EVTAA2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are decoded only when no redirect is pending, no return has been requested
            // and no error is flagged.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Drops the leading type character, so "E'VOLTAR'." becomes "'VOLTAR'.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Strips the trailing dot before the name is compared with the known event
                        // names.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR TUDO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E11AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR SELECAO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REFERêNCIA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E13AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E14AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E15AA2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BLOCO ANTERIOR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E16AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA UM DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E17AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA DOIS DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E18AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA TRES DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E19AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA QUATRO DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E20AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA CINCO DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E21AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA SEIS DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E22AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA SETE DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E23AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA OITO DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E24AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA NOVE DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E25AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PAGINA DEZ DO GRUPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E26AA2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO BLOCO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E27AA2 ();
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any non-empty event name marks the request as handled, including names that
                  // match no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Settles the response in this order: a requested return, then a pending redirect, and
      /// otherwise a refresh. A return with an empty caller URL writes a page whose script closes
      /// the window; otherwise the browser is redirected to the caller.
      /// </summary>
      protected void WEAA2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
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
               // wjLoc is cleared after the redirect, so the same target isn't reused by a later
               // check.
               context.wjLoc = "";
            }
            else
            {
               // Rfr0gs is set to true before Refresh, unlike the ENTER branch, which sets it to
               // false before calling E15AA2.
               Rfr0gs = true;
               Refresh();
               // The same two checks are repeated after Refresh, so a return or redirect set
               // during the refresh is still acted on.
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
                  {
                     WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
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
               }
            }
         }
      }

      /// <summary>
      /// One-time setup guarded by nDonePA: it assigns control names, prepares the row-selection
      /// checkbox and sets the initial focus field. Later calls return at once.
      /// </summary>
      protected void PAAA2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock3_Name = "Textblock3";
            lblTextblock4_Name = "Textblock4";
            lblExibicao_resultado_Name = "Exibicao_resultado";
            lblTextblock5_Name = "Textblock5";
            lblTextblock7_Name = "Textblock7";
            lblTextblock1_Name = "Textblock1";
            lblGrupoanterior_Name = "Grupoanterior";
            lblPaginaumdogrupo_Name = "Paginaumdogrupo";
            lblPaginadoisdogrupo_Name = "Paginadoisdogrupo";
            lblPaginatresdogrupo_Name = "Paginatresdogrupo";
            lblPaginaquatrodogrupo_Name = "Paginaquatrodogrupo";
            lblPaginacincodogrupo_Name = "Paginacincodogrupo";
            lblPaginaseisdogrupo_Name = "Paginaseisdogrupo";
            lblPaginasetedogrupo_Name = "Paginasetedogrupo";
            lblPaginaoitodogrupo_Name = "Paginaoitodogrupo";
            lblPaginanovedogrupo_Name = "Paginanovedogrupo";
            lblPaginadezdogrupo_Name = "Paginadezdogrupo";
            lblProximogrupo_Name = "Proximogrupo";
            // The checkbox name carries the current subfile row index. If sGXsfl_49_idx were
            // "0001", the name would be "_INDLINHASELECIONADA_0001", so each row posts its own
            // field.
            GXCCtl = "_INDLINHASELECIONADA_" + sGXsfl_49_idx;
            chkavIndlinhaselecionada.Name = GXCCtl;
            chkavIndlinhaselecionada.Height = 1;
            chkavIndlinhaselecionada.WebTags = "";
            chkavIndlinhaselecionada.Caption = "";
            // The checkbox CheckedValue is set to "S".
            chkavIndlinhaselecionada.CheckedValue = "S";
            GX_FocusControl = edtavExpressaonovabusca_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Decides whether a caller URL may be used as a redirect target. Relative URLs pass.
      /// Absolute URLs pass only with the http or https scheme and a host equal to the current
      /// request's host, ignoring case.
      /// </summary>
      private bool IsLocalUrl( String url )
      {
         // A null or blank URL counts as local; STARTAA2 then keeps an empty caller URL, which
         // WEAA2 treats as "close the window".
         if ( url == null || url.Trim().Length == 0 )
         {
            return true ;
         }
         String s = url.Trim();
         // Rejects protocol-relative and backslash forms. For example, "//other.example/x" would
         // be read as an absolute address on another host, so it returns false before parsing.
         if ( s.StartsWith( "//") || s.StartsWith( "\\\\") || s.StartsWith( "/\\") )
         {
            return false ;
         }
         Uri uri;
         if ( ! Uri.TryCreate( s, UriKind.RelativeOrAbsolute, out uri) )
         {
            return false ;
         }
         // A relative value such as "/app/page.aspx" stays on the current site and returns true.
         if ( ! uri.IsAbsoluteUri )
         {
            return true ;
         }
         if ( uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps )
         {
            return false ;
         }
         System.Web.HttpContext current = System.Web.HttpContext.Current;
         // Without a current request, there is no host to compare against, so the URL is rejected.
         if ( current == null || current.Request == null || current.Request.Url == null )
         {
            return false ;
         }
         return String.Equals( uri.Host, current.Request.Url.Host, StringComparison.OrdinalIgnoreCase) ;
      }
   }

}
