/*
 * Looks up one library copy from a number typed on the screen, then fills the screen with its
 * document, category, location, loan, reservation and fine details. E135F2 runs as the enter
 * routine. It clears the displayed variables, converts the edited number and resolves the document
 * keys through garnorex372. It then reads the copy row with cursor H005F2 and the loan rows with
 * H005F3, and works out status, due date, delay, fine and suspension through helper programs. The
 * string flag AV36IndErro gates each stage, so once a stage sets it to "S" the later stages are
 * skipped and Gx_msg is shown at the end; GXStart hands start-up to E145F2.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class talvinor051 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the enter action for the copy number field. It starts with AV34IndDocExe and
      /// AV36IndErro at "N" and resets the displayed outputs, so nothing from a previous lookup
      /// stays on screen when a later stage stops. The stages must run in this order because each
      /// feeds the next: the keys from garnorex372 drive both cursors and the reservation count,
      /// and the loan fields read by H005F3 drive the due date and fine calculation.
      /// </summary>
      protected void E135F2( )
      {
         /* Enter Routine */
         AV34IndDocExe = "N";
         AV36IndErro = "N";
         AV52QtdAtraso = 0;
         AV72ValMulta = 0;
         AssignAttri("", false, "AV72ValMulta", StringUtil.LTrimStr( AV72ValMulta, 10, 2));
         AV21DocNro = 0;
         AssignAttri("", false, "AV21DocNro", StringUtil.LTrimStr( (decimal)(AV21DocNro), 6, 0));
         AV47NroChamada = "";
         AssignAttri("", false, "AV47NroChamada", AV47NroChamada);
         AV57TidDes = "";
         AssignAttri("", false, "AV57TidDes", AV57TidDes);
         AV19DocL1Autor = "";
         AssignAttri("", false, "AV19DocL1Autor", AV19DocL1Autor);
         AV20DocL1Titul = "";
         AssignAttri("", false, "AV20DocL1Titul", AV20DocL1Titul);
         AV66UsuCod = "";
         AssignAttri("", false, "AV66UsuCod", AV66UsuCod);
         AV65UsbNom = "";
         AssignAttri("", false, "AV65UsbNom", AV65UsbNom);
         AV61TiuCod = "";
         AssignAttri("", false, "AV61TiuCod", AV61TiuCod);
         AV7CaeFatMult = 0;
         AssignAttri("", false, "AV7CaeFatMult", StringUtil.LTrimStr( AV7CaeFatMult, 3, 1));
         AV63UndCod = 0;
         AssignAttri("", false, "AV63UndCod", StringUtil.LTrimStr( (decimal)(AV63UndCod), 3, 0));
         AV54ScrNroTomboReal = 0;
         AssignAttri("", false, "AV54ScrNroTomboReal", StringUtil.LTrimStr( (decimal)(AV54ScrNroTomboReal), 9, 0));
         AV29IdItem = "";
         AssignAttri("", false, "AV29IdItem", AV29IdItem);
         AV12CaeNom = "";
         AssignAttri("", false, "AV12CaeNom", AV12CaeNom);
         AV43LocNom = "";
         AssignAttri("", false, "AV43LocNom", AV43LocNom);
         AV98ScrNroPatrimonio = "";
         AssignAttri("", false, "AV98ScrNroPatrimonio", AV98ScrNroPatrimonio);
         // DateTime.MinValue serves as the empty date here. TToC renders these fields with both
         // date and time parts for the screen.
         AV15DatDevPrev = (DateTime)(DateTime.MinValue);
         AssignAttri("", false, "AV15DatDevPrev", context.localUtil.TToC( AV15DatDevPrev, 10, 5, 0, 3, "/", ":", " "));
         AV17DatRetirad = (DateTime)(DateTime.MinValue);
         AssignAttri("", false, "AV17DatRetirad", context.localUtil.TToC( AV17DatRetirad, 10, 5, 0, 3, "/", ":", " "));
         AV93ScrDatDevolucaoPossivel = (DateTime)(DateTime.MinValue);
         AssignAttri("", false, "AV93ScrDatDevolucaoPossivel", context.localUtil.TToC( AV93ScrDatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
         AV26EptNroSeq = 0;
         AssignAttri("", false, "AV26EptNroSeq", StringUtil.LTrimStr( (decimal)(AV26EptNroSeq), 10, 0));
         AV55Situacao = "";
         AssignAttri("", false, "AV55Situacao", AV55Situacao);
         AV82Condicao = "";
         AssignAttri("", false, "AV82Condicao", AV82Condicao);
         AV25EpiTipPrazo = "";
         AssignAttri("", false, "AV25EpiTipPrazo", AV25EpiTipPrazo);
         // AV99ScrDthBaixa is shown date-only with the "99/99/99" picture, unlike the date-time
         // fields above. It stays empty unless the copy row carries a date.
         AV99ScrDthBaixa = DateTime.MinValue;
         AssignAttri("", false, "AV99ScrDthBaixa", context.localUtil.Format(AV99ScrDthBaixa, "99/99/99"));
         AV100ScrIndMotivoBaixa = "";
         AssignAttri("", false, "AV100ScrIndMotivoBaixa", AV100ScrIndMotivoBaixa);
         // AV36IndErro was set to "N" just above, so this first stage always runs. The check keeps
         // the same gate pattern used by every later stage.
         if ( StringUtil.StrCmp(AV36IndErro, "N") == 0 )
         {
            // tratanrotomboeditado turns the text typed in AV50NroTomboEditado into the numeric
            // AV49NroTombo. That value is also kept in AV54ScrNroTomboReal for display.
            new GeneXus.Programs.tratanrotomboeditado(context ).execute(  AV50NroTomboEditado, out  AV49NroTombo) ;
            AssignAttri("", false, "AV49NroTombo", StringUtil.LTrimStr( (decimal)(AV49NroTombo), 9, 0));
            AV54ScrNroTomboReal = AV49NroTombo;
            AssignAttri("", false, "AV54ScrNroTomboReal", StringUtil.LTrimStr( (decimal)(AV54ScrNroTomboReal), 9, 0));
         }
         // A converted value of zero counts as no number entered. Setting AV36IndErro here skips
         // every remaining stage, so only Gx_msg is shown.
         if ( 0 == AV49NroTombo )
         {
            Gx_msg = "Informe o número do tombo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
            AV36IndErro = "S";
         }
         if ( StringUtil.StrCmp(AV36IndErro, "N") == 0 )
         {
            // GXt_int1 is an int temporary used for this out argument, and the result is then
            // narrowed with Convert.ToInt16. That conversion throws OverflowException if the
            // returned value is outside the Int16 range.
            GXt_int1 = AV18DevNroSeq;
            // garnorex372 resolves the number into the key set AV21DocNro, AV63UndCod,
            // AV22DoeNroSeq, AV18DevNroSeq and AV23DvoNroTomo. Both cursors and the reservation
            // count below use these keys.
            new GeneXus.Programs.garnorex372(context ).execute(  AV49NroTombo, out  AV21DocNro, out  AV63UndCod, out  AV22DoeNroSeq, out  GXt_int1, out  AV23DvoNroTomo, out  AV79TemErroNoTombo, out  AV80MsgErroTombo) ;
            AV18DevNroSeq = Convert.ToInt16(GXt_int1);
            AssignAttri("", false, "AV21DocNro", StringUtil.LTrimStr( (decimal)(AV21DocNro), 6, 0));
            AssignAttri("", false, "AV63UndCod", StringUtil.LTrimStr( (decimal)(AV63UndCod), 3, 0));
            AssignAttri("", false, "AV22DoeNroSeq", StringUtil.LTrimStr( (decimal)(AV22DoeNroSeq), 4, 0));
            AssignAttri("", false, "AV18DevNroSeq", StringUtil.LTrimStr( (decimal)(AV18DevNroSeq), 3, 0));
            AssignAttri("", false, "AV23DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV23DvoNroTomo), 2, 0));
            AssignAttri("", false, "AV79TemErroNoTombo", AV79TemErroNoTombo);
            AssignAttri("", false, "AV80MsgErroTombo", AV80MsgErroTombo);
            // A copy error is added to the message list but does not set AV36IndErro, so the
            // lookup continues. The same message later becomes the status text in AV82Condicao.
            if ( StringUtil.StrCmp(AV79TemErroNoTombo, "S") == 0 )
            {
               GX_msglist.addItem(AV80MsgErroTombo);
            }
         }
         if ( StringUtil.StrCmp(AV36IndErro, "N") == 0 )
         {
            // retornachamadadedocumento fills AV47NroChamada from the document number alone,
            // before the copy row is read.
            new GeneXus.Programs.retornachamadadedocumento(context ).execute(  AV21DocNro, out  AV47NroChamada) ;
            AssignAttri("", false, "AV47NroChamada", AV47NroChamada);
            /* Using cursor H005F2 */
            pr_default.execute(0, new Object[] {AV21DocNro, AV63UndCod, AV22DoeNroSeq, AV18DevNroSeq, AV23DvoNroTomo});
            // getStatus returns 101 when no row is available. If the cursor finds nothing, the
            // body never runs and AV34IndDocExe stays "N".
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1TidCod = H005F2_A1TidCod[0];
               A25LocCod = H005F2_A25LocCod[0];
               A26SteNroSequ = H005F2_A26SteNroSequ[0];
               n26SteNroSequ = H005F2_n26SteNroSequ[0];
               A23DvoNroTomo = H005F2_A23DvoNroTomo[0];
               A22DvoNroVolu = H005F2_A22DvoNroVolu[0];
               A17DoeNroSequ = H005F2_A17DoeNroSequ[0];
               A16UndCod = H005F2_A16UndCod[0];
               A5DocNro = H005F2_A5DocNro[0];
               A27DvoNroTomb = H005F2_A27DvoNroTomb[0];
               A500DocDesL1Ti = H005F2_A500DocDesL1Ti[0];
               A942TidDes = H005F2_A942TidDes[0];
               A945TidIndModo = H005F2_A945TidIndModo[0];
               A390CaeCampo1L = H005F2_A390CaeCampo1L[0];
               A24CaeCod = H005F2_A24CaeCod[0];
               A190CaeNom = H005F2_A190CaeNom[0];
               A193LocNom = H005F2_A193LocNom[0];
               A32DvoNroPatr = H005F2_A32DvoNroPatr[0];
               n32DvoNroPatr = H005F2_n32DvoNroPatr[0];
               A487DitNroVolu = H005F2_A487DitNroVolu[0];
               A486DitNroTomo = H005F2_A486DitNroTomo[0];
               A489DitValExte = H005F2_A489DitValExte[0];
               A483DitAnoEdic = H005F2_A483DitAnoEdic[0];
               A485DitNroEdic = H005F2_A485DitNroEdic[0];
               A33DvoCodUnid = H005F2_A33DvoCodUnid[0];
               n33DvoCodUnid = H005F2_n33DvoCodUnid[0];
               A34DvoTipSitu = H005F2_A34DvoTipSitu[0];
               n34DvoTipSitu = H005F2_n34DvoTipSitu[0];
               A1133SteDscSitu = H005F2_A1133SteDscSitu[0];
               n1133SteDscSitu = H005F2_n1133SteDscSitu[0];
               A542DvoDatbaix = H005F2_A542DvoDatbaix[0];
               A543DvoDesMoti = H005F2_A543DvoDesMoti[0];
               A1133SteDscSitu = H005F2_A1133SteDscSitu[0];
               n1133SteDscSitu = H005F2_n1133SteDscSitu[0];
               A193LocNom = H005F2_A193LocNom[0];
               A1TidCod = H005F2_A1TidCod[0];
               A500DocDesL1Ti = H005F2_A500DocDesL1Ti[0];
               A942TidDes = H005F2_A942TidDes[0];
               A945TidIndModo = H005F2_A945TidIndModo[0];
               A487DitNroVolu = H005F2_A487DitNroVolu[0];
               A486DitNroTomo = H005F2_A486DitNroTomo[0];
               A489DitValExte = H005F2_A489DitValExte[0];
               A483DitAnoEdic = H005F2_A483DitAnoEdic[0];
               A485DitNroEdic = H005F2_A485DitNroEdic[0];
               A390CaeCampo1L = H005F2_A390CaeCampo1L[0];
               A190CaeNom = H005F2_A190CaeNom[0];
               AV20DocL1Titul = A500DocDesL1Ti;
               AssignAttri("", false, "AV20DocL1Titul", AV20DocL1Titul);
               AV57TidDes = A942TidDes;
               AssignAttri("", false, "AV57TidDes", AV57TidDes);
               AV58TidIndModoPublicacao = A945TidIndModo;
               AssignAttri("", false, "AV58TidIndModoPublicacao", AV58TidIndModoPublicacao);
               // desfrangalhacampolivredecategoriaparaemprestimo splits the single field
               // A390CaeCampo1L into AV7CaeFatMult and several indicator values. Only
               // AV7CaeFatMult and AV8CaeIndArredondar are shown, and both are passed by ref to
               // garnorex055 later.
               new GeneXus.Programs.desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  A390CaeCampo1L, out  AV7CaeFatMult, out  AV10CaeIndPedeConfirmacaoNoEmprestimo, out  AV8CaeIndArredondar, out  AV11CaeIndPodeReservar, out  AV9CaeIndDispensaAutenticacao, out  AV75CaeIndZeraRenovacaoNaBiblioteca, out  AV88CaeIndQuarentena) ;
               AssignAttri("", false, "AV7CaeFatMult", StringUtil.LTrimStr( AV7CaeFatMult, 3, 1));
               AssignAttri("", false, "AV8CaeIndArredondar", AV8CaeIndArredondar);
               AV95CaeCod = A24CaeCod;
               AssignAttri("", false, "AV95CaeCod", StringUtil.LTrimStr( (decimal)(AV95CaeCod), 3, 0));
               AV12CaeNom = A190CaeNom;
               AssignAttri("", false, "AV12CaeNom", AV12CaeNom);
               AV43LocNom = A193LocNom;
               AssignAttri("", false, "AV43LocNom", AV43LocNom);
               AV98ScrNroPatrimonio = A32DvoNroPatr;
               AssignAttri("", false, "AV98ScrNroPatrimonio", AV98ScrNroPatrimonio);
               // Marks that a copy row was found. The check after the loop relies on this to skip
               // the "not registered" error.
               AV34IndDocExe = "S";
               // These two flags go into garnorex275 by ref, so their starting values "N" and "S"
               // must be set before the call.
               AV37IndImprimeNroItem = "N";
               AV38IndImprimePeriodo = "S";
               // garnorex275 takes its arguments by ref and can rewrite the volume and edition fields,
               // so they are sent back to the screen after the call.
               new GeneXus.Programs.garnorex275(context ).execute( ref  A22DvoNroVolu, ref  A17DoeNroSequ, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  A945TidIndModo, ref  AV29IdItem, ref  AV37IndImprimeNroItem, ref  AV38IndImprimePeriodo) ;
               AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
               AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
               AssignAttri("", false, "A487DitNroVolu", A487DitNroVolu);
               AssignAttri("", false, "A486DitNroTomo", A486DitNroTomo);
               AssignAttri("", false, "A489DitValExte", A489DitValExte);
               AssignAttri("", false, "A483DitAnoEdic", A483DitAnoEdic);
               AssignAttri("", false, "A485DitNroEdic", A485DitNroEdic);
               AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
               AssignAttri("", false, "AV29IdItem", AV29IdItem);
               // garnorex308 is called with the document number and "M", and its result fills
               // AV19DocL1Autor.
               new GeneXus.Programs.garnorex308(context ).execute(  A5DocNro, "M", out  AV19DocL1Autor) ;
               AssignAttri("", false, "AV19DocL1Autor", AV19DocL1Autor);
               AV73ScrCodUnidadeDepositariaAtual = A33DvoCodUnid;
               AV74ScrTipSituacaoEntreBibliotecas = A34DvoTipSitu;
               // Example: A33DvoCodUnid 7 gives "7. Situação: ". For "T", Trim drops the trailing
               // space and appending " Em trânsito" yields "7. Situação: Em trânsito". A value
               // other than T, O or G leaves the text ending at "Situação: ".
               AV85ScrDscSituacaoEntreBibliotecas = StringUtil.Trim( StringUtil.Str( (decimal)(A33DvoCodUnid), 3, 0))+". Situação: ";
               AssignAttri("", false, "AV85ScrDscSituacaoEntreBibliotecas", AV85ScrDscSituacaoEntreBibliotecas);
               if ( StringUtil.StrCmp(A34DvoTipSitu, "T") == 0 )
               {
                  AV85ScrDscSituacaoEntreBibliotecas = StringUtil.Trim( AV85ScrDscSituacaoEntreBibliotecas)+" Em trânsito";
                  AssignAttri("", false, "AV85ScrDscSituacaoEntreBibliotecas", AV85ScrDscSituacaoEntreBibliotecas);
               }
               else if ( StringUtil.StrCmp(A34DvoTipSitu, "O") == 0 )
               {
                  AV85ScrDscSituacaoEntreBibliotecas = StringUtil.Trim( AV85ScrDscSituacaoEntreBibliotecas)+" Outra unidade";
                  AssignAttri("", false, "AV85ScrDscSituacaoEntreBibliotecas", AV85ScrDscSituacaoEntreBibliotecas);
               }
               else if ( StringUtil.StrCmp(A34DvoTipSitu, "G") == 0 )
               {
                  AV85ScrDscSituacaoEntreBibliotecas = StringUtil.Trim( AV85ScrDscSituacaoEntreBibliotecas)+" Na origem";
                  AssignAttri("", false, "AV85ScrDscSituacaoEntreBibliotecas", AV85ScrDscSituacaoEntreBibliotecas);
               }
               AV55Situacao = A1133SteDscSitu;
               AssignAttri("", false, "AV55Situacao", AV55Situacao);
               // A row with no date gives DateTime.MinValue. Only a real date fills
               // AV99ScrDthBaixa and AV100ScrIndMotivoBaixa; otherwise both keep the empty values
               // set at the top.
               if ( DateTime.MinValue != A542DvoDatbaix )
               {
                  AV99ScrDthBaixa = A542DvoDatbaix;
                  AssignAttri("", false, "AV99ScrDthBaixa", context.localUtil.Format(AV99ScrDthBaixa, "99/99/99"));
                  AV100ScrIndMotivoBaixa = A543DvoDesMoti;
                  AssignAttri("", false, "AV100ScrIndMotivoBaixa", AV100ScrIndMotivoBaixa);
               }
               // Only the first row is used because the loop exits after one pass. close(0) below
               // releases the cursor in both the found and the not-found paths.
               break;
            }
            pr_default.close(0);
            // Still "N" means H005F2 returned no row for the resolved keys. The message is queued,
            // and every later stage is skipped.
            if ( StringUtil.StrCmp(AV34IndDocExe, "N") == 0 )
            {
               AV36IndErro = "S";
               Gx_msg = "Documento/Exemplar não cadastrado !";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV36IndErro, "N") == 0 )
         {
            AV33IndContarTodasReservas = "N";
            // AV33IndContarTodasReservas is set to "N" just before this call. The count returned
            // in AV53QtdReservasAtivas chooses among the three texts for a copy that is not on
            // loan.
            new GeneXus.Programs.retornaquantidadereservasdedocumento(context ).execute(  AV21DocNro,  AV63UndCod,  AV18DevNroSeq,  AV33IndContarTodasReservas, out  AV53QtdReservasAtivas) ;
            AssignAttri("", false, "AV53QtdReservasAtivas", StringUtil.LTrimStr( (decimal)(AV53QtdReservasAtivas), 4, 0));
         }
         if ( StringUtil.StrCmp(AV36IndErro, "N") == 0 )
         {
            AV16DatNula = DateTime.MinValue;
            AssignAttri("", false, "AV16DatNula", context.localUtil.Format(AV16DatNula, "99/99/99"));
            AV27EptTipEmprestimo = "";
            AssignAttri("", false, "AV27EptTipEmprestimo", AV27EptTipEmprestimo);
            // AV35IndEmpr becomes "S" only if H005F3 yields at least one row. Both the status text
            // and the fine calculation branch on it.
            AV35IndEmpr = "N";
            /* Using cursor H005F3 */
            pr_default.execute(1, new Object[] {AV21DocNro, AV63UndCod, AV22DoeNroSeq, AV18DevNroSeq, AV23DvoNroTomo, AV49NroTombo});
            // Unlike the copy cursor, this loop reads every row with readNext. Each row overwrites
            // the same variables, so when several rows match, the last row read supplies the
            // values kept.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A63EpiNroTomb = H005F3_A63EpiNroTomb[0];
               A66EpiIndDevo = H005F3_A66EpiIndDevo[0];
               A23DvoNroTomo = H005F3_A23DvoNroTomo[0];
               A22DvoNroVolu = H005F3_A22DvoNroVolu[0];
               A17DoeNroSequ = H005F3_A17DoeNroSequ[0];
               A16UndCod = H005F3_A16UndCod[0];
               A5DocNro = H005F3_A5DocNro[0];
               A52UsbCod = H005F3_A52UsbCod[0];
               A888UsbNom = H005F3_A888UsbNom[0];
               A51TiuCod = H005F3_A51TiuCod[0];
               A956TiuDes = H005F3_A956TiuDes[0];
               A960TiuIndPaga = H005F3_A960TiuIndPaga[0];
               A579EpiDatDevP = H005F3_A579EpiDatDevP[0];
               A65EpiDatReti = H005F3_A65EpiDatReti[0];
               A61EptNroSequ = H005F3_A61EptNroSequ[0];
               A581EpiTipPraz = H005F3_A581EpiTipPraz[0];
               A1131EpiTipEmpr = H005F3_A1131EpiTipEmpr[0];
               n1131EpiTipEmpr = H005F3_n1131EpiTipEmpr[0];
               A52UsbCod = H005F3_A52UsbCod[0];
               A888UsbNom = H005F3_A888UsbNom[0];
               A51TiuCod = H005F3_A51TiuCod[0];
               A956TiuDes = H005F3_A956TiuDes[0];
               A960TiuIndPaga = H005F3_A960TiuIndPaga[0];
               AV66UsuCod = A52UsbCod;
               AssignAttri("", false, "AV66UsuCod", AV66UsuCod);
               AV65UsbNom = A888UsbNom;
               AssignAttri("", false, "AV65UsbNom", AV65UsbNom);
               AV61TiuCod = A51TiuCod;
               AssignAttri("", false, "AV61TiuCod", AV61TiuCod);
               AV87TiuDes = A956TiuDes;
               // AV87TiuDes and AV94TiuIndPagaMulta are kept for use below and are not pushed to
               // the screen. AV94TiuIndPagaMulta decides later whether a fine is kept.
               AV94TiuIndPagaMulta = A960TiuIndPaga;
               AV15DatDevPrev = A579EpiDatDevP;
               AssignAttri("", false, "AV15DatDevPrev", context.localUtil.TToC( AV15DatDevPrev, 10, 5, 0, 3, "/", ":", " "));
               AV17DatRetirad = A65EpiDatReti;
               AssignAttri("", false, "AV17DatRetirad", context.localUtil.TToC( AV17DatRetirad, 10, 5, 0, 3, "/", ":", " "));
               AV35IndEmpr = "S";
               AV26EptNroSeq = A61EptNroSequ;
               AssignAttri("", false, "AV26EptNroSeq", StringUtil.LTrimStr( (decimal)(AV26EptNroSeq), 10, 0));
               AV25EpiTipPrazo = A581EpiTipPraz;
               AssignAttri("", false, "AV25EpiTipPrazo", AV25EpiTipPrazo);
               AV27EptTipEmprestimo = A1131EpiTipEmpr;
               AssignAttri("", false, "AV27EptTipEmprestimo", AV27EptTipEmprestimo);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // With no loan row, AV66UsuCod and AV65UsbNom are still empty from the reset, so the
            // text starts with " -  - ".
            AV86ScrDscLeitorComEmprestimo = StringUtil.Trim( AV66UsuCod)+" - "+StringUtil.Trim( AV65UsbNom)+" - "+AV87TiuDes;
            AssignAttri("", false, "AV86ScrDscLeitorComEmprestimo", AV86ScrDscLeitorComEmprestimo);
            // Order of precedence for the status line: a copy error from garnorex372 wins over "on
            // loan", which wins over the reservation count.
            if ( StringUtil.StrCmp(AV79TemErroNoTombo, "S") == 0 )
            {
               AV82Condicao = AV80MsgErroTombo;
               AssignAttri("", false, "AV82Condicao", AV82Condicao);
            }
            else if ( StringUtil.StrCmp(AV35IndEmpr, "S") == 0 )
            {
               AV82Condicao = "Emprestado";
               AssignAttri("", false, "AV82Condicao", AV82Condicao);
            }
            else if ( 0 == AV53QtdReservasAtivas )
            {
               AV82Condicao = "Está na biblioteca. O documento não possui reservas";
               AssignAttri("", false, "AV82Condicao", AV82Condicao);
            }
            else if ( AV53QtdReservasAtivas == 1 )
            {
               // Counts of zero and one are handled before the generic branch so that the singular
               // wording is used for exactly one reservation.
               AV82Condicao = "Está na biblioteca. Nota: O documento possui 1 reserva";
               AssignAttri("", false, "AV82Condicao", AV82Condicao);
            }
            else
            {
               // Example: a count of 3 gives Str "   3", and Trim reduces it to "3", producing
               // "...possui 3 reservas". This branch covers every count not matched above.
               AV82Condicao = "Está na biblioteca. Nota: O documento possui "+StringUtil.Trim( StringUtil.Str( (decimal)(AV53QtdReservasAtivas), 4, 0))+" reservas";
               AssignAttri("", false, "AV82Condicao", AV82Condicao);
            }
            // Fine, delay text and possible return date are reset again here, so a copy that is
            // not on loan shows zero and blanks. They only get real values inside the on-loan
            // branch below.
            AV72ValMulta = 0;
            AssignAttri("", false, "AV72ValMulta", StringUtil.LTrimStr( AV72ValMulta, 10, 2));
            AV52QtdAtraso = 0;
            AV81ScrDscQtdDiasAtraso = " ";
            AssignAttri("", false, "AV81ScrDscQtdDiasAtraso", AV81ScrDscQtdDiasAtraso);
            AV93ScrDatDevolucaoPossivel = (DateTime)(DateTime.MinValue);
            AssignAttri("", false, "AV93ScrDatDevolucaoPossivel", context.localUtil.TToC( AV93ScrDatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
            if ( StringUtil.StrCmp(AV35IndEmpr, "S") == 0 )
            {
               // retornaproximodiahorautil takes the due date AV15DatDevPrev with the unit and
               // user and returns AV93ScrDatDevolucaoPossivel. garnorex055 then receives that date
               // by ref.
               new GeneXus.Programs.retornaproximodiahorautil(context ).execute(  AV15DatDevPrev,  AV63UndCod,  AV66UsuCod, out  AV93ScrDatDevolucaoPossivel) ;
               AssignAttri("", false, "AV93ScrDatDevolucaoPossivel", context.localUtil.TToC( AV93ScrDatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
               // The reader type's free field is fetched and then split. Of its parts, only
               // AV77NroCategoriaLeitor is used below, as an argument to garnorex055.
               new GeneXus.Programs.retornacampolivretipoleitor(context ).execute(  AV61TiuCod, out  AV76TiuDesCampo1Livre) ;
               new GeneXus.Programs.desfrangalhacampolivretipoleitor(context ).execute(  AV76TiuDesCampo1Livre, out  AV77NroCategoriaLeitor, out  AV78IndDispensaAutenticacao, out  AV83IndPodeAtualizarLeitorViaWS, out  AV89IndDisponivelParaAutocadastro, out  AV101IndOpcaoEmail) ;
               GXt_int1 = (int)(AV52QtdAtraso);
               // garnorex055 can rewrite AV21DocNro, AV7CaeFatMult, AV8CaeIndArredondar,
               // AV93ScrDatDevolucaoPossivel, AV14DatDevEfet and AV25EpiTipPrazo by ref, so each
               // is sent back afterwards. It also returns the delay count through GXt_int1, the
               // fine AV72ValMulta, AV71Valdiario and AV45MsgAtraso.
               new GeneXus.Programs.garnorex055(context ).execute( ref  AV21DocNro,  AV63UndCod,  AV77NroCategoriaLeitor, ref  AV7CaeFatMult, ref  AV8CaeIndArredondar, ref  AV93ScrDatDevolucaoPossivel, ref  AV14DatDevEfet, ref  AV25EpiTipPrazo, out  GXt_int1, out  AV72ValMulta, out  AV71Valdiario, out  AV45MsgAtraso) ;
               AV52QtdAtraso = GXt_int1;
               AssignAttri("", false, "AV21DocNro", StringUtil.LTrimStr( (decimal)(AV21DocNro), 6, 0));
               AssignAttri("", false, "AV7CaeFatMult", StringUtil.LTrimStr( AV7CaeFatMult, 3, 1));
               AssignAttri("", false, "AV8CaeIndArredondar", AV8CaeIndArredondar);
               AssignAttri("", false, "AV93ScrDatDevolucaoPossivel", context.localUtil.TToC( AV93ScrDatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
               AssignAttri("", false, "AV14DatDevEfet", context.localUtil.TToC( AV14DatDevEfet, 10, 5, 0, 3, "/", ":", " "));
               AssignAttri("", false, "AV25EpiTipPrazo", AV25EpiTipPrazo);
               AssignAttri("", false, "AV72ValMulta", StringUtil.LTrimStr( AV72ValMulta, 10, 2));
               // Any reader type whose flag is not exactly "S" never pays a fine, whatever garnorex055
               // returned; the zeroed value is sent again so the screen matches.
               if ( StringUtil.StrCmp(AV94TiuIndPagaMulta, "S") != 0 )
               {
                  AV72ValMulta = 0;
                  AssignAttri("", false, "AV72ValMulta", StringUtil.LTrimStr( AV72ValMulta, 10, 2));
               }
               // A negative fine is clamped to zero; for example, -2.50 becomes 0.00. This check
               // runs after the reader-type check, so the displayed fine is never negative.
               if ( AV72ValMulta < Convert.ToDecimal( 0) )
               {
                  AV72ValMulta = 0;
                  AssignAttri("", false, "AV72ValMulta", StringUtil.LTrimStr( AV72ValMulta, 10, 2));
               }
               // The delay text appears only for a positive count. Example: 3 with AV25EpiTipPrazo
               // "D" gives "Qtd.dias em atraso: 3". "H" switches the wording to hours, and any
               // other value uses days.
               if ( AV52QtdAtraso > 0 )
               {
                  if ( StringUtil.StrCmp(AV25EpiTipPrazo, "H") == 0 )
                  {
                     AV81ScrDscQtdDiasAtraso = "Qtd.horas em atraso: "+StringUtil.Trim( context.localUtil.Format( (decimal)(AV52QtdAtraso), "Z,ZZZ,ZZZ,ZZ9"));
                     AssignAttri("", false, "AV81ScrDscQtdDiasAtraso", AV81ScrDscQtdDiasAtraso);
                  }
                  else
                  {
                     AV81ScrDscQtdDiasAtraso = "Qtd.dias em atraso: "+StringUtil.Trim( context.localUtil.Format( (decimal)(AV52QtdAtraso), "Z,ZZZ,ZZZ,ZZ9"));
                     AssignAttri("", false, "AV81ScrDscQtdDiasAtraso", AV81ScrDscQtdDiasAtraso);
                  }
               }
               // A suspension is computed only for the D, C and R values of AV25EpiTipPrazo. "H"
               // and any other value skip it.
               if ( ( StringUtil.StrCmp(AV25EpiTipPrazo, "D") == 0 ) || ( StringUtil.StrCmp(AV25EpiTipPrazo, "C") == 0 ) || ( StringUtil.StrCmp(AV25EpiTipPrazo, "R") == 0 ) )
               {
                  if ( AV52QtdAtraso > 0 )
                  {
                     GXt_int1 = AV96QtdDiasSuspensao;
                     // Receives AV95CaeCod from the copy row and AV14DatDevEfet as set by
                     // garnorex055. GXt_int1 is reused as the int temporary, and Convert.ToInt16
                     // throws if the result exceeds the Int16 range.
                     new GeneXus.Programs.calculasuspensaodoleitorporatraso(context ).execute(  AV63UndCod,  AV61TiuCod,  AV95CaeCod,  AV14DatDevEfet,  AV93ScrDatDevolucaoPossivel, out  GXt_int1, out  AV97MsgSuspensao) ;
                     AV96QtdDiasSuspensao = Convert.ToInt16(GXt_int1);
                     if ( AV96QtdDiasSuspensao > 0 )
                     {
                        // Example: "Qtd.dias em atraso: 3" becomes "Qtd.dias em atraso: 3. "
                        // followed by the trimmed AV97MsgSuspensao. Nothing is appended when the
                        // suspension is zero days.
                        AV81ScrDscQtdDiasAtraso = StringUtil.Trim( AV81ScrDscQtdDiasAtraso)+". "+StringUtil.Trim( AV97MsgSuspensao);
                        AssignAttri("", false, "AV81ScrDscQtdDiasAtraso", AV81ScrDscQtdDiasAtraso);
                     }
                  }
               }
            }
         }
         // Gx_msg holds text only when a stage set AV36IndErro. Copy errors from garnorex372 were
         // already added to the message list earlier and are not repeated here.
         if ( StringUtil.StrCmp(AV36IndErro, "S") == 0 )
         {
            GX_msglist.addItem(Gx_msg);
         }
         // Focus returns to the edited number field whether or not an error occurred.
         // DoAjaxSetFocus applies the focus on the client.
         GX_FocusControl = edtavNrotomboeditado_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Start-up hook that hands control to E145F2 and returns if that routine has set
      /// returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         E145F2( ) ;
         if (returnInSub) return;
      }

   }

}
