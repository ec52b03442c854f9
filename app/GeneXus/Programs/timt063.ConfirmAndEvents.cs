/*
 * Runs the server side of a form with an editable grid and three events. CONFIRM_3A7 walks every
 * grid row and picks insert, update or delete mode from the row flags nRcdExists_7, nIsMod_7 and
 * nRcdDeleted_7 and the key lookup result RcdFound7. It validates the row in that mode and posts
 * the row's current, old (Z/O) and control-state values back so the next round trip sees them.
 * E133A2 is the start routine: it loads user, configuration and count data, sets label links and
 * redirects when A5DocNro is zero. E143A2 opens another page, and E153A2 runs checks chained on
 * AV54TemErro before calling garnorex045, logging the action and reloading the form for the key
 * pimp022 returns.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.XMLSerialize;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class timt063 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates each grid row without writing data: it only sets Gx_mode, runs the
      /// before-validate and table checks, and raises IsConfirmed when a row passes. Failures are
      /// signalled through AnyError and GX_msglist, with focus moved to the row's DvoNroVolu
      /// control.
      /// </summary>
      protected void CONFIRM_3A7( )
      {
         // Rows are indexed from 0 up to nRC_GXsfl_138 minus one; with a row count of zero the
         // loop body never runs and IsConfirmed is left as it was.
         nGXsfl_138_idx = 0;
         while ( nGXsfl_138_idx < nRC_GXsfl_138 )
         {
            // ReadRow3A7 loads the current row's attributes and its three state flags, which every
            // branch below depends on.
            ReadRow3A7( ) ;
            // Rows that neither exist nor were edited skip validation entirely, but still fall
            // through to the post-value write-back after this block.
            if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
            {
               // GetKey3A7 sets RcdFound7, telling whether a record with this row's key is already
               // stored.
               GetKey3A7( ) ;
               // A row not yet stored and not marked deleted is a new row.
               if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
               {
                  // No stored record with this key, so the new row is validated as an insert.
                  if ( RcdFound7 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate3A7( ) ;
                     if ( AnyError == 0 )
                     {
                        // The extended-table cursors are closed right after the check, so they are
                        // not left open across rows.
                        CheckExtendedTable3A7( ) ;
                        CloseExtendedTableCursors3A7( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is only ever raised here, never cleared; a failing row
                           // shows up through AnyError instead.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // A new row whose key already exists is rejected as a duplicate; the control
                     // name joins the field prefix and the row's string suffix, e.g. suffix "0003"
                     // gives "DVONROVOLU_0003".
                     GXCCtl = "DVONROVOLU_" + sGXsfl_138_idx;
                     GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtDvoNroVolu_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Reached for rows that already exist or are marked deleted; RcdFound7 decides
                  // whether the stored record is still there.
                  if ( RcdFound7 != 0 )
                  {
                     if ( nRcdDeleted_7 != 0 )
                     {
                        // For a delete the record is fetched by primary key and loaded before
                        // validation, so OnDeleteControls3A7 runs against the loaded values.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey3A7( ) ;
                        Load3A7( ) ;
                        BeforeValidate3A7( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls3A7( ) ;
                        }
                     }
                     else
                     {
                        // An existing, not deleted row is validated as an update only when it was
                        // edited; unedited rows pass through untouched.
                        if ( nIsMod_7 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate3A7( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable3A7( ) ;
                              CloseExtendedTableCursors3A7( ) ;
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
                     // The row was expected to exist but its record is gone: an error is reported
                     // unless the row was itself marked deleted, in which case nothing is
                     // reported.
                     if ( nRcdDeleted_7 == 0 )
                     {
                        GXCCtl = "DVONROVOLU_" + sGXsfl_138_idx;
                        GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtDvoNroVolu_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Runs for every row, whatever path was taken above, so the form keeps each row's
            // displayed values after the confirm pass.
            ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")) ) ;
            ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ",", "")) ) ;
            ChangePostValue( edtavImgedtitem_Internalname, AV24ImgEdtItem) ;
            ChangePostValue( edtDitNroVolu_Internalname, StringUtil.RTrim( A487DitNroVolu)) ;
            ChangePostValue( edtDitNroTomo_Internalname, StringUtil.RTrim( A486DitNroTomo)) ;
            ChangePostValue( edtDitValExte_Internalname, StringUtil.RTrim( A489DitValExte)) ;
            ChangePostValue( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ",", "")) ) ;
            // Dates are posted in the "99/99/9999" display picture, while the Z copies below use
            // DToC with "/" as the separator.
            ChangePostValue( edtDvoDatCada_Internalname, context.localUtil.Format(A30DvoDatCada, "99/99/9999")) ;
            ChangePostValue( edtDvoDatEfet_Internalname, context.localUtil.Format(A28DvoDatEfet, "99/99/9999")) ;
            ChangePostValue( dynCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ".", ""))) ;
            ChangePostValue( edtDvoDatbaix_Internalname, context.localUtil.Format(A542DvoDatbaix, "99/99/9999")) ;
            ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A25LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtLocNom_Internalname, StringUtil.RTrim( A193LocNom)) ;
            ChangePostValue( edtDvoDesMoti_Internalname, StringUtil.RTrim( A543DvoDesMoti)) ;
            ChangePostValue( edtDvoDesVolu_Internalname, A544DvoDesVolu) ;
            // The Z values, under keys "ZT_" plus field name plus row suffix, carry the previously
            // stored values so later requests can compare them with the edited ones.
            ChangePostValue( "ZT_"+"Z22DvoNroVolu_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z22DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z23DvoNroTomo_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z23DvoNroTomo), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z28DvoDatEfet_"+sGXsfl_138_idx, context.localUtil.DToC( Z28DvoDatEfet, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z545DvoIndFasc_"+sGXsfl_138_idx, StringUtil.RTrim( Z545DvoIndFasc)) ;
            ChangePostValue( "ZT_"+"Z30DvoDatCada_"+sGXsfl_138_idx, context.localUtil.DToC( Z30DvoDatCada, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z27DvoNroTomb_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z27DvoNroTomb), 9, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z542DvoDatbaix_"+sGXsfl_138_idx, context.localUtil.DToC( Z542DvoDatbaix, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z543DvoDesMoti_"+sGXsfl_138_idx, StringUtil.RTrim( Z543DvoDesMoti)) ;
            ChangePostValue( "ZT_"+"Z548DvoQtdReno_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z548DvoQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z1137DvoInd2_"+sGXsfl_138_idx, StringUtil.RTrim( Z1137DvoInd2)) ;
            ChangePostValue( "ZT_"+"Z25LocCod_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z25LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z24CaeCod_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z26SteNroSequ_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26SteNroSequ), 4, 0, ",", ""))) ;
            // The O values hold the old LocCod and DvoNroTomb; E153A2 reads O25LocCod as the
            // previous location.
            ChangePostValue( "T25LocCod_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O25LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( "T27DvoNroTomb_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O27DvoNroTomb), 9, 0, ",", ""))) ;
            // The three row flags are posted back per row so the next ReadRow3A7 sees the same row
            // state.
            ChangePostValue( "nRcdDeleted_7_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_7_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_7_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", ""))) ;
            // Enabled, link, tooltip and visibility states are posted only for edited rows;
            // unedited rows keep whatever the client already had.
            if ( nIsMod_7 != 0 )
            {
               ChangePostValue( "DVONROVOLU_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMO_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "vIMGEDTITEM_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgedtitem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "vIMGEDTITEM_"+sGXsfl_138_idx+"Link", StringUtil.RTrim( edtavImgedtitem_Link)) ;
               ChangePostValue( "vIMGEDTITEM_"+sGXsfl_138_idx+"Linktarget", StringUtil.RTrim( edtavImgedtitem_Linktarget)) ;
               ChangePostValue( "vIMGEDTITEM_"+sGXsfl_138_idx+"Tooltiptext", StringUtil.RTrim( edtavImgedtitem_Tooltiptext)) ;
               ChangePostValue( "vIMGEDTITEM_"+sGXsfl_138_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgedtitem_Visible), 5, 0, ".", ""))) ;
               ChangePostValue( "DITNROVOLU_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DITNROTOMO_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroTomo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DITVALEXTE_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitValExte_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMB_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODATCADA_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatCada_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODATEFET_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAECOD_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynCaeCod.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODATBAIX_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCCOD_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCNOM_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODESMOTI_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODESVOLU_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      protected void ResetCaption3A0( )
      {
      }

      /// <summary>
      /// Start routine: resolves the current user and unit data, reads the VINCLOCUSU setting,
      /// fills the history fields that E153A2 later passes to pgsp054, and sets links, captions,
      /// focus and delete confirmations.
      /// </summary>
      protected void E133A2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0024", out  AV62UsuCodCorr) ;
         // AV62UsuCodCorr, returned for "DIR0024", feeds pmip044 here and both the location check
         // and history logging in E153A2.
         AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
         lblTxtmaiortombo_Linktarget = "_blank";
         AssignProp("", false, lblTxtmaiortombo_Internalname, "Linktarget", lblTxtmaiortombo_Linktarget, true);
         lblTxtmaiortombo_Link = formatLink("habw011.aspx") ;
         AssignProp("", false, lblTxtmaiortombo_Internalname, "Link", lblTxtmaiortombo_Link, true);
         lblTxttomboslivres_Linktarget = "_blank";
         AssignProp("", false, lblTxttomboslivres_Internalname, "Linktarget", lblTxttomboslivres_Linktarget, true);
         lblTxttomboslivres_Link = formatLink("habw029.aspx") ;
         AssignProp("", false, lblTxttomboslivres_Internalname, "Link", lblTxttomboslivres_Link, true);
         lblLista_Linktarget = "_blank";
         AssignProp("", false, lblLista_Internalname, "Linktarget", lblLista_Linktarget, true);
         // The link carries the three key parts comma-separated and URL-encoded, e.g. A5DocNro 12,
         // A16UndCod 3, A17DoeNroSequ 1 gives "?12,3,1".
         lblLista_Link = formatLink("hzexemp.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod) + "," + UrlEncode(""+A17DoeNroSequ) ;
         AssignProp("", false, lblLista_Internalname, "Link", lblLista_Link, true);
         new pmip044(context ).execute(  AV62UsuCodCorr, out  AV63UsuCodUnidDepositaria, out  AV64UsuTipAcesso) ;
         AssignAttri("", false, "AV63UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV63UsuCodUnidDepositaria), 3, 0));
         AssignAttri("", false, "AV64UsuTipAcesso", AV64UsuTipAcesso);
         // GXt_char1 is passed by ref as the setting key and is reused as a scratch variable
         // further down.
         GXt_char1 = "VINCLOCUSU";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
         AssignAttri("", false, "AV9CfgValConteudo", AV9CfgValConteudo);
         // The setting is trimmed and upper-cased so E153A2 can compare it with "S" exactly; e.g.
         // " s " becomes "S".
         AV36IndVincLocal = StringUtil.Upper( StringUtil.Trim( AV9CfgValConteudo));
         AssignAttri("", false, "AV36IndVincLocal", AV36IndVincLocal);
         // A signed hash of AV36IndVincLocal is stored in a hidden field, so a changed value can
         // be detected when the form is posted back.
         GxWebStd.gx_hidden_field( context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36IndVincLocal, "")), context));
         // A zero document number triggers a message and a redirect, but the rest of this routine
         // still runs after CallWebObject.
         if ( (0==A5DocNro) )
         {
            Gx_msg = "Atenção: Número do documento está igual a zero. Reveja forma de acesso a esta tela.";
            AssignAttri("", false, "Gx_msg", Gx_msg);
            CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)));
            context.wjLocDisableFrm = 1;
         }
         // garnorex110 gets A5DocNro by ref plus the bounds 0 and 999, so the key is re-sent to
         // the client in case it changed.
         new garnorex110(context ).execute( ref  A5DocNro,  0,  999, out  AV51QtdExemplares) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         AssignAttri("", false, "AV51QtdExemplares", StringUtil.LTrimStr( (decimal)(AV51QtdExemplares), 4, 0));
         // The count is formatted to at most 4 digits and trimmed, e.g. 7 gives "Quantidade total
         // de exemplares: 7".
         lblQtdexemplar_Caption = "Quantidade total de exemplares: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV51QtdExemplares), 4, 0));
         AssignProp("", false, lblQtdexemplar_Internalname, "Caption", lblQtdexemplar_Caption, true);
         GX_FocusControl = edtavUndcod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         new retornachamadadedocumento(context ).execute( A5DocNro, out  AV15DscChamada) ;
         AssignAttri("", false, "AV15DscChamada", AV15DscChamada);
         AV21HstTipEntidade = "D";
         AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
         // The entity code is the document number as trimmed text, e.g. 345 gives "345".
         AV19HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 10, 0));
         AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
         AV22HstTipOcorrencia = "UPD";
         AssignAttri("", false, "AV22HstTipOcorrencia", AV22HstTipOcorrencia);
         GXt_char1 = AV37IpStation;
         new pgsp071(context ).execute( out  GXt_char1) ;
         AV37IpStation = GXt_char1;
         AssignAttri("", false, "AV37IpStation", AV37IpStation);
         // Only the first 15 characters of the station string are kept (Substring is 1-based
         // here).
         AV20HstCodEstacao = StringUtil.Substring( AV37IpStation, 1, 15);
         AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
         AV67VetDesTransacao[0] = "Alteração no exemplar.";
         // The delete buttons get client-side confirm dialogs, so the user can cancel before the
         // request is sent.
         bttBt_apaga_exemplar_Jsonclick = "confirm( 'Confirma a eliminação do exemplar e seus itens ?')";
         AssignProp("", false, bttBt_apaga_exemplar_Internalname, "Jsonclick", bttBt_apaga_exemplar_Jsonclick, true);
         bttBt_apaga_volume_Jsonclick = "confirm( 'Confirma a eliminação do item ?')";
         AssignProp("", false, bttBt_apaga_volume_Internalname, "Jsonclick", bttBt_apaga_volume_Jsonclick, true);
         // The working keys start as copies of the current record's keys; E153A2 zeroes and
         // refills them before redirecting.
         AV56UndCod = A16UndCod;
         AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
         AV13DoeNroSequencia = A17DoeNroSequ;
         AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
         AV26IndAssumeTomboLivre = "N";
         AssignAttri("", false, "AV26IndAssumeTomboLivre", AV26IndAssumeTomboLivre);
         // Both date fields are hidden at start and nothing in the code shown here makes them
         // visible again.
         edtDoeDatBaix_Visible = 0;
         AssignProp("", false, edtDoeDatBaix_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Visible), 5, 0), true);
         edtDoeDatVali_Visible = 0;
         AssignProp("", false, edtDoeDatVali_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Visible), 5, 0), true);
         // pimp030 takes all three keys by ref, so each is re-sent to the client afterwards along
         // with AV68VncCodOrigem.
         new pimp030(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV68VncCodOrigem) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         AssignAttri("", false, "AV68VncCodOrigem", AV68VncCodOrigem);
      }

      /// <summary>
      /// Opens another page for the current document, passing zero for unit, sequence, item and
      /// article, e.g. A5DocNro 12 gives "?12,0,0,0,0".
      /// </summary>
      protected void E143A2( )
      {
         /* 'VISUALIZAEMPRESTIMO' Routine */
         AV57UndCodAux = 0;
         AV12DoeNroSeqAux = 0;
         AV8CedNroItem = 0;
         AV7CedNroArtigo = 0;
         CallWebObject(formatLink("melrilor.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+AV57UndCodAux) + "," + UrlEncode(""+AV12DoeNroSeqAux) + "," + UrlEncode(""+AV8CedNroItem) + "," + UrlEncode(""+AV7CedNroArtigo) );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Deletes the current record when every check passes. AV54TemErro starts at "N", and each
      /// check runs only while it is still "N"; any check can set it to "S" and Gx_msg, which skips
      /// everything after it and ends in the error message.
      /// </summary>
      protected void E153A2( )
      {
         // The flag is reset on every call, so the first guard below always passes.
         AV54TemErro = "N";
         if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
         {
            // A row still in insert mode cannot be deleted until it has been confirmed.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Gx_msg = "Confirme os dados antes de eliminar";
               AssignAttri("", false, "Gx_msg", Gx_msg);
               AV54TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
         {
            // The location check runs only when the VINCLOCUSU setting resolved to "S" in the
            // start routine.
            if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
            {
               // O25LocCod, the previous location posted per row, is passed with the current
               // A25LocCod so the procedure can check both.
               AV39LocCodAnt = O25LocCod;
               AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrimStr( (decimal)(AV39LocCodAnt), 3, 0));
               new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  AV39LocCodAnt, out  AV29IndErroLocal, out  AV41Mensagem) ;
               AssignAttri("", false, "AV29IndErroLocal", AV29IndErroLocal);
               AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
               if ( StringUtil.StrCmp(AV29IndErroLocal, "S") == 0 )
               {
                  Gx_msg = AV41Mensagem;
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  AV54TemErro = "S";
               }
            }
         }
         if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
         {
            // garnorex166 can set AV54TemErro and Gx_msg by ref, which can stop the delete before any
            // data is removed.
            new garnorex166(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV54TemErro, ref  Gx_msg) ;
            // The keys came back by ref from garnorex166 and are re-sent to the client.
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
         {
            // Built before the delete so the log text keeps the keys, e.g. A17DoeNroSequ 2 and
            // A16UndCod 5 give "Apagou exemplar 2 unid.5".
            AV70HstDscLog = "Apagou exemplar "+StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0))+" unid."+StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
            // garnorex045 runs before the history entry is written, so the log is recorded only
            // after this call returns.
            new garnorex045(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ) ;
            new pgsp054(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV62UsuCodCorr, ref  AV22HstTipOcorrencia, ref  AV20HstCodEstacao, ref  AV70HstDscLog) ;
            AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
            AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
            AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
            AssignAttri("", false, "AV22HstTipOcorrencia", AV22HstTipOcorrencia);
            AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
            // The working keys are zeroed so pimp022, given "PROXIMO", can fill them by ref with
            // the record to show next.
            AV56UndCod = 0;
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AV13DoeNroSequencia = 0;
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            GXt_char1 = "PROXIMO";
            new pimp022(context ).execute( ref  A5DocNro, ref  AV56UndCod, ref  AV13DoeNroSequencia, ref  GXt_char1) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            // Reloads this same page with the keys from pimp022 and disables the current form.
            CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+AV56UndCod) + "," + UrlEncode(""+AV13DoeNroSequencia) );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // On any failure no data is removed and no redirect happens; only the message in
            // Gx_msg is shown.
            GX_msglist.addItem(Gx_msg);
         }
      }

   }

}
