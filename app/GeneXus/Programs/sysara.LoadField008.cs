/*
 * Splits one coded field value into the separate screen variables of the sysara web panel. S122
 * passes the document number and the raw field value to EntradasCampo008, which returns an ordered
 * collection of entries; each entry's Chave holds one piece of the field. Entries 1 to 8 are read
 * by position for every record. The material code in AV79TidCodMaterialMarc then picks one of
 * seven layouts for the entries from position 9 on. Each piece is cut to a fixed width and handed
 * to AssignAttri under the same variable name it was stored in.
 */
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webpanels;

namespace GeneXus.Programs {
   public partial class sysara : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the screen variables from AV44ValCampo008. It relies on AV18ParmNroDocumento,
      /// AV44ValCampo008 and AV79TidCodMaterialMarc being set before the call. The seven
      /// material-code tests compare against different literals, so at most one branch runs. If the
      /// code matches none of them, only the eight common variables change. Variables that belong
      /// to the other material types are never cleared here, so they keep whatever values they held
      /// before the call.
      /// </summary>
      protected void S122( )
      {
         // The out parameter replaces AV67SdtRolEntradasCampo008 on every call, so no entries from
         // an earlier call remain. Each read below assumes the collection holds at least as many
         // entries as the highest position that read uses. That is 8 for the common part, and up
         // to 21 in the PER branch.
         EntradasCampo008( AV18ParmNroDocumento, AV44ValCampo008, out AV67SdtRolEntradasCampo008);
         // Positions passed to Item are 1-based, so Item(1) is the first entry. Substring(text, 1,
         // n) keeps the first n characters, which fixes the width of each variable. For example, a
         // Chave of "abcdefgh" becomes "abcdef" here, because the width is 6.
         AV26ScrDatEntrada = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(1)).gxTpr_Chave, 1, 6);
         // Each assignment is paired with an AssignAttri call that uses the variable's own name as
         // the key. If a new field is added, the name string has to match the variable, or the
         // reported value will not line up with the server-side value.
         AssignAttri("", false, "AV26ScrDatEntrada", AV26ScrDatEntrada);
         // Widths differ from entry to entry: 6 for entry 1, 1 for entry 2, and 4 for entries 3
         // and 4. A maintainer who changes the entry order in EntradasCampo008 has to move these
         // widths along with it.
         AV33ScrTipDataStatus = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(2)).gxTpr_Chave, 1, 1);
         AssignAttri("", false, "AV33ScrTipDataStatus", AV33ScrTipDataStatus);
         // Entries 3 and 4 are both cut to four characters. A Chave of "19992005" would leave only
         // "1999" in AV24ScrData1.
         AV24ScrData1 = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(3)).gxTpr_Chave, 1, 4);
         AssignAttri("", false, "AV24ScrData1", AV24ScrData1);
         AV25ScrData2 = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(4)).gxTpr_Chave, 1, 4);
         AssignAttri("", false, "AV25ScrData2", AV25ScrData2);
         // Entries 5 and 6 keep three characters each. Entries 7 and 8 below keep one character
         // each.
         AV22ScrCodPaisProducao = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(5)).gxTpr_Chave, 1, 3);
         AssignAttri("", false, "AV22ScrCodPaisProducao", AV22ScrCodPaisProducao);
         AV21ScrCodIdioma = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(6)).gxTpr_Chave, 1, 3);
         AssignAttri("", false, "AV21ScrCodIdioma", AV21ScrCodIdioma);
         // Entries 7 and 8 finish the part shared by every material code. Everything after this
         // depends on AV79TidCodMaterialMarc.
         AV30ScrIndRegistroModificado = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(7)).gxTpr_Chave, 1, 1);
         AssignAttri("", false, "AV30ScrIndRegistroModificado", AV30ScrIndRegistroModificado);
         AV20ScrCodFonteCatalogacao = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(8)).gxTpr_Chave, 1, 1);
         AssignAttri("", false, "AV20ScrCodFonteCatalogacao", AV20ScrCodFonteCatalogacao);
         // StrCmp returns 0 only when the two strings compare equal. Any other value, including a
         // lowercase "liv", skips this branch.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "LIV") == 0 )
         {
            // In the LIV branch, entries 9 to 19 each map to their own variable. The single
            // exception is entry 17, which goes to AV77ValEntradaIndefinida. Entries 9 and 12 keep
            // four characters; the rest keep one.
            AV68ScrIndIlustracoesLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 4);
            AssignAttri("", false, "AV68ScrIndIlustracoesLivro", AV68ScrIndIlustracoesLivro);
            AV69ScrIndPublicoAlvoLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(10)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV69ScrIndPublicoAlvoLivro", AV69ScrIndPublicoAlvoLivro);
            AV70ScrIndFormaDocumentoLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(11)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV70ScrIndFormaDocumentoLivro", AV70ScrIndFormaDocumentoLivro);
            AV71ScrIndNaturezaConteudoLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(12)).gxTpr_Chave, 1, 4);
            AssignAttri("", false, "AV71ScrIndNaturezaConteudoLivro", AV71ScrIndNaturezaConteudoLivro);
            AV72ScrIndPublicacaoGovernamentalLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(13)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV72ScrIndPublicacaoGovernamentalLivro", AV72ScrIndPublicacaoGovernamentalLivro);
            AV73ScrIndPublicacaoConferenciaLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(14)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV73ScrIndPublicacaoConferenciaLivro", AV73ScrIndPublicacaoConferenciaLivro);
            AV74ScrIndObraComemorativaLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(15)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV74ScrIndObraComemorativaLivro", AV74ScrIndObraComemorativaLivro);
            AV75ScrIndIndiceLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(16)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV75ScrIndIndiceLivro", AV75ScrIndIndiceLivro);
            // This is the only place in the LIV layout where AV77ValEntradaIndefinida is written,
            // so its value after the call is entry 17's first character.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(17)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV76ScrIndFormaLiterariaLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(18)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV76ScrIndFormaLiterariaLivro", AV76ScrIndFormaLiterariaLivro);
            AV78ScrIndBiografiaLivro = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(19)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV78ScrIndBiografiaLivro", AV78ScrIndBiografiaLivro);
         }
         // The COM layout runs from entry 9 to entry 16. Entries 9, 12, 14 and 16 all land in
         // AV77ValEntradaIndefinida, and entries 10, 11, 13 and 15 get their own variables.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "COM") == 0 )
         {
            // AV77ValEntradaIndefinida is written several times in this branch, and each write
            // replaces the one before. Only the last write, entry 16, remains when the method
            // returns. The earlier values are still passed to AssignAttri one after another.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV83ScrIndPublicoAlvoCOM = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(10)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV83ScrIndPublicoAlvoCOM", AV83ScrIndPublicoAlvoCOM);
            AV84ScrIndFormaDocumentoCOM = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(11)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV84ScrIndFormaDocumentoCOM", AV84ScrIndFormaDocumentoCOM);
            // Each write of the shared variable is followed by its own AssignAttri call. The
            // reported value always ends up as the latest entry read.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(12)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV85ScrIndTipoArquivoCOM = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(13)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV85ScrIndTipoArquivoCOM", AV85ScrIndTipoArquivoCOM);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(14)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV86ScrIndPublicacaoGovernamentalCOM = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(15)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV86ScrIndPublicacaoGovernamentalCOM", AV86ScrIndPublicacaoGovernamentalCOM);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(16)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
         }
         // The MAP layout covers entries 9 to 19. Entries 9, 10 and 19 are wider than one
         // character: 4, 2 and 2 characters. Entries 11, 13, 16 and 18 go to
         // AV77ValEntradaIndefinida.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MAP") == 0 )
         {
            // A Chave of "abcdef" for entry 9 leaves "abcd" in AV87ScrIndRelevoMAP. A shorter
            // Chave gives a value no longer than the entry itself.
            AV87ScrIndRelevoMAP = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 4);
            AssignAttri("", false, "AV87ScrIndRelevoMAP", AV87ScrIndRelevoMAP);
            AV88ScrIndProjecaoMAP = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(10)).gxTpr_Chave, 1, 2);
            AssignAttri("", false, "AV88ScrIndProjecaoMAP", AV88ScrIndProjecaoMAP);
            // This is the first of four writes to the shared variable in the MAP branch. Entry 18
            // is the one that remains.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(11)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV89ScrTipMaterialCartograficoMAP = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(12)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV89ScrTipMaterialCartograficoMAP", AV89ScrTipMaterialCartograficoMAP);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(13)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV90ScrIndPublicacaoOficialMAP = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(14)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV90ScrIndPublicacaoOficialMAP", AV90ScrIndPublicacaoOficialMAP);
            AV91ScrIndFormaDocumentoMAP = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(15)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV91ScrIndFormaDocumentoMAP", AV91ScrIndFormaDocumentoMAP);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(16)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV92ScrIndIndiceMAP = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(17)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV92ScrIndIndiceMAP", AV92ScrIndIndiceMAP);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(18)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            // Entry 19 is the last one the MAP branch reads. It keeps two characters, so a
            // collection shorter than 19 entries cannot satisfy this layout.
            AV94ScrIndCaracteristicasEspeciaisMAP = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(19)).gxTpr_Chave, 1, 2);
            AssignAttri("", false, "AV94ScrIndCaracteristicasEspeciaisMAP", AV94ScrIndCaracteristicasEspeciaisMAP);
         }
         // PER uses the longest layout: entries 9 to 21. Entries 11 and 19 go to
         // AV77ValEntradaIndefinida, and every other entry has its own variable.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "PER") == 0 )
         {
            AV95ScrCodPeriodicidadePER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV95ScrCodPeriodicidadePER", AV95ScrCodPeriodicidadePER);
            AV96ScrIndRegularidadePER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(10)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV96ScrIndRegularidadePER", AV96ScrIndRegularidadePER);
            // The first shared-variable write in the PER branch keeps one character. It is
            // overwritten by the three-character write from entry 19 further down.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(11)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV97ScrTipPeriodicoPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(12)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV97ScrTipPeriodicoPER", AV97ScrTipPeriodicoPER);
            AV98ScrindFormaDocumentoOriginalPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(13)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV98ScrindFormaDocumentoOriginalPER", AV98ScrindFormaDocumentoOriginalPER);
            AV99ScrIndFormaDocumentoPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(14)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV99ScrIndFormaDocumentoPER", AV99ScrIndFormaDocumentoPER);
            AV100ScrIndNaturezaObraPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(15)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV100ScrIndNaturezaObraPER", AV100ScrIndNaturezaObraPER);
            // Entry 16 keeps three characters. It is the only PER-specific variable wider than one
            // character.
            AV101ScrIndNaturezaConteudoPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(16)).gxTpr_Chave, 1, 3);
            AssignAttri("", false, "AV101ScrIndNaturezaConteudoPER", AV101ScrIndNaturezaConteudoPER);
            AV102ScrIndPublicacaoGovernamentalPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(17)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV102ScrIndPublicacaoGovernamentalPER", AV102ScrIndPublicacaoGovernamentalPER);
            AV103ScrIndPublicacaoConferenciaPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(18)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV103ScrIndPublicacaoConferenciaPER", AV103ScrIndPublicacaoConferenciaPER);
            // The three-character width makes the final value of AV77ValEntradaIndefinida up to
            // three characters long for PER. Its width in other branches ranges from 1 to 5,
            // depending on which entry wrote it last.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(19)).gxTpr_Chave, 1, 3);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            // Entries 20 and 21 are read only in this branch. A collection with fewer than 21
            // entries is enough for every other material code.
            AV104ScrIndAlfabetoOriginalPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(20)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV104ScrIndAlfabetoOriginalPER", AV104ScrIndAlfabetoOriginalPER);
            AV105ScrIndConvencoesEntradaPER = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(21)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV105ScrIndConvencoesEntradaPER", AV105ScrIndConvencoesEntradaPER);
         }
         // The MUS layout covers entries 9 to 18. Entries 16 and 18 go to
         // AV77ValEntradaIndefinida, and the rest have their own variables.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MUS") == 0 )
         {
            // Entry 9 keeps two characters, and entries 10 to 13 keep one each.
            AV106ScrIndFormaComposicaoMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 2);
            AssignAttri("", false, "AV106ScrIndFormaComposicaoMUS", AV106ScrIndFormaComposicaoMUS);
            AV107ScrIndFormatoMusicaMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(10)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV107ScrIndFormatoMusicaMUS", AV107ScrIndFormatoMusicaMUS);
            AV108ScrIndPartesMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(11)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV108ScrIndPartesMUS", AV108ScrIndPartesMUS);
            AV109ScrIndPublicoAlvoMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(12)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV109ScrIndPublicoAlvoMUS", AV109ScrIndPublicoAlvoMUS);
            AV110ScrIndFormaDocumentoMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(13)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV110ScrIndFormaDocumentoMUS", AV110ScrIndFormaDocumentoMUS);
            // Entry 14 keeps six characters, the widest cut in any type-specific branch. A Chave
            // of "abcdefgh" leaves "abcdef".
            AV111ScrIndMaterialAcompanhaMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(14)).gxTpr_Chave, 1, 6);
            AssignAttri("", false, "AV111ScrIndMaterialAcompanhaMUS", AV111ScrIndMaterialAcompanhaMUS);
            // Entry 15 keeps two characters.
            AV112ScrIndTextoLiterarioMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(15)).gxTpr_Chave, 1, 2);
            AssignAttri("", false, "AV112ScrIndTextoLiterarioMUS", AV112ScrIndTextoLiterarioMUS);
            // Entry 16 writes three characters to the shared variable, but entry 18 then
            // overwrites it with a single character. After a MUS call, AV77ValEntradaIndefinida is
            // at most one character long.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(16)).gxTpr_Chave, 1, 3);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            // Entry 17 maps to AV113ScrIndTransposicaoArranjoMUS and keeps one character.
            AV113ScrIndTransposicaoArranjoMUS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(17)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV113ScrIndTransposicaoArranjoMUS", AV113ScrIndTransposicaoArranjoMUS);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(18)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
         }
         // The VIS layout covers entries 9 to 17. Entries 10, 12 and 15 go to
         // AV77ValEntradaIndefinida, and the rest have their own variables.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "VIS") == 0 )
         {
            // Entry 9 keeps three characters. The VIS entries after it keep 1, 1, 5, 1, 1, 3, 1
            // and 1 characters in order.
            AV114ScrIndTempoExecucaoVIS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 3);
            AssignAttri("", false, "AV114ScrIndTempoExecucaoVIS", AV114ScrIndTempoExecucaoVIS);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(10)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV115ScrIndPublicoAlvoVIS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(11)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV115ScrIndPublicoAlvoVIS", AV115ScrIndPublicoAlvoVIS);
            // The five-character write from entry 12 is later replaced by entry 15's three
            // characters. Those three characters are what remains for VIS.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(12)).gxTpr_Chave, 1, 5);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV116ScrIndPublicacaoOficialVIS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(13)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV116ScrIndPublicacaoOficialVIS", AV116ScrIndPublicacaoOficialVIS);
            AV117ScrIndFormaDocumentoVIS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(14)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV117ScrIndFormaDocumentoVIS", AV117ScrIndFormaDocumentoVIS);
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(15)).gxTpr_Chave, 1, 3);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            // Entries 16 and 17 finish the VIS layout and keep one character each.
            AV118ScrIndTipoMaterialVIS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(16)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV118ScrIndTipoMaterialVIS", AV118ScrIndTipoMaterialVIS);
            AV119ScrIndTecnicaVIS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(17)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV119ScrIndTecnicaVIS", AV119ScrIndTecnicaVIS);
         }
         // MIS reads only entries 9 to 11. Entries 9 and 11 both go to the shared variable, and
         // entry 10 goes to AV120ScrIndFormaDocumentoMIS.
         if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MIS") == 0 )
         {
            // Entry 9 keeps five characters but lasts only until entry 11 overwrites it.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 5);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
            AV120ScrIndFormaDocumentoMIS = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(10)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV120ScrIndFormaDocumentoMIS", AV120ScrIndFormaDocumentoMIS);
            // The last write leaves a single character from entry 11 in AV77ValEntradaIndefinida.
            // This ends the MIS branch, and the method returns with no further processing.
            AV77ValEntradaIndefinida = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV67SdtRolEntradasCampo008.Item(11)).gxTpr_Chave, 1, 1);
            AssignAttri("", false, "AV77ValEntradaIndefinida", AV77ValEntradaIndefinida);
         }
      }

   }

}
