/*
 * Resets the page's state before a request is handled: it sets strings to empty, creates the form,
 * grid and message objects, and allocates one-element fetch buffers for each database cursor. It
 * then builds the data-store provider, which links the cursors declared in melrilor__default to
 * those buffers. Cursor results can only reach the page's fields through these buffers. Last, it
 * clears the error code and disables eight edit controls, covering both the header fields and the
 * grid columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class melrilor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base page's initialize hook, so the partial class's other code can assume
      /// that every field assigned here is non-null. Adding a new string field without setting it
      /// here leaves it null, so any concatenation or comparison on it before its first assignment
      /// would act on null rather than an empty string.
      /// </summary>
      public override void initialize( )
      {
         // The first web parameter and its backup both start empty, so the value read from the
         // request is always compared against a known empty baseline rather than leftover data.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         A417CedVal1Ind = "";
         A418CedVal2Ind = "";
         A198DicTipMate = "";
         AV27DocTipMaterial = "";
         A201DicNroEtiq = "";
         A470DicNomRotu = "";
         AV66ValIndicador1 = "";
         AV68ValIndicador2 = "";
         A249ScdCodEnti = "";
         A203DisCodSubc = "";
         A248ScdTipEnti = "";
         GX_FocusControl = "";
         // The form object is created before sPrefix and the styling strings, and page rendering
         // writes through it, so it must exist before any output is produced.
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton11_Jsonclick = "";
         bttButton12_Jsonclick = "";
         bttButton13_Jsonclick = "";
         bttButton16_Jsonclick = "";
         bttButton14_Jsonclick = "";
         bttButton15_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton17_Jsonclick = "";
         bttButton18_Jsonclick = "";
         bttButton19_Jsonclick = "";
         bttButton2_Jsonclick = "";
         AV14DicNroEtiqueta = "";
         sImgUrl = "";
         AV18DisCodSubcampo = "";
         bttBt_apagacampo_Jsonclick = "";
         bttBt_apagasubcampo_Jsonclick = "";
         // The grid takes the current context, unlike the column and row objects created later,
         // which are built without arguments.
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         Subfile1Column = new GXWebColumn();
         AV34GrdNroEtiqueta = "";
         AV36GrdValIndicador = "";
         AV35GrdValConteudo = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV43IndModeloApresentacao = "";
         AV63ScrIndConfirmaProcessamento = "";
         AV52TidDes = "";
         AV30DscDicionario = "";
         AV56UsuCodCorr = "";
         scmdbuf = "";
         // Each H0016x array has exactly one slot because a fetch writes the current row's value
         // into index 0. A numeric buffer such as new int[1] therefore starts at 0, and a string
         // buffer starts as a one-element array holding an empty string.
         H00162_A5DocNro = new int[1] ;
         H00162_A15DocIndRote = new string[] {""} ;
         H00162_A939TidCodDici = new string[] {""} ;
         H00162_A938TidCodArti = new string[] {""} ;
         H00162_A1TidCod = new string[] {""} ;
         H00162_A942TidDes = new string[] {""} ;
         H00162_A945TidIndModo = new string[] {""} ;
         // These scalar fields carry the same column names as the H00162 buffers but are separate
         // variables, so resetting them here does not touch the arrays above.
         A15DocIndRote = "";
         A939TidCodDici = "";
         A938TidCodArti = "";
         A1TidCod = "";
         A942TidDes = "";
         A945TidIndModo = "";
         AV51TidCod = "";
         AV53TidIndModoPublicacao = "";
         Gx_msg = "";
         // The collection starts empty and is bound to the context together with an item type name
         // and a namespace string. The single item object created next is a separate instance and
         // is not yet part of the collection.
         AV62SdtRolCampos = new GXBaseCollection<SdtSdtCamposDoDocumento>( context, "SdtCamposDoDocumento", "Multiacervo");
         AV61SdtItemCampos = new SdtSdtCamposDoDocumento(context);
         H00163_A244CedNroRepC = new short[1] ;
         H00163_A242CedNroArti = new short[1] ;
         H00163_A241CedNroItem = new int[1] ;
         H00163_A5DocNro = new int[1] ;
         H00163_A243CedNroSeqC = new short[1] ;
         H00163_A417CedVal1Ind = new string[] {""} ;
         H00163_A418CedVal2Ind = new string[] {""} ;
         // This bool array sits directly after H00163_A418CedVal2Ind in the provider list, and
         // H00169 repeats the same pairing. The flag therefore has its own slot in that cursor's
         // buffer order, and moving it would shift every later buffer.
         H00163_n418CedVal2Ind = new bool[] {false} ;
         AV15DicNroEtiquetaAux = "";
         // H00164 and H00167 both fetch DicTipMate and DicNroSequ, but into different arrays, so
         // reading one cursor leaves the other's buffers unchanged.
         H00164_A199DicNroSequ = new short[1] ;
         H00164_A198DicTipMate = new string[] {""} ;
         H00164_A201DicNroEtiq = new string[] {""} ;
         H00164_A470DicNomRotu = new string[] {""} ;
         AV33GrdCodSubcampo = "";
         AV45PrimVez = "";
         H00165_A5DocNro = new int[1] ;
         H00165_A241CedNroItem = new int[1] ;
         H00165_A242CedNroArti = new short[1] ;
         H00165_A243CedNroSeqC = new short[1] ;
         H00165_A244CedNroRepC = new short[1] ;
         H00165_A246ScdNroSeqS = new short[1] ;
         H00165_A248ScdTipEnti = new string[] {""} ;
         H00165_A249ScdCodEnti = new string[] {""} ;
         H00165_A247ScdNroRepS = new short[1] ;
         H00165_A245ScdNroAgru = new short[1] ;
         H00166_A199DicNroSequ = new short[1] ;
         H00166_A202DisNroSequ = new short[1] ;
         H00166_A198DicTipMate = new string[] {""} ;
         H00166_A203DisCodSubc = new string[] {""} ;
         AV59ValContSub = "";
         AV50TemErro = "";
         AV23DisTipEntidadeExterna = "";
         AV11CodEntidade = "";
         AV41IndJaExisteSubcampo = "";
         AV58ValConteudo = "";
         // GXt_char1 starts empty like the named AV variables. Its name shows no tie to a specific
         // column or control.
         GXt_char1 = "";
         AV47ScdCodEntidade = "";
         AV24DisTipEntrada = "";
         AV13DicNomCampo = "";
         AV21DisNomSubcampo = "";
         AV60ValIndicador = "";
         AV19DisIndRecuperar = "";
         AV64RetornoChamada = "";
         H00167_A201DicNroEtiq = new string[] {""} ;
         H00167_A198DicTipMate = new string[] {""} ;
         H00167_A199DicNroSequ = new short[1] ;
         H00167_A469DicNomCamp = new string[] {""} ;
         H00167_A468DicIndCamp = new string[] {""} ;
         H00167_A471DicValIndi = new string[] {""} ;
         H00167_A467DicIndAtiv = new string[] {""} ;
         A469DicNomCamp = "";
         A468DicIndCamp = "";
         A471DicValIndi = "";
         A467DicIndAtiv = "";
         AV12DicIndCampoRepetitivo = "";
         AV17DicValIndicadorPadrao = "";
         H00168_A203DisCodSubc = new string[] {""} ;
         H00168_A199DicNroSequ = new short[1] ;
         H00168_A198DicTipMate = new string[] {""} ;
         H00168_A479DisNomSubc = new string[] {""} ;
         H00168_A202DisNroSequ = new short[1] ;
         H00168_A204DisTipEnti = new string[] {""} ;
         H00168_A478DisIndSubc = new string[] {""} ;
         H00168_A476DisIndRecu = new string[] {""} ;
         H00168_A481DisTipEntr = new string[] {""} ;
         H00168_A475DisIndAtiv = new string[] {""} ;
         A479DisNomSubc = "";
         A204DisTipEnti = "";
         A478DisIndSubc = "";
         A476DisIndRecu = "";
         A481DisTipEntr = "";
         A475DisIndAtiv = "";
         AV20DisIndSubcampoRepetitivo = "";
         AV40IndJaExisteCampo = "";
         H00169_A244CedNroRepC = new short[1] ;
         H00169_A243CedNroSeqC = new short[1] ;
         H00169_A242CedNroArti = new short[1] ;
         H00169_A241CedNroItem = new int[1] ;
         H00169_A5DocNro = new int[1] ;
         H00169_A418CedVal2Ind = new string[] {""} ;
         H00169_n418CedVal2Ind = new bool[] {false} ;
         H00169_A417CedVal1Ind = new string[] {""} ;
         // H001610 is the ninth and last cursor buffer set. Its nine arrays have to match the last
         // entry of the provider's outer array below.
         H001610_A247ScdNroRepS = new short[1] ;
         H001610_A245ScdNroAgru = new short[1] ;
         H001610_A246ScdNroSeqS = new short[1] ;
         H001610_A244CedNroRepC = new short[1] ;
         H001610_A243CedNroSeqC = new short[1] ;
         H001610_A242CedNroArti = new short[1] ;
         H001610_A241CedNroItem = new int[1] ;
         H001610_A5DocNro = new int[1] ;
         H001610_A249ScdCodEnti = new string[] {""} ;
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTb_conteudo_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         // Two message lists are created separately, so messages collected in one are kept apart
         // from the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The grid row object is created here, after the grid container and column created
         // earlier.
         Subfile1Row = new GXWebRow();
         ROClassString = "";
         // The outer array must follow the cursor order defined in melrilor__default, and each
         // inner array must list its buffers in the order that cursor returns its columns.
         // Reordering, adding or dropping one entry shifts fetched values into the wrong fields or
         // mismatches their types.
         pr_default = new DataStoreProvider(context, new melrilor__default(),
            new Object[][] {
                new Object[] {
               H00162_A5DocNro, H00162_A15DocIndRote, H00162_A939TidCodDici, H00162_A938TidCodArti, H00162_A1TidCod, H00162_A942TidDes, H00162_A945TidIndModo
               }
               , new Object[] {
               H00163_A244CedNroRepC, H00163_A242CedNroArti, H00163_A241CedNroItem, H00163_A5DocNro, H00163_A243CedNroSeqC, H00163_A417CedVal1Ind, H00163_A418CedVal2Ind, H00163_n418CedVal2Ind
               }
               , new Object[] {
               H00164_A199DicNroSequ, H00164_A198DicTipMate, H00164_A201DicNroEtiq, H00164_A470DicNomRotu
               }
               , new Object[] {
               H00165_A5DocNro, H00165_A241CedNroItem, H00165_A242CedNroArti, H00165_A243CedNroSeqC, H00165_A244CedNroRepC, H00165_A246ScdNroSeqS, H00165_A248ScdTipEnti, H00165_A249ScdCodEnti, H00165_A247ScdNroRepS, H00165_A245ScdNroAgru
               }
               , new Object[] {
               H00166_A199DicNroSequ, H00166_A202DisNroSequ, H00166_A198DicTipMate, H00166_A203DisCodSubc
               }
               , new Object[] {
               H00167_A201DicNroEtiq, H00167_A198DicTipMate, H00167_A199DicNroSequ, H00167_A469DicNomCamp, H00167_A468DicIndCamp, H00167_A471DicValIndi, H00167_A467DicIndAtiv
               }
               , new Object[] {
               H00168_A203DisCodSubc, H00168_A199DicNroSequ, H00168_A198DicTipMate, H00168_A479DisNomSubc, H00168_A202DisNroSequ, H00168_A204DisTipEnti, H00168_A478DisIndSubc, H00168_A476DisIndRecu, H00168_A481DisTipEntr, H00168_A475DisIndAtiv
               }
               , new Object[] {
               H00169_A244CedNroRepC, H00169_A243CedNroSeqC, H00169_A242CedNroArti, H00169_A241CedNroItem, H00169_A5DocNro, H00169_A418CedVal2Ind, H00169_n418CedVal2Ind, H00169_A417CedVal1Ind
               }
               , new Object[] {
               H001610_A247ScdNroRepS, H001610_A245ScdNroAgru, H001610_A246ScdNroSeqS, H001610_A244CedNroRepC, H001610_A243CedNroSeqC, H001610_A242CedNroArti, H001610_A241CedNroItem, H001610_A5DocNro, H001610_A249ScdCodEnti
               }
            }
         );
         // The provider is built before the error code is cleared, so any setup value it leaves in
         // Gx_err is overwritten and later code starts from 0.
         context.Gx_err = 0;
         // An Enabled value of 0 makes the document number field non-editable. Together with the
         // next four lines, this keeps the header fields display-only.
         edtavDocnro_Enabled = 0;
         edtavTiddes_Enabled = 0;
         edtavCednroitem_Enabled = 0;
         edtavCednroartigo_Enabled = 0;
         edtavDscdicionario_Enabled = 0;
         // These three are the Subfile1 grid columns for tag, indicator and content. Setting them
         // to 0 keeps grid cells read-only as well, and they are the last state set before the
         // first request is processed.
         edtavGrdnroetiqueta_Enabled = 0;
         edtavGrdvalindicador_Enabled = 0;
         edtavGrdvalconteudo_Enabled = 0;
      }

   }

}
