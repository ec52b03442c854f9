/*
 * Drives a panel that shows where an element sits in a repository hierarchy and lays out a grid of
 * image cards below it. LoadPanelLayout reads the settings, the starting element number and the
 * current reader. RefreshElementView then builds the breadcrumb and decides whether the grid shows
 * child elements or documents. BuildImageGrid walks the chosen list and places each item with
 * FillImageColumn. ExecuteSearch sets AV20IndExecutouEvento and refreshes the retrieved documents,
 * so a later refresh switches the grid to documents. Most values are pushed to the client with
 * AssignAttri, and many are also paired with a signed token in a hidden field.
 */
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class ElementImageScreen : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Column count comes from the panel type: "2" gives 2, "4" gives 4, and anything else
        /// gives 3, including "1" and an empty value. When the type is "1", the page is also sent
        /// to ri.aspx with the repository number as its query string.
        /// </summary>
        protected void LoadPanelLayout()
        {
            new retornaconfiguracaotppainelri(context).execute(out AV74TipoPainelRepositorioInstitucional);
            if (StringUtil.StrCmp(AV74TipoPainelRepositorioInstitucional, "1") == 0)
            {
                CallWebObject(formatLink("ri.aspx") + "?" + UrlEncode(AV25ParmNroRepositorio.ToString()));
                context.wjLocDisableFrm = 1;
            }
            if (StringUtil.StrCmp(AV74TipoPainelRepositorioInstitucional, "2") == 0)
            {
                AV86QtdColunasNoPainel = 2;
            }
            else if (StringUtil.StrCmp(AV74TipoPainelRepositorioInstitucional, "4") == 0)
            {
                AV86QtdColunasNoPainel = 4;
            }
            else
            {
                AV86QtdColunasNoPainel = 3;
            }
            AssignAttri("", false, "AV86QtdColunasNoPainel", StringUtil.LTrimStr((decimal)AV86QtdColunasNoPainel, 4, 0));
            // The count is sent to the client and also signed with picture ZZZ9 into a hidden
            // field, which leaves room for values up to 9999.
            HashNumber("gxhash_vQTDCOLUNASNOPAINEL", AV86QtdColunasNoPainel, "ZZZ9");

            // Only the exact value "N" leads to quariren049.aspx, with mode "L" and a message
            // text. Any other value lets setup go on.
            new retornaliberacaorepositorioinstitucional(context).execute(out AV49TemLiberacao);
            if (StringUtil.StrCmp(AV49TemLiberacao, "N") == 0)
            {
                CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("L")) + "," + UrlEncode(StringUtil.RTrim("Problemas no acesso a liberação do módulo Repositório Institucional")));
                context.wjLocDisableFrm = 1;
            }

            // A parameter of 0 means no element was given, so element 1 is used; a parameter of 7
            // keeps element 7. The value is narrowed to short.
            AV39ScrNroElemento = (AV25ParmNroRepositorio == 0) ? (short)1 : (short)AV25ParmNroRepositorio;
            AssignAttri("", false, "AV39ScrNroElemento", StringUtil.LTrimStr((decimal)AV39ScrNroElemento, 4, 0));

            // A false flag makes RefreshElementView list children or collection documents instead
            // of search results. It stays false until ExecuteSearch sets it.
            AV20IndExecutouEvento = false;
            AssignAttri("", false, "AV20IndExecutouEvento", AV20IndExecutouEvento);

            // The reader code and name are filled by reference. The reader type is looked up only
            // for a code that is not blank after RTrim; otherwise it is the empty string.
            // ExecuteSearch later passes this value on to the search.
            new retornaleitorcorrente(context).execute(ref AV62UsbCod, ref AV63UsbNom);
            AssignAttri("", false, "AV62UsbCod", AV62UsbCod);
            AssignAttri("", false, "AV63UsbNom", AV63UsbNom);
            if (!string.IsNullOrEmpty(StringUtil.RTrim(AV62UsbCod)))
            {
                new GetReaderTypeCode(context).execute(AV62UsbCod, out ReaderTypeCode);
            }
            else
            {
                ReaderTypeCode = "";
            }
            AssignAttri("", false, "AV54TiuCod", ReaderTypeCode);
        }

        /// <summary>
        /// Fills the grid from one of two lists, chosen by AV18IndDeveExibirDocumentos. The first
        /// is child elements, tagged "Colecao"; the second is retrieved document numbers, tagged
        /// "Documento". For each item it sets the number, name, cover address and document count,
        /// sends each to the client with a token, and then places the item with FillImageColumn.
        /// Any returnInSub raised by a sub step ends the whole method at once.
        /// </summary>
        private void BuildImageGrid()
        {
            // Here the repository-name link always points at element 1. For collections,
            // RefreshElementView replaces it with the repository element from the chain.
            edtavScrnomrepositorioinstitucional_Link = ElementLink(1);
            AssignProp("", false, edtavScrnomrepositorioinstitucional_Internalname, "Link", edtavScrnomrepositorioinstitucional_Link, true);
            // The column counter must be zero before the first item so that the first card starts
            // a new row.
            AV85NroColunaMontada = 0;
            AssignAttri("", false, "AV85NroColunaMontada", StringUtil.LTrimStr((decimal)AV85NroColunaMontada, 4, 0));
            HashNumber("gxhash_vNROCOLUNAMONTADA", AV85NroColunaMontada, "ZZZ9");
            ClearImageColumn();
            if (returnInSub) return;

            if (!AV18IndDeveExibirDocumentos)
            {
                AV100TipImagem = "Colecao";
                AssignAttri("", false, "AV100TipImagem", AV100TipImagem);
                HashText("gxhash_vTIPIMAGEM", AV100TipImagem);
                // GeneXus collections are 1-based, so the index runs from 1 to Count inclusive. An
                // empty list skips the loop.
                ElementLoopIndex = 1;
                while (ElementLoopIndex <= AV47SdtRolElementosRepositorioInstitucional.Count)
                {
                    AV46SdtItemElementoRepositorioInstitucional = AV47SdtRolElementosRepositorioInstitucional.Item(ElementLoopIndex);
                    AV89NroImagem = AV46SdtItemElementoRepositorioInstitucional.gxTpr_Numero;
                    AssignImageNumber();
                    AV83NomImagem = AV46SdtItemElementoRepositorioInstitucional.gxTpr_Nome;
                    AssignImageName();
                    new retornacapaelementorepositorioinstitucional(context).execute(AV46SdtItemElementoRepositorioInstitucional.gxTpr_Numero, out AV84EndImagem);
                    AssignImageAddress();
                    // Elements carry their own document count. The document branch below always
                    // shows 0.
                    AV27QtdDocumentos = AV46SdtItemElementoRepositorioInstitucional.gxTpr_Qtddocumentos;
                    AssignDocumentCount();
                    FillImageColumn();
                    if (returnInSub) return;
                    ElementLoopIndex++;
                }
            }

            if (AV18IndDeveExibirDocumentos)
            {
                AV100TipImagem = "Documento";
                AssignAttri("", false, "AV100TipImagem", AV100TipImagem);
                HashText("gxhash_vTIPIMAGEM", AV100TipImagem);
                DocumentLoopIndex = 1;
                while (DocumentLoopIndex <= AV30RolDocumentosRecuperados.Count)
                {
                    // Document numbers are read as numerics by position. garnorex053 takes the
                    // number by reference and fills the name from it.
                    AV5DocNro = AV30RolDocumentosRecuperados.GetNumeric(DocumentLoopIndex);
                    AV89NroImagem = AV5DocNro;
                    AssignImageNumber();
                    new garnorex053(context).execute(ref AV5DocNro, ref AV83NomImagem);
                    AssignImageName();
                    new retornacapadedocumentoviasubcampo856u(context).execute(AV5DocNro, out AV84EndImagem);
                    AssignImageAddress();
                    AV27QtdDocumentos = 0;
                    AssignDocumentCount();
                    FillImageColumn();
                    if (returnInSub) return;
                    DocumentLoopIndex++;
                }
            }

            // A counter above zero after the loops marks a row still being filled, for example a
            // seventh card on a three-column panel. That row is sent here along with its security
            // row. With no items the counter stays 0 and nothing is sent.
            if (AV85NroColunaMontada > 0)
            {
                SendRow();
                SendSecurityRow();
            }
        }

        /// <summary>
        /// Enter-key handler; all of the work is done in ExecuteSearch.
        /// </summary>
        public void GXEnter()
        {
            ExecuteSearch();
        }

        /// <summary>
        /// Validates the expression, works out the collection scope from the element type, runs the
        /// search with fixed defaults and rebuilds the retrieved-document list. The element
        /// description is cleared first, so it is empty while results are shown.
        /// </summary>
        protected void ExecuteSearch()
        {
            AV34ScrDscElemento = "";
            AssignAttri("", false, "AV34ScrDscElemento", AV34ScrDscElemento);
            AV48TemErro = "N";
            // An expression made only of blanks counts as empty because of RTrim. The error is
            // then shown through the message list in the else branch, and no search runs.
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV45ScrValExpressao)))
            {
                AV48TemErro = "S";
                Gx_msg = "Informe uma expressão para pesquisa";
                AssignAttri("", false, "Gx_msg", Gx_msg);
            }

            if (StringUtil.StrCmp(AV48TemErro, "N") == 0)
            {
                // Scope by type: "RPI" clears the collection list to mean all. "COL" puts only
                // this element in the list. Any other type gets the collections below the element,
                // appended to the list by reference.
                new retornatipoelementodorepositorioinstitucional(context).execute(AV39ScrNroElemento, out AV33RpiTipElemento);
                // Setting the flag before the search makes the next RefreshElementView show
                // documents instead of children.
                AV20IndExecutouEvento = true;
                AssignAttri("", false, "AV20IndExecutouEvento", AV20IndExecutouEvento);
                if (StringUtil.StrCmp(AV33RpiTipElemento, "RPI") == 0)
                {
                    AV52TipoFiltroRI = "Todos RI";
                    AV28RolColecoes.Clear();
                }
                else if (StringUtil.StrCmp(AV33RpiTipElemento, "COL") == 0)
                {
                    AV52TipoFiltroRI = "Alguns RI";
                    AV28RolColecoes.Clear();
                    AV28RolColecoes.Add(AV39ScrNroElemento, 0);
                }
                else
                {
                    AV52TipoFiltroRI = "Alguns RI";
                    new retornatodascolecoesdeelementodorepositorioinstitucional(context).execute(AV39ScrNroElemento, ref AV28RolColecoes);
                }
                // Fixed search defaults: document type "000", unit 0, location 0 and ordering "A".
                // No periodicals are included and no copy is required.
                DocumentTypeCode = "000";
                AssignAttri("", false, "AV50TidCod", DocumentTypeCode);
                AV17IncluiPeriodico = "N";
                AV19IndDeveTerExemplar = "N";
                UnitCode = 0;
                AssignAttri("", false, "AV55UndCod", StringUtil.LTrimStr((decimal)UnitCode, 3, 0));
                LocationCode = 0;
                AssignAttri("", false, "AV22LocCod", StringUtil.LTrimStr((decimal)LocationCode, 3, 0));
                AV53TipOrdenacao = "A";
                AV51TidTipAcervo = "*";
                // The built search (garnorex325) takes the older form, without the collection type, the repository
                // filter (AV52TipoFiltroRI, AV28RolColecoes) and the view: it is not narrowed to the element's collections.
                new garnorex325(context).execute(ref DocumentTypeCode, ref AV17IncluiPeriodico, ref AV19IndDeveTerExemplar, ref AV44ScrTipConsulta, ref AV45ScrValExpressao, ref ReaderTypeCode, ref UnitCode, ref LocationCode, ref AV53TipOrdenacao, out AV56VetDocNro, out AV58VetNroFasciculo, out AV57VetNroArtigo, out AV26QtdDocRecu, ref AV48TemErro, ref Gx_msg);
                AssignAttri("", false, "AV26QtdDocRecu", StringUtil.LTrimStr((decimal)AV26QtdDocRecu, 5, 0));
                AssignAttri("", false, "Gx_msg", Gx_msg);
                // The count and message from the search are already sent to the client. The
                // document list is rebuilt only after that.
                RebuildRetrievedDocuments();
                if (returnInSub) return;
            }
            else
            {
                GX_msglist.addItem(Gx_msg);
            }
        }

        /// <summary>
        /// Loads the element's name, type and description and builds the breadcrumb links for a
        /// collection. It then picks the grid mode and the list that BuildImageGrid will read.
        /// </summary>
        protected void RefreshElementView()
        {
            // The guard makes the body run at most once while gx_refresh_fired stays true.
            if (gx_refresh_fired) return;
            gx_refresh_fired = true;

            // Element 1 supplies the default repository name. For a collection, the loop below
            // replaces it with the RPI item of the chain.
            new retornanomeelementodorepositorioinstitucional(context).execute(1, out AV37ScrNomRepositorioInstitucional);
            AssignAttri("", false, "AV37ScrNomRepositorioInstitucional", AV37ScrNomRepositorioInstitucional);
            new retornatipoelementodorepositorioinstitucional(context).execute(AV39ScrNroElemento, out AV33RpiTipElemento);
            new retornadescricaoelementodorepositorioinstitucional(context).execute(AV39ScrNroElemento, out AV34ScrDscElemento);
            AssignAttri("", false, "AV34ScrDscElemento", AV34ScrDscElemento);

            // Every breadcrumb part starts hidden except the repository name. Each branch of the
            // loop shows only the part it fills.
            edtavScrnroelemento_Visible = 0;
            AssignVisible(edtavScrnroelemento_Internalname, edtavScrnroelemento_Visible);
            edtavScrnomcolecao_Visible = 0;
            AssignVisible(edtavScrnomcolecao_Internalname, edtavScrnomcolecao_Visible);
            edtavScrnomsubcomunidade_Visible = 0;
            AssignVisible(edtavScrnomsubcomunidade_Internalname, edtavScrnomsubcomunidade_Visible);
            edtavScrnomcomunidade_Visible = 0;
            AssignVisible(edtavScrnomcomunidade_Internalname, edtavScrnomcomunidade_Visible);
            edtavScrnomrepositorioinstitucional_Visible = 1;
            AssignVisible(edtavScrnomrepositorioinstitucional_Internalname, edtavScrnomrepositorioinstitucional_Visible);

            if (StringUtil.StrCmp(AV33RpiTipElemento, "COL") == 0)
            {
                AV47SdtRolElementosRepositorioInstitucional.Clear();
                new retornaestruturasuperiordeelementodorepositorioinstitucional(context).execute(AV39ScrNroElemento, ref AV47SdtRolElementosRepositorioInstitucional);
                // This runs before the loop because the loop's COL branches depend on
                // AV21IndExisteSubcomunidade.
                CheckSubcommunityExists();
                if (returnInSub) return;
                ParentLoopIndex = 1;
                while (ParentLoopIndex <= AV47SdtRolElementosRepositorioInstitucional.Count)
                {
                    AV46SdtItemElementoRepositorioInstitucional = AV47SdtRolElementosRepositorioInstitucional.Item(ParentLoopIndex);
                    AV32RpiNroSequencia = AV46SdtItemElementoRepositorioInstitucional.gxTpr_Numero;
                    string elementType = AV46SdtItemElementoRepositorioInstitucional.gxTpr_Tipo;
                    string elementName = AV46SdtItemElementoRepositorioInstitucional.gxTpr_Nome;
                    if (StringUtil.StrCmp(elementType, "RPI") == 0)
                    {
                        AV37ScrNomRepositorioInstitucional = elementName;
                        AssignAttri("", false, "AV37ScrNomRepositorioInstitucional", AV37ScrNomRepositorioInstitucional);
                        edtavScrnomrepositorioinstitucional_Visible = 1;
                        AssignVisible(edtavScrnomrepositorioinstitucional_Internalname, edtavScrnomrepositorioinstitucional_Visible);
                        edtavScrnomrepositorioinstitucional_Link = ElementLink(AV32RpiNroSequencia);
                        AssignProp("", false, edtavScrnomrepositorioinstitucional_Internalname, "Link", edtavScrnomrepositorioinstitucional_Link, true);
                    }
                    else if (StringUtil.StrCmp(elementType, "COM") == 0)
                    {
                        AV36ScrNomComunidade = "> " + elementName;
                        AssignAttri("", false, "AV36ScrNomComunidade", AV36ScrNomComunidade);
                        edtavScrnomcomunidade_Visible = 1;
                        AssignVisible(edtavScrnomcomunidade_Internalname, edtavScrnomcomunidade_Visible);
                        edtavScrnomcomunidade_Link = ElementLink(AV32RpiNroSequencia);
                        AssignProp("", false, edtavScrnomcomunidade_Internalname, "Link", edtavScrnomcomunidade_Link, true);
                    }
                    else if (StringUtil.StrCmp(elementType, "SUB") == 0
                        || (StringUtil.StrCmp(elementType, "COL") == 0 && !AV21IndExisteSubcomunidade))
                    {
                        AV38ScrNomSubcomunidade = "> " + elementName;
                        AssignAttri("", false, "AV38ScrNomSubcomunidade", AV38ScrNomSubcomunidade);
                        edtavScrnomsubcomunidade_Visible = 1;
                        AssignVisible(edtavScrnomsubcomunidade_Internalname, edtavScrnomsubcomunidade_Visible);
                        edtavScrnomsubcomunidade_Link = ElementLink(AV32RpiNroSequencia);
                        AssignProp("", false, edtavScrnomsubcomunidade_Internalname, "Link", edtavScrnomsubcomunidade_Link, true);
                    }
                    else if (StringUtil.StrCmp(elementType, "COL") == 0)
                    {
                        AV35ScrNomColecao = "> " + elementName;
                        AssignAttri("", false, "AV35ScrNomColecao", AV35ScrNomColecao);
                        edtavScrnomcolecao_Visible = 1;
                        AssignVisible(edtavScrnomcolecao_Internalname, edtavScrnomcolecao_Visible);
                        edtavScrnomcolecao_Link = ElementLink(AV32RpiNroSequencia);
                        AssignProp("", false, edtavScrnomcolecao_Internalname, "Link", edtavScrnomcolecao_Link, true);
                    }
                    ParentLoopIndex++;
                }
            }

            // Without a search, the type picks the list. "RPI" lists panel collections, "COM" or
            // "SUB" lists all children, and any other type lists the documents of the collection
            // itself.
            if (!AV20IndExecutouEvento)
            {
                AV47SdtRolElementosRepositorioInstitucional.Clear();
                AV18IndDeveExibirDocumentos = false;
                AssignShowDocuments();
                if (StringUtil.StrCmp(AV33RpiTipElemento, "RPI") == 0)
                {
                    AV88TipFiltro = "Somente painel";
                    new retornatodascolecoesdorepositorioinstitucional(context).execute(AV88TipFiltro, out AV47SdtRolElementosRepositorioInstitucional);
                }
                else if (StringUtil.StrCmp(AV33RpiTipElemento, "COM") == 0 || StringUtil.StrCmp(AV33RpiTipElemento, "SUB") == 0)
                {
                    AV88TipFiltro = "Todas";
                    new retornafilhosdeelementodorepositorioinstitucional(context).execute(AV39ScrNroElemento, AV88TipFiltro, out AV47SdtRolElementosRepositorioInstitucional);
                }
                else
                {
                    AV18IndDeveExibirDocumentos = true;
                    AssignShowDocuments();
                    new retornadocumentosdacolecaodorepositorioinstitucional(context).execute(AV39ScrNroElemento, out AV30RolDocumentosRecuperados);
                }
            }
            else
            {
                // After a search the grid shows documents. AV30RolDocumentosRecuperados is not
                // reloaded here.
                AV18IndDeveExibirDocumentos = true;
                AssignShowDocuments();
            }

            // These grid columns are hidden through their field values only; no AssignVisible call
            // is made for them.
            edtavGrdnroimagem1_Visible = 0;
            edtavGrdnroimagem2_Visible = 0;
            edtavGrdnroimagem3_Visible = 0;
            edtavGrdnroimagem4_Visible = 0;
            edtavGrdtipimagem1_Visible = 0;
            edtavGrdtipimagem2_Visible = 0;
            edtavGrdtipimagem3_Visible = 0;
            edtavGrdtipimagem4_Visible = 0;
        }

        /// <summary>
        /// Builds a link to riv.aspx with the element number as the whole query string; element 12
        /// gives riv.aspx?12 after formatLink.
        /// </summary>
        private string ElementLink(int elementNumber)
        {
            return formatLink("riv.aspx") + "?" + UrlEncode(elementNumber.ToString());
        }

        private void AssignVisible(string internalName, int visible)
        {
            AssignProp("", false, internalName, "Visible", StringUtil.LTrimStr((decimal)visible, 5, 0), true);
        }

        /// <summary>
        /// Formats the number with the given picture and writes a signed token of that text into
        /// the named hidden field. The picture must match the one used wherever the value is
        /// checked.
        /// </summary>
        private void HashNumber(string fieldName, decimal value, string picture)
        {
            GxWebStd.gx_hidden_field(context, fieldName, GetSecureSignedToken("", context.localUtil.Format(value, picture), context));
        }

        /// <summary>
        /// Text is formatted and then right-trimmed before signing, so trailing blanks do not
        /// change the token.
        /// </summary>
        private void HashText(string fieldName, string value)
        {
            GxWebStd.gx_hidden_field(context, fieldName, GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(value, "")), context));
        }

        private void AssignImageNumber()
        {
            AssignAttri("", false, "AV89NroImagem", StringUtil.LTrimStr((decimal)AV89NroImagem, 8, 0));
            HashNumber("gxhash_vNROIMAGEM", AV89NroImagem, "ZZZZZZZ9");
        }

        private void AssignImageName()
        {
            AssignAttri("", false, "AV83NomImagem", AV83NomImagem);
            HashText("gxhash_vNOMIMAGEM", AV83NomImagem);
        }

        private void AssignImageAddress()
        {
            AssignAttri("", false, "AV84EndImagem", AV84EndImagem);
            HashText("gxhash_vENDIMAGEM", AV84EndImagem);
        }

        private void AssignDocumentCount()
        {
            AssignAttri("", false, "AV27QtdDocumentos", StringUtil.LTrimStr((decimal)AV27QtdDocumentos, 6, 0));
            HashNumber("gxhash_vQTDDOCUMENTOS", AV27QtdDocumentos, "ZZZZZ9");
        }

        /// <summary>
        /// The flag is sent to the client, and a token of the boolean itself is written to its
        /// hidden field.
        /// </summary>
        private void AssignShowDocuments()
        {
            AssignAttri("", false, "AV18IndDeveExibirDocumentos", AV18IndDeveExibirDocumentos);
            GxWebStd.gx_hidden_field(context, "gxhash_vINDDEVEEXIBIRDOCUMENTOS", GetSecureSignedToken("", AV18IndDeveExibirDocumentos, context));
        }
    }
}
