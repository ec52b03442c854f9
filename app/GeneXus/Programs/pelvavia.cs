/*
 * Builds and serves a web page that shows a grid named Subfile1, with up to 15 rows per page, plus
 * a radio group and combos for filter-style values. On a POST, EVT242 reads the posted event name
 * and sends it to a user-event handler or a paging method. For per-row events it first copies that
 * row's posted field values into the AV variables and echoes them back through the AJAX response.
 * PA242 fills the option lists once per instance. WE242 calls Refresh, which runs RF242: the
 * REFRESH handler first, then Load, then WB240 to write the grid. The paging methods change only
 * the shared SUBFILE1_nFirstRecordOnPage offset and the last-page flag, which the row code reads.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pelvavia : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// Decodes the posted event name and runs the matching handler. An event name is a type
      /// letter, then the event, then either a trailing "." or a four-digit row suffix. For example
      /// "EREFRESH." becomes type "E" and event "REFRESH". "ELOAD.0003" becomes type "E", row
      /// "0003" and event "LOAD".
      /// </summary>
      protected void EVT242( )
      {
         // Only POST requests carry events; any other method leaves the page state untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect location is already set, when nUserReturn is 1,
            // or when an error was flagged earlier in the request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName means nothing was triggered, and wbHandled stays unchanged.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is split off as the event type, and the remainder becomes
                  // the event name.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Type "M" events bypass all dispatch and also never reach the wbHandled = 1 at
                  // the end of this block.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Only type "E" events are dispatched. Any other non-"M" letter falls
                     // straight through to the wbHandled assignment below.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing "." marks a page-level event; anything else is treated as a
                        // grid-row event with a four-character row suffix.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Strips the trailing "." so the bare event name can be compared, for
                           // example "ENTER." becomes "ENTER".
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // wbHandled is set before the handler runs, so the event counts as
                              // handled even if the handler does nothing.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              // REFRESH runs the same E11242 handler that RF242 calls at the start
                              // of every refresh.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: REFRESH */
                              E11242 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "\'VOLTAR\'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'VOLTAR' */
                              E12242 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared right before it is tested, so on this path
                                 // E13242 always runs. WE242 sets it back to true before its own
                                 // Refresh.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: ENTER */
                                    E13242 ();
                                 }
                                 // Unlike the other branches, ENTER calls dynload_actions after
                                 // its user handler rather than before it.
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // The paging button pressed is read from the SUBFILE1PAGING field. A
                              // value other than FIRST, PREV, NEXT or LAST changes nothing. The
                              // return codes of the paging methods are ignored here.
                              sEvt = cgiGet( "SUBFILE1PAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subsubfile1_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subsubfile1_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subsubfile1_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subsubfile1_lastpage( ) ;
                              }
                           }
                        }
                        else
                        {
                           // For row events, the last four characters are the zero-padded row
                           // number, for example "0003" from "LOAD.0003".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only START, LOAD and CANCEL row events load the row's posted values.
                           // The prefix test runs before the trailing "." is removed, so "LOAD."
                           // matches "LOAD".
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // Re-pads the parsed row number to four digits, so 3 becomes "0003",
                              // matching the suffix used when the row's controls were named.
                              nGXsfl_84_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
                              // Every per-row control name is rebuilt with this row's suffix, so
                              // the cgiGet calls below read this row's inputs, for example
                              // vDITANOEDICAO_0003.
                              edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_84_idx;
                              edtavDitdatpublicacao_Internalname = "vDITDATPUBLICACAO_"+sGXsfl_84_idx;
                              edtavDitanoedicao_Internalname = "vDITANOEDICAO_"+sGXsfl_84_idx;
                              edtavDitnrovolume_Internalname = "vDITNROVOLUME_"+sGXsfl_84_idx;
                              edtavDitnroedicao_Internalname = "vDITNROEDICAO_"+sGXsfl_84_idx;
                              edtavDitvalextensaoperiodo_Internalname = "vDITVALEXTENSAOPERIODO_"+sGXsfl_84_idx;
                              edtavDvonrotomo_Internalname = "vDVONROTOMO_"+sGXsfl_84_idx;
                              edtavDvonrotombo_Internalname = "vDVONROTOMBO_"+sGXsfl_84_idx;
                              edtavDvodatcadastramento_Internalname = "vDVODATCADASTRAMENTO_"+sGXsfl_84_idx;
                              edtavDvodatefetivorecebimento_Internalname = "vDVODATEFETIVORECEBIMENTO_"+sGXsfl_84_idx;
                              edtavCaenom_Internalname = "vCAENOM_"+sGXsfl_84_idx;
                              edtavLocnom_Internalname = "vLOCNOM_"+sGXsfl_84_idx;
                              cmbavDvoindsituacao_Internalname = "vDVOINDSITUACAO_"+sGXsfl_84_idx;
                              cmbavDittipfasciculo_Internalname = "vDITTIPFASCICULO_"+sGXsfl_84_idx;
                              edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_84_idx;
                              edtavArtigos_Internalname = "vARTIGOS_"+sGXsfl_84_idx;
                              edtavCirculacao_Internalname = "vCIRCULACAO_"+sGXsfl_84_idx;
                              // The image control's value is posted under a "GXimg" prefix. It is
                              // sent back as a converted URL on the Bitmap property rather than as
                              // a plain attribute.
                              AV20ImgEditar = cgiGet( "GXimg"+edtavImgeditar_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Bitmap", context.convertURL( AV20ImgEditar));
                              // Dates are parsed with CToD using format code 2. They are echoed
                              // back in the "99/99/9999" picture, so the client sees the
                              // normalized form of what it sent.
                              AV47DitDatPublicacao = context.localUtil.CToD( cgiGet( edtavDitdatpublicacao_Internalname), 2);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47DitDatPublicacao", context.localUtil.Format(AV47DitDatPublicacao, "99/99/9999"));
                              AV46DitAnoEdicao = cgiGet( edtavDitanoedicao_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DitAnoEdicao", AV46DitAnoEdicao);
                              AV50DitNroVolume = cgiGet( edtavDitnrovolume_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50DitNroVolume", AV50DitNroVolume);
                              AV48DitNroEdicao = cgiGet( edtavDitnroedicao_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48DitNroEdicao", AV48DitNroEdicao);
                              AV52DitValExtensaoPeriodo = cgiGet( edtavDitvalextensaoperiodo_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52DitValExtensaoPeriodo", AV52DitValExtensaoPeriodo);
                              // Numeric fields are parsed with CToN using "," and "." as
                              // separators, then narrowed to the variable's integer type.
                              AV7DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtavDvonrotomo_Internalname), ",", "."));
                              // The echoed value is formatted with length 2 and no decimals, then
                              // left-trimmed so padding spaces are removed, for example 5 is sent
                              // as "5".
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7DvoNroTomo), 2, 0)));
                              AV56DvoNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavDvonrotombo_Internalname), ",", "."));
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56DvoNroTombo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56DvoNroTombo), 9, 0)));
                              AV53DvoDatCadastramento = context.localUtil.CToD( cgiGet( edtavDvodatcadastramento_Internalname), 2);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53DvoDatCadastramento", context.localUtil.Format(AV53DvoDatCadastramento, "99/99/9999"));
                              AV54DvoDatEfetivoRecebimento = context.localUtil.CToD( cgiGet( edtavDvodatefetivorecebimento_Internalname), 2);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54DvoDatEfetivoRecebimento", context.localUtil.Format(AV54DvoDatEfetivoRecebimento, "99/99/9999"));
                              AV58CaeNom = cgiGet( edtavCaenom_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CaeNom", AV58CaeNom);
                              AV63LocNom = cgiGet( edtavLocnom_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63LocNom", AV63LocNom);
                              // The combo is renamed to this row's control and given the posted
                              // value before the variable is parsed. This keeps the combo's
                              // current selection in step with AV55DvoIndSituacao.
                              cmbavDvoindsituacao.Name = cmbavDvoindsituacao_Internalname;
                              cmbavDvoindsituacao.CurrentValue = cgiGet( cmbavDvoindsituacao_Internalname);
                              // The situation code is parsed with "." as the decimal point and
                              // stored as a short. It is echoed with length 1, matching the
                              // single-digit codes the combo offers.
                              AV55DvoIndSituacao = (short)(NumberUtil.Val( cgiGet( cmbavDvoindsituacao_Internalname), "."));
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55DvoIndSituacao", StringUtil.Str( (decimal)(AV55DvoIndSituacao), 1, 0));
                              cmbavDittipfasciculo.Name = cmbavDittipfasciculo_Internalname;
                              cmbavDittipfasciculo.CurrentValue = cgiGet( cmbavDittipfasciculo_Internalname);
                              // Fascicle type is kept as the raw posted code string, for example
                              // "N", with no conversion.
                              AV51DitTipFasciculo = cgiGet( cmbavDittipfasciculo_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51DitTipFasciculo", AV51DitTipFasciculo);
                              AV6DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), ",", "."));
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
                              AV19Artigos = cgiGet( edtavArtigos_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19Artigos", AV19Artigos);
                              AV13Circulacao = cgiGet( edtavCirculacao_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13Circulacao", AV13Circulacao);
                              // After the row values are loaded, the event is checked again for
                              // its trailing "." and dispatched, for example "LOAD." becomes
                              // "LOAD" and runs E15242.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E14242 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    E15242 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Reached for every non-"M" event type, including unrecognized names and
                     // non-"E" types, so each of them is marked handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the refresh and closes the form, unless a redirect is pending.
      /// </summary>
      protected void WE242( )
      {
         // Refresh runs only when gx_redirect returns false. The check is repeated after Refresh,
         // because Refresh runs user events before the form is closed.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Setting Rfr0gs to true before Refresh distinguishes this call from the ENTER path in
            // EVT242, which clears it.
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  // The closing form markup is written only when nGXWrapped is 1.
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Fills the radio group and the four combos with their option lists and gives empty bound
      /// variables a default from the item at index 1.
      /// </summary>
      protected void PA242( )
      {
         // nDonePA guards the whole block, so the item lists are built only once per page
         // instance, however often PA242 is called.
         if ( nDonePA == 0 )
         {
            radavScrtipfuncao.Name = "vSCRTIPFUNCAO";
            radavScrtipfuncao.WebTags = "";
            radavScrtipfuncao.addItem("Inserir", "Inserir", 0);
            radavScrtipfuncao.addItem("Filtrar", "Filtrar", 0);
            cmbavUsrtipfasciculo.Name = "vUSRTIPFASCICULO";
            cmbavUsrtipfasciculo.WebTags = "";
            cmbavUsrtipfasciculo.addItem("N", "Normal", 0);
            cmbavUsrtipfasciculo.addItem("E", "Especial", 0);
            cmbavUsrtipfasciculo.addItem("S", "Suplementar", 0);
            cmbavUsrtipfasciculo.addItem("I", "Índice", 0);
            // A blank fascicle type is defaulted to the value of item 1. A value already set, for
            // example from a posted field, is kept.
            if ( ( cmbavUsrtipfasciculo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV21UsrTipFasciculo)) )
            {
               AV21UsrTipFasciculo = cmbavUsrtipfasciculo.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21UsrTipFasciculo", AV21UsrTipFasciculo);
            }
            cmbavUsrindsituacao.Name = "vUSRINDSITUACAO";
            cmbavUsrindsituacao.WebTags = "";
            cmbavUsrindsituacao.addItem("1", "A receber", 0);
            cmbavUsrindsituacao.addItem("2", "Recebido", 0);
            cmbavUsrindsituacao.addItem("3", "Ausência de publicação", 0);
            cmbavUsrindsituacao.addItem("4", "Descartado", 0);
            cmbavUsrindsituacao.addItem("5", "Duplicado", 0);
            cmbavUsrindsituacao.addItem("6", "Extraviado", 0);
            cmbavUsrindsituacao.addItem("9", "Outra", 0);
            // For the numeric situation variable, zero counts as unset. The item-1 value is parsed
            // back to a short and echoed to the client.
            if ( ( cmbavUsrindsituacao.ItemCount > 0 ) && (0==AV30UsrIndSituacao) )
            {
               AV30UsrIndSituacao = (short)(NumberUtil.Val( cmbavUsrindsituacao.getItemValue(1), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30UsrIndSituacao", StringUtil.Str( (decimal)(AV30UsrIndSituacao), 1, 0));
            }
            // The row-level combo is named with whatever row suffix sGXsfl_84_idx holds when PA242
            // runs. EVT242 and the row builders rename it per row later.
            GXCCtl = "vDVOINDSITUACAO_" + sGXsfl_84_idx;
            cmbavDvoindsituacao.Name = GXCCtl;
            cmbavDvoindsituacao.WebTags = "";
            cmbavDvoindsituacao.addItem("1", "A receber", 0);
            cmbavDvoindsituacao.addItem("2", "Recebido", 0);
            cmbavDvoindsituacao.addItem("3", "Ausência de publicação", 0);
            cmbavDvoindsituacao.addItem("4", "Descartado", 0);
            cmbavDvoindsituacao.addItem("5", "Duplicado", 0);
            cmbavDvoindsituacao.addItem("6", "Extraviado", 0);
            cmbavDvoindsituacao.addItem("9", "Outra", 0);
            // Same zero-as-unset default as the filter combo above, applied to the grid row's
            // situation variable.
            if ( ( cmbavDvoindsituacao.ItemCount > 0 ) && (0==AV55DvoIndSituacao) )
            {
               AV55DvoIndSituacao = (short)(NumberUtil.Val( cmbavDvoindsituacao.getItemValue(1), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55DvoIndSituacao", StringUtil.Str( (decimal)(AV55DvoIndSituacao), 1, 0));
            }
            GXCCtl = "vDITTIPFASCICULO_" + sGXsfl_84_idx;
            cmbavDittipfasciculo.Name = GXCCtl;
            cmbavDittipfasciculo.WebTags = "";
            cmbavDittipfasciculo.addItem("N", "Normal", 0);
            cmbavDittipfasciculo.addItem("E", "Especial", 0);
            cmbavDittipfasciculo.addItem("S", "Suplementar", 0);
            cmbavDittipfasciculo.addItem("I", "Índice", 0);
            // A blank row fascicle type gets the item-1 value, as the filter combo does.
            if ( ( cmbavDittipfasciculo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV51DitTipFasciculo)) )
            {
               AV51DitTipFasciculo = cmbavDittipfasciculo.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51DitTipFasciculo", AV51DitTipFasciculo);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty body, so each call from the EVT242 dispatch returns at once with no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes grid rows, from the given start index up to nRC_Subfile1, to the response, then
      /// appends the grid container's JavaScript. The parameters share the names of the class
      /// fields nGXsfl_84_idx and sGXsfl_84_idx and hide them. The index updates inside this method
      /// therefore change only the parameters, not the fields.
      /// </summary>
      protected void gxnrSubfile1_newrow( short nRC_Subfile1 ,
                                          short nGXsfl_84_idx ,
                                          string sGXsfl_84_idx )
      {
         // HTTP headers are set before any row markup is added to the response.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Control names are first built for the starting row, so the first sendrow_842 call sees
         // that row's names.
         edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_84_idx;
         edtavDitdatpublicacao_Internalname = "vDITDATPUBLICACAO_"+sGXsfl_84_idx;
         edtavDitanoedicao_Internalname = "vDITANOEDICAO_"+sGXsfl_84_idx;
         edtavDitnrovolume_Internalname = "vDITNROVOLUME_"+sGXsfl_84_idx;
         edtavDitnroedicao_Internalname = "vDITNROEDICAO_"+sGXsfl_84_idx;
         edtavDitvalextensaoperiodo_Internalname = "vDITVALEXTENSAOPERIODO_"+sGXsfl_84_idx;
         edtavDvonrotomo_Internalname = "vDVONROTOMO_"+sGXsfl_84_idx;
         edtavDvonrotombo_Internalname = "vDVONROTOMBO_"+sGXsfl_84_idx;
         edtavDvodatcadastramento_Internalname = "vDVODATCADASTRAMENTO_"+sGXsfl_84_idx;
         edtavDvodatefetivorecebimento_Internalname = "vDVODATEFETIVORECEBIMENTO_"+sGXsfl_84_idx;
         edtavCaenom_Internalname = "vCAENOM_"+sGXsfl_84_idx;
         edtavLocnom_Internalname = "vLOCNOM_"+sGXsfl_84_idx;
         cmbavDvoindsituacao_Internalname = "vDVOINDSITUACAO_"+sGXsfl_84_idx;
         cmbavDittipfasciculo_Internalname = "vDITTIPFASCICULO_"+sGXsfl_84_idx;
         edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_84_idx;
         edtavArtigos_Internalname = "vARTIGOS_"+sGXsfl_84_idx;
         edtavCirculacao_Internalname = "vCIRCULACAO_"+sGXsfl_84_idx;
         // One row is emitted per index until the index passes nRC_Subfile1.
         while ( nGXsfl_84_idx <= nRC_Subfile1 )
         {
            context.GX_webresponse.AddString(Subfile1Container.AddRow());
            sendrow_842( ) ;
            // Advances the row index. When the last-page flag is set and the next index would pass
            // the 15 rows per page, the index wraps to 1 instead. For example, index 15 on the
            // last page becomes 1, and index 7 becomes 8.
            nGXsfl_84_idx = (short)((subSubfile1_Islastpage==1)&&(nGXsfl_84_idx+1>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_84_idx+1);
            // The new index is zero-padded to four digits, for example 8 becomes "0008", and the
            // control names are then rebuilt with it for the next row.
            sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
            edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_84_idx;
            edtavDitdatpublicacao_Internalname = "vDITDATPUBLICACAO_"+sGXsfl_84_idx;
            edtavDitanoedicao_Internalname = "vDITANOEDICAO_"+sGXsfl_84_idx;
            edtavDitnrovolume_Internalname = "vDITNROVOLUME_"+sGXsfl_84_idx;
            edtavDitnroedicao_Internalname = "vDITNROEDICAO_"+sGXsfl_84_idx;
            edtavDitvalextensaoperiodo_Internalname = "vDITVALEXTENSAOPERIODO_"+sGXsfl_84_idx;
            edtavDvonrotomo_Internalname = "vDVONROTOMO_"+sGXsfl_84_idx;
            edtavDvonrotombo_Internalname = "vDVONROTOMBO_"+sGXsfl_84_idx;
            edtavDvodatcadastramento_Internalname = "vDVODATCADASTRAMENTO_"+sGXsfl_84_idx;
            edtavDvodatefetivorecebimento_Internalname = "vDVODATEFETIVORECEBIMENTO_"+sGXsfl_84_idx;
            edtavCaenom_Internalname = "vCAENOM_"+sGXsfl_84_idx;
            edtavLocnom_Internalname = "vLOCNOM_"+sGXsfl_84_idx;
            cmbavDvoindsituacao_Internalname = "vDVOINDSITUACAO_"+sGXsfl_84_idx;
            cmbavDittipfasciculo_Internalname = "vDITTIPFASCICULO_"+sGXsfl_84_idx;
            edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_84_idx;
            edtavArtigos_Internalname = "vARTIGOS_"+sGXsfl_84_idx;
            edtavCirculacao_Internalname = "vCIRCULACAO_"+sGXsfl_84_idx;
         }
         // Once all rows are added, the container's JavaScript form is written after them.
         context.GX_webresponse.AddString(Subfile1Container.ToJavascriptSource());
      }

      protected void Refresh( )
      {
         RF242( ) ;
      }

      /// <summary>
      /// Resets the grid to row 1 and runs the REFRESH user event. Unless a redirect or user return
      /// was triggered, it then runs Load and writes the grid via WB240.
      /// </summary>
      protected void RF242( )
      {
         // Page size comes from subSubfile1_Recordsperpage, so it stays in step with the paging
         // step and the row wrap rule.
         Subfile1Container.PageSize = subSubfile1_Recordsperpage( );
         // wbStart and wbEnd both use 84, the same number that appears in the nGXsfl_84_idx
         // row-index names.
         wbStart = 84;
         nGXsfl_84_idx = 1;
         // The row index starts at 1, giving the suffix "0001" for the first row's controls.
         sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
         edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_84_idx;
         edtavDitdatpublicacao_Internalname = "vDITDATPUBLICACAO_"+sGXsfl_84_idx;
         edtavDitanoedicao_Internalname = "vDITANOEDICAO_"+sGXsfl_84_idx;
         edtavDitnrovolume_Internalname = "vDITNROVOLUME_"+sGXsfl_84_idx;
         edtavDitnroedicao_Internalname = "vDITNROEDICAO_"+sGXsfl_84_idx;
         edtavDitvalextensaoperiodo_Internalname = "vDITVALEXTENSAOPERIODO_"+sGXsfl_84_idx;
         edtavDvonrotomo_Internalname = "vDVONROTOMO_"+sGXsfl_84_idx;
         edtavDvonrotombo_Internalname = "vDVONROTOMBO_"+sGXsfl_84_idx;
         edtavDvodatcadastramento_Internalname = "vDVODATCADASTRAMENTO_"+sGXsfl_84_idx;
         edtavDvodatefetivorecebimento_Internalname = "vDVODATEFETIVORECEBIMENTO_"+sGXsfl_84_idx;
         edtavCaenom_Internalname = "vCAENOM_"+sGXsfl_84_idx;
         edtavLocnom_Internalname = "vLOCNOM_"+sGXsfl_84_idx;
         cmbavDvoindsituacao_Internalname = "vDVOINDSITUACAO_"+sGXsfl_84_idx;
         cmbavDittipfasciculo_Internalname = "vDITTIPFASCICULO_"+sGXsfl_84_idx;
         edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_84_idx;
         edtavArtigos_Internalname = "vARTIGOS_"+sGXsfl_84_idx;
         edtavCirculacao_Internalname = "vCIRCULACAO_"+sGXsfl_84_idx;
         // E11242 is the handler EVT242 runs for REFRESH. It runs here before the redirect check,
         // so it can set wjLoc or nUserReturn and skip the Load below.
         E11242 ();
         if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) || ( context.nUserReturn == 1 ) ) )
         {
            // Names are built again from the current sGXsfl_84_idx before Load, so they match
            // whatever row index holds after E11242 returns.
            edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_84_idx;
            edtavDitdatpublicacao_Internalname = "vDITDATPUBLICACAO_"+sGXsfl_84_idx;
            edtavDitanoedicao_Internalname = "vDITANOEDICAO_"+sGXsfl_84_idx;
            edtavDitnrovolume_Internalname = "vDITNROVOLUME_"+sGXsfl_84_idx;
            edtavDitnroedicao_Internalname = "vDITNROEDICAO_"+sGXsfl_84_idx;
            edtavDitvalextensaoperiodo_Internalname = "vDITVALEXTENSAOPERIODO_"+sGXsfl_84_idx;
            edtavDvonrotomo_Internalname = "vDVONROTOMO_"+sGXsfl_84_idx;
            edtavDvonrotombo_Internalname = "vDVONROTOMBO_"+sGXsfl_84_idx;
            edtavDvodatcadastramento_Internalname = "vDVODATCADASTRAMENTO_"+sGXsfl_84_idx;
            edtavDvodatefetivorecebimento_Internalname = "vDVODATEFETIVORECEBIMENTO_"+sGXsfl_84_idx;
            edtavCaenom_Internalname = "vCAENOM_"+sGXsfl_84_idx;
            edtavLocnom_Internalname = "vLOCNOM_"+sGXsfl_84_idx;
            cmbavDvoindsituacao_Internalname = "vDVOINDSITUACAO_"+sGXsfl_84_idx;
            cmbavDittipfasciculo_Internalname = "vDITTIPFASCICULO_"+sGXsfl_84_idx;
            edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_84_idx;
            edtavArtigos_Internalname = "vARTIGOS_"+sGXsfl_84_idx;
            edtavCirculacao_Internalname = "vCIRCULACAO_"+sGXsfl_84_idx;
            /* Execute user event: Load */
            E15242 ();
            // wbEnd is set before WB240 runs, giving it the same grid number that was used for
            // wbStart.
            wbEnd = 84;
            WB240( ) ;
         }
      }

      /// <summary>
      /// Always returns -1 rather than a computed page count.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         return -1;
      }

      /// <summary>
      /// Always returns -1 rather than a computed record count.
      /// </summary>
      protected int subSubfile1_Recordcount( )
      {
         return -1;
      }

      /// <summary>
      /// The single source of the 15-row page size used by PageSize, next/previous paging and the
      /// last-page index wrap.
      /// </summary>
      protected int subSubfile1_Recordsperpage( )
      {
         return 15;
      }

      /// <summary>
      /// Always returns -1 rather than a computed current page.
      /// </summary>
      protected int subSubfile1_Currentpage( )
      {
         return -1;
      }

      /// <summary>
      /// Resets the first-record offset to 0. The last-page flag is left unchanged.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0 ;
         return 0;
      }

      /// <summary>
      /// Moves forward one page only when SUBFILE1_nEOF is 0, for example an offset of 0 becomes
      /// 15, then 30. At end of data the offset stays put, and 0 is returned either way.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( SUBFILE1_nEOF == 0 )
         {
            SUBFILE1_nFirstRecordOnPage += subSubfile1_Recordsperpage( ) ;
         }
         return 0;
      }

      /// <summary>
      /// Moves back one page when at least a full page precedes the current offset, for example 30
      /// becomes 15. If the offset is below 15, for example 10, it is left as is and 2 is returned
      /// instead of 0.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
         {
            SUBFILE1_nFirstRecordOnPage -= subSubfile1_Recordsperpage( ) ;
         }
         else
         {
            return 2 ;
         }
         return 0;
      }

      /// <summary>
      /// Sets only the last-page flag, which gxnrSubfile1_newrow reads for its index wrap, and
      /// returns 3. The first-record offset is not changed.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         subSubfile1_Islastpage = 1;
         return 3;
      }
   }
}
