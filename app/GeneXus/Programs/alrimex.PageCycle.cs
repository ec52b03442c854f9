/*
 * Handles one page cycle of a web panel whose grid shows document rows. EVTEN2 reads the posted
 * event name, splits off its type letter and any four-digit row suffix, loads that grid row's
 * posted values, and calls the matching handler. WEEN2 and Refresh run RFEN2, which sets up row
 * 0001, calls E25EN2, then E26EN2, and closes the grid. gxnrSubfile_newrow renders a run of grid
 * rows for a partial response. Each grid control's internal name is its base name plus the current
 * zero-padded row suffix, so the edtav*_Internalname fields must be rebuilt whenever nGXsfl_83_idx
 * changes.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Properties;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class alrimex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Routes the event posted by the client to its handler (E11EN2 to E27EN2), setting
      /// context.wbHandled so the event counts as handled.
      /// </summary>
      protected void EVTEN2( )
      {
         // Events are read only on POST; other requests leave every handler uncalled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Dispatch is skipped when a redirect location is already set in context.wjLoc or
            // nUserReturn is 1, and also when wbErr is set.
            if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc )) || context.nUserReturn == 1 ) )
            {
               if ( ! wbErr )
               {
                  // The event name comes from the posted _EventName field; the grid and row ids
                  // are read into fields alongside it.
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the name, e.g.
                     // "EENTER." gives type "E" and name "ENTER.".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                     // Type "M" does nothing. Every other type reaches the wbHandled assignment
                     // after the branches, even when no name matches.
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // A trailing "." marks a form-level event with no row suffix. It is
                           // stripped before the name is compared, e.g. "ENTER." becomes "ENTER".
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER calls its handler E11EN2 before dynload_actions, while
                                 // the button-style events below call dynload_actions first and
                                 // then their handler.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    Rfr0gs = false;
                                    if ( ! Rfr0gs )
                                    {
                                       E11EN2 ();
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'BLOCO ANTERIOR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E12EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA UM DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E13EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA DOIS DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E14EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA TRES DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E15EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA QUATRO DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E16EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA CINCO DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E17EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA SEIS DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E18EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA SETE DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E19EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA OITO DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E20EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA NOVE DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E21EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PAGINA DEZ DO GRUPO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E22EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PROXIMO BLOCO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E23EN2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "CARRINHO.DROP") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E24EN2 ();
                              }
                           }
                           else
                           {
                              // Without a trailing ".", the last four characters are the grid row
                              // number. "REFRESH.0003" gives suffix "0003" and leaves "REFRESH."
                              // to be matched.
                              sEvtType = StringUtil.Right( sEvt, 4);
                              sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
                              // Only the REFRESH, LOAD, START, CARRINHO.DROP and CANCEL prefixes
                              // load row values. A suffixed event with any other name is only
                              // marked handled.
                              if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "CARRINHO.DROP") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                              {
                                 nGXsfl_83_idx = (short)(NumberUtil.Val( sEvtType, "."));
                                 sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
                                 // The control names for this row are rebuilt so the cgiGet calls
                                 // below read that row's posted fields, e.g. "vCHAMADA_0003".
                                 edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_83_idx;
                                 edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_83_idx;
                                 edtavImagemparalinks_Internalname = "vIMAGEMPARALINKS_"+sGXsfl_83_idx;
                                 edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_83_idx;
                                 edtavLinha_Internalname = "vLINHA_"+sGXsfl_83_idx;
                                 edtavDscedicaoanopublicacao_Internalname = "vDSCEDICAOANOPUBLICACAO_"+sGXsfl_83_idx;
                                 edtavTiddes_Internalname = "vTIDDES_"+sGXsfl_83_idx;
                                 edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_83_idx;
                                 edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_83_idx;
                                 edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_83_idx;
                                 // Numeric cells are converted with CToN using the "," and "."
                                 // separators, cast to the field's integer type, and echoed back
                                 // to the client. Str uses width 4 here and width 6 for DocNro and
                                 // DvoNroVolume.
                                 AV114NroLinhaExibida = (short)(context.localUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), ",", "."));
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV114NroLinhaExibida", StringUtil.LTrim( StringUtil.Str( (decimal)(AV114NroLinhaExibida), 4, 0)));
                                 // Image cells are posted under the control name with a "GXimg"
                                 // prefix. The value is sent back as the control's Bitmap property
                                 // after convertURL.
                                 AV64ImagemVinculos = cgiGet( "GXimg"+edtavImagemvinculos_Internalname);
                                 context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Bitmap", context.convertURL( AV64ImagemVinculos));
                                 AV63ImagemParaLinks = cgiGet( "GXimg"+edtavImagemparalinks_Internalname);
                                 context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemparalinks_Internalname, "Bitmap", context.convertURL( AV63ImagemParaLinks));
                                 AV21Chamada = cgiGet( edtavChamada_Internalname);
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Chamada", AV21Chamada);
                                 AV95Linha = cgiGet( edtavLinha_Internalname);
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
                                 AV46DscEdicaoAnoPublicacao = cgiGet( edtavDscedicaoanopublicacao_Internalname);
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
                                 AV181TidDes = cgiGet( edtavTiddes_Internalname);
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV181TidDes", AV181TidDes);
                                 AV36DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36DocNro), 6, 0)));
                                 AV50DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), ",", "."));
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50DvoNroVolume), 6, 0)));
                                 AV107NroArtigo = (short)(context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", "."));
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107NroArtigo), 4, 0)));
                                 // After the row suffix is removed the name still ends in ".",
                                 // which is stripped here. "REFRESH." then calls E25EN2, "LOAD."
                                 // calls E26EN2 and "START." calls E27EN2.
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                                    if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E25EN2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E26EN2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E27EN2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "CARRINHO.DROP") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E24EN2 ();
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
                                    else if ( StringUtil.StrCmp(sEvt, "CARRINHO.DROP") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E24EN2 ();
                                    }
                                 }
                              }
                           }
                        }
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the refresh pass for the page. It stops as soon as a redirect is pending, both before
      /// the refresh and after it, so no form closing is written for a redirected response.
      /// </summary>
      protected void WEEN2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Rfr0gs is set to true before Refresh.
         Rfr0gs = true;
         Refresh();
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // The closing form markup is written only when nGXWrapped is 1.
         if ( nGXWrapped == 1 )
         {
            RenderHtmlCloseForm( ) ;
         }
      }

      /// <summary>
      /// nDonePA guards a one-time setup: on the first call focus goes to the new-search expression
      /// field and is sent to the client. Later calls do nothing.
      /// </summary>
      protected void PAEN2( )
      {
         if ( nDonePA == 0 )
         {
            GX_FocusControl = edtavExpressaonovabusca_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Called before or after each event handler in EVTEN2. Its body is empty, so these calls
      /// have no effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Renders grid rows from nGXsfl_83_idx up to nRC_Subfile for an incremental grid request. It
      /// then appends the grid container as JavaScript to the response.
      /// </summary>
      protected void gxnrSubfile_newrow( short nRC_Subfile ,
                                         short nGXsfl_83_idx ,
                                         string sGXsfl_83_idx )
      {
         // Formulas and HTML headers are set before any row is sent. The control names start at
         // the row suffix passed in by the caller.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_83_idx;
         edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_83_idx;
         edtavImagemparalinks_Internalname = "vIMAGEMPARALINKS_"+sGXsfl_83_idx;
         edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_83_idx;
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_83_idx;
         edtavDscedicaoanopublicacao_Internalname = "vDSCEDICAOANOPUBLICACAO_"+sGXsfl_83_idx;
         edtavTiddes_Internalname = "vTIDDES_"+sGXsfl_83_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_83_idx;
         edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_83_idx;
         edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_83_idx;
         while ( nGXsfl_83_idx <= nRC_Subfile )
         {
            // sendrow_832 uses the control names built for the current index, so they are rebuilt
            // after every increment below.
            sendrow_832( ) ;
            // The index normally grows by one, e.g. 1, 2, 3 for nRC_Subfile 3. When
            // subSubfile_Islastpage is 1 and the next index exceeds subSubfile_Recordsperpage, it
            // goes back to 1.
            nGXsfl_83_idx = (short)(((subSubfile_Islastpage==1)&&(nGXsfl_83_idx+1>subSubfile_Recordsperpage( )) ? 1 : nGXsfl_83_idx+1));
            sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
            edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_83_idx;
            edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_83_idx;
            edtavImagemparalinks_Internalname = "vIMAGEMPARALINKS_"+sGXsfl_83_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_83_idx;
            edtavLinha_Internalname = "vLINHA_"+sGXsfl_83_idx;
            edtavDscedicaoanopublicacao_Internalname = "vDSCEDICAOANOPUBLICACAO_"+sGXsfl_83_idx;
            edtavTiddes_Internalname = "vTIDDES_"+sGXsfl_83_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_83_idx;
            edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_83_idx;
            edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_83_idx;
         }
         // The container script is written only after the loop, so every rendered row is in the
         // container before it is serialized.
         context.GX_webresponse.AddString(SubfileContainer.ToJavascriptSource());
         /* End function gxnrSubfile_newrow */
      }

      /// <summary>
      /// Refresh simply delegates to RFEN2.
      /// </summary>
      protected void Refresh( )
      {
         RFEN2( ) ;
      }

      /// <summary>
      /// Rebuilds the grid from its first row: it sets the page size, runs E25EN2, and then, unless
      /// a redirect is pending, runs E26EN2 and closes the grid block.
      /// </summary>
      protected void RFEN2( )
      {
         // The page size comes from subSubfile_Recordsperpage, which returns -1.
         SubfileContainer.PageSize = subSubfile_Recordsperpage( );
         // wbStart and wbEnd bracket the grid block numbered 83; wbEnd is set only when the load
         // step runs.
         wbStart = 83;
         nGXsfl_83_idx = 1;
         sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
         // Names for row 0001 are set before E25EN2 so the handler sees the first row's controls.
         edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_83_idx;
         edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_83_idx;
         edtavImagemparalinks_Internalname = "vIMAGEMPARALINKS_"+sGXsfl_83_idx;
         edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_83_idx;
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_83_idx;
         edtavDscedicaoanopublicacao_Internalname = "vDSCEDICAOANOPUBLICACAO_"+sGXsfl_83_idx;
         edtavTiddes_Internalname = "vTIDDES_"+sGXsfl_83_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_83_idx;
         edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_83_idx;
         edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_83_idx;
         E25EN2 ();
         // When E25EN2 or earlier code has set a redirect or nUserReturn, the load and grid close
         // are skipped.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc )) || context.nUserReturn == 1 ) )
         {
            // Names are rebuilt from sGXsfl_83_idx before E26EN2, so it sees names for the current
            // index whatever E25EN2 left in these fields.
            edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_83_idx;
            edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_83_idx;
            edtavImagemparalinks_Internalname = "vIMAGEMPARALINKS_"+sGXsfl_83_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_83_idx;
            edtavLinha_Internalname = "vLINHA_"+sGXsfl_83_idx;
            edtavDscedicaoanopublicacao_Internalname = "vDSCEDICAOANOPUBLICACAO_"+sGXsfl_83_idx;
            edtavTiddes_Internalname = "vTIDDES_"+sGXsfl_83_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_83_idx;
            edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_83_idx;
            edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_83_idx;
            E26EN2 ();
            wbEnd = 83;
            // WBEN0 runs with wbEnd set to 83 after E26EN2.
            WBEN0( ) ;
         }
      }

      /// <summary>
      /// Each of these four grid paging queries returns the constant -1.
      /// </summary>
      protected int subSubfile_Pagecount( )
      {
         return -1 ;
      }

      protected int subSubfile_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Its -1 feeds SubfileContainer.PageSize in RFEN2 and the row wrap test in
      /// gxnrSubfile_newrow.
      /// </summary>
      protected int subSubfile_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subSubfile_Currentpage( )
      {
         return -1 ;
      }

   }

}
