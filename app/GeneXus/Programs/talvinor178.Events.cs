/*
 * Handles the events of a web page that lists the copies of one document in a paged grid and
 * starts inserting, editing or opening details for them. E181G2 walks parallel key arrays and
 * fills each row from up to three first-row cursor reads, a loan lookup and an access check,
 * sending only the rows inside the current page. E151G2 loads the current document item and the
 * stored values of that copy, lets S112 overwrite several of them with session suggestions, then
 * opens the copy editor in insert mode. E161G2 picks a cataloguing page by operator style, and the
 * popup handlers act only when the row's access flag is "S". Fields changed here are pushed to the
 * client with AssignAttri.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Security;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description: talvinor178
	/// </summary>
	public partial class talvinor178 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Loads the grid rows. For each i from 1 to AV68QtdItens it takes entry i - 1 of
      /// AV109VetUndCod, AV105VetNroExemplar and AV106VetNroItem, so all three arrays must hold at
      /// least AV68QtdItens entries. With AV68QtdItens at 0 the loop does not run and only the
      /// total label is set.
      /// </summary>
      void E181G2( )
      {
         AV48i = 1;
         while ( ( AV48i <= AV68QtdItens ) )
         {
            AV22GrdCodUnidadeDepositaria = AV109VetUndCod[AV48i - 1];
            AV38GrdNroExemplar = AV105VetNroExemplar[AV48i - 1];
            AV39GrdNroItem = AV106VetNroItem[AV48i - 1];
            // The row's display fields are reset first. A copy with no match in H001G4, H001G5 or
            // H001G6 then shows blanks, zeros and DateTime.MinValue rather than the previous row's
            // values.
            AV42GrdNroVolume = "";
            AV41GrdNroTomo = "";
            AV28GrdDscExtensao = "";
            AV40GrdNroTombo = 0;
            AV25GrdDatCadastramento = DateTime.MinValue;
            AV23GrdDatAquisicao = DateTime.MinValue;
            AV27GrdDscCategoriaEmprestimo = "";
            AV24GrdDatBaixa = DateTime.MinValue;
            AV29GrdDscMotivoBaixa = "";
            AV125GrdNomTipoSuporte = "";
            AV37GrdNomLocalizacao = "";
            AV64LocCod = 0;
            AV124GrdValUnitario = 0;
            AV30GrdDscSituacao = "";
            /* Using cursor H001G4 */
            pr_default.execute(2, new Object[] {AV14DocNro, AV22GrdCodUnidadeDepositaria, AV38GrdNroExemplar});
            // Only the first row of each cursor is used. The loop ends at status 101 when nothing
            // is found; otherwise the break after the first row leaves it. Each cursor is closed
            // right after, so its slot can be executed again for the next item.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A19TpaCod = H001G4_A19TpaCod[0];
               A17DoeNroSequ = H001G4_A17DoeNroSequ[0];
               A16UndCod = H001G4_A16UndCod[0];
               A5DocNro = H001G4_A5DocNro[0];
               A527DoeDesMoed = H001G4_A527DoeDesMoed[0];
               A1063TpaDsc = H001G4_A1063TpaDsc[0];
               n1063TpaDsc = H001G4_n1063TpaDsc[0];
               A522DoeCodProp = H001G4_A522DoeCodProp[0];
               A1063TpaDsc = H001G4_A1063TpaDsc[0];
               n1063TpaDsc = H001G4_n1063TpaDsc[0];
               // The acquisition type description and owner code come from the H001G4 row.
               AV43GrdTipAquisicao = A1063TpaDsc;
               AV21GrdCodProprietario = A522DoeCodProp;
               /* Using cursor H001G5 */
               pr_default.execute(3, new Object[] {A5DocNro, AV39GrdNroItem});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A22DvoNroVolu = H001G5_A22DvoNroVolu[0];
                  A487DitNroVolu = H001G5_A487DitNroVolu[0];
                  A486DitNroTomo = H001G5_A486DitNroTomo[0];
                  A489DitValExte = H001G5_A489DitValExte[0];
                  AV42GrdNroVolume = A487DitNroVolu;
                  AV41GrdNroTomo = A486DitNroTomo;
                  AV28GrdDscExtensao = A489DitValExte;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               /* Using cursor H001G6 */
               pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV39GrdNroItem});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A24CaeCod = H001G6_A24CaeCod[0];
                  A26SteNroSequ = H001G6_A26SteNroSequ[0];
                  n26SteNroSequ = H001G6_n26SteNroSequ[0];
                  A1340SupNroSequ = H001G6_A1340SupNroSequ[0];
                  n1340SupNroSequ = H001G6_n1340SupNroSequ[0];
                  A23DvoNroTomo = H001G6_A23DvoNroTomo[0];
                  A22DvoNroVolu = H001G6_A22DvoNroVolu[0];
                  A27DvoNroTomb = H001G6_A27DvoNroTomb[0];
                  A30DvoDatCada = H001G6_A30DvoDatCada[0];
                  A28DvoDatEfet = H001G6_A28DvoDatEfet[0];
                  A190CaeNom = H001G6_A190CaeNom[0];
                  A542DvoDatbaix = H001G6_A542DvoDatbaix[0];
                  A543DvoDesMoti = H001G6_A543DvoDesMoti[0];
                  A193LocNom = H001G6_A193LocNom[0];
                  A25LocCod = H001G6_A25LocCod[0];
                  A1143DvoValUnit = H001G6_A1143DvoValUnit[0];
                  n1143DvoValUnit = H001G6_n1143DvoValUnit[0];
                  A1133SteDscSitu = H001G6_A1133SteDscSitu[0];
                  n1133SteDscSitu = H001G6_n1133SteDscSitu[0];
                  A1341SupNom = H001G6_A1341SupNom[0];
                  A190CaeNom = H001G6_A190CaeNom[0];
                  A1133SteDscSitu = H001G6_A1133SteDscSitu[0];
                  n1133SteDscSitu = H001G6_n1133SteDscSitu[0];
                  A1341SupNom = H001G6_A1341SupNom[0];
                  A193LocNom = H001G6_A193LocNom[0];
                  AV40GrdNroTombo = A27DvoNroTomb;
                  AV25GrdDatCadastramento = A30DvoDatCada;
                  AV23GrdDatAquisicao = A28DvoDatEfet;
                  AV27GrdDscCategoriaEmprestimo = A190CaeNom;
                  AV24GrdDatBaixa = A542DvoDatbaix;
                  AV29GrdDscMotivoBaixa = A543DvoDesMoti;
                  AV37GrdNomLocalizacao = A193LocNom;
                  AV64LocCod = A25LocCod;
                  AV124GrdValUnitario = A1143DvoValUnit;
                  AV30GrdDscSituacao = A1133SteDscSitu;
                  AV125GrdNomTipoSuporte = A1341SupNom;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // The loan lookup is keyed by unit and tombo number. When H001G6 found nothing, the
            // tombo passed is 0.
            new retornadadosdeemprestimodetombo(context ).execute(  AV22GrdCodUnidadeDepositaria,  AV40GrdNroTombo, out  AV55IndEncontrouEmprestimo, out  AV9CodLeitorEmprestado, out  AV13DatDevolucaoPrevista, out  AV20EptNroSequencia) ;
            // "N" means no loan was found, so the situation text stays empty. Any other value
            // shows "Emprestado até " followed by the expected return date as formatted by
            // pgsp166.
            if ( StringUtil.StrCmp(AV55IndEncontrouEmprestimo, "N") == 0 )
            {
               AV31GrdDscSituacaoTombo = "";
            }
            else
            {
               GXt_char1 = AV31GrdDscSituacaoTombo;
               new pgsp166(context ).execute(  AV13DatDevolucaoPrevista, out  GXt_char1) ;
               AV31GrdDscSituacaoTombo = "Emprestado até "+GXt_char1;
            }
            // The location read for this row is stored as the previous location and passed as both
            // current and previous location to the access check. Its "S"/other answer becomes the
            // row's AV35GrdIndPodeAcessar, which the popup handlers test.
            AV10CodLocalAnterior = AV64LocCod;
            AssignAttri("", false, "AV10CodLocalAnterior", StringUtil.LTrimStr( (decimal)(AV10CodLocalAnterior), 3, 0));
            new checapermissaoacessoaoexemplar(context ).execute(  AV97UsuCodCorr,  AV22GrdCodUnidadeDepositaria,  AV62IndVincLocal,  AV64LocCod,  AV10CodLocalAnterior, out  AV52IndAcessoPermitido, out  AV66MsgErroLocal) ;
            AV35GrdIndPodeAcessar = AV52IndAcessoPermitido;
            // Each icon is stored twice: once as the themed image path, and once as a URL built
            // from that path by GXDbFile.PathToUrl.
            AV49ImgEditar = context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( ));
            AV143Imgeditar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( )));
            AV50ImgExcluir = context.GetImagePath( "37969b56-9468-44fc-9e24-8ec0d6bb2337", "", context.GetTheme( ));
            AV144Imgexcluir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "37969b56-9468-44fc-9e24-8ec0d6bb2337", "", context.GetTheme( )));
            AV51ImgReplicar = context.GetImagePath( "1771d86d-b25d-43f3-a5d3-072ab6bada3c", "", context.GetTheme( ));
            AV145Imgreplicar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1771d86d-b25d-43f3-a5d3-072ab6bada3c", "", context.GetTheme( )));
            AV34GrdImgLinkExemplar = context.GetImagePath( "616577d8-9ea0-4cdd-b750-b66825b8225c", "", context.GetTheme( ));
            AV146Grdimglinkexemplar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "616577d8-9ea0-4cdd-b750-b66825b8225c", "", context.GetTheme( )));
            edtavGrdimglinkexemplar_Tooltiptext = "Detalhes do exemplar";
            AV33GrdImgLinkCentroCusto = context.GetImagePath( "6686771a-c105-465e-b6ae-11b0ff0dc53d", "", context.GetTheme( ));
            AV147Grdimglinkcentrocusto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "6686771a-c105-465e-b6ae-11b0ff0dc53d", "", context.GetTheme( )));
            edtavGrdimglinkcentrocusto_Tooltiptext = "Centros de custo do exemplar";
            AV32GrdImgLinkAcademico = context.GetImagePath( "9ee94847-e0af-4ebc-93f1-56d274bfb438", "", context.GetTheme( ));
            AV148Grdimglinkacademico_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9ee94847-e0af-4ebc-93f1-56d274bfb438", "", context.GetTheme( )));
            edtavGrdimglinkacademico_Tooltiptext = "Disciplinas do exemplar";
            // With access, the edit and delete links open anavegacaoexemplares. Each passes the
            // key (document, unit, copy, item) and the mode "UPD" or "DEL". Replicate is also
            // enabled behind a confirm dialog. Without access, both links are blank and replicate
            // is disabled.
            if ( StringUtil.StrCmp(AV52IndAcessoPermitido, "S") == 0 )
            {
               edtavImgeditar_Link = formatLink("anavegacaoexemplares.aspx")  + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV22GrdCodUnidadeDepositaria) + "," + UrlEncode(""+AV38GrdNroExemplar) + "," + UrlEncode(""+AV39GrdNroItem) + "," + UrlEncode(StringUtil.RTrim("UPD"));
               edtavImgexcluir_Link = formatLink("anavegacaoexemplares.aspx")  + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV22GrdCodUnidadeDepositaria) + "," + UrlEncode(""+AV38GrdNroExemplar) + "," + UrlEncode(""+AV39GrdNroItem) + "," + UrlEncode(StringUtil.RTrim("DEL"));
               edtavImgreplicar_Enabled = 1;
               edtavImgreplicar_Jsonclick = "confirm( 'Confirma a replicação deste exemplar? O número de patrimônio, nota fiscal e valor unitário serão limpados')";
            }
            else
            {
               edtavImgeditar_Link = "";
               edtavImgexcluir_Link = "";
               edtavImgreplicar_Enabled = 0;
            }
            // A row is sent when the grid is on its last page, or when GRID1_nCurrentRecord lies
            // in [GRID1_nFirstRecordOnPage, GRID1_nFirstRecordOnPage + page size). Example: page
            // size 10 and first record 20 send records 20 to 29, but not 19 or 30.
            // GRID1_nCurrentRecord advances for every item, sent or not.
            if ( ( subGrid1_Islastpage == 1 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_1252( ) ;
               sendsecurityrow_1252( ) ;
               GRID1_nEOF = 1;
               // On the last page, when the current record is a multiple of the page size (for
               // example 30 with size 10), the page start moves to that record.
               if ( ( subGrid1_Islastpage == 1 ) && ( ((int)(GRID1_nCurrentRecord) % (subGrid1_fnc_Recordsperpage( ))) == 0 ) )
               {
                  GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
               }
            }
            // GRID1_nEOF is cleared once a record reaches or passes the end of the page window.
            // Example: with first record 20 and size 10, record 29 leaves it at 1 from the send
            // step, and a record 30 sets it to 0, marking data beyond the page.
            if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) )
            {
               GRID1_nEOF = 0;
            }
            GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
            AV48i = (int)(AV48i+1);
         }
         // The total counts every item in AV68QtdItens, not only the rows sent, and is formatted
         // to at most six digits.
         lblQtditens_Caption = "Quantidade total de itens: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV68QtdItens), 6, 0));
         AssignProp("", false, lblQtditens_Internalname, "Caption", lblQtditens_Caption, true);
      }

      /// <summary>
      /// Prepares insertion of a copy. Unit, copy and item numbers come from the current document
      /// item returned by ledocumentocorrente. The user fields are filled from the stored copy and
      /// then from session suggestions before anavegacaoexemplares is opened with mode "INS".
      /// </summary>
      protected void E151G2( )
      {
         new ledocumentocorrente(context ).execute( out  AV73SdtItemDeDocumento) ;
         AV87UsrCodUnidadeDepositaria = AV73SdtItemDeDocumento.gxTpr_Nrounidadedepositaria;
         AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
         AV90UsrNroExemplar = AV73SdtItemDeDocumento.gxTpr_Nroexemplar;
         AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
         AV91UsrNroItem = AV73SdtItemDeDocumento.gxTpr_Nroitem;
         AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
         /* Using cursor H001G7 */
         pr_default.execute(5, new Object[] {AV87UsrCodUnidadeDepositaria});
         // The first location of the unit, from H001G7, is only a default. It is overwritten below
         // if H001G8 finds the copy.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A16UndCod = H001G7_A16UndCod[0];
            A691LocNroFone = H001G7_A691LocNroFone[0];
            A25LocCod = H001G7_A25LocCod[0];
            AV84UsrCodLocalizacao = A25LocCod;
            AssignAttri("", false, "AV84UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         /* Using cursor H001G8 */
         pr_default.execute(6, new Object[] {AV14DocNro, AV87UsrCodUnidadeDepositaria, AV90UsrNroExemplar, AV91UsrNroItem});
         // H001G8 reads the copy by document, unit, copy and item numbers. If nothing is found,
         // every user field keeps its earlier value.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A23DvoNroTomo = H001G8_A23DvoNroTomo[0];
            A22DvoNroVolu = H001G8_A22DvoNroVolu[0];
            A17DoeNroSequ = H001G8_A17DoeNroSequ[0];
            A16UndCod = H001G8_A16UndCod[0];
            A5DocNro = H001G8_A5DocNro[0];
            A487DitNroVolu = H001G8_A487DitNroVolu[0];
            A486DitNroTomo = H001G8_A486DitNroTomo[0];
            A489DitValExte = H001G8_A489DitValExte[0];
            A27DvoNroTomb = H001G8_A27DvoNroTomb[0];
            A28DvoDatEfet = H001G8_A28DvoDatEfet[0];
            A24CaeCod = H001G8_A24CaeCod[0];
            A25LocCod = H001G8_A25LocCod[0];
            A19TpaCod = H001G8_A19TpaCod[0];
            A522DoeCodProp = H001G8_A522DoeCodProp[0];
            A1237DvoIndApre = H001G8_A1237DvoIndApre[0];
            A1233DvoNroDocu = H001G8_A1233DvoNroDocu[0];
            A19TpaCod = H001G8_A19TpaCod[0];
            A522DoeCodProp = H001G8_A522DoeCodProp[0];
            A487DitNroVolu = H001G8_A487DitNroVolu[0];
            A486DitNroTomo = H001G8_A486DitNroTomo[0];
            A489DitValExte = H001G8_A489DitValExte[0];
            AV94UsrNroVolume = A487DitNroVolu;
            AssignAttri("", false, "AV94UsrNroVolume", AV94UsrNroVolume);
            AV93UsrNroTomo = A486DitNroTomo;
            AssignAttri("", false, "AV93UsrNroTomo", AV93UsrNroTomo);
            AV96UsrValExtensao = A489DitValExte;
            AssignAttri("", false, "AV96UsrValExtensao", AV96UsrValExtensao);
            AV92UsrNroTombo = A27DvoNroTomb;
            AssignAttri("", false, "AV92UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV92UsrNroTombo), 9, 0));
            AV88UsrDatAquisicao = A28DvoDatEfet;
            AssignAttri("", false, "AV88UsrDatAquisicao", context.localUtil.Format(AV88UsrDatAquisicao, "99/99/9999"));
            AV83UsrCodCategoriaEmprestimo = A24CaeCod;
            AssignAttri("", false, "AV83UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0));
            AV84UsrCodLocalizacao = A25LocCod;
            AssignAttri("", false, "AV84UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0));
            AV86UsrCodTipAquisicao = A19TpaCod;
            AssignAttri("", false, "AV86UsrCodTipAquisicao", AV86UsrCodTipAquisicao);
            AV85UsrCodProprietario = A522DoeCodProp;
            AssignAttri("", false, "AV85UsrCodProprietario", AV85UsrCodProprietario);
            AV117DvoIndApresentarNotas = A1237DvoIndApre;
            AssignAttri("", false, "AV117DvoIndApresentarNotas", AV117DvoIndApresentarNotas);
            AV115DvoNroDocumentoFiscal = A1233DvoNroDocu;
            AssignAttri("", false, "AV115DvoNroDocumentoFiscal", AV115DvoNroDocumentoFiscal);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         // S112 runs after H001G8, so its session values replace the acquisition date, acquisition
         // type, location, loan category and owner just read. Volume, tomo, extension, tombo,
         // notes flag and fiscal document number stay as H001G8 set them.
         S112 ();
         // If returnInSub is set when S112 returns, the page is not left, and cursor 5 is closed
         // again before returning.
         if ( returnInSub )
         {
            pr_default.close(5);
            return;
         }
         // The key passed uses the grid fields AV22GrdCodUnidadeDepositaria, AV38GrdNroExemplar
         // and AV39GrdNroItem rather than the Usr fields loaded above.
         CallWebObject(formatLink("anavegacaoexemplares.aspx") + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV22GrdCodUnidadeDepositaria) + "," + UrlEncode(""+AV38GrdNroExemplar) + "," + UrlEncode(""+AV39GrdNroItem) + "," + UrlEncode(StringUtil.RTrim("INS")));
         context.wjLocDisableFrm = 2;
      }

      /// <summary>
      /// Clears the unit, copy, item and article numbers, so the cataloguing page opened below
      /// receives the current document number with zeros for all four.
      /// </summary>
      protected void E161G2( )
      {
         AV87UsrCodUnidadeDepositaria = 0;
         AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
         AV90UsrNroExemplar = 0;
         AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
         AV7CedNroItem = 0;
         AV6CedNroArtigo = 0;
         new retornaestilocatalogacaodooperador(context ).execute( out  AV57IndEstiloCatalogacao) ;
         // Cataloguing styles 2 and 3 use belroto with the "DOC" mode argument. Every other style
         // uses melrilor, which takes no mode argument.
         if ( ( AV57IndEstiloCatalogacao == 2 ) || ( AV57IndEstiloCatalogacao == 3 ) )
         {
            CallWebObject(formatLink("belroto.aspx") + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV87UsrCodUnidadeDepositaria) + "," + UrlEncode(""+AV90UsrNroExemplar) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo) + "," + UrlEncode(StringUtil.RTrim("DOC")));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("melrilor.aspx") + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV87UsrCodUnidadeDepositaria) + "," + UrlEncode(""+AV90UsrNroExemplar) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Fills user fields from the session value "MultiAcervoSugestoes". pgsp060 splits it on ";"
      /// and the parts are read by position: 0 acquisition date, 1 acquisition type, 2 location, 3
      /// loan category, 4 owner. Any message from the split is pushed to the client through Gx_msg.
      /// </summary>
      protected void S112( )
      {
         AV100ValDadosParaSugestoes = AV74Sessao.Get("MultiAcervoSugestoes");
         new pgsp060(context ).execute(  AV100ValDadosParaSugestoes,  ";", out  AV110Vt2Textos, out  AV69QtdTextos, out  AV75TemErro, out  Gx_msg) ;
         AssignAttri("", false, "Gx_msg", Gx_msg);
         GXt_date2 = AV88UsrDatAquisicao;
         new pgsp069(context ).execute(  AV110Vt2Textos[0], out  GXt_date2) ;
         AV88UsrDatAquisicao = GXt_date2;
         AssignAttri("", false, "AV88UsrDatAquisicao", context.localUtil.Format(AV88UsrDatAquisicao, "99/99/9999"));
         // When pgsp069 yields DateTime.MinValue for the first part, the current date Gx_date is
         // used instead.
         if ( DateTime.MinValue == AV88UsrDatAquisicao )
         {
            AV88UsrDatAquisicao = Gx_date;
            AssignAttri("", false, "AV88UsrDatAquisicao", context.localUtil.Format(AV88UsrDatAquisicao, "99/99/9999"));
         }
         AV86UsrCodTipAquisicao = StringUtil.Trim( AV110Vt2Textos[1]);
         AssignAttri("", false, "AV86UsrCodTipAquisicao", AV86UsrCodTipAquisicao);
         // Numeric parts are parsed with "." as the decimal separator and cast to short. A part
         // "12" gives location 12, while a part that parses to 0 triggers the location fallback
         // below.
         AV84UsrCodLocalizacao = (short)(NumberUtil.Val( AV110Vt2Textos[2], "."));
         AssignAttri("", false, "AV84UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0));
         AV83UsrCodCategoriaEmprestimo = (short)(NumberUtil.Val( AV110Vt2Textos[3], "."));
         AssignAttri("", false, "AV83UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0));
         // Location 0 means no suggestion, so the first location of the user's unit from H001G7 is
         // used. If the unit has none, the location stays 0.
         if ( 0 == AV84UsrCodLocalizacao )
         {
            /* Using cursor H001G7 */
            pr_default.execute(5, new Object[] {AV87UsrCodUnidadeDepositaria});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A16UndCod = H001G7_A16UndCod[0];
               A691LocNroFone = H001G7_A691LocNroFone[0];
               A25LocCod = H001G7_A25LocCod[0];
               AV84UsrCodLocalizacao = A25LocCod;
               AssignAttri("", false, "AV84UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
         }
         AV85UsrCodProprietario = StringUtil.Trim( AV110Vt2Textos[4]);
         AssignAttri("", false, "AV85UsrCodProprietario", AV85UsrCodProprietario);
      }

      /// <summary>
      /// Reloads the user fields from the stored copy with the same H001G8 read as E151G2, keyed by
      /// document, unit, copy and item numbers, but without the session overrides of S112. On no
      /// match every field keeps its value.
      /// </summary>
      protected void S122( )
      {
         /* Using cursor H001G8 */
         pr_default.execute(6, new Object[] {AV14DocNro, AV87UsrCodUnidadeDepositaria, AV90UsrNroExemplar, AV91UsrNroItem});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A23DvoNroTomo = H001G8_A23DvoNroTomo[0];
            A22DvoNroVolu = H001G8_A22DvoNroVolu[0];
            A17DoeNroSequ = H001G8_A17DoeNroSequ[0];
            A16UndCod = H001G8_A16UndCod[0];
            A5DocNro = H001G8_A5DocNro[0];
            A487DitNroVolu = H001G8_A487DitNroVolu[0];
            A486DitNroTomo = H001G8_A486DitNroTomo[0];
            A489DitValExte = H001G8_A489DitValExte[0];
            A27DvoNroTomb = H001G8_A27DvoNroTomb[0];
            A28DvoDatEfet = H001G8_A28DvoDatEfet[0];
            A24CaeCod = H001G8_A24CaeCod[0];
            A25LocCod = H001G8_A25LocCod[0];
            A19TpaCod = H001G8_A19TpaCod[0];
            A522DoeCodProp = H001G8_A522DoeCodProp[0];
            A1237DvoIndApre = H001G8_A1237DvoIndApre[0];
            A1233DvoNroDocu = H001G8_A1233DvoNroDocu[0];
            A19TpaCod = H001G8_A19TpaCod[0];
            A522DoeCodProp = H001G8_A522DoeCodProp[0];
            A487DitNroVolu = H001G8_A487DitNroVolu[0];
            A486DitNroTomo = H001G8_A486DitNroTomo[0];
            A489DitValExte = H001G8_A489DitValExte[0];
            AV94UsrNroVolume = A487DitNroVolu;
            AssignAttri("", false, "AV94UsrNroVolume", AV94UsrNroVolume);
            AV93UsrNroTomo = A486DitNroTomo;
            AssignAttri("", false, "AV93UsrNroTomo", AV93UsrNroTomo);
            AV96UsrValExtensao = A489DitValExte;
            AssignAttri("", false, "AV96UsrValExtensao", AV96UsrValExtensao);
            AV92UsrNroTombo = A27DvoNroTomb;
            AssignAttri("", false, "AV92UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV92UsrNroTombo), 9, 0));
            AV88UsrDatAquisicao = A28DvoDatEfet;
            AssignAttri("", false, "AV88UsrDatAquisicao", context.localUtil.Format(AV88UsrDatAquisicao, "99/99/9999"));
            AV83UsrCodCategoriaEmprestimo = A24CaeCod;
            AssignAttri("", false, "AV83UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0));
            AV84UsrCodLocalizacao = A25LocCod;
            AssignAttri("", false, "AV84UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0));
            AV86UsrCodTipAquisicao = A19TpaCod;
            AssignAttri("", false, "AV86UsrCodTipAquisicao", AV86UsrCodTipAquisicao);
            AV85UsrCodProprietario = A522DoeCodProp;
            AssignAttri("", false, "AV85UsrCodProprietario", AV85UsrCodProprietario);
            AV117DvoIndApresentarNotas = A1237DvoIndApre;
            AssignAttri("", false, "AV117DvoIndApresentarNotas", AV117DvoIndApresentarNotas);
            AV115DvoNroDocumentoFiscal = A1233DvoNroDocu;
            AssignAttri("", false, "AV115DvoNroDocumentoFiscal", AV115DvoNroDocumentoFiscal);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Opens timt093 as a popup only when the row's access flag is "S". It passes document, unit,
      /// copy and item numbers plus a fixed 0, then refreshes the page by Ajax. Otherwise it adds a
      /// no-permission message to the message list.
      /// </summary>
      protected void E191G2( )
      {
         if ( StringUtil.StrCmp(AV35GrdIndPodeAcessar, "S") == 0 )
         {
            context.PopUp(formatLink("timt093.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV22GrdCodUnidadeDepositaria)) + "," + UrlEncode(StringUtil.RTrim(""+AV38GrdNroExemplar)) + "," + UrlEncode(StringUtil.RTrim(""+AV39GrdNroItem)) + "," + UrlEncode(StringUtil.RTrim(""+0)), new Object[] {"AV14DocNro","AV22GrdCodUnidadeDepositaria","AV38GrdNroExemplar","AV39GrdNroItem",""});
            context.DoAjaxRefresh();
         }
         else
         {
            GX_msglist.addItem("Operador sem permissão de acesso");
         }
      }

      /// <summary>
      /// Uses the same permission gate as E191G2, but opens timt019 with only the document, unit
      /// and copy numbers and does no refresh.
      /// </summary>
      protected void E211G2( )
      {
         if ( StringUtil.StrCmp(AV35GrdIndPodeAcessar, "S") == 0 )
         {
            context.PopUp(formatLink("timt019.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV22GrdCodUnidadeDepositaria)) + "," + UrlEncode(StringUtil.RTrim(""+AV38GrdNroExemplar)), new Object[] {"AV14DocNro","AV22GrdCodUnidadeDepositaria","AV38GrdNroExemplar"});
         }
         else
         {
            GX_msglist.addItem("Operador sem permissão de acesso");
         }
      }

      /// <summary>
      /// Uses the same permission gate and arguments as E211G2, opening timt080 instead.
      /// </summary>
      protected void E221G2( )
      {
         if ( StringUtil.StrCmp(AV35GrdIndPodeAcessar, "S") == 0 )
         {
            context.PopUp(formatLink("timt080.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV22GrdCodUnidadeDepositaria)) + "," + UrlEncode(StringUtil.RTrim(""+AV38GrdNroExemplar)), new Object[] {"AV14DocNro","AV22GrdCodUnidadeDepositaria","AV38GrdNroExemplar"});
         }
         else
         {
            GX_msglist.addItem("Operador sem permissão de acesso");
         }
      }

	}
}
