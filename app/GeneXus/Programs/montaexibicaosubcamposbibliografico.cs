/*
 * Builds one display line for a bibliographic field from its stored subfields. It reads the
 * document's dictionary code and then the field's tag. Next it reads each subfield row for the
 * given document, item, article, field sequence and repetition key. Each subfield flagged "N" gets
 * its display text from a helper chosen by entity type and tag, and is collected. The collection
 * is sorted by a zero-padded key and joined using per-subfield prefix characters, and a 260 line
 * gets a trailing period if it lacks one; execute runs this synchronously, executeUdp returns the
 * line and executeSubmit queues it on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
  /// <summary>
  /// Inputs, intermediate values and the result all live in instance fields, so one instance must
  /// not run two calls at once.
  /// </summary>
  public class montaexibicaosubcamposbibliografico : GXProcedure
  {
    /// <summary>
    /// Standalone use: creates and owns its own context and data stores, and IsMain true makes
    /// cleanup close the connections.
    /// </summary>
    public montaexibicaosubcamposbibliografico()
    {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Used when called from another program: shares the caller's context, and IsMain false leaves
    /// its connections open at cleanup.
    /// </summary>
    public montaexibicaosubcamposbibliografico(IGxContext context)
    {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
    }

    public void release()
    {
    }

    /// <summary>
    /// The five key values are passed by ref and written back unchanged, since executePrivate only
    /// reads them; aP5_Linha receives the built line.
    /// </summary>
    public void execute(
      ref int aP0_DocNro,
      ref int aP1_CedNroItem,
      ref short aP2_CedNroArti,
      ref short aP3_CedNroSeqC,
      ref short aP4_CedNroRepC,
      out string aP5_Linha)
    {
      A5DocNro = aP0_DocNro;
      A241CedNroItem = aP1_CedNroItem;
      A242CedNroArti = aP2_CedNroArti;
      A243CedNroSeqC = aP3_CedNroSeqC;
      A244CedNroRepC = aP4_CedNroRepC;
      AV13Linha = "";
      // initialize must run before executePrivate because it allocates the cursor buffers and the
      // subfield collection.
      initialize();
      executePrivate();
      aP0_DocNro = A5DocNro;
      aP1_CedNroItem = A241CedNroItem;
      aP2_CedNroArti = A242CedNroArti;
      aP3_CedNroSeqC = A243CedNroSeqC;
      aP4_CedNroRepC = A244CedNroRepC;
      aP5_Linha = AV13Linha;
    }

    /// <summary>
    /// The out argument lands in the aP5_Linha field, and the built line is returned from
    /// AV13Linha.
    /// </summary>
    public string executeUdp(
      ref int aP0_DocNro,
      ref int aP1_CedNroItem,
      ref short aP2_CedNroArti,
      ref short aP3_CedNroSeqC,
      ref short aP4_CedNroRepC)
    {
      execute(ref aP0_DocNro, ref aP1_CedNroItem, ref aP2_CedNroArti, ref aP3_CedNroSeqC, ref aP4_CedNroRepC, out aP5_Linha);
      return AV13Linha;
    }

    public void executeSubmit(
      ref int aP0_DocNro,
      ref int aP1_CedNroItem,
      ref short aP2_CedNroArti,
      ref short aP3_CedNroSeqC,
      ref short aP4_CedNroRepC,
      out string aP5_Linha)
    {
      montaexibicaosubcamposbibliografico objmontaexibicaosubcamposbibliografico;
      objmontaexibicaosubcamposbibliografico = new montaexibicaosubcamposbibliografico();
      objmontaexibicaosubcamposbibliografico.A5DocNro = aP0_DocNro;
      objmontaexibicaosubcamposbibliografico.A241CedNroItem = aP1_CedNroItem;
      objmontaexibicaosubcamposbibliografico.A242CedNroArti = aP2_CedNroArti;
      objmontaexibicaosubcamposbibliografico.A243CedNroSeqC = aP3_CedNroSeqC;
      objmontaexibicaosubcamposbibliografico.A244CedNroRepC = aP4_CedNroRepC;
      objmontaexibicaosubcamposbibliografico.AV13Linha = "";
      // The new object takes the submit configuration from this context before its own buffers are
      // set up.
      objmontaexibicaosubcamposbibliografico.context.SetSubmitInitialConfig(context);
      objmontaexibicaosubcamposbibliografico.initialize();
      // The work runs on the new object, so the values written back below are this instance's own
      // fields, not the queued object's results.
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objmontaexibicaosubcamposbibliografico);
      aP0_DocNro = A5DocNro;
      aP1_CedNroItem = A241CedNroItem;
      aP2_CedNroArti = A242CedNroArti;
      aP3_CedNroSeqC = A243CedNroSeqC;
      aP4_CedNroRepC = A244CedNroRepC;
      aP5_Linha = AV13Linha;
    }

    private void executePrivateCatch(object stateInfo)
    {
      try
      {
        ((montaexibicaosubcamposbibliografico)stateInfo).executePrivate();
      }
      catch (Exception ex)
      {
        // The exception is written to the event log and not rethrown, since an exception
        // left unhandled on a pool thread would end the whole process.
        GXUtil.SaveToEventLog("Design", ex);
      }
    }

    private void executePrivate()
    {
      // Only the first row is used, because the loop breaks after reading it; if the document has
      // no row, AV17 stays empty from initialize.
      pr_default.execute(0, new Object[] { A5DocNro });
      while (pr_default.getStatus(0) != 101)
      {
        A1TidCod = P016E2_A1TidCod[0];
        A14DocCodAuto = P016E2_A14DocCodAuto[0];
        A939TidCodDici = P016E2_A939TidCodDici[0];
        A939TidCodDici = P016E2_A939TidCodDici[0];
        AV17TidCodDicionarioMarc = A939TidCodDici;
        break;
      }
      pr_default.close(0);
      // Finds the field's tag in that dictionary by field sequence; AV9 keeps the first match's
      // tag and stays empty when nothing matches.
      pr_default.execute(1, new Object[] { AV17TidCodDicionarioMarc, A243CedNroSeqC });
      while (pr_default.getStatus(1) != 101)
      {
        A199DicNroSequ = P016E3_A199DicNroSequ[0];
        A198DicTipMate = P016E3_A198DicTipMate[0];
        A201DicNroEtiq = P016E3_A201DicNroEtiq[0];
        AV9DicNroEtiqueta = A201DicNroEtiq;
        break;
      }
      pr_default.close(1);
      // The line and the collection are both reset so the subfield loop starts from nothing.
      AV13Linha = "";
      AV16SdtRolSubcampos.Clear();
      // Reads every subfield row stored for this exact document, item, article, field sequence and
      // field repetition.
      pr_default.execute(2, new Object[] { A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC });
      while (pr_default.getStatus(2) != 101)
      {
        A246ScdNroSeqS = P016E4_A246ScdNroSeqS[0];
        A248ScdTipEnti = P016E4_A248ScdTipEnti[0];
        A249ScdCodEnti = P016E4_A249ScdCodEnti[0];
        A247ScdNroRepS = P016E4_A247ScdNroRepS[0];
        A245ScdNroAgru = P016E4_A245ScdNroAgru[0];
        // Per subfield, the dictionary gives its code, restricted flag and display order. These
        // variables are not reset per row, so when no dictionary row matches, the previous
        // subfield's values are kept.
        pr_default.execute(3, new Object[] { AV17TidCodDicionarioMarc, A243CedNroSeqC, A246ScdNroSeqS });
        while (pr_default.getStatus(3) != 101)
        {
          A199DicNroSequ = P016E5_A199DicNroSequ[0];
          A202DisNroSequ = P016E5_A202DisNroSequ[0];
          A198DicTipMate = P016E5_A198DicTipMate[0];
          A204DisTipEnti = P016E5_A204DisTipEnti[0];
          A203DisCodSubc = P016E5_A203DisCodSubc[0];
          A477DisIndRest = P016E5_A477DisIndRest[0];
          A480DisNroOrde = P016E5_A480DisNroOrde[0];
          AV10DisCodSubcampo = A203DisCodSubc;
          AV11DisIndRestrito = A477DisIndRest;
          AV12DisNroOrdemApresentacao = A480DisNroOrde;
          break;
        }
        pr_default.close(3);
        // Only subfields whose flag is exactly "N" are shown; any other value, including empty,
        // skips the row.
        if (StringUtil.StrCmp(AV11DisIndRestrito, "N" ) == 0)
        {
          if (StringUtil.StrCmp(A248ScdTipEnti, "AT" ) == 0)
          {
            // The entity code is stored as text and is parsed as a number for the lookup.
            AV20AtdNro = (int)(NumberUtil.Val(A249ScdCodEnti, "."));
            new pmap066(context ).execute(ref  AV20AtdNro, "FICHA" , out  AV8CvdValConteudo) ;
          }
          else
          {
            // For tags 700 and 710, subfield "e" holds a numeric role code whose full name is
            // looked up; every other case goes through pmap025.
            if ((( StringUtil.StrCmp(AV9DicNroEtiqueta, "700") == 0 ) || ( StringUtil.StrCmp(AV9DicNroEtiqueta, "710") == 0 )) && ( StringUtil.StrCmp(AV10DisCodSubcampo, "e") == 0 ))
            {
              AV22funcod = (short)(NumberUtil.Val(A249ScdCodEnti, "."));
              new retornanomecompletodafuncaodeautoria(context ).execute( AV22funcod, out  AV8CvdValConteudo) ;
            }
            else
            {
              new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV8CvdValConteudo) ;
            }
          }
          AV15SdtItemSubcampos = new SdtSDTSubcamposParaExibicao(context);
          AV15SdtItemSubcampos.gxTpr_Valconteudo = AV8CvdValConteudo;
          AV15SdtItemSubcampos.gxTpr_Codsubcampo = AV10DisCodSubcampo;
          // Sort key: grouping in 2 digits, display order in 3 and repetition in 4, padded with
          // spaces that are then turned into zeros. Grouping 1, order 5 and repetition 2 give "
          // 1", "  5" and "   2", then "010050002", so text order matches numeric order.
          AV18TxtAux10 = StringUtil.Str((decimal)(A245ScdNroAgru), 2, 0) + StringUtil.Str((decimal)(AV12DisNroOrdemApresentacao), 3, 0) + StringUtil.Str((decimal)(A247ScdNroRepS), 4, 0);
          AV18TxtAux10 = StringUtil.StringReplace(AV18TxtAux10, " ", "0");
          AV15SdtItemSubcampos.gxTpr_Valordenacao = AV18TxtAux10;
          AV16SdtRolSubcampos.Add(AV15SdtItemSubcampos, 0);
        }
        pr_default.readNext(2);
      }
      pr_default.close(2);
      // Sorting on the string key orders by grouping first, then display order, then repetition.
      AV16SdtRolSubcampos.Sort("ValOrdenacao");
      // AV14 marks whether the next item is the first one, which is written without a prefix
      // lookup.
      AV14PrimeiroSubcampo = "S";
      AV29GXV1 = 1;
      // The collection is indexed from 1 up to Count.
      while (AV29GXV1 <= AV16SdtRolSubcampos.Count)
      {
        AV15SdtItemSubcampos = ((SdtSDTSubcamposParaExibicao)AV16SdtRolSubcampos.Item(AV29GXV1));
        AV10DisCodSubcampo = AV15SdtItemSubcampos.gxTpr_Codsubcampo;
        if (StringUtil.StrCmp(AV14PrimeiroSubcampo, "S" ) == 0)
        {
          AV14PrimeiroSubcampo = "N";
          AV13Linha = StringUtil.Trim( AV15SdtItemSubcampos.gxTpr_Valconteudo);
        }
        else
        {
          // The prefix depends on both the tag and the subfield code.
          new pmap082(context ).execute(  AV9DicNroEtiqueta,  AV10DisCodSubcampo, out  AV19ValCaracterPrefixo) ;
          // Without a prefix, the content is joined with a single space.
          if (String.IsNullOrEmpty(StringUtil.RTrim( AV19ValCaracterPrefixo)))
          {
            AV13Linha = StringUtil.Trim( AV13Linha) + " " + StringUtil.Trim( AV15SdtItemSubcampos.gxTpr_Valconteudo);
          }
          else
          {
            AV13Linha = StringUtil.Trim( AV13Linha);
            // && binds tighter than ||, so a "-" prefix always gets a space before it, and ":"
            // gets one only under tag 260. For example, tag 260, line "A", prefix ":" and content
            // "B" give "A : B", while prefix "," under any tag gives "A, B".
            if ( StringUtil.StrCmp(AV19ValCaracterPrefixo, "-") == 0 || StringUtil.StrCmp(AV9DicNroEtiqueta, "260") == 0 && StringUtil.StrCmp(AV19ValCaracterPrefixo, ":") == 0)
            {
              AV13Linha = StringUtil.Trim( AV13Linha) + " ";
            }
            AV13Linha = AV13Linha + StringUtil.Trim( AV19ValCaracterPrefixo) + " " + StringUtil.Trim( AV15SdtItemSubcampos.gxTpr_Valconteudo);
          }
        }
        AV29GXV1 = (int)(AV29GXV1 + 1);
      }
      // A 260 line gets a final period unless its last character already is one.
      if ( StringUtil.StrCmp(AV9DicNroEtiqueta, "260") == 0 )
      {
        AV21Tamanho = (short)(StringUtil.Len( AV13Linha));
        // Substring is 1-based here, so position Len reads the last character.
        if ( StringUtil.StrCmp(StringUtil.Substring( AV13Linha, AV21Tamanho, 1), ".") != 0 )
        {
          AV13Linha = StringUtil.Trim( AV13Linha) + ".";
        }
      }
      // cleanup runs at the end of executePrivate, so the queued path also closes its cursors and,
      // since its object was built by the default constructor, its connections.
      cleanup();
    }

    public override void cleanup()
    {
      CloseOpenCursors();
      if (IsMain)
      {
        context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors()
    {
    }

    /// <summary>
    /// Resets every field and allocates one-element buffers that the data store provider fills on
    /// each fetch. The four inner arrays are bound by position to cursors 0 to 3, so their order
    /// must match each cursor's column order.
    /// </summary>
    public override void initialize()
    {
      scmdbuf = "";
      P016E2_A1TidCod = new string[] {""} ;
      P016E2_A5DocNro = new int[1] ;
      P016E2_A14DocCodAuto = new string[] {""} ;
      P016E2_A939TidCodDici = new string[] {""} ;
      A1TidCod = "";
      A14DocCodAuto = "";
      A939TidCodDici = "";
      AV17TidCodDicionarioMarc = "";
      P016E3_A199DicNroSequ = new short[1] ;
      P016E3_A198DicTipMate = new string[] {""} ;
      P016E3_A201DicNroEtiq = new string[] {""} ;
      A198DicTipMate = "";
      A201DicNroEtiq = "";
      AV9DicNroEtiqueta = "";
      AV16SdtRolSubcampos = new GXBaseCollection<SdtSDTSubcamposParaExibicao>( context, "SDTSubcamposParaExibicao", "Multiacervo");
      P016E4_A5DocNro = new int[1] ;
      P016E4_A241CedNroItem = new int[1] ;
      P016E4_A242CedNroArti = new short[1] ;
      P016E4_A243CedNroSeqC = new short[1] ;
      P016E4_A244CedNroRepC = new short[1] ;
      P016E4_A246ScdNroSeqS = new short[1] ;
      P016E4_A248ScdTipEnti = new string[] {""} ;
      P016E4_A249ScdCodEnti = new string[] {""} ;
      P016E4_A247ScdNroRepS = new short[1] ;
      P016E4_A245ScdNroAgru = new short[1] ;
      A248ScdTipEnti = "";
      A249ScdCodEnti = "";
      P016E5_A199DicNroSequ = new short[1] ;
      P016E5_A202DisNroSequ = new short[1] ;
      P016E5_A198DicTipMate = new string[] {""} ;
      P016E5_A204DisTipEnti = new string[] {""} ;
      P016E5_A203DisCodSubc = new string[] {""} ;
      P016E5_A477DisIndRest = new string[] {""} ;
      P016E5_A480DisNroOrde = new short[1] ;
      A204DisTipEnti = "";
      A203DisCodSubc = "";
      A477DisIndRest = "";
      AV10DisCodSubcampo = "";
      AV11DisIndRestrito = "";
      AV8CvdValConteudo = "";
      AV15SdtItemSubcampos = new SdtSDTSubcamposParaExibicao(context);
      AV18TxtAux10 = "";
      AV14PrimeiroSubcampo = "";
      AV19ValCaracterPrefixo = "";
      Gx_msg = "";
      pr_default = new DataStoreProvider(context, new montaexibicaosubcamposbibliografico__default(),
         new Object[][] {
             new Object[] {
            P016E2_A1TidCod, P016E2_A5DocNro, P016E2_A14DocCodAuto, P016E2_A939TidCodDici
            }
            , new Object[] {
            P016E3_A199DicNroSequ, P016E3_A198DicTipMate, P016E3_A201DicNroEtiq
            }
            , new Object[] {
            P016E4_A5DocNro, P016E4_A241CedNroItem, P016E4_A242CedNroArti, P016E4_A243CedNroSeqC, P016E4_A244CedNroRepC, P016E4_A246ScdNroSeqS, P016E4_A248ScdTipEnti, P016E4_A249ScdCodEnti, P016E4_A247ScdNroRepS, P016E4_A245ScdNroAgru
            }
            , new Object[] {
            P016E5_A199DicNroSequ, P016E5_A202DisNroSequ, P016E5_A198DicTipMate, P016E5_A204DisTipEnti, P016E5_A203DisCodSubc, P016E5_A477DisIndRest, P016E5_A480DisNroOrde
            }
         }
      );
      // Clears the error code held on the context before any cursor runs.
      context.Gx_err = 0;
    }

    private short A242CedNroArti ;
    private short A243CedNroSeqC ;
    private short A244CedNroRepC ;
    private short A199DicNroSequ ;
    private short A246ScdNroSeqS ;
    private short A247ScdNroRepS ;
    private short A245ScdNroAgru ;
    private short A202DisNroSequ ;
    private short A480DisNroOrde ;
    private short AV12DisNroOrdemApresentacao ;
    private short AV22funcod ;
    private short AV21Tamanho ;
    private int A5DocNro ;
    private int A241CedNroItem ;
    private int AV20AtdNro ;
    /// <summary>
    /// 1-based index of the join loop over the sorted collection.
    /// </summary>
    private int AV29GXV1 ;
    private string scmdbuf ;
    private string A1TidCod ;
    private string A14DocCodAuto ;
    private string A939TidCodDici ;
    /// <summary>
    /// Dictionary code of the document, the key for both dictionary lookups.
    /// </summary>
    private string AV17TidCodDicionarioMarc ;
    private string A198DicTipMate ;
    private string A201DicNroEtiq ;
    /// <summary>
    /// Tag of the field, such as "260" or "700", which selects the formatting rules.
    /// </summary>
    private string AV9DicNroEtiqueta ;
    private string A248ScdTipEnti ;
    private string A249ScdCodEnti ;
    private string A204DisTipEnti ;
    private string A203DisCodSubc ;
    private string A477DisIndRest ;
    private string AV10DisCodSubcampo ;
    private string AV11DisIndRestrito ;
    private string AV18TxtAux10 ;
    private string AV14PrimeiroSubcampo ;
    private string AV19ValCaracterPrefixo ;
    private string Gx_msg ;
    private string AV13Linha ;
    private string AV8CvdValConteudo ;
    private IGxDataStore dsDefault ;
    private int aP0_DocNro ;
    private int aP1_CedNroItem ;
    private short aP2_CedNroArti ;
    private short aP3_CedNroSeqC ;
    private short aP4_CedNroRepC ;
    private IDataStoreProvider pr_default ;
    /// <summary>
    /// Fetch buffers: one element each, overwritten with the current row on every fetch.
    /// </summary>
    private string[] P016E2_A1TidCod ;
    private int[] P016E2_A5DocNro ;
    private string[] P016E2_A14DocCodAuto ;
    private string[] P016E2_A939TidCodDici ;
    private short[] P016E3_A199DicNroSequ ;
    private string[] P016E3_A198DicTipMate ;
    private string[] P016E3_A201DicNroEtiq ;
    private int[] P016E4_A5DocNro ;
    private int[] P016E4_A241CedNroItem ;
    private short[] P016E4_A242CedNroArti ;
    private short[] P016E4_A243CedNroSeqC ;
    private short[] P016E4_A244CedNroRepC ;
    private short[] P016E4_A246ScdNroSeqS ;
    private string[] P016E4_A248ScdTipEnti ;
    private string[] P016E4_A249ScdCodEnti ;
    private short[] P016E4_A247ScdNroRepS ;
    private short[] P016E4_A245ScdNroAgru ;
    private short[] P016E5_A199DicNroSequ ;
    private short[] P016E5_A202DisNroSequ ;
    private string[] P016E5_A198DicTipMate ;
    private string[] P016E5_A204DisTipEnti ;
    private string[] P016E5_A203DisCodSubc ;
    private string[] P016E5_A477DisIndRest ;
    private short[] P016E5_A480DisNroOrde ;
    /// <summary>
    /// Only target of executeUdp's out argument.
    /// </summary>
    private string aP5_Linha ;
    /// <summary>
    /// Visible subfields with content, code and sort key, rebuilt on each call.
    /// </summary>
    private GXBaseCollection<SdtSDTSubcamposParaExibicao> AV16SdtRolSubcampos ;
    private SdtSDTSubcamposParaExibicao AV15SdtItemSubcampos ;
  }

}
