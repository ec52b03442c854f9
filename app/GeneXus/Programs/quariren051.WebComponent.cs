/*
 * Renders a web component: a header table with two text fields, and a grid whose rows each hold a
 * combo, month, year and reference fields and 31 day fields. The host page runs it through the
 * component entry points. componentprepare or setparameters receive three numeric parameters,
 * componentprocess and componentstart run the event and load phases, and componentdraw writes the
 * parameters to hidden fields and emits the closing markup. WCParametersSet and WCParametersGet
 * read and write the same hidden fields, so the parameters survive a postback. Each entry point
 * that renders swaps in the component's own message list and restores the page's list when it is
 * done.
 */
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class quariren051 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stores AV65IdVolume in slot AV66Indice-1 of AV22Dia, then copies that slot into the
      /// matching day field. For example, AV66Indice = 5 sets AV22Dia[4] and AV27dia05 to the same
      /// value. The array write comes first and needs AV66Indice-1 to be within the bounds of
      /// AV22Dia. The chain only covers indexes 1 to 31; any other index changes the array but none
      /// of the day fields. The day fields are what the grid rows show as vDIA01 to vDIA31.
      /// </summary>
      protected void S132( )
      {
         // The array is 0-based but the index is 1-based, so day 1 goes to slot 0.
         AV22Dia[AV66Indice-1] = AV65IdVolume;
         if ( AV66Indice == 1 )
         {
            AV23dia01 = AV22Dia[AV66Indice-1];
         }
         else
         {
            if ( AV66Indice == 2 )
            {
               AV24dia02 = AV22Dia[AV66Indice-1];
            }
            else
            {
               if ( AV66Indice == 3 )
               {
                  AV25dia03 = AV22Dia[AV66Indice-1];
               }
               else
               {
                  if ( AV66Indice == 4 )
                  {
                     AV26dia04 = AV22Dia[AV66Indice-1];
                  }
                  else
                  {
                     if ( AV66Indice == 5 )
                     {
                        AV27dia05 = AV22Dia[AV66Indice-1];
                     }
                     else
                     {
                        if ( AV66Indice == 6 )
                        {
                           AV28dia06 = AV22Dia[AV66Indice-1];
                        }
                        else
                        {
                           if ( AV66Indice == 7 )
                           {
                              AV29dia07 = AV22Dia[AV66Indice-1];
                           }
                           else
                           {
                              if ( AV66Indice == 8 )
                              {
                                 AV30dia08 = AV22Dia[AV66Indice-1];
                              }
                              else
                              {
                                 if ( AV66Indice == 9 )
                                 {
                                    AV31dia09 = AV22Dia[AV66Indice-1];
                                 }
                                 else
                                 {
                                    if ( AV66Indice == 10 )
                                    {
                                       AV32dia10 = AV22Dia[AV66Indice-1];
                                    }
                                    else
                                    {
                                       if ( AV66Indice == 11 )
                                       {
                                          AV33dia11 = AV22Dia[AV66Indice-1];
                                       }
                                       else
                                       {
                                          if ( AV66Indice == 12 )
                                          {
                                             AV34dia12 = AV22Dia[AV66Indice-1];
                                          }
                                          else
                                          {
                                             if ( AV66Indice == 13 )
                                             {
                                                AV35dia13 = AV22Dia[AV66Indice-1];
                                             }
                                             else
                                             {
                                                if ( AV66Indice == 14 )
                                                {
                                                   AV36dia14 = AV22Dia[AV66Indice-1];
                                                }
                                                else
                                                {
                                                   if ( AV66Indice == 15 )
                                                   {
                                                      AV37dia15 = AV22Dia[AV66Indice-1];
                                                   }
                                                   else
                                                   {
                                                      if ( AV66Indice == 16 )
                                                      {
                                                         AV38dia16 = AV22Dia[AV66Indice-1];
                                                      }
                                                      else
                                                      {
                                                         if ( AV66Indice == 17 )
                                                         {
                                                            AV39dia17 = AV22Dia[AV66Indice-1];
                                                         }
                                                         else
                                                         {
                                                            if ( AV66Indice == 18 )
                                                            {
                                                               AV40dia18 = AV22Dia[AV66Indice-1];
                                                            }
                                                            else
                                                            {
                                                               if ( AV66Indice == 19 )
                                                               {
                                                                  AV41dia19 = AV22Dia[AV66Indice-1];
                                                               }
                                                               else
                                                               {
                                                                  if ( AV66Indice == 20 )
                                                                  {
                                                                     AV42dia20 = AV22Dia[AV66Indice-1];
                                                                  }
                                                                  else
                                                                  {
                                                                     if ( AV66Indice == 21 )
                                                                     {
                                                                        AV43dia21 = AV22Dia[AV66Indice-1];
                                                                     }
                                                                     else
                                                                     {
                                                                        if ( AV66Indice == 22 )
                                                                        {
                                                                           AV44dia22 = AV22Dia[AV66Indice-1];
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( AV66Indice == 23 )
                                                                           {
                                                                              AV45dia23 = AV22Dia[AV66Indice-1];
                                                                           }
                                                                           else
                                                                           {
                                                                              if ( AV66Indice == 24 )
                                                                              {
                                                                                 AV46dia24 = AV22Dia[AV66Indice-1];
                                                                              }
                                                                              else
                                                                              {
                                                                                 if ( AV66Indice == 25 )
                                                                                 {
                                                                                    AV47dia25 = AV22Dia[AV66Indice-1];
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                    if ( AV66Indice == 26 )
                                                                                    {
                                                                                       AV48dia26 = AV22Dia[AV66Indice-1];
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                       if ( AV66Indice == 27 )
                                                                                       {
                                                                                          AV49dia27 = AV22Dia[AV66Indice-1];
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                          if ( AV66Indice == 28 )
                                                                                          {
                                                                                             AV50dia28 = AV22Dia[AV66Indice-1];
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                             if ( AV66Indice == 29 )
                                                                                             {
                                                                                                AV51dia29 = AV22Dia[AV66Indice-1];
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                if ( AV66Indice == 30 )
                                                                                                {
                                                                                                   AV52dia30 = AV22Dia[AV66Indice-1];
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                   // Last case of the chain; for index 31 and above, or
                                                                                                   // below 1, no further branch runs.
                                                                                                   if ( AV66Indice == 31 )
                                                                                                   {
                                                                                                      AV53dia31 = AV22Dia[AV66Indice-1];
                                                                                                   }
                                                                                                }
                                                                                             }
                                                                                          }
                                                                                       }
                                                                                    }
                                                                                 }
                                                                              }
                                                                           }
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                            }
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Writes the header table when wbgen is true: one row of four cells holding a caption label,
      /// an edit for AV75PerDesLong, a "-" separator label and an edit for AV59DscPeriodicidade.
      /// Both branches end in wb_table1_9_6P2e, which receives the same flag, so the closing step
      /// runs whether or not the markup was generated.
      /// </summary>
      protected void wb_table1_9_6P2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The table's HTML tag is opened by this helper. The rows and cells that follow are
            // raw HTML text written in order, so every "<td>" needs its matching "</td>" before
            // the next cell begins.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableGrid", 0, "", "", 2, 3, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblPeriodico_Internalname, lblPeriodico_Caption, "", "", lblPeriodico_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen051.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavPerdeslong_Internalname, "PerDesLong", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            // Client-side focus hook. It passes this component's prefix and the current grid row
            // index so that the browser script can find the control; the numbers 15 and 20 are the
            // same numbers used by the matching onblur calls.
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_23_idx+"',0)\"";
            // Edit box for AV75PerDesLong, right-trimmed for display, with a size and maximum
            // length of 50. Its enabled state comes from edtavPerdeslong_Enabled rather than a
            // fixed value.
            GxWebStd.gx_single_line_edit( context, edtavPerdeslong_Internalname, StringUtil.RTrim( AV75PerDesLong), StringUtil.RTrim( context.localUtil.Format( AV75PerDesLong, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,15);\"","'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavPerdeslong_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavPerdeslong_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_QuariRen051.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "-", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen051.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavDscperiodicidade_Internalname, "Dsc Periodicidade", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            // Same focus hook pattern as the first edit, but with number 20, which matches the
            // onblur below.
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'"+sGXsfl_23_idx+"',0)\"";
            // Edit box for AV59DscPeriodicidade, 25 characters wide and long. Enabling is
            // controlled by edtavDscperiodicidade_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavDscperiodicidade_Internalname, StringUtil.RTrim( AV59DscPeriodicidade), StringUtil.RTrim( context.localUtil.Format( AV59DscPeriodicidade, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,20);\"","'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavDscperiodicidade_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDscperiodicidade_Enabled, 0, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_QuariRen051.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Closes the table opened by gx_table_start before the end step runs.
            context.WriteHtmlText( "</table>") ;
            wb_table1_9_6P2e( true) ;
         }
         else
         {
            wb_table1_9_6P2e( false) ;
         }
      }

      /// <summary>
      /// Entry point used when the component gets its parameters as a positional array: index 0 is
      /// the DocNro, index 1 is the UndCod, index 2 is the sequence. Objects must be created and
      /// initialized before the values are assigned, because initialize resets the fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Convert.ToInt32 and ToInt16 throw OverflowException for values outside the int or short
         // range, so an oversized UndCod or sequence fails here and is not truncated.
         AV56DocNro = (int)(System.Convert.ToInt32(getParm(obj,0)));
         // Publishes the value to the client state under this component's prefix, formatted with
         // up to 6 digits and no decimals. UndCod and the sequence use 3 and 4 digits.
         AssignAttri(sPrefix, false, "AV56DocNro", StringUtil.LTrimStr( (decimal)(AV56DocNro), 6, 0));
         AV88UndCod = (short)(System.Convert.ToInt16(getParm(obj,1)));
         AssignAttri(sPrefix, false, "AV88UndCod", StringUtil.LTrimStr( (decimal)(AV88UndCod), 3, 0));
         AV57DoeNroSequencia = (short)(System.Convert.ToInt16(getParm(obj,2)));
         AssignAttri(sPrefix, false, "AV57DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV57DoeNroSequencia), 4, 0));
      }

      /// <summary>
      /// Renders the whole component in one call: start (PA), events and load (WS), then end (WE).
      /// All of this runs inside the component's own message list and wrapped mode. The markup goes
      /// straight to the context, so the returned string is always empty.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // Keeps the page's message list so it can be put back after the component's messages are
         // saved at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Marks that parameters are already present and that output is wrapped, which changes how
         // the later phases behave.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA6P2( ) ;
         WS6P2( ) ;
         WE6P2( ) ;
         cleanup();
         context.SetWrapped(false);
         // Messages must be saved under the prefix before the page list is restored, or the
         // component's messages would be lost.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the names of the page controls that supply each parameter, in the same order as
      /// setparameters. The values are not read here; WCParametersSet later writes these names to
      /// the _CTRL hidden fields. Once the URL has been created, the binding is left unchanged.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV56DocNro = (string)((string)getParm(obj,0));
         sCtrlAV88UndCod = (string)((string)getParm(obj,1));
         sCtrlAV57DoeNroSequencia = (string)((string)getParm(obj,2));
      }

      /// <summary>
      /// Rebuilds the full prefix from the parent and subfile parts and reloads the parameters from
      /// the posted hidden fields. PA6P2 runs first so the page state is set up before the read.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA6P2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares the component inside a host page. Slots 0 and 1 of obj are the prefixes, and
      /// slots 2 to 4 are DocNro, UndCod and the sequence. On a POST to an existing component
      /// before global start, the parameters come from the posted form; otherwise they come from
      /// the array. The previous values are then read from the wcpO hidden fields and compared. Any
      /// change marks the component as just created, so it starts again with the new values.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "quariren051", GetJustCreated( ));
         // Full web initialization only on the first start of a static component; otherwise just
         // the default properties and control setup are reset.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB();
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA6P2( ) ;
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV56DocNro = (int)(System.Convert.ToInt32(getParm(obj,2)));
            AssignAttri(sPrefix, false, "AV56DocNro", StringUtil.LTrimStr( (decimal)(AV56DocNro), 6, 0));
            AV88UndCod = (short)(System.Convert.ToInt16(getParm(obj,3)));
            AssignAttri(sPrefix, false, "AV88UndCod", StringUtil.LTrimStr( (decimal)(AV88UndCod), 3, 0));
            AV57DoeNroSequencia = (short)(System.Convert.ToInt16(getParm(obj,4)));
            AssignAttri(sPrefix, false, "AV57DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV57DoeNroSequencia), 4, 0));
         }
         // The wcpO fields hold the parameter values from the last render, which were posted back
         // from hidden inputs. If the input is missing, the parsed result is used as is.
         wcpOAV56DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV56DocNro"), ",", "."));
         wcpOAV88UndCod = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV88UndCod"), ",", "."));
         wcpOAV57DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV57DoeNroSequencia"), ",", "."));
         // Example: the form posted DocNro 120 and the caller now passes 121. The values differ,
         // so setjustcreated forces a fresh start instead of reusing the old grid state. A
         // component created in this same request is not checked.
         if ( ! GetJustCreated( ) && ( ( AV56DocNro != wcpOAV56DocNro ) || ( AV88UndCod != wcpOAV88UndCod ) || ( AV57DoeNroSequencia != wcpOAV57DoeNroSequencia ) ) )
         {
            setjustcreated();
         }
         // Stores the current values as the new baseline for the next comparison.
         wcpOAV56DocNro = AV56DocNro;
         wcpOAV88UndCod = AV88UndCod;
         wcpOAV57DoeNroSequencia = AV57DoeNroSequencia;
      }

      /// <summary>
      /// Reads each parameter back from the posted form. If a _CTRL field names a bound control,
      /// the value is read from that control and published. Otherwise it comes from the component's
      /// own _PARM hidden field and is not republished. Numbers are parsed by CToN with "," and "."
      /// passed as the separator arguments. These field names must match the ones WCParametersSet
      /// writes.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlAV56DocNro = cgiGet( sPrefix+"AV56DocNro_CTRL");
         // A non-empty control name means the parameter is bound to another page control, and that
         // control's value takes priority.
         if ( StringUtil.Len( sCtrlAV56DocNro) > 0 )
         {
            AV56DocNro = (int)(context.localUtil.CToN( cgiGet( sCtrlAV56DocNro), ",", "."));
            AssignAttri(sPrefix, false, "AV56DocNro", StringUtil.LTrimStr( (decimal)(AV56DocNro), 6, 0));
         }
         else
         {
            AV56DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV56DocNro_PARM"), ",", "."));
         }
         sCtrlAV88UndCod = cgiGet( sPrefix+"AV88UndCod_CTRL");
         if ( StringUtil.Len( sCtrlAV88UndCod) > 0 )
         {
            AV88UndCod = (short)(context.localUtil.CToN( cgiGet( sCtrlAV88UndCod), ",", "."));
            AssignAttri(sPrefix, false, "AV88UndCod", StringUtil.LTrimStr( (decimal)(AV88UndCod), 3, 0));
         }
         else
         {
            AV88UndCod = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV88UndCod_PARM"), ",", "."));
         }
         sCtrlAV57DoeNroSequencia = cgiGet( sPrefix+"AV57DoeNroSequencia_CTRL");
         if ( StringUtil.Len( sCtrlAV57DoeNroSequencia) > 0 )
         {
            AV57DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sCtrlAV57DoeNroSequencia), ",", "."));
            AssignAttri(sPrefix, false, "AV57DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV57DoeNroSequencia), 4, 0));
         }
         else
         {
            AV57DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV57DoeNroSequencia_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles a component event on postback. It sets the prefixes, initializes, runs the start
      /// phase, stores the event name in sEvt, reloads the parameters, and then runs WS6P2 to
      /// dispatch the event. nDraw is 0 here, while WCStart sets it to 1.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Initialization has to come before PA6P2 and the parameter read, since both depend on
         // the controls it sets up.
         INITWEB();
         nDraw = 0;
         PA6P2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS6P2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Runs the start phase only if it has not already run for this request, which stops the
      /// events and load from running twice.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs the event and load phase with drawing on (nDraw = 1), inside the component's own
      /// message list. componentstart and componentdraw both call it, and each checks nDoneStart
      /// first.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS6P2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each parameter as a _PARM hidden field with a fixed number of digits (6, 3 and 4).
      /// A _CTRL field is written only when a bound control name is set, so on postback
      /// WCParametersGet reads the bound control when one exists and the _PARM field otherwise.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV56DocNro_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56DocNro), 6, 0, ",", "")));
         // The control name is right-trimmed first, so a name made only of blanks counts as unset.
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV56DocNro)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV56DocNro_CTRL", StringUtil.RTrim( sCtrlAV56DocNro));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV88UndCod_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88UndCod), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV88UndCod)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV88UndCod_CTRL", StringUtil.RTrim( sCtrlAV88UndCod));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV57DoeNroSequencia_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57DoeNroSequencia), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV57DoeNroSequencia)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV57DoeNroSequencia_CTRL", StringUtil.RTrim( sCtrlAV57DoeNroSequencia));
         }
      }

      /// <summary>
      /// Finishes rendering. If start has not run yet it runs it here, then writes the parameter
      /// hidden fields and the end phase. The hidden fields have to be written before WE6P2 so they
      /// are inside the component's output.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE6P2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a component variable by name. A leading "&amp;" is removed,
      /// and the rest is upper-cased and prefixed with sPrefix plus "v". For example, "&amp;DocNro"
      /// reads the field sPrefix + "vDOCNRO". A name without "&amp;" is used as given.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName ;
         // Substring here is 1-based: (sGXControl, 1, 1) is the first character, and (2, Len-1) is
         // everything after it.
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the current theme's stylesheet with a cache-busting query token, then every script
      /// source listed on the form. Form.Jscriptsrc is walked from 1 to Count, so it is indexed
      /// from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441712555967", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Loads the Portuguese message resources and this component's own client script. Its event
      /// hooks such as gx.evt.onfocus need these scripts to be on the page.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("quariren051.js", "?202441712555967", false, true);
      }

      /// <summary>
      /// Sets the internal names of one grid row's controls from the prefix, an upper-case variable
      /// name and the current row index sGXsfl_23_idx. For example, with prefix "W1" and row index
      /// "0003", the day 5 field becomes "W1vDIA05_0003". This must run before a row is written so
      /// each control gets a unique name per row and per component instance.
      /// </summary>
      protected void SubsflControlProps_232( )
      {
         cmbavTipfasciatual_Internalname = sPrefix+"vTIPFASCIATUAL_"+sGXsfl_23_idx;
         edtavMesatual_Internalname = sPrefix+"vMESATUAL_"+sGXsfl_23_idx;
         edtavAnoatual_Internalname = sPrefix+"vANOATUAL_"+sGXsfl_23_idx;
         edtavReferenc_Internalname = sPrefix+"vREFERENC_"+sGXsfl_23_idx;
         edtavDia01_Internalname = sPrefix+"vDIA01_"+sGXsfl_23_idx;
         edtavDia02_Internalname = sPrefix+"vDIA02_"+sGXsfl_23_idx;
         edtavDia03_Internalname = sPrefix+"vDIA03_"+sGXsfl_23_idx;
         edtavDia04_Internalname = sPrefix+"vDIA04_"+sGXsfl_23_idx;
         edtavDia05_Internalname = sPrefix+"vDIA05_"+sGXsfl_23_idx;
         edtavDia06_Internalname = sPrefix+"vDIA06_"+sGXsfl_23_idx;
         edtavDia07_Internalname = sPrefix+"vDIA07_"+sGXsfl_23_idx;
         edtavDia08_Internalname = sPrefix+"vDIA08_"+sGXsfl_23_idx;
         edtavDia09_Internalname = sPrefix+"vDIA09_"+sGXsfl_23_idx;
         edtavDia10_Internalname = sPrefix+"vDIA10_"+sGXsfl_23_idx;
         edtavDia11_Internalname = sPrefix+"vDIA11_"+sGXsfl_23_idx;
         edtavDia12_Internalname = sPrefix+"vDIA12_"+sGXsfl_23_idx;
         edtavDia13_Internalname = sPrefix+"vDIA13_"+sGXsfl_23_idx;
         edtavDia14_Internalname = sPrefix+"vDIA14_"+sGXsfl_23_idx;
         edtavDia15_Internalname = sPrefix+"vDIA15_"+sGXsfl_23_idx;
         edtavDia16_Internalname = sPrefix+"vDIA16_"+sGXsfl_23_idx;
         edtavDia17_Internalname = sPrefix+"vDIA17_"+sGXsfl_23_idx;
         edtavDia18_Internalname = sPrefix+"vDIA18_"+sGXsfl_23_idx;
         edtavDia19_Internalname = sPrefix+"vDIA19_"+sGXsfl_23_idx;
         edtavDia20_Internalname = sPrefix+"vDIA20_"+sGXsfl_23_idx;
         edtavDia21_Internalname = sPrefix+"vDIA21_"+sGXsfl_23_idx;
         edtavDia22_Internalname = sPrefix+"vDIA22_"+sGXsfl_23_idx;
         edtavDia23_Internalname = sPrefix+"vDIA23_"+sGXsfl_23_idx;
         edtavDia24_Internalname = sPrefix+"vDIA24_"+sGXsfl_23_idx;
         edtavDia25_Internalname = sPrefix+"vDIA25_"+sGXsfl_23_idx;
         edtavDia26_Internalname = sPrefix+"vDIA26_"+sGXsfl_23_idx;
         edtavDia27_Internalname = sPrefix+"vDIA27_"+sGXsfl_23_idx;
         edtavDia28_Internalname = sPrefix+"vDIA28_"+sGXsfl_23_idx;
         edtavDia29_Internalname = sPrefix+"vDIA29_"+sGXsfl_23_idx;
         edtavDia30_Internalname = sPrefix+"vDIA30_"+sGXsfl_23_idx;
         edtavDia31_Internalname = sPrefix+"vDIA31_"+sGXsfl_23_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_232, but built from sGXsfl_23_fel_idx instead of
      /// sGXsfl_23_idx. Both write the same name fields, so the last one called sets the names
      /// used.
      /// </summary>
      protected void SubsflControlProps_fel_232( )
      {
         cmbavTipfasciatual_Internalname = sPrefix+"vTIPFASCIATUAL_"+sGXsfl_23_fel_idx;
         edtavMesatual_Internalname = sPrefix+"vMESATUAL_"+sGXsfl_23_fel_idx;
         edtavAnoatual_Internalname = sPrefix+"vANOATUAL_"+sGXsfl_23_fel_idx;
         edtavReferenc_Internalname = sPrefix+"vREFERENC_"+sGXsfl_23_fel_idx;
         edtavDia01_Internalname = sPrefix+"vDIA01_"+sGXsfl_23_fel_idx;
         edtavDia02_Internalname = sPrefix+"vDIA02_"+sGXsfl_23_fel_idx;
         edtavDia03_Internalname = sPrefix+"vDIA03_"+sGXsfl_23_fel_idx;
         edtavDia04_Internalname = sPrefix+"vDIA04_"+sGXsfl_23_fel_idx;
         edtavDia05_Internalname = sPrefix+"vDIA05_"+sGXsfl_23_fel_idx;
         edtavDia06_Internalname = sPrefix+"vDIA06_"+sGXsfl_23_fel_idx;
         edtavDia07_Internalname = sPrefix+"vDIA07_"+sGXsfl_23_fel_idx;
         edtavDia08_Internalname = sPrefix+"vDIA08_"+sGXsfl_23_fel_idx;
         edtavDia09_Internalname = sPrefix+"vDIA09_"+sGXsfl_23_fel_idx;
         edtavDia10_Internalname = sPrefix+"vDIA10_"+sGXsfl_23_fel_idx;
         edtavDia11_Internalname = sPrefix+"vDIA11_"+sGXsfl_23_fel_idx;
         edtavDia12_Internalname = sPrefix+"vDIA12_"+sGXsfl_23_fel_idx;
         edtavDia13_Internalname = sPrefix+"vDIA13_"+sGXsfl_23_fel_idx;
         edtavDia14_Internalname = sPrefix+"vDIA14_"+sGXsfl_23_fel_idx;
         edtavDia15_Internalname = sPrefix+"vDIA15_"+sGXsfl_23_fel_idx;
         edtavDia16_Internalname = sPrefix+"vDIA16_"+sGXsfl_23_fel_idx;
         edtavDia17_Internalname = sPrefix+"vDIA17_"+sGXsfl_23_fel_idx;
         edtavDia18_Internalname = sPrefix+"vDIA18_"+sGXsfl_23_fel_idx;
         edtavDia19_Internalname = sPrefix+"vDIA19_"+sGXsfl_23_fel_idx;
         edtavDia20_Internalname = sPrefix+"vDIA20_"+sGXsfl_23_fel_idx;
         edtavDia21_Internalname = sPrefix+"vDIA21_"+sGXsfl_23_fel_idx;
         edtavDia22_Internalname = sPrefix+"vDIA22_"+sGXsfl_23_fel_idx;
         edtavDia23_Internalname = sPrefix+"vDIA23_"+sGXsfl_23_fel_idx;
         edtavDia24_Internalname = sPrefix+"vDIA24_"+sGXsfl_23_fel_idx;
         edtavDia25_Internalname = sPrefix+"vDIA25_"+sGXsfl_23_fel_idx;
         edtavDia26_Internalname = sPrefix+"vDIA26_"+sGXsfl_23_fel_idx;
         edtavDia27_Internalname = sPrefix+"vDIA27_"+sGXsfl_23_fel_idx;
         edtavDia28_Internalname = sPrefix+"vDIA28_"+sGXsfl_23_fel_idx;
         edtavDia29_Internalname = sPrefix+"vDIA29_"+sGXsfl_23_fel_idx;
         edtavDia30_Internalname = sPrefix+"vDIA30_"+sGXsfl_23_fel_idx;
         edtavDia31_Internalname = sPrefix+"vDIA31_"+sGXsfl_23_fel_idx;
      }
   }

}
