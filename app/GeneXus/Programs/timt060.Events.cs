/*
 * Runs the posted events of a form over one item record whose key is A5DocNro, A16UndCod,
 * A17DoeNroSequ, A22DvoNroVolu and A23DvoNroTomo. Process decodes the event name sent with a POST
 * and calls the matching E-routine or a standard handler. E16442 runs at start and fills the user
 * code, history fields and AV52VncCodOrigem that E17442, E23442 and E22442 read later, so it must
 * run before them. Most routines send the key fields to another page through CallWebObject or
 * PopUp and set context.wjLocDisableFrm. ZM447 copies current or freshly read values into the
 * Z-prefixed fields, choosing the source by a GX_JID code.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Application;
   using System.Drawing.Printing;
   using GeneXus.Db;
   public partial class timt060 : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
      protected override void Process( )
      {
         // Events are dispatched only for POST requests; any other method leaves this method
         // without doing anything.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // _EventName carries a one-letter type followed by the event name and a trailing dot.
            // For example "E'ROTEAR'." gives type "E", then "'ROTEAR'." and, once the dot is
            // dropped, "'ROTEAR'".
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name skips all dispatch, and context.wbHandled is not touched.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" events are skipped entirely, including the wbHandled assignment at the
               // end of this block.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  // Only type "E" events reach a routine; any other type except "M" is still
                  // marked handled without running anything.
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A name without the trailing dot matches no branch, but it is still marked
                     // handled further down.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // Each branch marks the event handled and calls dynload_actions before
                           // it runs its routine.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E16442 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA FASCíCULO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Apaga fascículo' */
                           E17442 ();
                           // nKeyPressed is set to 3 after each quoted button routine, but not
                           // after START, ENTER or LSCR.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ROTEAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Rotear' */
                           E18442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ROTEIRO CIRCULACAO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Roteiro Circulacao' */
                           E19442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CARTA PARA ATRASO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Carta para atraso' */
                           E20442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Voltar' */
                           E21442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LISTAVINCULOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'ListaVinculos' */
                           E22442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESET'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Reset' */
                           E23442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Get Pensa-B' */
                           E24442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REPLICAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Replicar' */
                           E25442 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER goes to the standard btn_enter handler and does not call
                           // dynload_actions first.
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // LSCR runs AfterKeyLoadScreen, again without dynload_actions.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every non-"M" event ends up marked handled here, even when its name matched no
                  // branch.
                  context.wbHandled = 1;
               }
            }
         }
      }
      protected override void AfterTrn( )
      {
         // Acts only once per ended transaction, because the flag is reset to 0 straight away.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            // standaloneNotModal runs before standaloneModal, and the pair runs again after
            // InitAll447 so the cleared record gets the same setup.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared so that the form is ready for the next new
            // record.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll447( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override String ToString( )
      {
         // Returns an empty string rather than any description of the object.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // Returns null, so no content information is provided.
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      protected void disable_std_buttons( )
      {
      }

      protected void disable_std_buttons_dsp( )
      {
         // In display mode bttButton12 is hidden and Visible=0 is pushed to the client.
         // DisableAttributes447 runs in every mode.
         if ( IsDsp( ) )
         {
            bttButton12_Visible = 0;
            AssignProp("", false, bttButton12_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton12_Visible), 5, 0), true);
         }
         DisableAttributes447( ) ;
      }

      protected void set_caption( )
      {
         // A message is added only when the record is confirmed and no error is pending. Delete
         // mode gets GXM_confdelete and every other mode gets GXM_mustconfirm.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption440( )
      {
      }

      protected void E16442( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0013", out  AV48UsuCodCorr) ;
         // Each AssignAttri call pushes the new value of the named variable to the client page.
         AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
         // The user code returned by the rights check feeds pmip044, which yields the depositary
         // unit and the access type.
         new pmip044(context ).execute(  AV48UsuCodCorr, out  AV49UsuCodUnidDepositaria, out  AV50UsuTipAcesso) ;
         AssignAttri("", false, "AV49UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV49UsuCodUnidDepositaria), 3, 0));
         AssignAttri("", false, "AV50UsuTipAcesso", AV50UsuTipAcesso);
         new pgsp018(context ).execute( ref  AV36ParTipFormatoCatalogacao) ;
         AssignAttri("", false, "AV36ParTipFormatoCatalogacao", AV36ParTipFormatoCatalogacao);
         // Any catalogue format other than "M" sets Gx_msg and redirects to quariren049.aspx with
         // "O" and the message as parameters. The rest of this routine still runs after the
         // redirect is queued.
         if ( StringUtil.StrCmp(AV36ParTipFormatoCatalogacao, "M") != 0 )
         {
            Gx_msg = "Função liberada somente para formato Marc";
            AssignAttri("", false, "Gx_msg", Gx_msg);
            CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)));
            context.wjLocDisableFrm = 1;
         }
         // AV53IdItem is built from the five key fields; E23442 later puts it into its log text.
         new retornaespecificacaodovolume(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo, out  AV53IdItem) ;
         AssignAttri("", false, "AV53IdItem", AV53IdItem);
         // These history fields stay in place for the pgsp054 log calls in E17442 and E23442.
         AV21HstTipEntidade = "D";
         AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
         AV22HstTipOcorrencia = "UPD";
         AssignAttri("", false, "AV22HstTipOcorrencia", AV22HstTipOcorrencia);
         // The trimmed workstation id is cut to at most 15 characters, starting at position 1.
         AV20HstCodEstacao = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 15);
         AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
         // The document number becomes text, so 1234 gives "1234" after the width-10 padding is
         // trimmed.
         AV19HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 10, 0));
         AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
         // The delete and route buttons ask the browser for confirmation before their events are
         // posted.
         bttBt_apaga_Jsonclick = "confirm( 'Confirma a eliminação do fascículo ?')";
         AssignProp("", false, bttBt_apaga_Internalname, "Jsonclick", bttBt_apaga_Jsonclick, true);
         bttBt_rotear_Jsonclick = "confirm( 'Confirma o processamento ?')";
         AssignProp("", false, bttBt_rotear_Internalname, "Jsonclick", bttBt_rotear_Jsonclick, true);
         AV24IndAssumeTomboLivre = "N";
         AssignAttri("", false, "AV24IndAssumeTomboLivre", AV24IndAssumeTomboLivre);
         // AV52VncCodOrigem comes from pimp031 and is read by E22442 to choose its popup.
         new pimp031(context ).execute(  A5DocNro,  A22DvoNroVolu, out  AV52VncCodOrigem) ;
         AssignAttri("", false, "AV52VncCodOrigem", AV52VncCodOrigem);
         // A signed token of the formatted AV52VncCodOrigem is written to a hidden field next to
         // the value.
         GxWebStd.gx_hidden_field( context, "gxhash_vVNCCODORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52VncCodOrigem, "")), context));
      }

      protected void E17442( )
      {
         /* 'Apaga fascículo' Routine */
         AV41TemErro = "N";
         // Each check runs only if every earlier check passed, so Gx_msg holds the first failure.
         // Insert mode is refused because the record is not yet stored.
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Gx_msg = "Confirme os dados antes de eliminar";
               AssignAttri("", false, "Gx_msg", Gx_msg);
               AV41TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // Lending status is checked only when the item has a positive A27DvoNroTomb.
            if ( A27DvoNroTomb > 0 )
            {
               new garnorex044(context ).execute( ref  A27DvoNroTomb, ref  A16UndCod, ref  AV25IndEmprest) ;
               AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               AssignAttri("", false, "AV25IndEmprest", AV25IndEmprest);
               // An "S" from garnorex044 blocks the delete. For example, A27DvoNroTomb 1234 gives
               // "O tombo 1234 está emprestado".
               if ( StringUtil.StrCmp(AV25IndEmprest, "S") == 0 )
               {
                  Gx_msg = "O tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(A27DvoNroTomb), 6, 0)) + " está emprestado";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  AV41TemErro = "S";
               }
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // The log text is built before garnorex046, which takes the keys by ref. For example,
            // volume 12, copy 3 and unit 5 give "Apagou item 12. ex.3 unid.5".
            AV54HstDscLog = "Apagou item " + StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0)) + ". ex." + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + " unid." + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
            // garnorex046 receives the five keys by ref, and their values are pushed back to the
            // client afterwards.
            new garnorex046(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu, ref  A23DvoNroTomo) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
            AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
            // The deletion is logged through pgsp054 with the history fields set in E16442, and
            // then the user is sent to pelvavia.aspx.
            new pgsp054(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  AV22HstTipOcorrencia, ref  AV20HstCodEstacao, ref  AV54HstDscLog) ;
            AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
            AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
            AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
            AssignAttri("", false, "AV22HstTipOcorrencia", AV22HstTipOcorrencia);
            AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
            CallWebObject(formatLink("pelvavia.aspx"));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // When any check fails, only the message is shown and no deletion or navigation
            // happens.
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E24442( )
      {
         /* 'Get Pensa-B' Routine */
         CallWebObject(formatLink("timt060.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ) + "," + UrlEncode("" +A22DvoNroVolu) + "," + UrlEncode("" +A23DvoNroTomo));
         // The page reloads itself with the five keys joined by commas, so keys 10, 5, 1, 2 and 0
         // give "timt060.aspx?10,5,1,2,0".
         context.wjLocDisableFrm = 1;
      }

      protected void E18442( )
      {
         /* 'Rotear' Routine */
         AV34MtdNroArtigoIni = 0;
         // The whole article range 0 to 9999 is passed, with empty entity type, entity code and
         // label values.
         AV33MtdNroArtigoFim = 9999;
         AV10DisTipEntidadeExterna = "";
         AssignAttri("", false, "AV10DisTipEntidadeExterna", AV10DisTipEntidadeExterna);
         AV7CodEntidade = "";
         AssignAttri("", false, "AV7CodEntidade", AV7CodEntidade);
         AV9DicNroEtiqueta = "";
         AssignAttri("", false, "AV9DicNroEtiqueta", AV9DicNroEtiqueta);
         // pmap070 runs with the "ALTERAR" action for this document and volume, and then the page
         // reloads with the same keys.
         new pmap070(context ).execute(  A5DocNro,  A22DvoNroVolu,  AV34MtdNroArtigoIni,  AV33MtdNroArtigoFim, "ALTERAR",  AV10DisTipEntidadeExterna,  AV7CodEntidade,  AV9DicNroEtiqueta) ;
         CallWebObject(formatLink("timt060.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ) + "," + UrlEncode("" +A22DvoNroVolu) + "," + UrlEncode("" +A23DvoNroTomo));
         context.wjLocDisableFrm = 1;
      }

      protected void E19442( )
      {
         /* 'Roteiro Circulacao' Routine */
         new pimp035(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV12DoeNroAssinatura) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         AssignAttri("", false, "AV12DoeNroAssinatura", StringUtil.LTrimStr( (decimal)(AV12DoeNroAssinatura), 5, 0));
         // The effective date is formatted by FormatDateParm, and the edition year, volume and
         // edition number are right-trimmed before encoding.
         CallWebObject(formatLink("lorvevex013.aspx") + "?" + UrlEncode("" +AV12DoeNroAssinatura) + "," + UrlEncode("" +A22DvoNroVolu) + "," + UrlEncode("" +A23DvoNroTomo) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A28DvoDatEfet)) + "," + UrlEncode(StringUtil.RTrim(A483DitAnoEdic)) + "," + UrlEncode(StringUtil.RTrim(A487DitNroVolu)) + "," + UrlEncode(StringUtil.RTrim(A485DitNroEdic)));
         // This navigation sets wjLocDisableFrm to 2, where the delete, back and reload routines
         // set 1.
         context.wjLocDisableFrm = 2;
      }

      protected void E25442( )
      {
         /* 'Replicar' Routine */
         AV41TemErro = "N";
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // Replication is allowed only in update mode, that is, for a fascicle that is already
            // stored.
            if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
            {
               Gx_msg = "Para replicar deve-se já ter cadastrado o fascículo";
               AssignAttri("", false, "Gx_msg", Gx_msg);
               AV41TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // The popup gets the five keys in its URL, and the names of the same five attributes
            // are passed with it.
            context.PopUp(formatLink("habw181.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ) + "," + UrlEncode("" +A22DvoNroVolu) + "," + UrlEncode("" +A23DvoNroTomo), new Object[] {"A5DocNro","A16UndCod","A17DoeNroSequ","A22DvoNroVolu","A23DvoNroTomo"});
         }
         else
         {
            // When the mode check fails, the message is shown and no popup opens.
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E20442( )
      {
         /* 'Carta para atraso' Routine */
         CallWebObject(formatLink("arnpr014.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ) + "," + UrlEncode("" +A22DvoNroVolu) + "," + UrlEncode("" +A23DvoNroTomo));
         // The letter page gets the same five comma-separated keys and also uses wjLocDisableFrm
         // 2.
         context.wjLocDisableFrm = 2;
      }

      protected void E21442( )
      {
         /* 'Voltar' Routine */
         AV40SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         AV40SdtItemDeDocumento.gxTpr_Nrodocumento = A5DocNro;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SdtItemDeDocumento", AV40SdtItemDeDocumento);
         AV40SdtItemDeDocumento.gxTpr_Nrounidadedepositaria = A16UndCod;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SdtItemDeDocumento", AV40SdtItemDeDocumento);
         AV40SdtItemDeDocumento.gxTpr_Nroexemplar = A17DoeNroSequ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SdtItemDeDocumento", AV40SdtItemDeDocumento);
         AV40SdtItemDeDocumento.gxTpr_Nroitem = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SdtItemDeDocumento", AV40SdtItemDeDocumento);
         AV40SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SdtItemDeDocumento", AV40SdtItemDeDocumento);
         // gravadocumentocorrente stores the object before the user is sent to pelvavia.aspx.
         new gravadocumentocorrente(context ).execute(  AV40SdtItemDeDocumento) ;
         CallWebObject(formatLink("pelvavia.aspx"));
         context.wjLocDisableFrm = 1;
      }

      protected void E22442( )
      {
         /* ListaVinculos Routine */
         if ( StringUtil.StrCmp(new verificaseexistevinculointerno(context).executeUdp(  AV52VncCodOrigem), "N") == 0 )
         {
            // An "N" from verificaseexistevinculointerno opens timt016.aspx with the origin code
            // and 0. Any other result opens talvinor174.aspx with only the origin code.
            context.PopUp(formatLink("timt016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV52VncCodOrigem)) + "," + UrlEncode("" +0), new Object[] {""});
         }
         else
         {
            context.PopUp(formatLink("talvinor174.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV52VncCodOrigem)), new Object[] {});
         }
      }

      protected void E23442( )
      {
         /* Reset Routine */
         new resetatomboentrebibliotecas(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo) ;
         // The log text uses AV53IdItem, which is filled only in E16442.
         AV54HstDscLog = "Retornou valores originais no empréstimo entre bibliotecas para " + StringUtil.Trim( AV53IdItem);
         // The reset is logged with the same history fields as a delete, and a success message is
         // then added.
         new pgsp054(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  AV22HstTipOcorrencia, ref  AV20HstCodEstacao, ref  AV54HstDscLog) ;
         AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
         AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
         AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
         AssignAttri("", false, "AV22HstTipOcorrencia", AV22HstTipOcorrencia);
         AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
         GX_msglist.addItem("Processamento executado com sucesso");
      }

      protected void ZM447( short GX_JID )
      {
         // For codes 41 and 0, the snapshot comes from the fetched row T00443 when not inserting,
         // and from the current attributes when inserting. Key fields are not copied here.
         if ( ( GX_JID == 41 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( )  )
            {
               Z1144DvoCodCate = T00443_A1144DvoCodCate[0];
               Z27DvoNroTomb = T00443_A27DvoNroTomb[0];
               Z542DvoDatbaix = T00443_A542DvoDatbaix[0];
               Z543DvoDesMoti = T00443_A543DvoDesMoti[0];
               Z548DvoQtdReno = T00443_A548DvoQtdReno[0];
               Z549DvoTipFasc = T00443_A549DvoTipFasc[0];
               Z28DvoDatEfet = T00443_A28DvoDatEfet[0];
               Z30DvoDatCada = T00443_A30DvoDatCada[0];
               Z547DvoNroEdic = T00443_A547DvoNroEdic[0];
               Z540DvoAnoEdic = T00443_A540DvoAnoEdic[0];
               Z546DvoIndSitu = T00443_A546DvoIndSitu[0];
               Z545DvoIndFasc = T00443_A545DvoIndFasc[0];
               Z541DvoCampo1L = T00443_A541DvoCampo1L[0];
               Z29DvoIndRote = T00443_A29DvoIndRote[0];
               Z32DvoNroPatr = T00443_A32DvoNroPatr[0];
               Z33DvoCodUnid = T00443_A33DvoCodUnid[0];
               Z34DvoTipSitu = T00443_A34DvoTipSitu[0];
               Z25LocCod = T00443_A25LocCod[0];
               Z24CaeCod = T00443_A24CaeCod[0];
            }
            else
            {
               Z1144DvoCodCate = A1144DvoCodCate;
               Z27DvoNroTomb = A27DvoNroTomb;
               Z542DvoDatbaix = A542DvoDatbaix;
               Z543DvoDesMoti = A543DvoDesMoti;
               Z548DvoQtdReno = A548DvoQtdReno;
               Z549DvoTipFasc = A549DvoTipFasc;
               Z28DvoDatEfet = A28DvoDatEfet;
               Z30DvoDatCada = A30DvoDatCada;
               Z547DvoNroEdic = A547DvoNroEdic;
               Z540DvoAnoEdic = A540DvoAnoEdic;
               Z546DvoIndSitu = A546DvoIndSitu;
               Z545DvoIndFasc = A545DvoIndFasc;
               Z541DvoCampo1L = A541DvoCampo1L;
               Z29DvoIndRote = A29DvoIndRote;
               Z32DvoNroPatr = A32DvoNroPatr;
               Z33DvoCodUnid = A33DvoCodUnid;
               Z34DvoTipSitu = A34DvoTipSitu;
               Z25LocCod = A25LocCod;
               Z24CaeCod = A24CaeCod;
            }
         }
         // Code -41 copies every attribute into its Z field, including the five keys, A25LocCod,
         // A24CaeCod and the related document and location fields.
         if ( GX_JID == -41 )
         {
            Z23DvoNroTomo = A23DvoNroTomo;
            Z1144DvoCodCate = A1144DvoCodCate;
            Z27DvoNroTomb = A27DvoNroTomb;
            Z544DvoDesVolu = A544DvoDesVolu;
            Z542DvoDatbaix = A542DvoDatbaix;
            Z543DvoDesMoti = A543DvoDesMoti;
            Z548DvoQtdReno = A548DvoQtdReno;
            Z549DvoTipFasc = A549DvoTipFasc;
            Z28DvoDatEfet = A28DvoDatEfet;
            Z30DvoDatCada = A30DvoDatCada;
            Z547DvoNroEdic = A547DvoNroEdic;
            Z540DvoAnoEdic = A540DvoAnoEdic;
            Z546DvoIndSitu = A546DvoIndSitu;
            Z545DvoIndFasc = A545DvoIndFasc;
            Z541DvoCampo1L = A541DvoCampo1L;
            Z29DvoIndRote = A29DvoIndRote;
            Z32DvoNroPatr = A32DvoNroPatr;
            Z33DvoCodUnid = A33DvoCodUnid;
            Z34DvoTipSitu = A34DvoTipSitu;
            Z5DocNro = A5DocNro;
            Z16UndCod = A16UndCod;
            Z17DoeNroSequ = A17DoeNroSequ;
            Z22DvoNroVolu = A22DvoNroVolu;
            Z25LocCod = A25LocCod;
            Z24CaeCod = A24CaeCod;
            Z1TidCod = A1TidCod;
            Z9PerNro = A9PerNro;
            Z942TidDes = A942TidDes;
            Z946TidIndNroT = A946TidIndNroT;
            Z945TidIndModo = A945TidIndModo;
            Z21DoeNroAssi = A21DoeNroAssi;
            Z521DoeCodCent = A521DoeCodCent;
            Z532DoeQtdReno = A532DoeQtdReno;
            Z18ForCod = A18ForCod;
            Z487DitNroVolu = A487DitNroVolu;
            Z105DitDatPubl = A105DitDatPubl;
            Z489DitValExte = A489DitValExte;
            Z483DitAnoEdic = A483DitAnoEdic;
            Z488DitTipFasc = A488DitTipFasc;
            Z486DitNroTomo = A486DitNroTomo;
            Z485DitNroEdic = A485DitNroEdic;
            Z193LocNom = A193LocNom;
            Z190CaeNom = A190CaeNom;
         }
      }

   }

}
