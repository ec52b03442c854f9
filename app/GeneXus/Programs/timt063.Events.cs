/*
 * Event handlers of the timt063 web page, plus the ZM3A6 routine that fills the Z-prefixed fields.
 * Most handlers share one pattern: AV54TemErro starts at "N", each check runs only while it is
 * still "N", and the first check that fails puts its message in Gx_msg and sets the flag to "S".
 * At the end, the handler either carries out its action or adds Gx_msg to GX_msglist. Several
 * handlers run the same operator-location check through verificarelacionamentooperadorlocal when
 * AV36IndVincLocal is "S". The navigation handlers pass the key A5DocNro, A16UndCod, A17DoeNroSequ
 * (or the AV56UndCod/AV13DoeNroSequencia pair) as a comma-separated query string, and after each
 * procedure call AssignAttri sends the values that call could have changed back to the client
 * state.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class timt063 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Removes one numbered item from the current exemplar. Before garnorex046 and pgsp054 run,
        /// four checks must pass in this order: the item number is non-zero, the operator-location
        /// check passes, garnorex341 finds the item, and garnorex044 does not report the item's
        /// tombo as on loan. On success the page reloads timt063 with the same key.
        /// </summary>
        protected void E163A2( )
        {
            // The tome number is always zeroed before the lookup, so garnorex341 and garnorex046 receive 0
            // for it unless garnorex341 hands a value back through its ref parameter.
            AV17DvoNroTomoApagar = 0;
            // Resetting the flag to "N" lets every guarded block below run until one of them
            // fails. Because later blocks are skipped after a failure, Gx_msg keeps the first
            // failure's message.
            AV54TemErro = "N";
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               // A zero item number counts as not entered, so the handler stops here and no
               // procedure is called.
               if ( 0 == AV18DvoNroVolumeApagar )
               {
                  Gx_msg = "Informe o número do item a eliminar";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  AV54TemErro = "S";
               }
            }
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
               {
                  // AV39LocCodAnt takes the value of O25LocCod, so the check receives both the
                  // current A25LocCod and that value. The same three steps are repeated in four
                  // other handlers.
                  AV39LocCodAnt = O25LocCod;
                  AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrimStr( (decimal)(AV39LocCodAnt), 3, 0));
                  new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  AV39LocCodAnt, out  AV29IndErroLocal, out  AV41Mensagem) ;
                  AssignAttri("", false, "AV29IndErroLocal", AV29IndErroLocal);
                  AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
                  // Only "S" counts as an error. The message to show comes back from the procedure
                  // in AV41Mensagem and is used as is.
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
               new garnorex341(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV18DvoNroVolumeApagar, ref  AV17DvoNroTomoApagar, out  AV31IndExiste, out  AV16DvoNroTomboApagar) ;
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
               AssignAttri("", false, "AV18DvoNroVolumeApagar", StringUtil.LTrimStr( (decimal)(AV18DvoNroVolumeApagar), 6, 0));
               AssignAttri("", false, "AV16DvoNroTomboApagar", StringUtil.LTrimStr( (decimal)(AV16DvoNroTomboApagar), 9, 0));
               // Only the exact value "N" blocks here. Any other value returned in AV31IndExiste
               // lets the deletion go on.
               if ( StringUtil.StrCmp(AV31IndExiste, "N") == 0 )
               {
                  // Str pads to width 6 and Trim removes the padding. For item 7 the message is
                  // "Item 7 não existe para este exemplar".
                  Gx_msg = "Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18DvoNroVolumeApagar), 6, 0)) + " não existe para este exemplar";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  AV54TemErro = "S";
               }
            }
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               // The loan check runs only when a tombo number above zero was returned. An item
               // with tombo 0 skips garnorex044 and goes straight to the removal.
               if ( AV16DvoNroTomboApagar > 0 )
               {
                  new garnorex044(context ).execute( ref  AV16DvoNroTomboApagar, ref  A16UndCod, ref  AV27IndEmprest) ;
                  AssignAttri("", false, "AV16DvoNroTomboApagar", StringUtil.LTrimStr( (decimal)(AV16DvoNroTomboApagar), 9, 0));
                  AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  AssignAttri("", false, "AV27IndEmprest", AV27IndEmprest);
                  // Only "S" in AV27IndEmprest blocks the removal. The message shows the trimmed
                  // tombo, for example "O tombo 1500 está emprestado".
                  if ( StringUtil.StrCmp(AV27IndEmprest, "S") == 0 )
                  {
                     Gx_msg = "O tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16DvoNroTomboApagar), 9, 0)) + " está emprestado";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                     AV54TemErro = "S";
                  }
               }
            }
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               // The log text is built before the delete call, from values that the ref arguments
               // of garnorex046 could still change. Example: volume 12, copy 3, unit 5 gives "Apagou
               // item 12. ex.3 unid.5".
               AV70HstDscLog = "Apagou item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18DvoNroVolumeApagar), 6, 0)) + ". ex." + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + " unid." + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
               // This call runs only after every earlier check has left the flag at "N". The log
               // text built just above describes it as removing the item.
               new garnorex046(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV18DvoNroVolumeApagar, ref  AV17DvoNroTomoApagar) ;
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
               AssignAttri("", false, "AV18DvoNroVolumeApagar", StringUtil.LTrimStr( (decimal)(AV18DvoNroVolumeApagar), 6, 0));
               // Apart from AV62UsuCodCorr, the history fields passed here (entity type and code,
               // occurrence type, station) are not set in this handler. They carry whatever values
               // the page already holds, along with the log text.
               new pgsp054(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV62UsuCodCorr, ref  AV22HstTipOcorrencia, ref  AV20HstCodEstacao, ref  AV70HstDscLog) ;
               AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
               AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
               AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
               AssignAttri("", false, "AV22HstTipOcorrencia", AV22HstTipOcorrencia);
               AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
               // Reloading timt063 with the key as a query string, for example
               // "timt063.aspx?1234,5,3", shows the exemplar again after the change. LTrimStr
               // removes the leading spaces from the fixed-width number.
               CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A16UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A17DoeNroSequ,4,0)));
               // Each CallWebObject redirect in this file is followed by setting wjLocDisableFrm
               // to 1.
               context.wjLocDisableFrm = 1;
            }
            else
            {
               // When any check failed, the handler does not redirect and only the stored message
               // is shown.
               GX_msglist.addItem(Gx_msg);
            }
         }
         /// <summary>
         /// Opens habw094 for batch insertion of exemplars. The operator-location check must pass
         /// first, and A946TidIndNroT must be "S".
         /// </summary>
         protected void E173A2( )
         {
            AV54TemErro = "N";
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
               {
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
               // Any value other than "S" blocks the batch insertion, including an empty one.
               if ( StringUtil.StrCmp(A946TidIndNroT, "S") != 0 )
               {
                  Gx_msg = "Inserção de exemplares em lote somente para tipos de documentos com tombo";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  AV54TemErro = "S";
               }
            }
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               // habw094 receives the same three-part key that timt063 itself uses.
               CallWebObject(formatLink("habw094.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A16UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A17DoeNroSequ,4,0)));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GX_msglist.addItem(Gx_msg);
            }
         }
         /// <summary>
         /// Adds a new exemplar under the current document and unit. pmip058 supplies a number,
         /// this handler adds one to it, and garnorex124 is called with the result and today's
         /// date. Unlike the redirect handlers, it stays on the page and shows a message in both
         /// outcomes.
         /// </summary>
         protected void E183A2( )
         {
            AV54TemErro = "N";
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
               {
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
               // pmip058 fills AV44NroProxExemplar from A5DocNro and A16UndCod. The increment on
               // the next lines yields the number actually used, so if the call returns 4, the new
               // exemplar gets 5.
               new pmip058(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  AV44NroProxExemplar) ;
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               AssignAttri("", false, "AV44NroProxExemplar", StringUtil.LTrimStr( (decimal)(AV44NroProxExemplar), 4, 0));
               AV44NroProxExemplar = (short)(AV44NroProxExemplar+1);
               AssignAttri("", false, "AV44NroProxExemplar", StringUtil.LTrimStr( (decimal)(AV44NroProxExemplar), 4, 0));
               // Gx_date supplies the acquisition date for the new exemplar.
               AV10DatAquisicao = Gx_date;
               // garnorex124 takes the document, unit, current sequence, the incremented number,
               // the date, a fixed "N" and the user code. None of these are passed by ref, so
               // nothing is resent afterwards.
               new garnorex124(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  AV44NroProxExemplar,  AV10DatAquisicao, "N",  AV62UsuCodCorr) ;
               // The message reports the number just used, for example "O novo exemplar recebeu
               // número 5". It is added to the message list on success too.
               Gx_msg = "O novo exemplar recebeu número " + StringUtil.Trim( StringUtil.Str( (decimal)(AV44NroProxExemplar), 4, 0));
               AssignAttri("", false, "Gx_msg", Gx_msg);
               GX_msglist.addItem(Gx_msg);
            }
            else
            {
               GX_msglist.addItem(Gx_msg);
            }
         }
         /// <summary>
         /// Opens timt019 with the current key. This is refused while Gx_mode is "INS", and the
         /// operator-location check must also pass.
         /// </summary>
         protected void E193A2( )
         {
            AV54TemErro = "N";
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               // In "INS" mode the key fields may not yet match a stored record, so the user is
               // asked to confirm the data first.
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_msg = "Confirme os dados antes de acessar esta função";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  AV54TemErro = "S";
               }
            }
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
               {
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
               CallWebObject(formatLink("timt019.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A16UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A17DoeNroSequ,4,0)));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GX_msglist.addItem(Gx_msg);
            }
         }
         /// <summary>
         /// Runs the same two checks as E193A2, then opens timt080 through context.PopUp instead of
         /// redirecting, so wjLocDisableFrm is not set.
         /// </summary>
         protected void E203A2( )
         {
            AV54TemErro = "N";
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_msg = "Confirme os dados antes de acessar esta função";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  AV54TemErro = "S";
               }
            }
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
               {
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
               // Besides the URL, PopUp receives an array with the names of the three key
               // attributes.
               context.PopUp(formatLink("timt080.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(A16UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A17DoeNroSequ,4,0)), new Object[] {"A5DocNro","A16UndCod","A17DoeNroSequ"});
            }
            else
            {
               GX_msglist.addItem(Gx_msg);
            }
         }
         /// <summary>
         /// Reloads timt063 on the exemplar that pimp022 picks in "PROXIMO" mode, starting from
         /// unit 0 and sequence 0. E223A2 makes the same call but starts from the current unit and
         /// sequence. E233A2 starts from the current ones too but uses "ULTIMO#".
         /// </summary>
         protected void E213A2( )
         {
            // Zeroing both values gives pimp022 a starting point before the first unit and
            // sequence, in contrast with E223A2, which starts from the current exemplar.
            AV56UndCod = 0;
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AV13DoeNroSequencia = 0;
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            // GXt_char1 is passed by ref, so it is set again before every pimp022 call in this
            // file and never reused from an earlier call.
            GXt_char1 = "PROXIMO";
            new pimp022(context ).execute( ref  A5DocNro, ref  AV56UndCod, ref  AV13DoeNroSequencia, ref  GXt_char1) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            // The URL uses the unit and sequence that pimp022 wrote back through its ref
            // parameters, not A16UndCod and A17DoeNroSequ.
            CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV56UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV13DoeNroSequencia,4,0)));
            context.wjLocDisableFrm = 1;
         }
         /// <summary>
         /// Starts from the current unit and sequence and asks pimp022 for the "PROXIMO" exemplar,
         /// then reloads timt063 on whatever key it returns.
         /// </summary>
         protected void E223A2( )
         {
            AV56UndCod = A16UndCod;
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AV13DoeNroSequencia = A17DoeNroSequ;
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            GXt_char1 = "PROXIMO";
            new pimp022(context ).execute( ref  A5DocNro, ref  AV56UndCod, ref  AV13DoeNroSequencia, ref  GXt_char1) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV56UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV13DoeNroSequencia,4,0)));
            context.wjLocDisableFrm = 1;
         }
         /// <summary>
         /// Same steps as E223A2, but pimp022 is called with "ULTIMO#" instead of "PROXIMO".
         /// </summary>
         protected void E233A2( )
         {
            AV56UndCod = A16UndCod;
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AV13DoeNroSequencia = A17DoeNroSequ;
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            GXt_char1 = "ULTIMO#";
            new pimp022(context ).execute( ref  A5DocNro, ref  AV56UndCod, ref  AV13DoeNroSequencia, ref  GXt_char1) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
            AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
            CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV56UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV13DoeNroSequencia,4,0)));
            context.wjLocDisableFrm = 1;
         }
         /// <summary>
         /// Reloads timt063 on a unit and exemplar typed into AV56UndCod and AV13DoeNroSequencia,
         /// keeping the current document number.
         /// </summary>
         protected void E253A2( )
         {
            AV54TemErro = "N";
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               // Both values must be non-zero. Unit 5 with sequence 0 fails, and so does unit 0
               // with sequence 3.
               if ( AV56UndCod == 0 || 0 == AV13DoeNroSequencia )
               {
                  AV54TemErro = "S";
                  Gx_msg = "Informe o número da unidade depositária e o do exemplar";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            if ( StringUtil.StrCmp(AV54TemErro, "N") == 0 )
            {
               CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A5DocNro,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV56UndCod,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV13DoeNroSequencia,4,0)));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GX_msglist.addItem(Gx_msg);
            }
         }
         /// <summary>
         /// Opens either timt016 or talvinor174 for AV68VncCodOrigem. The result of
         /// verificaseexistevinculointerno decides which: timt016 is opened when it returns "N",
         /// and talvinor174 otherwise.
         /// </summary>
         protected void E243A2( )
         {
            if ( StringUtil.StrCmp(new verificaseexistevinculointerno(context).executeUdp( AV68VncCodOrigem), "N") == 0 )
            {
               // timt016 receives the right-trimmed origin code followed by a fixed 0 as its
               // second argument, for example "ABC,0".
               context.PopUp(formatLink("timt016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV68VncCodOrigem)) + "," + UrlEncode(StringUtil.LTrimStr(0,3,0)), new Object[] {""});
            }
            else
            {
               context.PopUp(formatLink("talvinor174.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV68VncCodOrigem)), new Object[] {});
            }
         }
         /// <summary>
         /// Fills the Z-prefixed copies of the record fields. GX_JID 47 and 0 share one branch, -47
         /// has its own, and any other value changes nothing.
         /// </summary>
         protected void ZM3A6( short GX_JID )
         {
            if ( ( GX_JID == 47 ) || ( GX_JID == 0 ) )
            {
               // Outside insert mode the copies come from row 0 of the T003A9 buffers. In insert
               // mode they come from the current A values.
               if ( ! IsIns( )  )
               {
                  Z20DoeDatAqui = T003A9_A20DoeDatAqui[0];
                  Z523DoeDatBaix = T003A9_A523DoeDatBaix[0];
                  Z528DoeDesMoti = T003A9_A528DoeDesMoti[0];
                  Z403DoeValor = T003A9_A403DoeValor[0];
                  Z527DoeDesMoed = T003A9_A527DoeDesMoed[0];
                  Z529DoeDesObse = T003A9_A529DoeDesObse[0];
                  Z524DoeDatLimi = T003A9_A524DoeDatLimi[0];
                  Z526DoeDatVali = T003A9_A526DoeDatVali[0];
                  Z522DoeCodProp = T003A9_A522DoeCodProp[0];
                  Z521DoeCodCent = T003A9_A521DoeCodCent[0];
                  Z532DoeQtdReno = T003A9_A532DoeQtdReno[0];
                  Z530DoeIndNovo = T003A9_A530DoeIndNovo[0];
                  Z519DoeCampo1L = T003A9_A519DoeCampo1L[0];
                  Z19TpaCod = T003A9_A19TpaCod[0];
                  Z18ForCod = T003A9_A18ForCod[0];
               }
               else
               {
                  Z20DoeDatAqui = A20DoeDatAqui;
                  Z523DoeDatBaix = A523DoeDatBaix;
                  Z528DoeDesMoti = A528DoeDesMoti;
                  Z403DoeValor = A403DoeValor;
                  Z527DoeDesMoed = A527DoeDesMoed;
                  Z529DoeDesObse = A529DoeDesObse;
                  Z524DoeDatLimi = A524DoeDatLimi;
                  Z526DoeDatVali = A526DoeDatVali;
                  Z522DoeCodProp = A522DoeCodProp;
                  Z521DoeCodCent = A521DoeCodCent;
                  Z532DoeQtdReno = A532DoeQtdReno;
                  Z530DoeIndNovo = A530DoeIndNovo;
                  Z519DoeCampo1L = A519DoeCampo1L;
                  Z19TpaCod = A19TpaCod;
                  Z18ForCod = A18ForCod;
               }
            }
            // Unlike the 47/0 branch, this one also copies the key fields (sequence, document
            // number, unit) and the related descriptive fields such as the type, unit and supplier
            // names. It always reads from the current A values.
            if ( GX_JID == -47 )
            {
               Z17DoeNroSequ = A17DoeNroSequ;
               Z20DoeDatAqui = A20DoeDatAqui;
               Z523DoeDatBaix = A523DoeDatBaix;
               Z528DoeDesMoti = A528DoeDesMoti;
               Z403DoeValor = A403DoeValor;
               Z527DoeDesMoed = A527DoeDesMoed;
               Z529DoeDesObse = A529DoeDesObse;
               Z524DoeDatLimi = A524DoeDatLimi;
               Z526DoeDatVali = A526DoeDatVali;
               Z522DoeCodProp = A522DoeCodProp;
               Z521DoeCodCent = A521DoeCodCent;
               Z532DoeQtdReno = A532DoeQtdReno;
               Z530DoeIndNovo = A530DoeIndNovo;
               Z519DoeCampo1L = A519DoeCampo1L;
               Z5DocNro = A5DocNro;
               Z16UndCod = A16UndCod;
               Z19TpaCod = A19TpaCod;
               Z18ForCod = A18ForCod;
               Z13DocCodAssu = A13DocCodAssu;
               Z516DocQtdVolu = A516DocQtdVolu;
               Z1TidCod = A1TidCod;
               Z942TidDes = A942TidDes;
               Z946TidIndNroT = A946TidIndNroT;
               Z987UndNomComp = A987UndNomComp;
               Z988UndNomSigl = A988UndNomSigl;
               Z68ForNomComp = A68ForNomComp;
               Z969TpaDes = A969TpaDes;
               Z1063TpaDsc = A1063TpaDsc;
            }
         }
    }
}
