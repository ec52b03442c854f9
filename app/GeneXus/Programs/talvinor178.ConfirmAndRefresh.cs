/*
 * Confirms an add, change or delete of a document's copy (exemplar) and fills the document header
 * when the page refreshes. E131G2 runs a fixed chain of checks that all share the flag AV75TemErro
 * and the message Gx_msg. The first failing check sets the flag to "S" and every later stage is
 * skipped. If no check fails, it writes or deletes the copy, records a history entry, marks the
 * document as modified and opens the copies navigation page. E141G2 runs at most once per
 * instance: it sets the header captions, resets the list filters to their defaults and reloads the
 * item totals.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class talvinor178 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks run in a fixed order, each inside a guard that AV75TemErro is still "N". A check
      /// fails by setting the flag to "S" and filling Gx_msg, either directly or through an out or
      /// ref argument of a called procedure. AV89UsrDscFuncao selects the checks; most stages test
      /// for "Inserir", "Modificar" or "Eliminar". Nothing is written until the last stage, so a
      /// failure leaves stored data unchanged and only shows Gx_msg.
      /// </summary>
      protected void E131G2( )
      {
         // Setting the flag to "N" here means the first stage always runs, whatever value was left
         // from an earlier confirm.
         AV75TemErro = "N";
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV89UsrDscFuncao, "Eliminar") == 0 ) || ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 ) )
            {
               // For "Eliminar" and "Inserir", the permission check gets a previous location of 0.
               // Other functions pass the current value of AV10CodLocalAnterior.
               AV10CodLocalAnterior = 0;
               AssignAttri("", false, "AV10CodLocalAnterior", StringUtil.LTrimStr( (decimal)(AV10CodLocalAnterior), 3, 0));
            }
            new checapermissaoacessoaoexemplar(context ).execute(  AV97UsuCodCorr,  AV87UsrCodUnidadeDepositaria,  AV62IndVincLocal,  AV84UsrCodLocalizacao,  AV10CodLocalAnterior, out  AV52IndAcessoPermitido, out  AV66MsgErroLocal) ;
            // Only the exact value "N" counts as a refusal; any other returned indicator lets the
            // chain go on.
            if ( StringUtil.StrCmp(AV52IndAcessoPermitido, "N") == 0 )
            {
               AV75TemErro = "S";
               Gx_msg = AV66MsgErroLocal;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Eliminar") == 0 )
            {
               // The ref arguments may come back changed, so the tombo number and unit are echoed
               // to the form along with the loan indicator.
               new garnorex044(context ).execute( ref  AV92UsrNroTombo, ref  AV87UsrCodUnidadeDepositaria, ref  AV61IndTomboEmprestado) ;
               AssignAttri("", false, "AV92UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV92UsrNroTombo), 9, 0));
               AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
               AssignAttri("", false, "AV61IndTomboEmprestado", AV61IndTomboEmprestado);
               // A copy whose tombo is reported as lent ("S") cannot be deleted.
               if ( StringUtil.StrCmp(AV61IndTomboEmprestado, "S") == 0 )
               {
                  AV75TemErro = "S";
                  Gx_msg = "Tombo está emprestado";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Eliminar") == 0 )
            {
               // "DIR0041" goes through a temporary because the call takes it by ref. Deletion
               // continues only if AV111IndPodeBaixar comes back exactly "S", so an empty value
               // also blocks it.
               GXt_char1 = "DIR0041";
               new pgsp029(context ).execute( ref  AV97UsuCodCorr, ref  GXt_char1, ref  AV111IndPodeBaixar) ;
               AssignAttri("", false, "AV97UsuCodCorr", AV97UsuCodCorr);
               AssignAttri("", false, "AV111IndPodeBaixar", AV111IndPodeBaixar);
               if ( StringUtil.StrCmp(AV111IndPodeBaixar, "S") != 0 )
               {
                  AV75TemErro = "S";
                  Gx_msg = "Operador sem permissão para baixar ou apagar exemplares (DIR0041)";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            // This runs only for non-delete functions with no tombo number yet (0) and
            // AV53IndAssumeTomboLivre set to "N". The called procedure sets AV75TemErro itself
            // through its out argument.
            if ( ( StringUtil.StrCmp(AV89UsrDscFuncao, "Eliminar") != 0 ) && ( StringUtil.StrCmp(AV53IndAssumeTomboLivre, "N") == 0 ) && ( AV92UsrNroTombo == 0 ) )
            {
               new validaproximotomboalternativo(context ).execute( out  AV75TemErro, ref  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 )
            {
               // Required fields are checked only on insert; this call also overwrites the error
               // flag and message.
               new checacamposobrigatorios(context ).execute(  AV14DocNro, out  AV75TemErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 )
            {
               // Only an explicit "N" blocks the insert; an empty value lets it through.
               if ( StringUtil.StrCmp(AV122IndPermiteCadastrarExemplares, "N") == 0 )
               {
                  AV75TemErro = "S";
                  Gx_msg = "O tipo de documento não permite cadastrar exemplares";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            // Every non-delete function passes through this block. It checks, in order: unit, copy
            // number, acquisition date, loan category, location, acquisition type, and then tombo
            // uniqueness. Unit, category and acquisition type are ref arguments, so the checks may
            // normalise them and they are echoed back.
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Eliminar") != 0 )
            {
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  new validaunidadedepositaria(context ).execute( ref  AV87UsrCodUnidadeDepositaria, ref  AV75TemErro, ref  Gx_msg) ;
                  AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  // Copy numbers start at 1, so 0 or a negative value is rejected.
                  if ( ( AV90UsrNroExemplar < 1 ) )
                  {
                     AV75TemErro = "S";
                     Gx_msg = "Número do exemplar incorreto";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  // An empty date field holds DateTime.MinValue; that is what "not informed" means
                  // here.
                  if ( (DateTime.MinValue==AV88UsrDatAquisicao) )
                  {
                     AV75TemErro = "S";
                     Gx_msg = "Informe a data de aquisição";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  new pmip086(context ).execute( ref  AV83UsrCodCategoriaEmprestimo, ref  AV75TemErro, ref  Gx_msg) ;
                  AssignAttri("", false, "AV83UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0));
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  new validalocalizacao(context ).execute(  AV87UsrCodUnidadeDepositaria,  AV84UsrCodLocalizacao, out  AV75TemErro, out  Gx_msg) ;
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  new validatipoaquisicao(context ).execute( ref  AV86UsrCodTipAquisicao, out  AV80TpaDsc, out  AV75TemErro, out  Gx_msg) ;
                  AssignAttri("", false, "AV86UsrCodTipAquisicao", AV86UsrCodTipAquisicao);
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  // With no tombo number, one is taken from garnorex106 for the unit and copied
                  // into AV92UsrNroTombo. Later stages therefore see a number greater than 0.
                  if ( ( AV92UsrNroTombo == 0 ) )
                  {
                     new garnorex106(context ).execute(  AV87UsrCodUnidadeDepositaria, out  AV130NroTomboTemporario,  AV53IndAssumeTomboLivre) ;
                     // Converting to 9 digits and trimming gives the plain digits. For example,
                     // 1234 becomes "1234", which is the form compared at the check below.
                     AV127NroTomboEditado = StringUtil.Trim( StringUtil.Str( (decimal)(AV130NroTomboTemporario), 9, 0));
                     AV92UsrNroTombo = AV130NroTomboTemporario;
                     AssignAttri("", false, "AV92UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV92UsrNroTombo), 9, 0));
                  }
                  else
                  {
                     AV127NroTomboEditado = StringUtil.Trim( StringUtil.Str( (decimal)(AV92UsrNroTombo), 9, 0));
                  }
                  new tratanrotomboeditado(context ).execute(  AV127NroTomboEditado, out  AV129NroTomboRelacionado) ;
                  // tratanrotomboeditado returns the tombo that the edited number resolves to. If
                  // the edited text was "1234" and the related number comes back as 987, the texts
                  // differ and the error names 987. If 1234 comes back, the check passes.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( (decimal)(AV129NroTomboRelacionado), 9, 0)), AV127NroTomboEditado) != 0 )
                  {
                     AV75TemErro = "S";
                     Gx_msg = "O número de tombo "+StringUtil.Trim( AV127NroTomboEditado)+" já existe de forma relacionada como patrimônio ou código de empréstimo, associado ao tombo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV129NroTomboRelacionado), 9, 0));
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 )
            {
               // Insert and modify always force the duplicate check below. Other functions keep
               // whatever AV59IndMudouTombo already held.
               AV59IndMudouTombo = "S";
               AssignAttri("", false, "AV59IndMudouTombo", AV59IndMudouTombo);
            }
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Modificar") == 0 )
            {
               AV59IndMudouTombo = "S";
               AssignAttri("", false, "AV59IndMudouTombo", AV59IndMudouTombo);
            }
            // This is skipped when the tombo number is 0. Because of the earlier assignment, that
            // can only happen here when no new number was generated.
            if ( ( StringUtil.StrCmp(AV59IndMudouTombo, "S") == 0 ) && ( AV92UsrNroTombo > 0 ) )
            {
               AV18DvoNroTomo = 0;
               new verificasetombojaexisteemoutrosdocumentos(context ).execute(  AV92UsrNroTombo,  AV14DocNro,  AV87UsrCodUnidadeDepositaria,  AV90UsrNroExemplar,  AV91UsrNroItem,  AV18DvoNroTomo, out  AV75TemErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 )
            {
               // AV19DvoNroVolume holds the item number used by the cursors and the writes below.
               // On insert it is computed from volume, tomo and extension; otherwise it is the
               // item being edited.
               new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV14DocNro,  AV94UsrNroVolume,  AV93UsrNroTomo,  AV96UsrValExtensao, out  AV19DvoNroVolume) ;
               AssignAttri("", false, "AV19DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV19DvoNroVolume), 6, 0));
            }
            else
            {
               AV19DvoNroVolume = AV91UsrNroItem;
               AssignAttri("", false, "AV19DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV19DvoNroVolume), 6, 0));
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 )
            {
               // Cursor H001G2 looks up the same document, unit, copy and item. Any returned row
               // means this copy already exists. The break limits the loop to that first row.
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  /* Using cursor H001G2 */
                  pr_default.execute(0, new Object[] {AV14DocNro, AV87UsrCodUnidadeDepositaria, AV90UsrNroExemplar, AV19DvoNroVolume});
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A23DvoNroTomo = H001G2_A23DvoNroTomo[0];
                     A22DvoNroVolu = H001G2_A22DvoNroVolu[0];
                     A17DoeNroSequ = H001G2_A17DoeNroSequ[0];
                     A16UndCod = H001G2_A16UndCod[0];
                     A5DocNro = H001G2_A5DocNro[0];
                     A27DvoNroTomb = H001G2_A27DvoNroTomb[0];
                     AV75TemErro = "S";
                     Gx_msg = "Exemplar já existente";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(0);
               }
               if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
               {
                  /* Using cursor H001G3 */
                  pr_default.execute(1, new Object[] {AV14DocNro, AV87UsrCodUnidadeDepositaria, AV90UsrNroExemplar});
                  // Cursor H001G3 reads one existing item of the same copy. The new item must use
                  // that item's acquisition type, otherwise the insert is refused. If no item
                  // exists yet, the check passes.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A17DoeNroSequ = H001G3_A17DoeNroSequ[0];
                     A16UndCod = H001G3_A16UndCod[0];
                     A5DocNro = H001G3_A5DocNro[0];
                     A27DvoNroTomb = H001G3_A27DvoNroTomb[0];
                     A19TpaCod = H001G3_A19TpaCod[0];
                     A19TpaCod = H001G3_A19TpaCod[0];
                     if ( StringUtil.StrCmp(A19TpaCod, AV86UsrCodTipAquisicao) != 0 )
                     {
                        AV75TemErro = "S";
                        Gx_msg = "Ex."+StringUtil.Trim( StringUtil.Str( (decimal)(AV90UsrNroExemplar), 4, 0))+" possui outros itens com tipo de aquisição "+StringUtil.Trim( A19TpaCod)+". Preserve este dado no novo item ou clique em Detalhes e mude o exemplar";
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV75TemErro, "N") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 ) || ( StringUtil.StrCmp(AV89UsrDscFuncao, "Modificar") == 0 ) )
            {
               // The unit value is sent as 0. The current situation code and date of the copy are
               // read first so the write keeps them. Both calls pass 0 as their last argument.
               AV123DvoValUnitario = 0;
               new retornacodigosituacaodeumexemplar(context ).execute(  AV14DocNro,  AV87UsrCodUnidadeDepositaria,  AV90UsrNroExemplar,  AV19DvoNroVolume,  0, out  AV120CodSituacao) ;
               new retornadatasituacaodoexemplar(context ).execute(  AV14DocNro,  AV87UsrCodUnidadeDepositaria,  AV90UsrNroExemplar,  AV19DvoNroVolume,  0, out  AV121DatSituacao) ;
               // garnorex123 is the insert-or-modify write. It receives every validated field,
               // including the tombo number that may have been generated above.
               new garnorex123(context ).execute(  AV14DocNro,  AV87UsrCodUnidadeDepositaria,  AV90UsrNroExemplar,  AV19DvoNroVolume,  AV94UsrNroVolume,  AV93UsrNroTomo,  AV88UsrDatAquisicao,  AV86UsrCodTipAquisicao,  AV84UsrCodLocalizacao,  AV83UsrCodCategoriaEmprestimo,  AV92UsrNroTombo,  AV96UsrValExtensao,  AV77TidIndNroTombo,  AV85UsrCodProprietario,  AV120CodSituacao,  AV121DatSituacao,  AV53IndAssumeTomboLivre,  AV113ForCod,  AV115DvoNroDocumentoFiscal,  AV114DoeDesMoeda,  AV123DvoValUnitario,  AV117DvoIndApresentarNotas) ;
               GXt_char1 = AV100ValDadosParaSugestoes;
               new pgsp070(context ).execute(  AV88UsrDatAquisicao, out  GXt_char1) ;
               // The default values are stored for the next entry as date text, acquisition type,
               // trimmed location, category and owner, separated by semicolons. The category is
               // not trimmed. With location 12, category 5 and type "C", the middle fields read
               // "C;12;  5".
               AV100ValDadosParaSugestoes = GXt_char1+";"+AV86UsrCodTipAquisicao+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV84UsrCodLocalizacao), 3, 0))+";"+StringUtil.Str( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0)+";"+AV85UsrCodProprietario;
               AV74Sessao.Set("MultiAcervoSugestoes", AV100ValDadosParaSugestoes);
            }
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Eliminar") == 0 )
            {
               AV116HstDscLog = "Apagou item "+StringUtil.Trim( StringUtil.Str( (decimal)(AV91UsrNroItem), 6, 0))+". ex."+StringUtil.Trim( StringUtil.Str( (decimal)(AV90UsrNroExemplar), 4, 0))+" un."+StringUtil.Trim( StringUtil.Str( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
               // The delete passes tomo 0 and takes the keys by ref; their returned values are
               // echoed to the form.
               AV18DvoNroTomo = 0;
               new garnorex046(context ).execute( ref  AV14DocNro, ref  AV87UsrCodUnidadeDepositaria, ref  AV90UsrNroExemplar, ref  AV91UsrNroItem, ref  AV18DvoNroTomo) ;
               AssignAttri("", false, "AV14DocNro", StringUtil.LTrimStr( (decimal)(AV14DocNro), 6, 0));
               AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
               AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
               AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
            }
            // The copy is described by its number and unit. For example, copy 3 in unit 12 gives
            // "3 un. 12".
            AV126DscExemplar = StringUtil.Trim( StringUtil.Str( (decimal)(AV90UsrNroExemplar), 4, 0))+" un. "+StringUtil.Trim( StringUtil.Str( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Inserir") == 0 )
            {
               AV116HstDscLog = "Inseriu exemplar "+StringUtil.Trim( AV126DscExemplar);
            }
            else if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Modificar") == 0 )
            {
               AV116HstDscLog = "Modificou exemplar "+StringUtil.Trim( AV126DscExemplar);
            }
            else if ( StringUtil.StrCmp(AV89UsrDscFuncao, "Eliminar") == 0 )
            {
               AV116HstDscLog = "Eliminou exemplar "+StringUtil.Trim( AV126DscExemplar);
            }
            else
            {
               // Any function other than the three known ones is logged with the generic "Alterou"
               // text.
               AV116HstDscLog = "Alterou exemplar "+StringUtil.Trim( AV126DscExemplar);
            }
            // The history entry uses the shared history fields, and all of them are ref arguments.
            // Each returned value is written back to the form.
            new pgsp054(context ).execute( ref  AV46HstTipEntidade, ref  AV44HstCodEntidade, ref  AV97UsuCodCorr, ref  AV47HstTipOcorrencia, ref  AV45HstCodEstacao, ref  AV116HstDscLog) ;
            AssignAttri("", false, "AV46HstTipEntidade", AV46HstTipEntidade);
            AssignAttri("", false, "AV44HstCodEntidade", AV44HstCodEntidade);
            AssignAttri("", false, "AV97UsuCodCorr", AV97UsuCodCorr);
            AssignAttri("", false, "AV47HstTipOcorrencia", AV47HstTipOcorrencia);
            AssignAttri("", false, "AV45HstCodEstacao", AV45HstCodEstacao);
            // The document is flagged as modified ("S") after every successful confirm, including
            // deletes.
            new gravaindicadormodificacaoemdocumento(context ).execute(  AV14DocNro,  "S") ;
            // The unit, copy and item keys are cleared before the link is built. As a result, the
            // link always carries zeros for them. For document 42 it reads
            // anavegacaoexemplares.aspx?42,0,0,0,INS.
            AV87UsrCodUnidadeDepositaria = 0;
            AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            AV90UsrNroExemplar = 0;
            AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
            AV91UsrNroItem = 0;
            AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
            CallWebObject(formatLink("anavegacaoexemplares.aspx") + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV87UsrCodUnidadeDepositaria) + "," + UrlEncode(""+AV90UsrNroExemplar) + "," + UrlEncode(""+AV91UsrNroItem) + "," + UrlEncode(StringUtil.RTrim("INS")));
            context.wjLocDisableFrm = 2;
         }
         else
         {
            // On failure, only the single message from the failing stage is shown and no data is
            // changed.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// gx_refresh_fired is set on the first call and never cleared here. A second call on the
      /// same instance therefore returns at once without reloading anything.
      /// </summary>
      protected void E141G2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // The document number is passed by ref and echoed to the form. The short title is stored
         // with a signed token in a hidden field so the value posted back can be checked against
         // it.
         new garnorex053(context ).execute( ref  AV14DocNro, ref  AV17DscTituloAbreviado) ;
         AssignAttri("", false, "AV14DocNro", StringUtil.LTrimStr( (decimal)(AV14DocNro), 6, 0));
         AssignAttri("", false, "AV17DscTituloAbreviado", AV17DscTituloAbreviado);
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCTITULOABREVIADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17DscTituloAbreviado, "")), context));
         lblDocumento_Caption = "Documento: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV14DocNro), 6, 0))+" - "+AV17DscTituloAbreviado;
         AssignProp("", false, lblDocumento_Internalname, "Caption", lblDocumento_Caption, true);
         new retornachamadadedocumento(context ).execute(  AV14DocNro, out  AV16DscChamada) ;
         lblChamada_Caption = "Chamada: "+StringUtil.Trim( AV16DscChamada);
         AssignProp("", false, lblChamada_Internalname, "Caption", lblChamada_Caption, true);
         // The total copy count is taken for the range 0 to 999 and shown right away. The later
         // rabr133 call overwrites AV67QtdExemplares, but this caption keeps the value from this
         // call.
         new garnorex110(context ).execute( ref  AV14DocNro,  0,  999, out  AV67QtdExemplares) ;
         AssignAttri("", false, "AV14DocNro", StringUtil.LTrimStr( (decimal)(AV14DocNro), 6, 0));
         lblQtdexemplar_Caption = "Quantidade total de exemplares: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV67QtdExemplares), 4, 0));
         AssignProp("", false, lblQtdexemplar_Internalname, "Caption", lblQtdexemplar_Caption, true);
         AV76TidIndModoPublicacao = "N";
         AV82UndCodSelecao = 0;
         AV65LocCodSelecao = 0;
         AV71RolProprietario = "";
         AssignAttri("", false, "AV71RolProprietario", AV71RolProprietario);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71RolProprietario, "")), context));
         AV72RolTipAquisicao = "";
         AssignAttri("", false, "AV72RolTipAquisicao", AV72RolTipAquisicao);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPAQUISICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV72RolTipAquisicao, "@!")), context));
         AV70RolCategoriaEmprestimo = "";
         AssignAttri("", false, "AV70RolCategoriaEmprestimo", AV70RolCategoriaEmprestimo);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCATEGORIAEMPRESTIMO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70RolCategoriaEmprestimo, "")), context));
         AV79TipFiltroData = "TODOS";
         AV12DatAquisIni = DateTime.MinValue;
         AssignAttri("", false, "AV12DatAquisIni", context.localUtil.Format(AV12DatAquisIni, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISINI", GetSecureSignedToken( "", AV12DatAquisIni, context));
         AV11DatAquisFim = DateTime.MinValue;
         AssignAttri("", false, "AV11DatAquisFim", context.localUtil.Format(AV11DatAquisFim, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISFIM", GetSecureSignedToken( "", AV11DatAquisFim, context));
         // rabr133 returns the item and copy totals and the per-item arrays for the list. This
         // handler only publishes AV68QtdItens, with its own signed token. The arrays stay in the
         // AV variables for the rest of the page.
         new rabr133(context ).execute(  AV14DocNro,  AV76TidIndModoPublicacao,  AV82UndCodSelecao,  AV65LocCodSelecao,  AV71RolProprietario,  AV72RolTipAquisicao,  AV70RolCategoriaEmprestimo,  AV79TipFiltroData,  AV12DatAquisIni,  AV11DatAquisFim,  "S",  "",  "", out  AV68QtdItens, out  AV67QtdExemplares, out  AV109VetUndCod, out  AV105VetNroExemplar, out  AV106VetNroItem, out  AV107VetNroTombo, out  AV103VetIdItem, out  AV101VetCaeNom, out  AV104VetLocNom, out  AV108VetTemDescricao,  "O") ;
         AssignAttri("", false, "AV68QtdItens", StringUtil.LTrimStr( (decimal)(AV68QtdItens), 6, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDITENS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV68QtdItens), "ZZZZZ9"), context));
      }
   }

}
