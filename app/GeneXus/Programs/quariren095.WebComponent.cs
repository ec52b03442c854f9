/*
 * Runs a web component embedded in a page. Every field name it reads or writes is scoped by
 * sPrefix. componentprocess and WCStart each swap the context message list for the component's own
 * list, do their work, save that list under sPrefix and restore the caller's list. Parameters
 * arrive through form fields and are read by WCParametersGet. componentdraw writes them back as
 * hidden fields through WCParametersSet, so the next request can read them again. The grid row
 * helpers rebuild the cell control names for the row index in force.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class quariren095 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameters are read and sEvt is set after PA6M2 and before WS6M2, so WS6M2 sees both this
      /// request's event and the parameter values.
      /// </summary>
      public override void componentprocess( string sPPrefix ,  string sPSFPrefix ,  string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         // For example, a parent prefix "W0012" and an empty grid prefix give "W0012", so the
         // document number is read from "W0012AV12DocNro_PARM".
         sPrefix = sCompPrefix + sSFPrefix;
         // Messages raised while this component runs go to LclMsgLst; the caller's list is put
         // back at the end of the method.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // nDraw is 0 on this processing pass and 1 in WCStart.
         nDraw = 0 ;
         PA6M2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS6M2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // WCStart runs only while nDoneStart is 0; componentdraw makes the same check, so drawing
         // without a prior start still starts the component.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         nDraw = 1 ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS6M2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         /* End function WCStart */
      }

      /// <summary>
      /// Each parameter has two possible sources. If the "_CTRL" field holds a non-empty control
      /// name, the value is read from that control and pushed to the client with AssignAttri.
      /// Otherwise it is read from the "_PARM" hidden field that WCParametersSet wrote on the
      /// previous render.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlAV12DocNro = cgiGet( sPrefix+"AV12DocNro_CTRL");
         if ( StringUtil.Len( sCtrlAV12DocNro) > 0 )
         {
            // The casts to int here and to short below drop any fraction of the parsed number.
            AV12DocNro = (int)(context.localUtil.CToN( cgiGet( sCtrlAV12DocNro), ",", "."));
            AssignAttri(sPrefix, false, "AV12DocNro", StringUtil.LTrimStr( (decimal)(AV12DocNro), 6, 0));
         }
         else
         {
            AV12DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV12DocNro_PARM"), ",", "."));
         }
         sCtrlAV93UndCodSele = cgiGet( sPrefix+"AV93UndCodSele_CTRL");
         if ( StringUtil.Len( sCtrlAV93UndCodSele) > 0 )
         {
            AV93UndCodSele = (short)(context.localUtil.CToN( cgiGet( sCtrlAV93UndCodSele), ",", "."));
            // LTrimStr with 3 digits and 0 decimals sends, for example, 7 as "7".
            AssignAttri(sPrefix, false, "AV93UndCodSele", StringUtil.LTrimStr( (decimal)(AV93UndCodSele), 3, 0));
         }
         else
         {
            AV93UndCodSele = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV93UndCodSele_PARM"), ",", "."));
         }
         sCtrlAV19DvoNroVolume = cgiGet( sPrefix+"AV19DvoNroVolume_CTRL");
         if ( StringUtil.Len( sCtrlAV19DvoNroVolume) > 0 )
         {
            AV19DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sCtrlAV19DvoNroVolume), ",", "."));
            AssignAttri(sPrefix, false, "AV19DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV19DvoNroVolume), 6, 0));
         }
         else
         {
            AV19DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV19DvoNroVolume_PARM"), ",", "."));
         }
         sCtrlAV64ParmTipOperador = cgiGet( sPrefix+"AV64ParmTipOperador_CTRL");
         if ( StringUtil.Len( sCtrlAV64ParmTipOperador) > 0 )
         {
            // The operator type is kept as text, so it is not parsed or cast.
            AV64ParmTipOperador = cgiGet( sCtrlAV64ParmTipOperador);
            AssignAttri(sPrefix, false, "AV64ParmTipOperador", AV64ParmTipOperador);
         }
         else
         {
            AV64ParmTipOperador = cgiGet( sPrefix+"AV64ParmTipOperador_PARM");
         }
      }

      /// <summary>
      /// Mirrors WCParametersGet. Each "_PARM" field is always written, while a "_CTRL" field is
      /// written only when its saved control name is non-blank after trimming. Without this step
      /// the next request would fall back to empty parameters.
      /// </summary>
      protected void WCParametersSet( )
      {
         // NToC pads to 6 places and LTrim removes the padding, so 345 is written as "345".
         GxWebStd.gx_hidden_field( context, sPrefix+"AV12DocNro_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12DocNro), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV12DocNro)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV12DocNro_CTRL", StringUtil.RTrim( sCtrlAV12DocNro));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV93UndCodSele_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93UndCodSele), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV93UndCodSele)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV93UndCodSele_CTRL", StringUtil.RTrim( sCtrlAV93UndCodSele));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV19DvoNroVolume_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19DvoNroVolume), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV19DvoNroVolume)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV19DvoNroVolume_CTRL", StringUtil.RTrim( sCtrlAV19DvoNroVolume));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV64ParmTipOperador_PARM", StringUtil.RTrim( AV64ParmTipOperador));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV64ParmTipOperador)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV64ParmTipOperador_CTRL", StringUtil.RTrim( sCtrlAV64ParmTipOperador));
         }
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Parameters are written before WE6M2 so the hidden fields are emitted as part of the
         // component's output.
         WCParametersSet( ) ;
         WE6M2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override string getstring( string sGXControl )
      {
         string sCtrlName ;
         // A leading "&" marks a variable. "&DocNro" has length 7, so Substring from position 2
         // for 6 characters gives "DocNro", and the value comes from sPrefix+"vDOCNRO".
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

      protected void define_styles( )
      {
         // The cache invalidation token is added to the theme stylesheet's address.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is walked with a 1-based index up to Count, and each entry is
         // right-trimmed before it is added as a script source.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20244171256849", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The two scripts are added only when nGXWrapped is not 1.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("quariren095.js", "?20244171256849", false, true);
         }
      }

      protected void SubsflControlProps_285( )
      {
         // With prefix "W0012" and row index text "0003", this column becomes
         // "W0012vGRDESPECIFICACAO_0003"; each of the 14 columns follows the same pattern.
         edtavGrdespecificacao_Internalname = sPrefix+"vGRDESPECIFICACAO_"+sGXsfl_28_idx;
         edtavGrdcondicao_Internalname = sPrefix+"vGRDCONDICAO_"+sGXsfl_28_idx;
         edtavGrdsituacao_Internalname = sPrefix+"vGRDSITUACAO_"+sGXsfl_28_idx;
         edtavGrdtipsuporte_Internalname = sPrefix+"vGRDTIPSUPORTE_"+sGXsfl_28_idx;
         edtavGrdlocalizacao_Internalname = sPrefix+"vGRDLOCALIZACAO_"+sGXsfl_28_idx;
         edtavGrdcatemprestimo_Internalname = sPrefix+"vGRDCATEMPRESTIMO_"+sGXsfl_28_idx;
         edtavGrdnrotombo_Internalname = sPrefix+"vGRDNROTOMBO_"+sGXsfl_28_idx;
         edtavGrdnomleitor_Internalname = sPrefix+"vGRDNOMLEITOR_"+sGXsfl_28_idx;
         edtavGrddevolucaoprevista_Internalname = sPrefix+"vGRDDEVOLUCAOPREVISTA_"+sGXsfl_28_idx;
         edtavGrddscexemplar_Internalname = sPrefix+"vGRDDSCEXEMPLAR_"+sGXsfl_28_idx;
         edtavGrdnroexemplar_Internalname = sPrefix+"vGRDNROEXEMPLAR_"+sGXsfl_28_idx;
         edtavGrdnroitem_Internalname = sPrefix+"vGRDNROITEM_"+sGXsfl_28_idx;
         edtavGrdnrotomo_Internalname = sPrefix+"vGRDNROTOMO_"+sGXsfl_28_idx;
         edtavGrdunidade_Internalname = sPrefix+"vGRDUNIDADE_"+sGXsfl_28_idx;
      }

      protected void SubsflControlProps_fel_285( )
      {
         // Same names as SubsflControlProps_285, but built from sGXsfl_28_fel_idx instead of
         // sGXsfl_28_idx. A column added to one method must be added to the other, or that
         // column's name will be left over from the other index.
         edtavGrdespecificacao_Internalname = sPrefix+"vGRDESPECIFICACAO_"+sGXsfl_28_fel_idx;
         edtavGrdcondicao_Internalname = sPrefix+"vGRDCONDICAO_"+sGXsfl_28_fel_idx;
         edtavGrdsituacao_Internalname = sPrefix+"vGRDSITUACAO_"+sGXsfl_28_fel_idx;
         edtavGrdtipsuporte_Internalname = sPrefix+"vGRDTIPSUPORTE_"+sGXsfl_28_fel_idx;
         edtavGrdlocalizacao_Internalname = sPrefix+"vGRDLOCALIZACAO_"+sGXsfl_28_fel_idx;
         edtavGrdcatemprestimo_Internalname = sPrefix+"vGRDCATEMPRESTIMO_"+sGXsfl_28_fel_idx;
         edtavGrdnrotombo_Internalname = sPrefix+"vGRDNROTOMBO_"+sGXsfl_28_fel_idx;
         edtavGrdnomleitor_Internalname = sPrefix+"vGRDNOMLEITOR_"+sGXsfl_28_fel_idx;
         edtavGrddevolucaoprevista_Internalname = sPrefix+"vGRDDEVOLUCAOPREVISTA_"+sGXsfl_28_fel_idx;
         edtavGrddscexemplar_Internalname = sPrefix+"vGRDDSCEXEMPLAR_"+sGXsfl_28_fel_idx;
         edtavGrdnroexemplar_Internalname = sPrefix+"vGRDNROEXEMPLAR_"+sGXsfl_28_fel_idx;
         edtavGrdnroitem_Internalname = sPrefix+"vGRDNROITEM_"+sGXsfl_28_fel_idx;
         edtavGrdnrotomo_Internalname = sPrefix+"vGRDNROTOMO_"+sGXsfl_28_fel_idx;
         edtavGrdunidade_Internalname = sPrefix+"vGRDUNIDADE_"+sGXsfl_28_fel_idx;
      }
   }
}
