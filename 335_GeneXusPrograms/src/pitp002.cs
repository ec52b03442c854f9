/*
 * Imports a fixed-column text file of document records into the database, then rebuilds search
 * data for the documents it added. executePrivate reads the file one line at a time and cuts each
 * line into a table name, a field code and a value, which it keeps in an instance field. The FIM-R
 * line of each record calls an S routine that finds or inserts rows through pr_default cursors or
 * hands the work to other procedures. Records rely on state left by earlier ones, chiefly the
 * current document number and the last entity code, so line order in the file matters. Every path
 * ends in cleanup, which commits.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
  /// <summary>
  /// Working values live in instance fields rather than locals, so the S routines share them
  /// without parameters and each record's values persist until another line overwrites them.
  /// </summary>
  public class pitp002 : GXProcedure
  {
    /// <summary>
    /// Standalone entry. It builds its own context and loads the data stores, and IsMain = true
    /// makes cleanup also close the connections this instance opened. executeSubmit uses this
    /// constructor for the instance it runs in the background.
    /// </summary>
    public pitp002( )
    {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }
    /// <summary>
    /// Nested entry. It reuses the caller's context, and IsMain = false keeps cleanup from closing
    /// connections the caller still owns.
    /// </summary>
    public pitp002( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }
    public void execute( ref short aP0_UndCodPadr ,
                         ref string aP1_TidCodPadrao ,
                         ref string aP2_Config ,
                         ref string aP3_CfgDocto ,
                         ref string aP4_NomArquivoComPath ,
                         ref string aP5_ValEncoding ,
                         ref string aP6_IndForcarCriacaoExemplar ,
                         ref short aP7_LocCodParm ,
                         ref string aP8_TpaCodParm ,
                         ref short aP9_CaeCodParm ,
                         ref string aP10_TipAcaoTomboParaExemparAutomatico )
    {
      // Parameters are copied into fields before the run and copied back after it because they are
      // passed by reference. initialize leaves these fields alone, so their values survive it. The
      // only one executePrivate changes is AV271ValEncoding: a non-blank encoding comes back
      // trimmed.
      this.AV269UndCodPadr = aP0_UndCodPadr;
      this.AV251TidCodPadrao = aP1_TidCodPadrao;
      this.AV47Config = aP2_Config;
      this.AV43CfgDocto = aP3_CfgDocto;
      this.AV196NomArquivoComPath = aP4_NomArquivoComPath;
      this.AV271ValEncoding = aP5_ValEncoding;
      this.AV168IndForcarCriacaoExemplar = aP6_IndForcarCriacaoExemplar;
      this.AV188LocCodParm = aP7_LocCodParm;
      this.AV265TpaCodParm = aP8_TpaCodParm;
      this.AV32CaeCodParm = aP9_CaeCodParm;
      this.AV259TipAcaoTomboParaExemparAutomatico = aP10_TipAcaoTomboParaExemparAutomatico;
      // initialize must run first: it creates pr_default and its result buffers, creates the MARC
      // list, and sets Gx_date to today's date, which S451 uses.
      initialize();
      executePrivate();
      aP0_UndCodPadr=this.AV269UndCodPadr;
      aP1_TidCodPadrao=this.AV251TidCodPadrao;
      aP2_Config=this.AV47Config;
      aP3_CfgDocto=this.AV43CfgDocto;
      aP4_NomArquivoComPath=this.AV196NomArquivoComPath;
      aP5_ValEncoding=this.AV271ValEncoding;
      aP6_IndForcarCriacaoExemplar=this.AV168IndForcarCriacaoExemplar;
      aP7_LocCodParm=this.AV188LocCodParm;
      aP8_TpaCodParm=this.AV265TpaCodParm;
      aP9_CaeCodParm=this.AV32CaeCodParm;
      aP10_TipAcaoTomboParaExemparAutomatico=this.AV259TipAcaoTomboParaExemparAutomatico;
    }

    /// <summary>
    /// Runs execute and also returns the final value of the last argument as the function result.
    /// </summary>
    public string executeUdp( ref short aP0_UndCodPadr ,
                              ref string aP1_TidCodPadrao ,
                              ref string aP2_Config ,
                              ref string aP3_CfgDocto ,
                              ref string aP4_NomArquivoComPath ,
                              ref string aP5_ValEncoding ,
                              ref string aP6_IndForcarCriacaoExemplar ,
                              ref short aP7_LocCodParm ,
                              ref string aP8_TpaCodParm ,
                              ref short aP9_CaeCodParm )
    {
      execute(ref aP0_UndCodPadr, ref aP1_TidCodPadrao, ref aP2_Config, ref aP3_CfgDocto, ref aP4_NomArquivoComPath, ref aP5_ValEncoding, ref aP6_IndForcarCriacaoExemplar, ref aP7_LocCodParm, ref aP8_TpaCodParm, ref aP9_CaeCodParm, ref aP10_TipAcaoTomboParaExemparAutomatico);
      return AV259TipAcaoTomboParaExemparAutomatico ;
    }

    public void executeSubmit( ref short aP0_UndCodPadr ,
                               ref string aP1_TidCodPadrao ,
                               ref string aP2_Config ,
                               ref string aP3_CfgDocto ,
                               ref string aP4_NomArquivoComPath ,
                               ref string aP5_ValEncoding ,
                               ref string aP6_IndForcarCriacaoExemplar ,
                               ref short aP7_LocCodParm ,
                               ref string aP8_TpaCodParm ,
                               ref short aP9_CaeCodParm ,
                               ref string aP10_TipAcaoTomboParaExemparAutomatico )
    {
      pitp002 objpitp002;
      // A separate instance is built for the background run so the queued work does not share
      // fields with this object. The parameters are set on its fields directly instead of going
      // through execute.
      objpitp002 = new pitp002();
      objpitp002.AV269UndCodPadr = aP0_UndCodPadr;
      objpitp002.AV251TidCodPadrao = aP1_TidCodPadrao;
      objpitp002.AV47Config = aP2_Config;
      objpitp002.AV43CfgDocto = aP3_CfgDocto;
      objpitp002.AV196NomArquivoComPath = aP4_NomArquivoComPath;
      objpitp002.AV271ValEncoding = aP5_ValEncoding;
      objpitp002.AV168IndForcarCriacaoExemplar = aP6_IndForcarCriacaoExemplar;
      objpitp002.AV188LocCodParm = aP7_LocCodParm;
      objpitp002.AV265TpaCodParm = aP8_TpaCodParm;
      objpitp002.AV32CaeCodParm = aP9_CaeCodParm;
      objpitp002.AV259TipAcaoTomboParaExemparAutomatico = aP10_TipAcaoTomboParaExemparAutomatico;
      // Copies the submitting context's settings into the new instance's own context, and this
      // must happen before that instance's initialize runs.
      objpitp002.context.SetSubmitInitialConfig(context);
      objpitp002.initialize();
      // The new instance is the state object, so executePrivateCatch runs that instance's
      // executePrivate on a pool thread. The callback is wrapped by PropagateCulture.
      // executeSubmit returns without waiting for the import to finish.
      ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpitp002);
      aP0_UndCodPadr=this.AV269UndCodPadr;
      aP1_TidCodPadrao=this.AV251TidCodPadrao;
      aP2_Config=this.AV47Config;
      aP3_CfgDocto=this.AV43CfgDocto;
      aP4_NomArquivoComPath=this.AV196NomArquivoComPath;
      aP5_ValEncoding=this.AV271ValEncoding;
      aP6_IndForcarCriacaoExemplar=this.AV168IndForcarCriacaoExemplar;
      aP7_LocCodParm=this.AV188LocCodParm;
      aP8_TpaCodParm=this.AV265TpaCodParm;
      aP9_CaeCodParm=this.AV32CaeCodParm;
      aP10_TipAcaoTomboParaExemparAutomatico=this.AV259TipAcaoTomboParaExemparAutomatico;
    }

    /// <summary>
    /// The exception is written to the event log and not rethrown, since an exception left
    /// unhandled on a pool thread would end the whole process.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
         ((pitp002)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
    }

    private void executePrivate( )
    {
      // A start message with the time goes to the message list. A second message, written when the
      // rebuild begins, brackets the file phase.
      Gx_msg = "Início da importação. Horário: " + context.localUtil.Time( ) ;
      GX_msglist.addItem(Gx_msg);
      // PrimVez = S makes the first S111 call record that document's number in AV222PrimDocto,
      // which is the lower bound of the rebuild loop after the file is read.
      AV223PrimVez = "S";
      // A blank encoding is passed on as an empty argument. Otherwise the trimmed value is used,
      // and because AV271ValEncoding is a by-ref parameter the caller also gets the trimmed text
      // back.
      if (StringUtil.StrCmp(StringUtil.RTrim( AV271ValEncoding), "") == 0)
      {
         // The file is opened for delimited reading with length 1024, an empty field delimiter and
         // a double quote as string delimiter. Lines are later split only by column position.
         AV226Ret = context.FileIOInstance.dfropen(AV196NomArquivoComPath, 1024, "", "\"", "");
      }
      else
      {
         AV271ValEncoding = StringUtil.Trim( AV271ValEncoding);
         AV226Ret = context.FileIOInstance.dfropen(AV196NomArquivoComPath, 1024, "", "\"", AV271ValEncoding);
      }
      // Any non-zero open result ends the run before a line is read. The code is shown in the
      // message list formatted to at most 4 digits, and cleanup commits and exits.
      if ( AV226Ret != 0 )
      {
         GX_msglist.addItem("Arquivo nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV226Ret), 4, 0)));
         cleanup();
         if (true) return;
      }
      // One pass per line. dfrnext returns 0 while a line is available. A record is complete only
      // when its FIM-R line arrives, and a field that a record omits keeps the value the previous
      // record of the same table left.
      while ( context.FileIOInstance.dfrnext() == 0 )
      {
         // Up to 500 characters of the current line go into AV185Linha. The return code lands in
         // AV226Ret and is not checked inside the loop.
         GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV185Linha, 500);
         AV226Ret = GXt_int1;
         // Columns 1-10 hold the table name and 11-15 the field code, both upper-cased, and values
         // start at column 16. Shorter names keep their trailing spaces, which is why literals
         // such as the DOCUMENTO, NRO and TIPO comparisons are padded with spaces to the full
         // width.
         AV243Tabela = StringUtil.Upper( StringUtil.Substring( AV185Linha, 1, 10));
         AV34Campo = StringUtil.Upper( StringUtil.Substring( AV185Linha, 11, 5));
         // A DOCUMENTO record runs from its NRO line to its FIM-R line. The lines in between fill
         // the header fields and collect MARC lines, and FIM-R writes them all.
         if ( StringUtil.StrCmp(AV243Tabela, "DOCUMENTO ") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NRO  ") == 0 )
            {
               // The number from the file is held in AV95DocNroOrig. The MARC list is emptied
               // here, at the start of each document, so lines collected for one document never
               // leak into the next.
               AV95DocNroOrig = (int)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 6), "."));
               AV242SdtRolCamposMarc.Clear();
            }
            if ( StringUtil.StrCmp(AV34Campo, "TIPO ") == 0 )
            {
               // The TIPO line packs every document-type attribute into fixed columns 16-155. S321
               // then matches the type by the 50-character description in columns 19-68. A match
               // replaces AV247TidCod with the stored code; otherwise the type is inserted under
               // the imported code.
               AV247TidCod = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3));
               AV252TidDes = StringUtil.Substring( AV185Linha, 19, 50);
               AV253TidIndForm = StringUtil.Substring( AV185Linha, 69, 3);
               AV255TidIndNroT = StringUtil.Substring( AV185Linha, 72, 1);
               AV258TidValDiaA = NumberUtil.Val( StringUtil.Substring( AV185Linha, 73, 12), ".");
               AV256TidQtdDiaS = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 85, 3), "."));
               AV246TidCampLiv = StringUtil.Substring( AV185Linha, 88, 10);
               AV248TidCodDici = StringUtil.Substring( AV185Linha, 98, 3);
               AV257TidValConf = StringUtil.Substring( AV185Linha, 101, 50);
               AV250TidCodNive = StringUtil.Substring( AV185Linha, 151, 1);
               AV249TidCodMatM = StringUtil.Substring( AV185Linha, 152, 3);
               AV254TidIndModoPublicacao = StringUtil.Substring( AV185Linha, 155, 1);
               /* Execute user subroutine: S321 */
               S321 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "C.AUT") == 0 )
            {
               AV70DocCodAuto = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 7));
            }
            if ( StringUtil.StrCmp(AV34Campo, "IDIOM") == 0 )
            {
               // S341 matches the language by the trimmed description in columns 20-29. When it is
               // found, AV160IdiCod becomes the stored code, so the code in columns 16-18 is used
               // only for a new language.
               AV160IdiCod = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3));
               AV162IdiDes = StringUtil.Trim( StringUtil.Substring( AV185Linha, 20, 10));
               AV161IdiCodMarc = StringUtil.Substring( AV185Linha, 30, 3);
               AV159IdiCampo1L = StringUtil.Substring( AV185Linha, 33, 20);
               /* Execute user subroutine: S341 */
               S341 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "D.INS") == 0 )
            {
               // The 10-character date text is turned into a date by pgsp069. Every date field
               // below goes through the same conversion, using AV50DatChar10 as scratch.
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV72DocDatInse;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV72DocDatInse = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "AREA") == 0 )
            {
               // A blank description gives area 0. Otherwise S351 finds the area by description or
               // creates it, and leaves its number in AV11AcoNro for the header and for SUBAR.
               AV9AcoCod = StringUtil.Substring( AV185Linha, 16, 10);
               AV10AcoDes = StringUtil.Substring( AV185Linha, 26, 50);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV10AcoDes), "") == 0 )
               {
                  AV11AcoNro = 0;
               }
               else
               {
                  /* Execute user subroutine: S351 */
                  S351 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "SUBAR") == 0 )
            {
               // S361 searches within AV11AcoNro. The AREA line must therefore come before SUBAR
               // in the same record; otherwise the subarea is matched or created under whatever
               // area the previous document left.
               AV229SacNom = StringUtil.Substring( AV185Linha, 16, 50);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV229SacNom), "") == 0 )
               {
                  AV230SacNro = 0;
               }
               else
               {
                  /* Execute user subroutine: S361 */
                  S361 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "ANOED") == 0 )
            {
               AV68DocAnoEdic = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 4)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "PERIO") == 0 )
            {
               AV211PerDesLongoTitulo = StringUtil.Substring( AV185Linha, 16, 50);
               AV208PerDesAbrevTitulo = StringUtil.Substring( AV185Linha, 66, 20);
               AV220PrdCod = StringUtil.Substring( AV185Linha, 86, 3);
               // A blank long title leaves the document without a periodical (number 0). Otherwise
               // the periodical is matched on the text garnorex016 derives from the title and is
               // created when pitp006 reports N.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV211PerDesLongoTitulo), "") == 0 )
               {
                  AV214PerNro = 0;
               }
               else
               {
                  GXt_char3 = AV213PerDesSemAcentoCompleta;
                  new garnorex016(context ).execute(  AV211PerDesLongoTitulo, 50, out  GXt_char3) ;
                  AV213PerDesSemAcentoCompleta = GXt_char3;
                  new pitp006(context ).execute( ref  AV213PerDesSemAcentoCompleta, ref  AV215PerNroAux, ref  AV181JaTemPERIO) ;
                  if ( StringUtil.StrCmp(AV181JaTemPERIO, "N") == 0 )
                  {
                     // A periodical created from a document's PERIO line gets a blank CCN. This
                     // also clears any CCN left by an earlier PERIODICO record.
                     AV216PerNroCCN = "";
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if (returnInSub) {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     AV214PerNro = AV215PerNroAux;
                  }
               }
            }
            // This branch takes MARC lines: the first character of the field code is M and
            // characters 2-4 are a number above 10 and below 999. For example, M245a gives tag
            // 245, subfield a, and the content from column 16 up to 500 characters. M010 fails
            // because 10 is not above 10, and that line is ignored.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 1, 1), "M") == 0 ) && ( NumberUtil.Val( StringUtil.Substring( AV34Campo, 2, 3), ".") > Convert.ToDecimal( 10 )) && ( NumberUtil.Val( StringUtil.Substring( AV34Campo, 2, 3), ".") < (decimal)(999) ) )
            {
               AV241SdtItemCamposMarc = new SdtSdtCamposMarc(context);
               AV241SdtItemCamposMarc.gxTpr_Codigocampo = StringUtil.Substring( AV34Campo, 2, 3);
               AV241SdtItemCamposMarc.gxTpr_Codigosubcampo = StringUtil.Substring( AV34Campo, 5, 1);
               AV241SdtItemCamposMarc.gxTpr_Conteudo = StringUtil.Substring( AV185Linha, 16, 500);
               AV241SdtItemCamposMarc.gxTpr_Valorordenacao = "";
               AV242SdtRolCamposMarc.Add(AV241SdtItemCamposMarc, 0);
            }
            A9PerNro = 0;
            n9PerNro = false;
            // FIM-R closes the document. S111 assigns the number and writes the header, S441 turns
            // the collected MARC lines into field and subfield rows under that number, and S451
            // adds a default copy when IndForcarCriacaoExemplar is S. S441 and S451 must follow
            // S111 because they write under AV93DocNro.
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: S441 */
               S441 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
               if ( StringUtil.StrCmp(AV168IndForcarCriacaoExemplar, "S") == 0 )
               {
                  /* Execute user subroutine: S451 */
                  S451 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
               // Only these four fields are cleared per document. Area, subarea, periodical,
               // insertion date and edition year carry over to the next document unless its lines
               // set them again.
               AV247TidCod = "";
               AV70DocCodAuto = "";
               AV160IdiCod = "";
               AV117DpcNroSeq = 0;
            }
         }
         // COMPLE-DOC and the other child tables write under AV93DocNro, the number set by the
         // last DOCUMENTO FIM-R. Their records must therefore come after their document in the
         // file.
         if ( StringUtil.StrCmp(AV243Tabela, "COMPLE-DOC") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "SISTE") == 0 )
            {
               AV44CmdCodSist = StringUtil.Substring( AV185Linha, 16, 6);
            }
            if ( StringUtil.StrCmp(AV34Campo, "VALOR") == 0 )
            {
               AV45CmdValComp = StringUtil.Substring( AV185Linha, 16, 150);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S421 */
               S421 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // A field-occurrence record. Its item, article, sequence, repetition and indicators are
         // gathered, and FIM-R sends them to pmap003 with INS. SEQ-C and REP-C read a
         // 249-character span, which is parsed and cast to short.
         if ( StringUtil.StrCmp(AV243Tabela, "CAMPOS-DOC") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NITEM") == 0 )
            {
               AV39CedNroItem = (int)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 6), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "NARTI") == 0 )
            {
               AV38CedNroArtigo = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 4), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "SEQ-C") == 0 )
            {
               AV41CedNroSeqC = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 249), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "REP-C") == 0 )
            {
               AV40CedNroRepC = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 249), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "INDIC") == 0 )
            {
               AV42CedValIndi = StringUtil.Substring( AV185Linha, 16, 2);
            }
            if ( StringUtil.StrCmp(AV34Campo, "CPLIV") == 0 )
            {
               AV37CedCampo1L = StringUtil.Substring( AV185Linha, 16, 10);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               GXt_char3 = "INS";
               // The action code is passed through GXt_char3 because pmap003 takes it by
               // reference.
               new pmap003(context ).execute( ref  GXt_char3,  ref  AV93DocNro,  ref  AV39CedNroItem,  ref  AV38CedNroArtigo,  ref  AV41CedNroSeqC,  ref  AV40CedNroRepC,  ref  AV42CedValIndi) ;
            }
         }
         // SUB-CAMPOS shares the item, article, sequence and repetition fields with CAMPOS-DOC, so
         // a subfield record that omits them inherits the preceding field record's values. The
         // entity code passed at FIM-R is whatever the most recent entity record left in
         // AV235ScdCodEnti.
         if ( StringUtil.StrCmp(AV243Tabela, "SUB-CAMPOS") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NITEM") == 0 )
            {
               AV39CedNroItem = (int)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 6), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "NARTI") == 0 )
            {
               AV38CedNroArtigo = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 4), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "SEQ-C") == 0 )
            {
               AV41CedNroSeqC = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 249), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "REP-C") == 0 )
            {
               AV40CedNroRepC = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 249), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "AGR-S") == 0 )
            {
               AV237ScdNroAgru = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 249), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "SEQ-S") == 0 )
            {
               AV239ScdNroSeqS = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 249), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "REP-S") == 0 )
            {
               AV238ScdNroRepS = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 249), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "TPENT") == 0 )
            {
               AV240ScdTipEnti = StringUtil.Substring( AV185Linha, 16, 2);
            }
            if ( StringUtil.StrCmp(AV34Campo, "CPLIV") == 0 )
            {
               AV234ScdCampo1L = StringUtil.Substring( AV185Linha, 16, 10);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               new pitp010(context ).execute( ref  AV93DocNro,  ref  AV39CedNroItem,  ref  AV38CedNroArtigo,  ref  AV41CedNroSeqC,  ref  AV40CedNroRepC,  ref  AV237ScdNroAgru,  ref  AV239ScdNroSeqS,  ref  AV238ScdNroRepS,  ref  AV240ScdTipEnti,  ref  AV235ScdCodEnti,  ref  AV234ScdCampo1L) ;
            }
         }
         if ( StringUtil.StrCmp(AV243Tabela, "CAMPAVULSO") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "DESCR") == 0 )
            {
               // DESCR lines are joined with one space between them. For example, "" then "abc"
               // then "def" gives " abc" and then "abc def", because each step trims the text
               // built so far. FIM-R trims again, which removes the leading space left after the
               // first line.
               AV49CvdValCont = StringUtil.Trim( AV49CvdValCont) + " " + StringUtil.Substring( AV185Linha, 16, 500);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               AV49CvdValCont = StringUtil.Trim( AV49CvdValCont);
               // pitp011 gets the joined text and AV235ScdCodEnti by reference. The text is
               // cleared afterwards so the next free-field record starts empty.
               new pitp011(context ).execute( ref  AV49CvdValCont,  ref  AV235ScdCodEnti) ;
               AV49CvdValCont = "";
            }
         }
         if ( StringUtil.StrCmp(AV243Tabela, "AUTORIDADE") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NMAUT") == 0 )
            {
               AV15AtdDesIdentificacao = StringUtil.Substring( AV185Linha, 16, 200);
            }
            if ( StringUtil.StrCmp(AV34Campo, "CAMPO") == 0 )
            {
               AV14AtdCodCampo = StringUtil.Substring( AV185Linha, 16, 3);
            }
            // FIM-R resolves the authority through S431 from the NMAUT name and the CAMPO code, so
            // both lines must come before it in the record.
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S431 */
               S431 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
               // Str with width 6 right-aligns the number and Trim strips the padding, so
               // authority 4217 becomes the entity code "4217" used by the following SUB-CAMPOS
               // records. Functions use width 4, publishers, places and periodicals width 5, and
               // keywords width 6.
               AV235ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
            }
         }
         // A function record holds a name, an abbreviation and a relation type. S411 matches the
         // function by name and creates it when absent, and its code then becomes the entity code.
         if ( StringUtil.StrCmp(AV243Tabela, "FUNCAO-AUT") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "FUNOM") == 0 )
            {
               AV155FunNom = StringUtil.Substring( AV185Linha, 16, 30);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FUABR") == 0 )
            {
               AV154FunDesAbre = StringUtil.Substring( AV185Linha, 16, 12);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FUTIP") == 0 )
            {
               AV156FunTipRela = StringUtil.Substring( AV185Linha, 16, 1);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S411 */
               S411 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
               AV235ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV153FunCod), 4, 0));
            }
         }
         // Every value is trimmed. At FIM-R the publisher is matched by the accent-free name from
         // NOMES through pitp004. The answer N means no match, and S121 then inserts a new
         // publisher; any other answer takes the number pitp004 found.
         if ( StringUtil.StrCmp(AV243Tabela, "EDITORA   ") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NOM.A") == 0 )
            {
               AV138EdiNomAbre = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 70));
            }
            if ( StringUtil.StrCmp(AV34Campo, "NOMEN") == 0 )
            {
               AV141EdiNomComp = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 100));
            }
            if ( StringUtil.StrCmp(AV34Campo, "NOMES") == 0 )
            {
               AV143EdiNomSemA = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 55));
            }
            if ( StringUtil.StrCmp(AV34Campo, "BAIRR") == 0 )
            {
               AV139EdiNomBair = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 15));
            }
            if ( StringUtil.StrCmp(AV34Campo, "CIDAD") == 0 )
            {
               AV140EdiNomCida = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 35));
            }
            if ( StringUtil.StrCmp(AV34Campo, "EMAIL") == 0 )
            {
               AV133EdiCodEmai = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 50));
            }
            if ( StringUtil.StrCmp(AV34Campo, "ENDER") == 0 )
            {
               AV136EdiDesEnde = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 40));
            }
            if ( StringUtil.StrCmp(AV34Campo, "CEP  ") == 0 )
            {
               AV146EdiNroCEP = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 10));
            }
            if ( StringUtil.StrCmp(AV34Campo, "UF   ") == 0 )
            {
               AV134EdiCodUF = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 2));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FONE ") == 0 )
            {
               AV148EdiNroFone = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 14));
            }
            if ( StringUtil.StrCmp(AV34Campo, "CONTA") == 0 )
            {
               AV142EdiNomCont = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 35));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FON.C") == 0 )
            {
               AV147EdiNroFonC = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 14));
            }
            if ( StringUtil.StrCmp(AV34Campo, "URL  ") == 0 )
            {
               AV137EdiDesURL = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 50));
            }
            if ( StringUtil.StrCmp(AV34Campo, "D.ATU") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV135EdiDatAtualizacao;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV135EdiDatAtualizacao = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               new pitp004(context ).execute( ref  AV143EdiNomSemA, ref  AV145EdiNroAux, ref  AV174JaTemEDITO) ;
               if ( StringUtil.StrCmp(AV174JaTemEDITO, "N") == 0 )
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV144EdiNro = AV145EdiNroAux;
               }
               AV235ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV144EdiNro), 5, 0));
            }
         }
         // The keyword is matched by its accent-free text from DESCS through pitp005. N creates it
         // through S171; otherwise the number found is used.
         if ( StringUtil.StrCmp(AV243Tabela, "PAL.CHAVE ") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "DESCN") == 0 )
            {
               AV201PchDes = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 249));
            }
            if ( StringUtil.StrCmp(AV34Campo, "DESCS") == 0 )
            {
               AV202PchDesSemA = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 249));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               new pitp005(context ).execute( ref  AV202PchDesSemA, ref  AV204PchNroAux, ref  AV180JaTemPCHAV) ;
               if ( StringUtil.StrCmp(AV180JaTemPCHAV, "N") == 0 )
               {
                  /* Execute user subroutine: S171 */
                  S171 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV203PchNro = AV204PchNroAux;
               }
               AV235ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV203PchNro), 6, 0));
            }
         }
         // The place of publication is resolved at FIM-R through S281, which matches on the NOM-S
         // text. Its code then becomes the entity code for later subfields.
         if ( StringUtil.StrCmp(AV243Tabela, "LOCAL-PUBL") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NOM-N") == 0 )
            {
               AV194LpuNom = StringUtil.Substring( AV185Linha, 16, 30);
            }
            if ( StringUtil.StrCmp(AV34Campo, "COMPL") == 0 )
            {
               AV193LpuDesComp = StringUtil.Substring( AV185Linha, 16, 20);
            }
            if ( StringUtil.StrCmp(AV34Campo, "CAMPL") == 0 )
            {
               AV190LpuCampo1L = StringUtil.Substring( AV185Linha, 16, 20);
            }
            if ( StringUtil.StrCmp(AV34Campo, "NOM-S") == 0 )
            {
               AV195LpuNomSemA = StringUtil.Substring( AV185Linha, 16, 30);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S281 */
               S281 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
               AV235ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV191LpuCod), 5, 0));
            }
         }
         // A linked-file record. FIM-R inserts it through S391 under the current document, keyed
         // by item and sequence.
         if ( StringUtil.StrCmp(AV243Tabela, "ARQ.VINCUL") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "ITEM ") == 0 )
            {
               AV121DviNroItem = (int)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 6)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "SEQUE") == 0 )
            {
               AV122DviNroVinculo = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "NOMEA") == 0 )
            {
               AV120DviNomArquivo = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 190));
            }
            if ( StringUtil.StrCmp(AV34Campo, "TIPOA") == 0 )
            {
               AV123DviTipArquivo = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 2));
            }
            if ( StringUtil.StrCmp(AV34Campo, "DESCR") == 0 )
            {
               AV119DviDesVinculo = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 10));
            }
            if ( StringUtil.StrCmp(AV34Campo, "LIVRE") == 0 )
            {
               AV118DviCampo1Livre = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 20));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S391 */
               S391 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // Each narrative record writes one text line, up to 70 characters, under the current
         // document at the sequence given by SEQUE.
         if ( StringUtil.StrCmp(AV243Tabela, "NARRATIVA ") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "SEQUE") == 0 )
            {
               AV116DonNroSeq = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 4)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "DESCR") == 0 )
            {
               AV115DonDesLinh = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 70));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S401 */
               S401 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // This record brings its own accent-free title (TIT-S) and CCN, unlike the PERIO line
         // inside DOCUMENTO. FIM-R matches on TIT-S through pitp006 and, on N, creates the
         // periodical through S151. Its number becomes the entity code.
         if ( StringUtil.StrCmp(AV243Tabela, "PERIODICO ") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "TITUL") == 0 )
            {
               AV211PerDesLongoTitulo = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 50));
            }
            if ( StringUtil.StrCmp(AV34Campo, "ABREV") == 0 )
            {
               AV208PerDesAbrevTitulo = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 20));
            }
            if ( StringUtil.StrCmp(AV34Campo, "CCN  ") == 0 )
            {
               AV216PerNroCCN = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 15));
            }
            if ( StringUtil.StrCmp(AV34Campo, "PERIO") == 0 )
            {
               // S371 matches the periodicity by the description in columns 20-34. When it is
               // found, AV220PrdCod becomes the stored code, which S151 later writes on a new
               // periodical.
               AV220PrdCod = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3));
               AV221PrdDes = StringUtil.Trim( StringUtil.Substring( AV185Linha, 20, 15));
               /* Execute user subroutine: S371 */
               S371 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "Q.DIA") == 0 )
            {
               AV218PerQtdDias = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "M.CIR") == 0 )
            {
               AV212PerDesMsgC = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 200));
            }
            if ( StringUtil.StrCmp(AV34Campo, "CAMP1") == 0 )
            {
               AV210PerDesCamL = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 15));
            }
            if ( StringUtil.StrCmp(AV34Campo, "CAMP2") == 0 )
            {
               AV209PerDesCaL2 = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 15));
            }
            if ( StringUtil.StrCmp(AV34Campo, "TIT-S") == 0 )
            {
               AV213PerDesSemAcentoCompleta = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 50));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               new pitp006(context ).execute( ref  AV213PerDesSemAcentoCompleta, ref  AV215PerNroAux, ref  AV181JaTemPERIO) ;
               if ( StringUtil.StrCmp(AV181JaTemPERIO, "N") == 0 )
               {
                  /* Execute user subroutine: S151 */
                  S151 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV214PerNro = AV215PerNroAux;
               }
               AV235ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV214PerNro), 5, 0));
            }
         }
         // A copy record, written at FIM-R by S131 under the current document and the default unit
         // AV269UndCodPadr.
         if ( StringUtil.StrCmp(AV243Tabela, "EXEMPLAR  ") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NRUND") == 0 )
            {
               AV268UndCod = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "SEQUE") == 0 )
            {
               AV111DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 4)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "AQUIS") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV104DoeDatAqui;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV104DoeDatAqui = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "T.AQU") == 0 )
            {
               AV264TpaCod = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3));
               AV266TpaDes = StringUtil.Trim( StringUtil.Substring( AV185Linha, 20, 25));
               /* Execute user subroutine: S331 */
               S331 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "LOCAL") == 0 )
            {
               AV189LocDes = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 45));
               // A blank location gives location 0. Otherwise S301 finds the location by name
               // within the default unit or creates it.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV189LocDes), "") == 0 )
               {
                  AV187LocCod = 0;
               }
               else
               {
                  /* Execute user subroutine: S301 */
                  S301 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "VALOR") == 0 )
            {
               // A comma decimal separator is turned into a dot before parsing, so "12,50" becomes
               // "12.50" and then 12.50.
               AV267TxtAux15 = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 15));
               AV267TxtAux15 = StringUtil.StringReplace( AV267TxtAux15, ",", ".");
               AV114DoeValor = NumberUtil.Val( AV267TxtAux15, ".");
            }
            if ( StringUtil.StrCmp(AV34Campo, "MOEDA") == 0 )
            {
               AV108DoeDesMoed = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 5));
            }
            if ( StringUtil.StrCmp(AV34Campo, "OBSER") == 0 )
            {
               AV110DoeDesObse = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 30));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FORNE") == 0 )
            {
               // FORNE must come before FORNC, because FORNC searches for the supplier only when
               // the code from FORNE is non-zero. With code 0 the copy is written with supplier 0
               // and no lookup is done.
               AV149ForCod = (int)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 6), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FORNA") == 0 )
            {
               AV151ForNomAbre = StringUtil.Substring( AV185Linha, 16, 15);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FORNC") == 0 )
            {
               // S311 matches the supplier by this full name. A match or a newly created supplier
               // replaces the code read from FORNE.
               AV152ForNomComp = StringUtil.Substring( AV185Linha, 16, 40);
               if ( ! (0==AV149ForCod) )
               {
                  /* Execute user subroutine: S311 */
                  S311 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "LIMIT") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV106DoeDatLimi;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV106DoeDatLimi = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "VALID") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV107DoeDatVali;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV107DoeDatVali = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "PROPR") == 0 )
            {
               AV103DoeCodProp = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 3));
            }
            if ( StringUtil.StrCmp(AV34Campo, "C.CUS") == 0 )
            {
               AV102DoeCodCent = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 6));
            }
            if ( StringUtil.StrCmp(AV34Campo, "LIVRE") == 0 )
            {
               AV101DoeCam1Liv = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 10));
            }
            if ( StringUtil.StrCmp(AV34Campo, "RENOV") == 0 )
            {
               AV113DoeQtdReno = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 2)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
         }
         if ( StringUtil.StrCmp(AV243Tabela, "ESPEC-ITEM") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NRO.I") == 0 )
            {
               AV131DvoNroVolu = (int)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 6)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "NRO.V") == 0 )
            {
               AV65DitNroVolume = StringUtil.Substring( AV185Linha, 16, 5);
            }
            if ( StringUtil.StrCmp(AV34Campo, "TOMO ") == 0 )
            {
               AV64DitNroTomo = StringUtil.Substring( AV185Linha, 16, 3);
            }
            if ( StringUtil.StrCmp(AV34Campo, "EXTEN") == 0 )
            {
               AV67DitValExtensaoPeriodo = StringUtil.Substring( AV185Linha, 16, 20);
            }
            if ( StringUtil.StrCmp(AV34Campo, "ANOED") == 0 )
            {
               AV60DitAnoEdicao = StringUtil.Substring( AV185Linha, 16, 5);
            }
            if ( StringUtil.StrCmp(AV34Campo, "NROED") == 0 )
            {
               AV63DitNroEdicao = StringUtil.Substring( AV185Linha, 16, 12);
            }
            if ( StringUtil.StrCmp(AV34Campo, "DTPUB") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV62DitDatPublicacao;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV62DitDatPublicacao = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "TPFAS") == 0 )
            {
               AV66DitTipFasciculo = StringUtil.Substring( AV185Linha, 16, 1);
            }
            if ( StringUtil.StrCmp(AV34Campo, "LIVRE") == 0 )
            {
               AV61DitCampo1Livre = StringUtil.Substring( AV185Linha, 16, 15);
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // A volume record, written at FIM-R by S271. Volume, tomo, tombo, category, location and
         // dates all come from fields that persist between volume records.
         if ( StringUtil.StrCmp(AV243Tabela, "VOLUME    ") == 0 )
         {
            if ( StringUtil.StrCmp(AV34Campo, "NRO.I") == 0 )
            {
               AV131DvoNroVolu = (int)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 6)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "TOMO ") == 0 )
            {
               AV130DvoNroTomo = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 2)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "TOMBO") == 0 )
            {
               // The Config parameter decides the tombo: ZERATOMBOS stores 0 and MANTTOMBOS keeps
               // the number from the file. With any other value except PROXTOMBOS, AV129DvoNroTomb
               // keeps whatever the previous volume or S451 left.
               if ( StringUtil.StrCmp(AV47Config, "ZERATOMBOS") == 0 )
               {
                  AV129DvoNroTomb = 0;
               }
               if ( StringUtil.StrCmp(AV47Config, "MANTTOMBOS") == 0 )
               {
                  AV129DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 9)), "."));
               }
               if ( StringUtil.StrCmp(AV47Config, "PROXTOMBOS") == 0 )
               {
                  // This call passes the default unit as its first argument, as S451 does.
                  new garnorex106(context ).execute(  AV269UndCodPadr, out  AV129DvoNroTomb, "N") ;
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "CDCAT") == 0 )
            {
               // CDCAT sets the category code, but a later NMCAT line replaces it with the code
               // S291 finds or creates by name.
               AV31CaeCod = (short)(NumberUtil.Val( StringUtil.Substring( AV185Linha, 16, 3), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "NMCAT") == 0 )
            {
               AV33CaeNom = StringUtil.Substring( AV185Linha, 16, 30);
               /* Execute user subroutine: S291 */
               S291 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
            if ( StringUtil.StrCmp(AV34Campo, "DES.V") == 0 )
            {
               // DES.V lines are joined with a single space, like CAMPAVULSO text. The FIM-R
               // branch trims the result and then clears it after writing.
               AV128DvoDesVolu = StringUtil.Trim( AV128DvoDesVolu) + " " + StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 500));
            }
            if ( StringUtil.StrCmp(AV34Campo, "BAIXA") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV124DvoDatBaix;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV124DvoDatBaix = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "MOTIV") == 0 )
            {
               AV127DvoDesMoti = StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 25));
            }
            if ( StringUtil.StrCmp(AV34Campo, "RENOV") == 0 )
            {
               AV132DvoQtdReno = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 2)), "."));
            }
            if ( StringUtil.StrCmp(AV34Campo, "DTAQU") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV126DvoDatEfetivoRecebimento;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV126DvoDatEfetivoRecebimento = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "DTCAD") == 0 )
            {
               AV50DatChar10 = StringUtil.Substring( AV185Linha, 16, 10);
               GXt_date2 = AV125DvoDatCadastramento;
               new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date2) ;
               AV125DvoDatCadastramento = GXt_date2;
            }
            if ( StringUtil.StrCmp(AV34Campo, "VALOR") == 0 )
            {
               // Only trimming is applied here, with no comma-to-dot step, so the text reaches
               // NumberUtil.Val as it appears in the file.
               AV274DvoValUnitario = NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV185Linha, 16, 15)), ".");
            }
            if ( StringUtil.StrCmp(AV34Campo, "FIM-R") == 0 )
            {
               AV128DvoDesVolu = StringUtil.Trim( AV128DvoDesVolu);
               /* Execute user subroutine: S271 */
               S271 ();
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
               // Cleared after the write because DES.V appends; without this the next volume's
               // description would start with this one's.
               AV128DvoDesVolu = "";
            }
         }
      }
      // After the file is closed, search data is rebuilt for every document from the first one
      // imported up to the highest number garnorex316 reports.
      AV226Ret = context.FileIOInstance.dfrclose();
      Gx_msg = "Inicio da rotina que recria os índices. Horário: " + context.localUtil.Time( ) ;
      GX_msglist.addItem(Gx_msg);
      // Both flags are passed as S to pmap008 for every document in the rebuild.
      AV163IndAtualizaAutor = "S";
      AV164IndAtualizaClassificacao = "S";
      // garnorex316 returns the highest document number in AV200NroMaiorDocumento, which is the
      // upper bound of the rebuild loop.
      new garnorex316(context ).execute( ref  AV200NroMaiorDocumento) ;
      // PrimDocto is still 0 when no DOCUMENTO record reached FIM-R. The start then becomes the
      // highest number itself, so only that document is rebuilt: with highest 500, 500 + 1 - 1
      // gives 500.
      if ( 0 == AV222PrimDocto )
      {
         AV222PrimDocto = AV200NroMaiorDocumento + 1 - 1 ;
      }
      AV157i = AV222PrimDocto;
      while ( AV157i <= AV200NroMaiorDocumento )
      {
         // The cursor gets one less than the number to start from, and both branches yield i - 1
         // because i equals PrimDocto on the first pass. For example, i = 120 sends 119.
         if ( AV157i == AV222PrimDocto )
         {
            AV94DocNroAux = AV222PrimDocto - 1 + 1 - 1 ;
         }
         else
         {
            AV94DocNroAux = AV157i - 1 + 1 - 1 ;
         }
         /* Using cursor P00UA2 */
         pr_default.execute(0, new Object[] {AV94DocNroAux});
         // Only the first row the cursor returns is read, and its DocNro becomes the document
         // rebuilt on this pass. If no row comes back, AV93DocNro keeps its previous value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P00UA2_A5DocNro[0];
            A506DocInd1 = P00UA2_A506DocInd1[0];
            AV93DocNro = A5DocNro;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if ( (pr_default.getStatus(0) != 101) )
            {
               pr_default.close(0);
            }
            if (true) break;
         }
         pr_default.close(0);
         // For each document pmip056, pmap008 and pmap101 run in this order. pmap008 gets an empty
         // accent-free author name and the two S flags by reference.
         new pmip056(context ).execute(  AV93DocNro) ;
         AV197NomAutSemA = "";
         new pmap008(context ).execute( ref  AV93DocNro, ref  AV197NomAutSemA, ref  AV163IndAtualizaAutor, ref  AV164IndAtualizaClassificacao) ;
         new pmap101(context ).execute(  AV93DocNro) ;
         // The next pass starts one past the document just processed, not one past i, so the
         // visited numbers follow the rows the cursor returns. For example, a row of 125 for i =
         // 120 makes the next i 126.
         AV157i = (int)(AV93DocNro+1);
      }
      // Reaching this message means the file loop and the rebuild both finished. cleanup then
      // commits everything written during the run.
      GX_msglist.addItem("Importação efetuada com sucesso!");
      cleanup();
   }

   /// <summary>
   /// This routine gives the document its number and writes its header row. With MANTÉMDOCNRO,
   /// which must match exactly including the accent, the number from the NRO line is kept.
   /// Otherwise garnorex004 allocates one.
   /// </summary>
   protected void S111( )
   {
      /* 'S_INICIO_TABELA' Routine */
      if ( StringUtil.StrCmp(AV43CfgDocto, "MANTÉMDOCNRO") == 0 )
      {
         AV93DocNro = AV95DocNroOrig;
      }
      else
      {
         AV93DocNro = 0;
         new garnorex004(context ).execute( ref  AV93DocNro) ;
      }
      // Only the first document of the run is recorded, and PrimVez flips to N so later documents
      // keep the same lower bound.
      if ( StringUtil.StrCmp(AV223PrimVez, "S") == 0 )
      {
         AV223PrimVez = "N";
         AV222PrimDocto = AV93DocNro;
      }
      // The header row is first inserted with just the number, a blank author name and sequence 0,
      // not null. Status 1 after the insert means it was not done; this sets Gx_err and the
      // GXM_noupdate message, and the routine carries on to the update regardless.
      A5DocNro = AV93DocNro;
      A11DocNomAuto = " ";
      A1319RpiNroSequ = 0;
      n1319RpiNroSequ = false;
      /* Using cursor P00UA3 */
      pr_default.execute(1, new Object[] {A5DocNro, A11DocNomAuto, n1319RpiNroSequ, A1319RpiNroSequ});
      pr_default.close(1);
      // Marks table T0008 as changed in the smart cache so cached reads of it are refreshed. Every
      // write routine below does the same for its own table.
      dsDefault.SmartCacheProvider.SetUpdated( "T0008");
      if ( (pr_default.getStatus(1) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      /* Using cursor P00UA4 */
      pr_default.execute(2, new Object[] {AV93DocNro});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A5DocNro = P00UA4_A5DocNro[0];
         A1TidCod = P00UA4_A1TidCod[0];
         A13DocCodAssu = P00UA4_A13DocCodAssu[0];
         A14DocCodAuto = P00UA4_A14DocCodAuto[0];
         A11DocNomAuto = P00UA4_A11DocNomAuto[0];
         A500DocDesL1Ti = P00UA4_A500DocDesL1Ti[0];
         A12DocDesTitu = P00UA4_A12DocDesTitu[0];
         A2IdiCod = P00UA4_A2IdiCod[0];
         n2IdiCod = P00UA4_n2IdiCod[0];
         A10DocDatInse = P00UA4_A10DocDatInse[0];
         A516DocQtdVolu = P00UA4_A516DocQtdVolu[0];
         A512DocNroUltN = P00UA4_A512DocNroUltN[0];
         A507DocNomApli = P00UA4_A507DocNomApli[0];
         A493DocAnoEdic = P00UA4_A493DocAnoEdic[0];
         A9PerNro = P00UA4_A9PerNro[0];
         n9PerNro = P00UA4_n9PerNro[0];
         A7AcoNro = P00UA4_A7AcoNro[0];
         n7AcoNro = P00UA4_n7AcoNro[0];
         A8SacNro = P00UA4_A8SacNro[0];
         n8SacNro = P00UA4_n8SacNro[0];
         // A blank type from the file falls back to the default type parameter AV251TidCodPadrao.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV247TidCod), "") == 0 )
         {
            A1TidCod = AV251TidCodPadrao;
         }
         else
         {
            A1TidCod = AV247TidCod;
         }
         A13DocCodAssu = AV69DocCodAssu;
         A14DocCodAuto = AV70DocCodAuto;
         A11DocNomAuto = AV88DocNomAutS;
         A500DocDesL1Ti = AV84DocDesTitu;
         A12DocDesTitu = AV83DocDesTitS;
         A2IdiCod = AV160IdiCod;
         n2IdiCod = false;
         A10DocDatInse = AV72DocDatInse;
         A516DocQtdVolu = AV99DocQtdVolu;
         A512DocNroUltN = AV100DocUltNarr;
         A507DocNomApli = AV87DocNomApli;
         A493DocAnoEdic = AV68DocAnoEdic;
         A9PerNro = AV214PerNro;
         n9PerNro = false;
         A7AcoNro = AV11AcoNro;
         n7AcoNro = false;
         A8SacNro = AV230SacNro;
         n8SacNro = false;
         /* Using cursor P00UA5 */
         pr_default.execute(3, new Object[] {A1TidCod, A13DocCodAssu, A14DocCodAuto, A11DocNomAuto, A500DocDesL1Ti, A12DocDesTitu, n2IdiCod, A2IdiCod, A10DocDatInse, A516DocQtdVolu, A512DocNroUltN, A507DocNomApli, A493DocAnoEdic, n9PerNro, A9PerNro, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A5DocNro});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated( "T0008");
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(2) != 101) )
         {
            pr_default.close(2);
         }
         if (true) break;
      }
      pr_default.close(2);
   }

   /// <summary>
   /// Inserts a publisher with a number from ppep016, using the EDITORA fields or the names S441
   /// filled in. The caller has already decided that no match exists; this routine does not look
   /// again.
   /// </summary>
   protected void S121( )
   {
      /* 'S_INCLUIR_EDITORA' Routine */
      new ppep016(context ).execute( ref  AV144EdiNro) ;
      A43EdiNro = AV144EdiNro;
      A558EdiNomAbre = AV138EdiNomAbre;
      A561EdiNomComp = AV141EdiNomComp;
      A555EdiDesEnde = AV136EdiDesEnde;
      A559EdiNomBair = AV139EdiNomBair;
      A563EdiNroCEP = AV146EdiNroCEP;
      A560EdiNomCida = AV140EdiNomCida;
      A553EdiCodUF = AV134EdiCodUF;
      A564EdiNroFone = AV148EdiNroFone;
      A557EdiNom1Con = AV142EdiNomCont;
      A562EdiNro1Fon = AV147EdiNroFonC;
      A265EdiNomSemA = AV143EdiNomSemA;
      A552EdiCodEMai = AV133EdiCodEmai;
      A556EdiDesUrl = AV137EdiDesURL;
      /* Using cursor P00UA6 */
      pr_default.execute(4, new Object[] {A43EdiNro, A558EdiNomAbre, A561EdiNomComp, A265EdiNomSemA, A555EdiDesEnde, A559EdiNomBair, A563EdiNroCEP, A560EdiNomCida, A553EdiCodUF, A564EdiNroFone, A557EdiNom1Con, A562EdiNro1Fon, A552EdiCodEMai, A556EdiDesUrl});
      pr_default.close(4);
      dsDefault.SmartCacheProvider.SetUpdated( "pet002");
      // The status check only records the error in context.Gx_err and Gx_emsg. Nothing in this
      // class reads them afterwards, so a rejected insert does not stop the import. Every insert
      // routine ends with this pattern.
      if ( (pr_default.getStatus(4) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts one copy row keyed by document, default unit and sequence. The write-off date and
   /// reason are always written empty. The other values come from the EXEMPLAR fields or from the
   /// defaults S451 sets.
   /// </summary>
   protected void S131( )
   {
      /* 'S_INCLUIR_EXEMPLAR_NORMAL' Routine */
      A5DocNro = AV93DocNro;
      A16UndCod = AV269UndCodPadr;
      A17DoeNroSequ = AV111DoeNroSequ;
      A20DoeDatAqui = AV104DoeDatAqui;
      A19TpaCod = AV264TpaCod;
      A523DoeDatBaix = DateTime.MinValue;
      A528DoeDesMoti = "";
      A403DoeValor = AV114DoeValor;
      A527DoeDesMoed = AV108DoeDesMoed;
      A529DoeDesObse = AV110DoeDesObse;
      A18ForCod = AV149ForCod;
      n18ForCod = false;
      A524DoeDatLimi = AV106DoeDatLimi;
      A526DoeDatVali = AV107DoeDatVali;
      A522DoeCodProp = AV103DoeCodProp;
      A521DoeCodCent = AV102DoeCodCent;
      A519DoeCampo1L = AV101DoeCam1Liv;
      A532DoeQtdReno = AV113DoeQtdReno;
      /* Using cursor P00UA7 */
      pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A519DoeCampo1L});
      pr_default.close(5);
      dsDefault.SmartCacheProvider.SetUpdated( "T0049");
      if ( (pr_default.getStatus(5) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts the volume specification only when no row exists for this document and volume number;
   /// the cursor's first row merely sets the flag. This keeps S451 and an ESPEC-ITEM record for the
   /// same volume from inserting twice.
   /// </summary>
   protected void S141( )
   {
      /* 'S_INCLUIR_ESPEC_ITEM' Routine */
      AV167IndExisteItem = "N";
      /* Using cursor P00UA8 */
      pr_default.execute(6, new Object[] {AV93DocNro, AV131DvoNroVolu});
      while ( (pr_default.getStatus(6) != 101) )
      {
         A22DvoNroVolu = P00UA8_A22DvoNroVolu[0];
         A5DocNro = P00UA8_A5DocNro[0];
         A487DitNroVolu = P00UA8_A487DitNroVolu[0];
         AV167IndExisteItem = "S";
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(6) != 101) )
         {
            pr_default.close(6);
         }
         if (true) break;
      }
      pr_default.close(6);
      if ( StringUtil.StrCmp(AV167IndExisteItem, "N") == 0 )
      {
         A5DocNro = AV93DocNro;
         A22DvoNroVolu = AV131DvoNroVolu;
         A487DitNroVolu = AV65DitNroVolume;
         A483DitAnoEdic = AV60DitAnoEdicao;
         A485DitNroEdic = AV63DitNroEdicao;
         A105DitDatPubl = AV62DitDatPublicacao;
         A486DitNroTomo = AV64DitNroTomo;
         A488DitTipFasc = AV66DitTipFasciculo;
         A489DitValExte = AV67DitValExtensaoPeriodo;
         A484DitCampo1L = AV61DitCampo1Livre;
         /* Using cursor P00UA9 */
         pr_default.execute(7, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated( "T0060");
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
   }

   /// <summary>
   /// Inserts a periodical with a number from ppep018, filled from the PERIO or PERIODICO fields,
   /// including the accent-free title used for matching.
   /// </summary>
   protected void S151( )
   {
      /* 'S_INCLUIR_PERIODICO' Routine */
      new ppep018(context ).execute( ref  AV214PerNro) ;
      A9PerNro = AV214PerNro;
      n9PerNro = false;
      A795PerDesLong = AV211PerDesLongoTitulo;
      A794PerDesAbre = AV208PerDesAbrevTitulo;
      A803PerNroCcn = AV216PerNroCCN;
      A266PrdCod = AV220PrdCod;
      n266PrdCod = false;
      A269PerDesSemA = AV213PerDesSemAcentoCompleta;
      /* Using cursor P00UA10 */
      pr_default.execute(8, new Object[] {n9PerNro, A9PerNro, A795PerDesLong, A794PerDesAbre, A269PerDesSemA, A803PerNroCcn, n266PrdCod, A266PrdCod});
      pr_default.close(8);
      dsDefault.SmartCacheProvider.SetUpdated( "pet001");
      if ( (pr_default.getStatus(8) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// This routine creates a supplier. garnorex028 replaces the imported code with a newly allocated
   /// one. Unknown contact fields are stored as a single space.
   /// </summary>
   protected void S161( )
   {
      /* 'S_INCLUIR_FORNECEDOR' Routine */
      new garnorex028(context ).execute( ref  AV149ForCod) ;
      A18ForCod = AV149ForCod;
      n18ForCod = false;
      A645ForNomAbre = AV151ForNomAbre;
      A68ForNomComp = AV152ForNomComp;
      A637ForCodEMai = " ";
      A639ForDesCida = " ";
      A640ForDesEnde = " ";
      A641ForDesEsta = " ";
      A642ForDesObse = " ";
      A646ForNomBair = " ";
      A647ForNomCont = " ";
      A649ForNroCep = " ";
      A650ForNroFax = " ";
      A651ForNroFone = " ";
      /* Using cursor P00UA11 */
      pr_default.execute(9, new Object[] {n18ForCod, A18ForCod, A645ForNomAbre, A68ForNomComp, A640ForDesEnde, A646ForNomBair, A639ForDesCida, A641ForDesEsta, A649ForNroCep, A651ForNroFone, A650ForNroFax, A647ForNomCont, A637ForCodEMai, A642ForDesObse});
      pr_default.close(9);
      dsDefault.SmartCacheProvider.SetUpdated( "Abt022");
      if ( (pr_default.getStatus(9) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts a keyword with a number from garnorex005, using the normal and accent-free
   /// descriptions from the PAL.CHAVE record.
   /// </summary>
   protected void S171( )
   {
      /* 'S_INCLUIR_PAL_CHAVE' Routine */
      new garnorex005(context ).execute( ref  AV203PchNro) ;
      A45PchNro = AV203PchNro;
      A465PchDes = AV201PchDes;
      A48PchDesSemA = AV202PchDesSemA;
      /* Using cursor P00UA12 */
      pr_default.execute(10, new Object[] {A45PchNro, A465PchDes, A48PchDesSemA});
      pr_default.close(10);
      dsDefault.SmartCacheProvider.SetUpdated( "T0032");
      if ( (pr_default.getStatus(10) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// This routine creates a location under the default unit. garnorex003 supplies the location number.
   /// </summary>
   protected void S181( )
   {
      /* 'S_INCLUIR_LOCAL' Routine */
      new garnorex003(context ).execute( ref  AV269UndCodPadr, ref  AV187LocCod) ;
      A16UndCod = AV269UndCodPadr;
      A25LocCod = AV187LocCod;
      A193LocNom = AV189LocDes;
      /* Using cursor P00UA13 */
      pr_default.execute(11, new Object[] {A16UndCod, A25LocCod, A193LocNom});
      pr_default.close(11);
      dsDefault.SmartCacheProvider.SetUpdated( "T0052");
      if ( (pr_default.getStatus(11) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// The new category code is one more than the last code the cursor returns. For example, if the
   /// last row read is 7 the new category gets 8, and with no rows it gets 1. Whether the last row
   /// holds the highest code depends on the cursor's ordering.
   /// </summary>
   protected void S191( )
   {
      /* 'S_INCLUIR_CATEGORIA' Routine */
      /* Using cursor P00UA14 */
      pr_default.execute(12);
      while ( (pr_default.getStatus(12) != 101) )
      {
         A390CaeCampo1L = P00UA14_A390CaeCampo1L[0];
         A24CaeCod = P00UA14_A24CaeCod[0];
         AV31CaeCod = A24CaeCod;
         pr_default.readNext(12);
      }
      pr_default.close(12);
      AV31CaeCod = (short)(AV31CaeCod+1);
      A24CaeCod = AV31CaeCod;
      A190CaeNom = AV33CaeNom;
      /* Using cursor P00UA15 */
      pr_default.execute(13, new Object[] {A24CaeCod, A190CaeNom});
      pr_default.close(13);
      dsDefault.SmartCacheProvider.SetUpdated( "abt021");
      if ( (pr_default.getStatus(13) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts an acquisition type under the code from the file. It is reached from S331 only when
   /// no type has the imported description.
   /// </summary>
   protected void S201( )
   {
      /* 'S_INCLUIR_TIPO_AQUISICAO' Routine */
      A19TpaCod = AV264TpaCod;
      A1063TpaDsc = AV266TpaDes;
      n1063TpaDsc = false;
      /* Using cursor P00UA16 */
      pr_default.execute(14, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
      pr_default.close(14);
      dsDefault.SmartCacheProvider.SetUpdated( "T0006");
      if ( (pr_default.getStatus(14) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts a language under AV160IdiCod. When called through S441 that code is XXX, because S441
   /// sets it just before the search.
   /// </summary>
   protected void S211( )
   {
      /* 'S_INCLUIR_IDIOMA' Routine */
      A2IdiCod = AV160IdiCod;
      n2IdiCod = false;
      A668IdiDes = AV162IdiDes;
      A667IdiCodMarc = AV161IdiCodMarc;
      A666IdiCampo1L = AV159IdiCampo1L;
      /* Using cursor P00UA17 */
      pr_default.execute(15, new Object[] {n2IdiCod, A2IdiCod, A668IdiDes, A667IdiCodMarc, A666IdiCampo1L});
      pr_default.close(15);
      dsDefault.SmartCacheProvider.SetUpdated( "T0002");
      if ( (pr_default.getStatus(15) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts an area with a number from pimp021 and the code and description from the AREA line.
   /// </summary>
   protected void S221( )
   {
      /* 'S_INCLUIR_AREA' Routine */
      new pimp021(context ).execute( ref  AV11AcoNro) ;
      A7AcoNro = AV11AcoNro;
      n7AcoNro = false;
      A337AcoCod = AV9AcoCod;
      A192AcoDes = AV10AcoDes;
      /* Using cursor P00UA18 */
      pr_default.execute(16, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes});
      pr_default.close(16);
      dsDefault.SmartCacheProvider.SetUpdated( "T0071");
      if ( (pr_default.getStatus(16) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// The new subarea number is one more than the last subarea the cursor returns for area
   /// AV11AcoNro. For example, an area whose last subarea read is 3 gets 4, and an area with none
   /// gets 1.
   /// </summary>
   protected void S231( )
   {
      /* 'S_INCLUIR_SUBAREA' Routine */
      AV230SacNro = 0;
      /* Using cursor P00UA19 */
      pr_default.execute(17, new Object[] {AV11AcoNro});
      while ( (pr_default.getStatus(17) != 101) )
      {
         A7AcoNro = P00UA19_A7AcoNro[0];
         n7AcoNro = P00UA19_n7AcoNro[0];
         A127SacNom = P00UA19_A127SacNom[0];
         A8SacNro = P00UA19_A8SacNro[0];
         n8SacNro = P00UA19_n8SacNro[0];
         AV230SacNro = A8SacNro;
         pr_default.readNext(17);
      }
      pr_default.close(17);
      AV230SacNro = (short)(AV230SacNro+1);
      A7AcoNro = AV11AcoNro;
      n7AcoNro = false;
      A8SacNro = AV230SacNro;
      n8SacNro = false;
      A127SacNom = AV229SacNom;
      /* Using cursor P00UA20 */
      pr_default.execute(18, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A127SacNom});
      pr_default.close(18);
      dsDefault.SmartCacheProvider.SetUpdated( "T0072");
      if ( (pr_default.getStatus(18) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts a periodicity under the code from the PERIODICO record. It is reached from S371 only
   /// when no periodicity has the imported description.
   /// </summary>
   protected void S241( )
   {
      /* 'S_INCLUIR_PERIODO' Routine */
      A266PrdCod = AV220PrdCod;
      n266PrdCod = false;
      A826PrdDes = AV221PrdDes;
      /* Using cursor P00UA21 */
      pr_default.execute(19, new Object[] {n266PrdCod, A266PrdCod, A826PrdDes});
      pr_default.close(19);
      dsDefault.SmartCacheProvider.SetUpdated( "pet016");
      if ( (pr_default.getStatus(19) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts a periodical type with AV261TipCod and AV262TipDes. It is reached from S381 when no
   /// type has that description.
   /// </summary>
   protected void S251( )
   {
      /* 'S_INCLUIR_TIPO_PERIODICO' Routine */
      A267TipCod = AV261TipCod;
      n267TipCod = false;
      A955TipDes = AV262TipDes;
      /* Using cursor P00UA22 */
      pr_default.execute(20, new Object[] {n267TipCod, A267TipCod, A955TipDes});
      pr_default.close(20);
      dsDefault.SmartCacheProvider.SetUpdated( "pet018");
      if ( (pr_default.getStatus(20) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts a document type under the imported code with every attribute parsed from the TIPO
   /// line. It is reached from S321 when no type has that description.
   /// </summary>
   protected void S261( )
   {
      /* 'S_INCLUIR_TIPO_DOCUMENTO' Routine */
      A1TidCod = AV247TidCod;
      A942TidDes = AV252TidDes;
      A944TidIndForm = AV253TidIndForm;
      A946TidIndNroT = AV255TidIndNroT;
      A953TidValDiaA = AV258TidValDiaA;
      A936TidCampo1L = AV246TidCampLiv;
      A939TidCodDici = AV248TidCodDici;
      A948TidQtdDias = AV256TidQtdDiaS;
      A952TidValConf = AV257TidValConf;
      A941TidCodNive = AV250TidCodNive;
      A940TidCodMate = AV249TidCodMatM;
      A945TidIndModo = AV254TidIndModoPublicacao;
      /* Using cursor P00UA23 */
      pr_default.execute(21, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo});
      pr_default.close(21);
      dsDefault.SmartCacheProvider.SetUpdated( "T0001");
      if ( (pr_default.getStatus(21) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts a volume row under the current document, default unit and copy sequence
   /// AV111DoeNroSequ. The situation is always G, and the unit and category are each written twice,
   /// as key fields and as nullable copies.
   /// </summary>
   protected void S271( )
   {
      /* 'S_INCLUIRVOLUME' Routine */
      A5DocNro = AV93DocNro;
      A16UndCod = AV269UndCodPadr;
      A17DoeNroSequ = AV111DoeNroSequ;
      A542DvoDatbaix = AV124DvoDatBaix;
      A543DvoDesMoti = AV127DvoDesMoti;
      A544DvoDesVolu = StringUtil.Trim( AV128DvoDesVolu);
      A27DvoNroTomb = AV129DvoNroTomb;
      A23DvoNroTomo = AV130DvoNroTomo;
      A22DvoNroVolu = AV131DvoNroVolu;
      A548DvoQtdReno = AV132DvoQtdReno;
      A1143DvoValUnit = AV274DvoValUnitario;
      n1143DvoValUnit = false;
      A24CaeCod = AV31CaeCod;
      A28DvoDatEfet = AV126DvoDatEfetivoRecebimento;
      A30DvoDatCada = AV125DvoDatCadastramento;
      A25LocCod = AV187LocCod;
      A34DvoTipSitu = "G";
      n34DvoTipSitu = false;
      A33DvoCodUnid = AV269UndCodPadr;
      n33DvoCodUnid = false;
      A1144DvoCodCate = AV31CaeCod;
      n1144DvoCodCate = false;
      /* Using cursor P00UA24 */
      pr_default.execute(22, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A30DvoDatCada, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit});
      pr_default.close(22);
      dsDefault.SmartCacheProvider.SetUpdated( "T0050");
      if ( (pr_default.getStatus(22) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// The place of publication is matched on its accent-free name. When none exists, garnorex212
   /// creates it and returns the code. Either way the code ends up in AV191LpuCod.
   /// </summary>
   protected void S281( )
   {
      /* 'S_INCLUIR_LOCAL_PUBLICACAO' Routine */
      AV179JaTemLOCAL = "N";
      /* Using cursor P00UA25 */
      pr_default.execute(23, new Object[] {AV195LpuNomSemA});
      while ( (pr_default.getStatus(23) != 101) )
      {
         A94LpuNomSemA = P00UA25_A94LpuNomSemA[0];
         A694LpuNom = P00UA25_A694LpuNom[0];
         A6LpuCod = P00UA25_A6LpuCod[0];
         AV179JaTemLOCAL = "S";
         AV192LpuCodAux = A6LpuCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(23) != 101) )
         {
            pr_default.close(23);
         }
         if (true) break;
      }
      pr_default.close(23);
      if ( StringUtil.StrCmp(AV179JaTemLOCAL, "N") == 0 )
      {
         new garnorex212(context ).execute( ref  AV194LpuNom, ref  AV195LpuNomSemA, ref  AV191LpuCod) ;
      }
      else
      {
         AV191LpuCod = AV192LpuCodAux;
      }
   }

   /// <summary>
   /// Matches the category by name. A match replaces AV31CaeCod with the stored code; otherwise
   /// S191 creates a category with the next code.
   /// </summary>
   protected void S291( )
   {
      /* 'S_INCLUIR_CATEGORIA_EXEMPLAR' Routine */
      AV172JaTemCATEG = "N";
      /* Using cursor P00UA26 */
      pr_default.execute(24, new Object[] {AV33CaeNom});
      while ( (pr_default.getStatus(24) != 101) )
      {
         A190CaeNom = P00UA26_A190CaeNom[0];
         A390CaeCampo1L = P00UA26_A390CaeCampo1L[0];
         A24CaeCod = P00UA26_A24CaeCod[0];
         AV172JaTemCATEG = "S";
         AV30CaeAux = A24CaeCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(24) != 101) )
         {
            pr_default.close(24);
         }
         if (true) break;
      }
      pr_default.close(24);
      if ( StringUtil.StrCmp(AV172JaTemCATEG, "N") == 0 )
      {
         /* Execute user subroutine: S191 */
         S191 ();
         if (returnInSub) return;
      }
      else
      {
         AV31CaeCod = AV30CaeAux;
      }
   }

   /// <summary>
   /// Matches the location by name within the default unit. A match sets AV187LocCod; otherwise
   /// S181 creates the location, and its number ends up in AV187LocCod either way.
   /// </summary>
   protected void S301( )
   {
      /* 'S_PESQUISARLOCAL' Routine */
      AV179JaTemLOCAL = "N";
      /* Using cursor P00UA27 */
      pr_default.execute(25, new Object[] {AV269UndCodPadr, AV189LocDes});
      while ( (pr_default.getStatus(25) != 101) )
      {
         A193LocNom = P00UA27_A193LocNom[0];
         A16UndCod = P00UA27_A16UndCod[0];
         A25LocCod = P00UA27_A25LocCod[0];
         AV179JaTemLOCAL = "S";
         AV186LocAux = A25LocCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(25) != 101) )
         {
            pr_default.close(25);
         }
         if (true) break;
      }
      pr_default.close(25);
      if ( StringUtil.StrCmp(AV179JaTemLOCAL, "N") == 0 )
      {
         /* Execute user subroutine: S181 */
         S181 ();
         if (returnInSub) return;
      }
      else
      {
         AV187LocCod = AV186LocAux;
      }
   }

   /// <summary>
   /// pitp007 matches the supplier by full name. A match overwrites the code read from FORNE with
   /// the stored one. No match creates a supplier through S161, which also replaces that code with
   /// a newly allocated one.
   /// </summary>
   protected void S311( )
   {
      /* 'S_PESQUISARFORNECEDOR' Routine */
      new pitp007(context ).execute(  AV152ForNomComp, out  AV150ForCodAux, out  AV176JaTemFORN) ;
      if ( StringUtil.StrCmp(AV176JaTemFORN, "N") == 0 )
      {
         /* Execute user subroutine: S161 */
         S161 ();
         if (returnInSub) return;
      }
      else
      {
         AV149ForCod = AV150ForCodAux;
      }
   }

   /// <summary>
   /// Uses the lookup pattern shared by the S3x1 routines. The cursor is opened with the search
   /// value, the first row sets the JaTem flag to S and saves its code, and the loop breaks at
   /// once. N calls the matching insert routine; otherwise the saved code replaces the imported
   /// one.
   /// </summary>
   protected void S321( )
   {
      /* 'S_PESQUISARTIPODOCUMENTO' Routine */
      AV183JaTemTIPDO = "N";
      /* Using cursor P00UA28 */
      pr_default.execute(26, new Object[] {AV252TidDes});
      while ( (pr_default.getStatus(26) != 101) )
      {
         A942TidDes = P00UA28_A942TidDes[0];
         A936TidCampo1L = P00UA28_A936TidCampo1L[0];
         A1TidCod = P00UA28_A1TidCod[0];
         AV183JaTemTIPDO = "S";
         AV245TidAux = A1TidCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(26) != 101) )
         {
            pr_default.close(26);
         }
         if (true) break;
      }
      pr_default.close(26);
      if ( StringUtil.StrCmp(AV183JaTemTIPDO, "N") == 0 )
      {
         /* Execute user subroutine: S261 */
         S261 ();
         if (returnInSub) return;
      }
      else
      {
         AV247TidCod = AV245TidAux;
      }
   }

   /// <summary>
   /// Matches the acquisition type by description. A match replaces AV264TpaCod with the stored
   /// code; no match inserts it under the imported code through S201.
   /// </summary>
   protected void S331( )
   {
      /* 'S_PESQUISARTIPOAQUISICAO' Routine */
      AV169JaTemAQUIS = "N";
      /* Using cursor P00UA29 */
      pr_default.execute(27, new Object[] {AV266TpaDes});
      while ( (pr_default.getStatus(27) != 101) )
      {
         A1063TpaDsc = P00UA29_A1063TpaDsc[0];
         n1063TpaDsc = P00UA29_n1063TpaDsc[0];
         A19TpaCod = P00UA29_A19TpaCod[0];
         AV169JaTemAQUIS = "S";
         AV263TpaAux = A19TpaCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(27) != 101) )
         {
            pr_default.close(27);
         }
         if (true) break;
      }
      pr_default.close(27);
      if ( StringUtil.StrCmp(AV169JaTemAQUIS, "N") == 0 )
      {
         /* Execute user subroutine: S201 */
         S201 ();
         if (returnInSub) return;
      }
      else
      {
         AV264TpaCod = AV263TpaAux;
      }
   }

   /// <summary>
   /// Matches the language by description. A match replaces AV160IdiCod with the stored code; no
   /// match inserts it through S211 under the current AV160IdiCod.
   /// </summary>
   protected void S341( )
   {
      /* 'S_PESQUISARIDIOMA' Routine */
      AV178JaTemIDIOM = "N";
      /* Using cursor P00UA30 */
      pr_default.execute(28, new Object[] {AV162IdiDes});
      while ( (pr_default.getStatus(28) != 101) )
      {
         A668IdiDes = P00UA30_A668IdiDes[0];
         A2IdiCod = P00UA30_A2IdiCod[0];
         n2IdiCod = P00UA30_n2IdiCod[0];
         AV178JaTemIDIOM = "S";
         AV158IdiAux = A2IdiCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(28) != 101) )
         {
            pr_default.close(28);
         }
         if (true) break;
      }
      pr_default.close(28);
      if ( StringUtil.StrCmp(AV178JaTemIDIOM, "N") == 0 )
      {
         /* Execute user subroutine: S211 */
         S211 ();
         if (returnInSub) return;
      }
      else
      {
         AV160IdiCod = AV158IdiAux;
      }
   }

   /// <summary>
   /// Matches the area by description. A match sets AV11AcoNro to the stored number; no match
   /// creates the area through S221.
   /// </summary>
   protected void S351( )
   {
      /* 'S_PESQUISARAREAACONHECIMENTO' Routine */
      AV170JaTemAreaConhecimento = "N";
      /* Using cursor P00UA31 */
      pr_default.execute(29, new Object[] {AV10AcoDes});
      while ( (pr_default.getStatus(29) != 101) )
      {
         A192AcoDes = P00UA31_A192AcoDes[0];
         A7AcoNro = P00UA31_A7AcoNro[0];
         n7AcoNro = P00UA31_n7AcoNro[0];
         AV170JaTemAreaConhecimento = "S";
         AV12AcoNroAux = A7AcoNro;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(29) != 101) )
         {
            pr_default.close(29);
         }
         if (true) break;
      }
      pr_default.close(29);
      if ( StringUtil.StrCmp(AV170JaTemAreaConhecimento, "N") == 0 )
      {
         /* Execute user subroutine: S221 */
         S221 ();
         if (returnInSub) return;
      }
      else
      {
         AV11AcoNro = AV12AcoNroAux;
      }
   }

   /// <summary>
   /// Matches the subarea by area number and name together, so the same name under another area
   /// counts as new. No match creates it through S231.
   /// </summary>
   protected void S361( )
   {
      /* 'S_PESQUISARSUBAREA' Routine */
      AV182JaTemSubArea = "N";
      /* Using cursor P00UA32 */
      pr_default.execute(30, new Object[] {AV11AcoNro, AV229SacNom});
      while ( (pr_default.getStatus(30) != 101) )
      {
         A127SacNom = P00UA32_A127SacNom[0];
         A7AcoNro = P00UA32_A7AcoNro[0];
         n7AcoNro = P00UA32_n7AcoNro[0];
         A8SacNro = P00UA32_A8SacNro[0];
         n8SacNro = P00UA32_n8SacNro[0];
         AV182JaTemSubArea = "S";
         AV231SacNroAux = A8SacNro;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(30) != 101) )
         {
            pr_default.close(30);
         }
         if (true) break;
      }
      pr_default.close(30);
      if ( StringUtil.StrCmp(AV182JaTemSubArea, "N") == 0 )
      {
         /* Execute user subroutine: S231 */
         S231 ();
         if (returnInSub) return;
      }
      else
      {
         AV230SacNro = AV231SacNroAux;
      }
   }

   /// <summary>
   /// Matches the periodicity by description. A match replaces AV220PrdCod; no match inserts it
   /// through S241 under the imported code.
   /// </summary>
   protected void S371( )
   {
      /* 'S_PESQUISARPERIODO' Routine */
      AV181JaTemPERIO = "N";
      /* Using cursor P00UA33 */
      pr_default.execute(31, new Object[] {AV221PrdDes});
      while ( (pr_default.getStatus(31) != 101) )
      {
         A826PrdDes = P00UA33_A826PrdDes[0];
         A828PrdDes2Liv = P00UA33_A828PrdDes2Liv[0];
         A266PrdCod = P00UA33_A266PrdCod[0];
         n266PrdCod = P00UA33_n266PrdCod[0];
         AV181JaTemPERIO = "S";
         AV219PrdAux = A266PrdCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(31) != 101) )
         {
            pr_default.close(31);
         }
         if (true) break;
      }
      pr_default.close(31);
      if ( StringUtil.StrCmp(AV181JaTemPERIO, "N") == 0 )
      {
         /* Execute user subroutine: S241 */
         S241 ();
         if (returnInSub) return;
      }
      else
      {
         AV220PrdCod = AV219PrdAux;
      }
   }

   /// <summary>
   /// Matches the periodical type by description. A match sets AV261TipCod; no match inserts it
   /// through S251.
   /// </summary>
   protected void S381( )
   {
      /* 'S_PESQUISARTIPOPERIODICO' Routine */
      AV184JaTemTIPER = "N";
      /* Using cursor P00UA34 */
      pr_default.execute(32, new Object[] {AV262TipDes});
      while ( (pr_default.getStatus(32) != 101) )
      {
         A955TipDes = P00UA34_A955TipDes[0];
         A267TipCod = P00UA34_A267TipCod[0];
         n267TipCod = P00UA34_n267TipCod[0];
         AV184JaTemTIPER = "S";
         AV260TipAux = A267TipCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(32) != 101) )
         {
            pr_default.close(32);
         }
         if (true) break;
      }
      pr_default.close(32);
      if ( StringUtil.StrCmp(AV184JaTemTIPER, "N") == 0 )
      {
         /* Execute user subroutine: S251 */
         S251 ();
         if (returnInSub) return;
      }
      else
      {
         AV261TipCod = AV260TipAux;
      }
   }

   /// <summary>
   /// Inserts a linked-file row under the current document, keyed by item and sequence and filled
   /// from the ARQ.VINCUL fields.
   /// </summary>
   protected void S391( )
   {
      /* 'S_INCLUIR_ARQUIVO_VINCULADO' Routine */
      A5DocNro = AV93DocNro;
      A35DviNroItem = AV121DviNroItem;
      A36DviNroVinc = AV122DviNroVinculo;
      A38DviNomArqu = AV120DviNomArquivo;
      A539DviDesVinc = AV119DviDesVinculo;
      A37DviTipArqu = AV123DviTipArquivo;
      A538DviCampo1L = AV118DviCampo1Livre;
      /* Using cursor P00UA35 */
      pr_default.execute(33, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc, A38DviNomArqu, A37DviTipArqu, A539DviDesVinc, A538DviCampo1L});
      pr_default.close(33);
      dsDefault.SmartCacheProvider.SetUpdated( "T0062");
      if ( (pr_default.getStatus(33) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Inserts one narrative line under the current document at sequence AV116DonNroSeq.
   /// </summary>
   protected void S401( )
   {
      /* 'S_INCLUIR_NARRATIVA_DOC' Routine */
      A5DocNro = AV93DocNro;
      A39DonNroSeq = AV116DonNroSeq;
      A534DonDesLinh = AV115DonDesLinh;
      /* Using cursor P00UA36 */
      pr_default.execute(34, new Object[] {A5DocNro, A39DonNroSeq, A534DonDesLinh});
      pr_default.close(34);
      dsDefault.SmartCacheProvider.SetUpdated( "T0015");
      if ( (pr_default.getStatus(34) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// The function is matched by name. When none exists, it is created with a code from garnorex183.
   /// </summary>
   protected void S411( )
   {
      /* 'S_INCLUIR_FUNCAO' Routine */
      AV177JaTemFUNC = "N";
      /* Using cursor P00UA37 */
      pr_default.execute(35, new Object[] {AV155FunNom});
      while ( (pr_default.getStatus(35) != 101) )
      {
         A92FunNom = P00UA37_A92FunNom[0];
         A42FunCod = P00UA37_A42FunCod[0];
         AV177JaTemFUNC = "S";
         AV153FunCod = A42FunCod;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if ( (pr_default.getStatus(35) != 101) )
         {
            pr_default.close(35);
         }
         if (true) break;
      }
      pr_default.close(35);
      if ( StringUtil.StrCmp(AV177JaTemFUNC, "N") == 0 )
      {
         new garnorex183(context ).execute( ref  AV153FunCod) ;
         A42FunCod = AV153FunCod;
         A92FunNom = AV155FunNom;
         A652FunDesAbre = AV154FunDesAbre;
         A653FunTipRela = AV156FunTipRela;
         /* Using cursor P00UA38 */
         pr_default.execute(36, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
         pr_default.close(36);
         dsDefault.SmartCacheProvider.SetUpdated( "T0040");
         if ( (pr_default.getStatus(36) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
   }

   /// <summary>
   /// Inserts a complementary value under the current document for the system code from the SISTE
   /// line.
   /// </summary>
   protected void S421( )
   {
      /* 'S_COMPLE_DOC' Routine */
      A5DocNro = AV93DocNro;
      A93CmdCodSist = AV44CmdCodSist;
      A427CmdValComp = AV45CmdValComp;
      /* Using cursor P00UA39 */
      pr_default.execute(37, new Object[] {A5DocNro, A93CmdCodSist, A427CmdValComp});
      pr_default.close(37);
      dsDefault.SmartCacheProvider.SetUpdated( "T0044");
      if ( (pr_default.getStatus(37) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// This routine finds or creates an authority from AV15AtdDesIdentificacao and AV14AtdCodCampo
   /// and leaves its number in AV16AtdNro. The match is made on the value that garnorex016 derives from
   /// the first 50 characters.
   /// </summary>
   protected void S431( )
   {
      /* 'S_CTAUTORIDADE' Routine */
      new garnorex016(context ).execute(  AV15AtdDesIdentificacao, 50, out  AV19AtdValOrdenacao) ;
      // Origin 0 is passed to pmap053 with the sort value and the full name. The result tells
      // whether an authority already exists and, if so, its number.
      AV18AtdNroOrigem = 0;
      new pmap053(context ).execute(  AV19AtdValOrdenacao,  AV15AtdDesIdentificacao,  AV18AtdNroOrigem, out  AV17AtdNroExistente, out  AV166IndExisteAutoridade) ;
      if ( StringUtil.StrCmp(AV166IndExisteAutoridade, "S") == 0 )
      {
         AV16AtdNro = AV17AtdNroExistente;
      }
      else
      {
         // A new authority number comes from pmap046 with SOMAR. pmap092 then gives the field and
         // subfield sequences for the AUT catalogue, field AV14AtdCodCampo and subfield a. The
         // field occurrence is written with repetition 1 and two blank indicators, and the name is
         // written as subfield repetition 1. pmap051 and pmap050 (MUDAR) run last.
         GXt_char3 = "SOMAR";
         new pmap046(context ).execute( ref  GXt_char3, ref  AV16AtdNro) ;
         new pmap092(context ).execute( "AUT", AV14AtdCodCampo, "a", out  AV53DicNroSequenciaAutoridade, out  AV58DisNroSequenciaSubcampoAutoridade) ;
         AV35CatNroRepCampo = 1;
         AV36CatValIndicadores = "  ";
         GXt_char3 = "UPD";
         new pmap048(context ).execute( ref  GXt_char3, ref  AV16AtdNro, ref  AV53DicNroSequenciaAutoridade, ref  AV35CatNroRepCampo, ref  AV36CatValIndicadores) ;
         AV232SatNroRepSubcampo = 1;
         GXt_char3 = "INS";
         new pmap049(context ).execute( ref  GXt_char3, ref  AV16AtdNro, ref  AV53DicNroSequenciaAutoridade, ref  AV35CatNroRepCampo, ref  AV58DisNroSequenciaSubcampoAutoridade, ref  AV232SatNroRepSubcampo, ref  AV15AtdDesIdentificacao) ;
         new pmap051(context ).execute( ref  AV16AtdNro) ;
         new pmap050(context ).execute(  AV16AtdNro, "MUDAR") ;
      }
   }

   /// <summary>
   /// Walks the MARC lines collected for the document (the collection is 1-based) and turns each
   /// into a field occurrence and a subfield row under AV93DocNro. Entity-linked subfields resolve
   /// their entity first. This reuses and overwrites the same fields as the record-level authority,
   /// place, publisher, language and function paths.
   /// </summary>
   protected void S441( )
   {
      /* 'S_INCLUIR_CAMPOS_CAMPOSMARC' Routine */
      AV294GXV1 = 1;
      while ( AV294GXV1 <= AV242SdtRolCamposMarc.Count )
      {
         AV241SdtItemCamposMarc = ((SdtSdtCamposMarc)AV242SdtRolCamposMarc.Item(AV294GXV1));
         AV51DicNroEtiqueta = AV241SdtItemCamposMarc.gxTpr_Codigocampo;
         AV54DisCodSubcampo = AV241SdtItemCamposMarc.gxTpr_Codigosubcampo;
         // pmap092 maps the tag and subfield code in the GER catalogue to a field sequence and a
         // subfield sequence. The repeatability of the subfield (R or not) and its display order
         // are read next.
         new pmap092(context ).execute( "GER", AV51DicNroEtiqueta, AV54DisCodSubcampo, out  AV52DicNroSequencia, out  AV57DisNroSequenciaSubcampo) ;
         new retornarepetitividadecampo(context ).execute( "GER",  AV52DicNroSequencia, out  AV8DicIndCampoRepetitivo) ;
         new retornarepetitividadesubcampo(context ).execute( "GER",  AV52DicNroSequencia,  AV57DisNroSequenciaSubcampo, out  AV56DisIndSubcampoRepetitivo, out  AV272DisNroOrdemApresentacao) ;
         // A subfield sequence of 0 skips the line entirely, so no field occurrence and no
         // subfield row are written for it.
         if ( AV57DisNroSequenciaSubcampo > 0 )
         {
            AV39CedNroItem = 0;
            AV38CedNroArtigo = 0;
            new retornamaiorrepeticaodocampo(context ).execute( ref  AV93DocNro, ref  AV39CedNroItem, ref  AV38CedNroArtigo,  AV52DicNroSequencia, out  AV40CedNroRepC) ;
            // With no occurrence of this field yet, everything starts at 1. Otherwise, if the
            // subfield is repeatable (R) its repetition goes up inside the same field occurrence;
            // if not, a new field occurrence is opened. For example, with field repetition 2 and
            // subfield repetition 1 found, R gives 2/2 and non-R gives 3/1.
            if ( 0 == AV40CedNroRepC )
            {
               AV40CedNroRepC = 1;
               AV237ScdNroAgru = 1;
               AV238ScdNroRepS = 1;
            }
            else
            {
               AV237ScdNroAgru = 1;
               new retornamaiorrepeticaosubcampodocumento(context ).execute( ref  AV93DocNro, ref  AV39CedNroItem, ref  AV38CedNroArtigo, ref  AV52DicNroSequencia, ref  AV40CedNroRepC, ref  AV237ScdNroAgru, ref  AV57DisNroSequenciaSubcampo, out  AV238ScdNroRepS) ;
               if ( 0 == AV238ScdNroRepS )
               {
                  AV238ScdNroRepS = 1;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV56DisIndSubcampoRepetitivo, "R") == 0 )
                  {
                     AV238ScdNroRepS = (short)(AV238ScdNroRepS+1);
                  }
                  else
                  {
                     AV40CedNroRepC = (short)(AV40CedNroRepC+1);
                  }
               }
            }
            AV42CedValIndi = "";
            AV37CedCampo1L = "";
            GXt_char3 = "INS";
            // The field occurrence is inserted with empty indicators and free field. Item and
            // article are always 0 on this path.
            new pmap003(context ).execute( ref  GXt_char3,  ref  AV93DocNro,  ref  AV39CedNroItem,  ref  AV38CedNroArtigo,  ref  AV52DicNroSequencia,  ref  AV40CedNroRepC,  ref  AV42CedValIndi) ;
            // pmap064 gives the external entity type of the subfield, which decides how the
            // content is linked: NU (none), AT, LP, ED, ID or FU. Any other type leaves
            // AV236ScdCodEntidade with whatever the previous line set.
            new pmap064(context ).execute( "GER",  AV52DicNroSequencia, AV57DisNroSequenciaSubcampo, out  AV55DisIndRecuperar, out  AV59DisTipEntidadeExterna) ;
            AV270ValConteudo = AV241SdtItemCamposMarc.gxTpr_Conteudo;
            if ( StringUtil.StrCmp(AV59DisTipEntidadeExterna, "NU") == 0 )
            {
               AV236ScdCodEntidade = "";
            }
            else if ( StringUtil.StrCmp(AV59DisTipEntidadeExterna, "AT") == 0 )
            {
               AV15AtdDesIdentificacao = StringUtil.Substring( AV270ValConteudo, 1, 200);
               // The authority field code comes from the second and third tag characters. For
               // example, tag 700 gives X00, which maps to 100; 710 gives 110, 711 gives 111, 730
               // gives 130, 651 gives 151, and any other tag such as 650 gives 150.
               AV46CodGrupoEtiquetas = "X" + StringUtil.Substring( AV51DicNroEtiqueta, 2, 2);
               if ( StringUtil.StrCmp(AV46CodGrupoEtiquetas, "X00") == 0 )
               {
                  AV14AtdCodCampo = "100";
               }
               else if ( StringUtil.StrCmp(AV46CodGrupoEtiquetas, "X10") == 0 )
               {
                  AV14AtdCodCampo = "110";
               }
               else if ( StringUtil.StrCmp(AV46CodGrupoEtiquetas, "X11") == 0 )
               {
                  AV14AtdCodCampo = "111";
               }
               else if ( StringUtil.StrCmp(AV46CodGrupoEtiquetas, "X30") == 0 )
               {
                  AV14AtdCodCampo = "130";
               }
               else if ( StringUtil.StrCmp(AV46CodGrupoEtiquetas, "X51") == 0 )
               {
                  AV14AtdCodCampo = "151";
               }
               else
               {
                  AV14AtdCodCampo = "150";
               }
               /* Execute user subroutine: S431 */
               S431 ();
               if (returnInSub) return;
               AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV59DisTipEntidadeExterna, "LP") == 0 )
            {
               AV194LpuNom = StringUtil.Substring( AV270ValConteudo, 1, 30);
               GXt_char3 = AV195LpuNomSemA;
               // The place name is cut to 30 characters and its accent-free form is built with
               // garnorex016 before S281 matches on it.
               new garnorex016(context ).execute(  AV194LpuNom, 30, out  GXt_char3) ;
               AV195LpuNomSemA = GXt_char3;
               /* Execute user subroutine: S281 */
               S281 ();
               if (returnInSub) return;
               AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV191LpuCod), 5, 0));
            }
            else if ( StringUtil.StrCmp(AV59DisTipEntidadeExterna, "ED") == 0 )
            {
               AV138EdiNomAbre = StringUtil.Substring( AV270ValConteudo, 1, 70);
               AV141EdiNomComp = StringUtil.Substring( AV270ValConteudo, 1, 100);
               GXt_char3 = AV143EdiNomSemA;
               // The publisher is matched by the accent-free form of the first 55 characters of
               // the content. When there is no match, S121 inserts it with the content as both the
               // abbreviated and the full name.
               new garnorex016(context ).execute(  AV141EdiNomComp, 55, out  GXt_char3) ;
               AV143EdiNomSemA = GXt_char3;
               new pitp004(context ).execute( ref  AV143EdiNomSemA, ref  AV145EdiNroAux, ref  AV174JaTemEDITO) ;
               if ( StringUtil.StrCmp(AV174JaTemEDITO, "N") == 0 )
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
               }
               else
               {
                  AV144EdiNro = AV145EdiNroAux;
               }
               AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV144EdiNro), 5, 0));
            }
            else if ( StringUtil.StrCmp(AV59DisTipEntidadeExterna, "ID") == 0 )
            {
               AV162IdiDes = StringUtil.Substring( AV270ValConteudo, 1, 10);
               // XXX is set before the search so that, when no language has this description, S211
               // inserts it under code XXX.
               AV160IdiCod = "XXX";
               /* Execute user subroutine: S341 */
               S341 ();
               if (returnInSub) return;
               AV236ScdCodEntidade = StringUtil.Trim( AV160IdiCod);
            }
            else if ( StringUtil.StrCmp(AV59DisTipEntidadeExterna, "FU") == 0 )
            {
               AV155FunNom = StringUtil.Substring( AV270ValConteudo, 1, 30);
               AV154FunDesAbre = StringUtil.Substring( AV270ValConteudo, 1, 12);
               // A function created from MARC content gets relation type P, with its name and
               // abbreviation both cut from the content.
               AV156FunTipRela = "P";
               /* Execute user subroutine: S411 */
               S411 ();
               if (returnInSub) return;
               AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV153FunCod), 4, 0));
            }
            AV237ScdNroAgru = 1;
            GXt_char3 = "INS";
            // The subfield row is inserted with group 1, the full content, the resolved entity
            // code and the entity type.
            new pmap001(context ).execute( ref  GXt_char3,  ref  AV93DocNro,  ref  AV39CedNroItem,  ref  AV38CedNroArtigo,  ref  AV52DicNroSequencia,  ref  AV40CedNroRepC,  ref  AV237ScdNroAgru,  ref  AV57DisNroSequenciaSubcampo,  ref  AV238ScdNroRepS,  ref  AV270ValConteudo,  ref  AV236ScdCodEntidade,  ref  AV59DisTipEntidadeExterna) ;
         }
         AV294GXV1 = (int)(AV294GXV1+1);
      }
   }

   /// <summary>
   /// Adds a default copy for the current document: copy sequence 1, a blank specification for
   /// volume 1, and volume 1 with tomo 0. The acquisition type, location and category come from the
   /// parameters. These assignments overwrite the EXEMPLAR and VOLUME fields, so a later copy or
   /// volume record in the file starts from these values for any field it omits.
   /// </summary>
   protected void S451( )
   {
      /* 'S_INSEREXEMPLAR' Routine */
      AV111DoeNroSequ = 1;
      AV104DoeDatAqui = DateTime.MinValue;
      AV264TpaCod = AV265TpaCodParm;
      AV187LocCod = AV188LocCodParm;
      AV114DoeValor = 0;
      AV108DoeDesMoed = "";
      AV110DoeDesObse = "";
      AV149ForCod = 0;
      AV106DoeDatLimi = DateTime.MinValue;
      AV107DoeDatVali = DateTime.MinValue;
      AV103DoeCodProp = "";
      AV102DoeCodCent = "";
      AV101DoeCam1Liv = "";
      AV113DoeQtdReno = 0;
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV131DvoNroVolu = 1;
      AV65DitNroVolume = "";
      AV64DitNroTomo = "";
      AV67DitValExtensaoPeriodo = "";
      AV60DitAnoEdicao = "";
      AV63DitNroEdicao = "";
      AV62DitDatPublicacao = DateTime.MinValue;
      AV66DitTipFasciculo = "";
      AV61DitCampo1Livre = "";
      /* Execute user subroutine: S141 */
      S141 ();
      if (returnInSub) return;
      AV131DvoNroVolu = 1;
      AV130DvoNroTomo = 0;
      // ZERAR stores tombo 0. Any other value draws the next tombo for the default unit from
      // garnorex106.
      if ( StringUtil.StrCmp(AV259TipAcaoTomboParaExemparAutomatico, "ZERAR") == 0 )
      {
         AV129DvoNroTomb = 0;
      }
      else
      {
         new garnorex106(context ).execute(  AV269UndCodPadr, out  AV129DvoNroTomb, "N") ;
      }
      AV31CaeCod = AV32CaeCodParm;
      AV128DvoDesVolu = "";
      AV124DvoDatBaix = DateTime.MinValue;
      AV127DvoDesMoti = "";
      AV274DvoValUnitario = 0;
      AV132DvoQtdReno = 0;
      // The receipt and registration dates are today's date, captured in Gx_date by initialize.
      // The write-off date stays MinValue.
      AV126DvoDatEfetivoRecebimento = Gx_date;
      AV125DvoDatCadastramento = Gx_date;
      /* Execute user subroutine: S271 */
      S271 ();
      if (returnInSub) return;
   }

   public override void cleanup( )
   {
      // This is the only commit in this class, so all work since the start is committed together,
      // both at the normal end and at every early return.
      context.CommitDataStores("pitp002",pr_default);
      CloseOpenCursors();
      // Connections are closed only when this instance created its own context; a caller's context
      // stays open.
      if (IsMain) context.CloseConnections();
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      Gx_msg = "";
      AV223PrimVez = "";
      AV185Linha = "";
      AV243Tabela = "";
      AV34Campo = "";
      AV242SdtRolCamposMarc = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "Multiacervo");
      AV247TidCod = "";
      AV252TidDes = "";
      AV253TidIndForm = "";
      AV255TidIndNroT = "";
      AV246TidCampLiv = "";
      AV248TidCodDici = "";
      AV257TidValConf = "";
      AV250TidCodNive = "";
      AV249TidCodMatM = "";
      AV254TidIndModoPublicacao = "";
      AV70DocCodAuto = "";
      AV160IdiCod = "";
      AV162IdiDes = "";
      AV161IdiCodMarc = "";
      AV159IdiCampo1L = "";
      AV50DatChar10 = "";
      AV72DocDatInse = DateTime.MinValue;
      AV9AcoCod = "";
      AV10AcoDes = "";
      AV229SacNom = "";
      AV211PerDesLongoTitulo = "";
      AV208PerDesAbrevTitulo = "";
      AV220PrdCod = "";
      AV213PerDesSemAcentoCompleta = "";
      AV181JaTemPERIO = "";
      AV216PerNroCCN = "";
      AV241SdtItemCamposMarc = new SdtSdtCamposMarc(context);
      AV44CmdCodSist = "";
      AV45CmdValComp = "";
      AV42CedValIndi = "";
      AV37CedCampo1L = "";
      AV240ScdTipEnti = "";
      AV234ScdCampo1L = "";
      AV235ScdCodEnti = "";
      AV49CvdValCont = "";
      AV15AtdDesIdentificacao = "";
      AV14AtdCodCampo = "";
      AV155FunNom = "";
      AV154FunDesAbre = "";
      AV156FunTipRela = "";
      AV138EdiNomAbre = "";
      AV141EdiNomComp = "";
      AV143EdiNomSemA = "";
      AV139EdiNomBair = "";
      AV140EdiNomCida = "";
      AV133EdiCodEmai = "";
      AV136EdiDesEnde = "";
      AV146EdiNroCEP = "";
      AV134EdiCodUF = "";
      AV148EdiNroFone = "";
      AV142EdiNomCont = "";
      AV147EdiNroFonC = "";
      AV137EdiDesURL = "";
      AV135EdiDatAtualizacao = DateTime.MinValue;
      AV174JaTemEDITO = "";
      AV201PchDes = "";
      AV202PchDesSemA = "";
      AV180JaTemPCHAV = "";
      AV194LpuNom = "";
      AV193LpuDesComp = "";
      AV190LpuCampo1L = "";
      AV195LpuNomSemA = "";
      AV120DviNomArquivo = "";
      AV123DviTipArquivo = "";
      AV119DviDesVinculo = "";
      AV118DviCampo1Livre = "";
      AV115DonDesLinh = "";
      AV221PrdDes = "";
      AV212PerDesMsgC = "";
      AV210PerDesCamL = "";
      AV209PerDesCaL2 = "";
      AV104DoeDatAqui = DateTime.MinValue;
      AV264TpaCod = "";
      AV266TpaDes = "";
      AV189LocDes = "";
      AV267TxtAux15 = "";
      AV108DoeDesMoed = "";
      AV110DoeDesObse = "";
      AV151ForNomAbre = "";
      AV152ForNomComp = "";
      AV106DoeDatLimi = DateTime.MinValue;
      AV107DoeDatVali = DateTime.MinValue;
      AV103DoeCodProp = "";
      AV102DoeCodCent = "";
      AV101DoeCam1Liv = "";
      AV65DitNroVolume = "";
      AV64DitNroTomo = "";
      AV67DitValExtensaoPeriodo = "";
      AV60DitAnoEdicao = "";
      AV63DitNroEdicao = "";
      AV62DitDatPublicacao = DateTime.MinValue;
      AV66DitTipFasciculo = "";
      AV61DitCampo1Livre = "";
      AV33CaeNom = "";
      AV128DvoDesVolu = "";
      AV124DvoDatBaix = DateTime.MinValue;
      AV127DvoDesMoti = "";
      AV126DvoDatEfetivoRecebimento = DateTime.MinValue;
      AV125DvoDatCadastramento = DateTime.MinValue;
      GXt_date2 = DateTime.MinValue;
      AV163IndAtualizaAutor = "";
      AV164IndAtualizaClassificacao = "";
      scmdbuf = "";
      P00UA2_A5DocNro = new int[1] ;
      P00UA2_A506DocInd1 = new string[] {""} ;
      A506DocInd1 = "";
      AV197NomAutSemA = "";
      A11DocNomAuto = "";
      Gx_emsg = "";
      P00UA4_A5DocNro = new int[1] ;
      P00UA4_A1TidCod = new string[] {""} ;
      P00UA4_A13DocCodAssu = new string[] {""} ;
      P00UA4_A14DocCodAuto = new string[] {""} ;
      P00UA4_A11DocNomAuto = new string[] {""} ;
      P00UA4_A500DocDesL1Ti = new string[] {""} ;
      P00UA4_A12DocDesTitu = new string[] {""} ;
      P00UA4_A2IdiCod = new string[] {""} ;
      P00UA4_n2IdiCod = new bool[] {false} ;
      P00UA4_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
      P00UA4_A516DocQtdVolu = new short[1] ;
      P00UA4_A512DocNroUltN = new short[1] ;
      P00UA4_A507DocNomApli = new string[] {""} ;
      P00UA4_A493DocAnoEdic = new short[1] ;
      P00UA4_A9PerNro = new int[1] ;
      P00UA4_n9PerNro = new bool[] {false} ;
      P00UA4_A7AcoNro = new short[1] ;
      P00UA4_n7AcoNro = new bool[] {false} ;
      P00UA4_A8SacNro = new short[1] ;
      P00UA4_n8SacNro = new bool[] {false} ;
      A1TidCod = "";
      A13DocCodAssu = "";
      A14DocCodAuto = "";
      A500DocDesL1Ti = "";
      A12DocDesTitu = "";
      A2IdiCod = "";
      A10DocDatInse = DateTime.MinValue;
      A507DocNomApli = "";
      AV69DocCodAssu = "";
      AV88DocNomAutS = "";
      AV84DocDesTitu = "";
      AV83DocDesTitS = "";
      AV87DocNomApli = "";
      A558EdiNomAbre = "";
      A561EdiNomComp = "";
      A555EdiDesEnde = "";
      A559EdiNomBair = "";
      A563EdiNroCEP = "";
      A560EdiNomCida = "";
      A553EdiCodUF = "";
      A564EdiNroFone = "";
      A557EdiNom1Con = "";
      A562EdiNro1Fon = "";
      A265EdiNomSemA = "";
      A552EdiCodEMai = "";
      A556EdiDesUrl = "";
      A20DoeDatAqui = DateTime.MinValue;
      A19TpaCod = "";
      A523DoeDatBaix = DateTime.MinValue;
      A528DoeDesMoti = "";
      A527DoeDesMoed = "";
      A529DoeDesObse = "";
      A524DoeDatLimi = DateTime.MinValue;
      A526DoeDatVali = DateTime.MinValue;
      A522DoeCodProp = "";
      A521DoeCodCent = "";
      A519DoeCampo1L = "";
      AV167IndExisteItem = "";
      P00UA8_A22DvoNroVolu = new int[1] ;
      P00UA8_A5DocNro = new int[1] ;
      P00UA8_A487DitNroVolu = new string[] {""} ;
      A487DitNroVolu = "";
      A483DitAnoEdic = "";
      A485DitNroEdic = "";
      A105DitDatPubl = DateTime.MinValue;
      A486DitNroTomo = "";
      A488DitTipFasc = "";
      A489DitValExte = "";
      A484DitCampo1L = "";
      A795PerDesLong = "";
      A794PerDesAbre = "";
      A803PerNroCcn = "";
      A266PrdCod = "";
      A269PerDesSemA = "";
      A645ForNomAbre = "";
      A68ForNomComp = "";
      A637ForCodEMai = "";
      A639ForDesCida = "";
      A640ForDesEnde = "";
      A641ForDesEsta = "";
      A642ForDesObse = "";
      A646ForNomBair = "";
      A647ForNomCont = "";
      A649ForNroCep = "";
      A650ForNroFax = "";
      A651ForNroFone = "";
      A465PchDes = "";
      A48PchDesSemA = "";
      A193LocNom = "";
      P00UA14_A390CaeCampo1L = new string[] {""} ;
      P00UA14_A24CaeCod = new short[1] ;
      A390CaeCampo1L = "";
      A190CaeNom = "";
      A1063TpaDsc = "";
      A668IdiDes = "";
      A667IdiCodMarc = "";
      A666IdiCampo1L = "";
      A337AcoCod = "";
      A192AcoDes = "";
      P00UA19_A7AcoNro = new short[1] ;
      P00UA19_n7AcoNro = new bool[] {false} ;
      P00UA19_A127SacNom = new string[] {""} ;
      P00UA19_A8SacNro = new short[1] ;
      P00UA19_n8SacNro = new bool[] {false} ;
      A127SacNom = "";
      A826PrdDes = "";
      A267TipCod = "";
      AV261TipCod = "";
      A955TipDes = "";
      AV262TipDes = "";
      A942TidDes = "";
      A944TidIndForm = "";
      A946TidIndNroT = "";
      A936TidCampo1L = "";
      A939TidCodDici = "";
      A952TidValConf = "";
      A941TidCodNive = "";
      A940TidCodMate = "";
      A945TidIndModo = "";
      A542DvoDatbaix = DateTime.MinValue;
      A543DvoDesMoti = "";
      A544DvoDesVolu = "";
      A28DvoDatEfet = DateTime.MinValue;
      A30DvoDatCada = DateTime.MinValue;
      A34DvoTipSitu = "";
      AV179JaTemLOCAL = "";
      P00UA25_A94LpuNomSemA = new string[] {""} ;
      P00UA25_A694LpuNom = new string[] {""} ;
      P00UA25_A6LpuCod = new int[1] ;
      A94LpuNomSemA = "";
      A694LpuNom = "";
      AV172JaTemCATEG = "";
      P00UA26_A190CaeNom = new string[] {""} ;
      P00UA26_A390CaeCampo1L = new string[] {""} ;
      P00UA26_A24CaeCod = new short[1] ;
      P00UA27_A193LocNom = new string[] {""} ;
      P00UA27_A16UndCod = new short[1] ;
      P00UA27_A25LocCod = new short[1] ;
      AV176JaTemFORN = "";
      AV183JaTemTIPDO = "";
      P00UA28_A942TidDes = new string[] {""} ;
      P00UA28_A936TidCampo1L = new string[] {""} ;
      P00UA28_A1TidCod = new string[] {""} ;
      AV245TidAux = "";
      AV169JaTemAQUIS = "";
      P00UA29_A1063TpaDsc = new string[] {""} ;
      P00UA29_n1063TpaDsc = new bool[] {false} ;
      P00UA29_A19TpaCod = new string[] {""} ;
      AV263TpaAux = "";
      AV178JaTemIDIOM = "";
      P00UA30_A668IdiDes = new string[] {""} ;
      P00UA30_A2IdiCod = new string[] {""} ;
      P00UA30_n2IdiCod = new bool[] {false} ;
      AV158IdiAux = "";
      AV170JaTemAreaConhecimento = "";
      P00UA31_A192AcoDes = new string[] {""} ;
      P00UA31_A7AcoNro = new short[1] ;
      P00UA31_n7AcoNro = new bool[] {false} ;
      AV182JaTemSubArea = "";
      P00UA32_A127SacNom = new string[] {""} ;
      P00UA32_A7AcoNro = new short[1] ;
      P00UA32_n7AcoNro = new bool[] {false} ;
      P00UA32_A8SacNro = new short[1] ;
      P00UA32_n8SacNro = new bool[] {false} ;
      P00UA33_A826PrdDes = new string[] {""} ;
      P00UA33_A828PrdDes2Liv = new string[] {""} ;
      P00UA33_A266PrdCod = new string[] {""} ;
      P00UA33_n266PrdCod = new bool[] {false} ;
      A828PrdDes2Liv = "";
      AV219PrdAux = "";
      AV184JaTemTIPER = "";
      P00UA34_A955TipDes = new string[] {""} ;
      P00UA34_A267TipCod = new string[] {""} ;
      P00UA34_n267TipCod = new bool[] {false} ;
      AV260TipAux = "";
      A38DviNomArqu = "";
      A539DviDesVinc = "";
      A37DviTipArqu = "";
      A538DviCampo1L = "";
      A534DonDesLinh = "";
      AV177JaTemFUNC = "";
      P00UA37_A92FunNom = new string[] {""} ;
      P00UA37_A42FunCod = new short[1] ;
      A92FunNom = "";
      A652FunDesAbre = "";
      A653FunTipRela = "";
      A93CmdCodSist = "";
      A427CmdValComp = "";
      AV19AtdValOrdenacao = "";
      AV166IndExisteAutoridade = "";
      AV36CatValIndicadores = "";
      AV51DicNroEtiqueta = "";
      AV54DisCodSubcampo = "";
      AV8DicIndCampoRepetitivo = "";
      AV56DisIndSubcampoRepetitivo = "";
      AV55DisIndRecuperar = "";
      AV59DisTipEntidadeExterna = "";
      AV270ValConteudo = "";
      AV236ScdCodEntidade = "";
      AV46CodGrupoEtiquetas = "";
      GXt_char3 = "";
      Gx_date = DateTime.MinValue;
      // The nth entry holds the arrays a row of cursor n is read into, and write-only cursors have
      // empty entries. The order must match the pr_default.execute indexes used above, from 0 for
      // P00UA2 to 37 for P00UA39.
      pr_default = new DataStoreProvider(context, new pitp002__default(),
         new Object[][] {
             new Object[] {
            P00UA2_A5DocNro, P00UA2_A506DocInd1
            }
            , new Object[] {
            }
            , new Object[] {
            P00UA4_A5DocNro, P00UA4_A1TidCod, P00UA4_A13DocCodAssu, P00UA4_A14DocCodAuto, P00UA4_A11DocNomAuto, P00UA4_A500DocDesL1Ti, P00UA4_A12DocDesTitu, P00UA4_A2IdiCod, P00UA4_n2IdiCod, P00UA4_A10DocDatInse,
            P00UA4_A516DocQtdVolu, P00UA4_A512DocNroUltN, P00UA4_A507DocNomApli, P00UA4_A493DocAnoEdic, P00UA4_A9PerNro, P00UA4_n9PerNro, P00UA4_A7AcoNro, P00UA4_n7AcoNro, P00UA4_A8SacNro, P00UA4_n8SacNro
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00UA8_A22DvoNroVolu, P00UA8_A5DocNro, P00UA8_A487DitNroVolu
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00UA14_A390CaeCampo1L, P00UA14_A24CaeCod
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00UA19_A7AcoNro, P00UA19_A127SacNom, P00UA19_A8SacNro
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00UA25_A94LpuNomSemA, P00UA25_A694LpuNom, P00UA25_A6LpuCod
            }
            , new Object[] {
            P00UA26_A190CaeNom, P00UA26_A390CaeCampo1L, P00UA26_A24CaeCod
            }
            , new Object[] {
            P00UA27_A193LocNom, P00UA27_A16UndCod, P00UA27_A25LocCod
            }
            , new Object[] {
            P00UA28_A942TidDes, P00UA28_A936TidCampo1L, P00UA28_A1TidCod
            }
            , new Object[] {
            P00UA29_A1063TpaDsc, P00UA29_n1063TpaDsc, P00UA29_A19TpaCod
            }
            , new Object[] {
            P00UA30_A668IdiDes, P00UA30_A2IdiCod
            }
            , new Object[] {
            P00UA31_A192AcoDes, P00UA31_A7AcoNro
            }
            , new Object[] {
            P00UA32_A127SacNom, P00UA32_A7AcoNro, P00UA32_A8SacNro
            }
            , new Object[] {
            P00UA33_A826PrdDes, P00UA33_A828PrdDes2Liv, P00UA33_A266PrdCod
            }
            , new Object[] {
            P00UA34_A955TipDes, P00UA34_A267TipCod
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00UA37_A92FunNom, P00UA37_A42FunCod
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Gx_date is fixed once per run, so every copy S451 adds in the same run gets the same
      // receipt and registration date.
      Gx_date = DateTimeUtil.Today( context);
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context);
      context.Gx_err = 0;
   }

   /// <summary>
   /// The default unit parameter. Every copy, volume and new location is written under it, whatever
   /// unit the file names.
   /// </summary>
   private short AV269UndCodPadr ;
   private short AV188LocCodParm ;
   private short AV32CaeCodParm ;
   private short AV226Ret ;
   private short GXt_int1 ;
   private short AV256TidQtdDiaS ;
   private short AV11AcoNro ;
   private short AV230SacNro ;
   private short AV68DocAnoEdic ;
   private short AV117DpcNroSeq ;
   private short AV38CedNroArtigo ;
   private short AV41CedNroSeqC ;
   private short AV40CedNroRepC ;
   private short AV237ScdNroAgru ;
   private short AV239ScdNroSeqS ;
   private short AV238ScdNroRepS ;
   private short AV153FunCod ;
   private short AV122DviNroVinculo ;
   private short AV116DonNroSeq ;
   private short AV218PerQtdDias ;
   private short AV268UndCod ;
   private short AV111DoeNroSequ ;
   private short AV187LocCod ;
   private short AV113DoeQtdReno ;
   private short AV130DvoNroTomo ;
   private short AV31CaeCod ;
   private short AV132DvoQtdReno ;
   private short A516DocQtdVolu ;
   private short A512DocNroUltN ;
   private short A493DocAnoEdic ;
   private short A7AcoNro ;
   private short A8SacNro ;
   private short AV99DocQtdVolu ;
   private short AV100DocUltNarr ;
   private short A16UndCod ;
   private short A17DoeNroSequ ;
   private short A532DoeQtdReno ;
   private short A25LocCod ;
   private short A24CaeCod ;
   private short A948TidQtdDias ;
   private short A23DvoNroTomo ;
   private short A548DvoQtdReno ;
   private short A33DvoCodUnid ;
   private short A1144DvoCodCate ;
   private short AV30CaeAux ;
   private short AV186LocAux ;
   private short AV12AcoNroAux ;
   private short AV231SacNroAux ;
   private short A36DviNroVinc ;
   private short A39DonNroSeq ;
   private short A42FunCod ;
   private short AV53DicNroSequenciaAutoridade ;
   private short AV58DisNroSequenciaSubcampoAutoridade ;
   private short AV35CatNroRepCampo ;
   private short AV232SatNroRepSubcampo ;
   private short AV52DicNroSequencia ;
   private short AV57DisNroSequenciaSubcampo ;
   private short AV272DisNroOrdemApresentacao ;
   private int AV95DocNroOrig ;
   private int AV214PerNro ;
   private int AV215PerNroAux ;
   private int A9PerNro ;
   private int AV39CedNroItem ;
   /// <summary>
   /// The current document number, set by S111 and read by every child record, by S441 and by S451.
   /// </summary>
   private int AV93DocNro ;
   private int AV16AtdNro ;
   private int AV145EdiNroAux ;
   private int AV144EdiNro ;
   private int AV204PchNroAux ;
   private int AV203PchNro ;
   private int AV191LpuCod ;
   private int AV121DviNroItem ;
   private int AV149ForCod ;
   private int AV131DvoNroVolu ;
   private int AV129DvoNroTomb ;
   private int AV200NroMaiorDocumento ;
   /// <summary>
   /// The number of the first document imported in this run, the lower bound of the rebuild loop.
   /// It stays 0 when no document reached FIM-R.
   /// </summary>
   private int AV222PrimDocto ;
   private int AV157i ;
   private int AV94DocNroAux ;
   private int A5DocNro ;
   private int GX_INS5 ;
   private int A1319RpiNroSequ ;
   private int GX_INS143 ;
   private int A43EdiNro ;
   private int GX_INS6 ;
   private int A18ForCod ;
   private int A22DvoNroVolu ;
   private int GX_INS45 ;
   private int GX_INS144 ;
   private int GX_INS23 ;
   private int GX_INS15 ;
   private int A45PchNro ;
   private int GX_INS102 ;
   private int GX_INS99 ;
   private int GX_INS98 ;
   private int GX_INS2 ;
   private int GX_INS101 ;
   private int GX_INS59 ;
   private int GX_INS151 ;
   private int GX_INS152 ;
   private int GX_INS1 ;
   private int GX_INS7 ;
   private int A27DvoNroTomb ;
   private int A6LpuCod ;
   private int AV192LpuCodAux ;
   private int AV150ForCodAux ;
   private int GX_INS8 ;
   private int A35DviNroItem ;
   private int GX_INS9 ;
   private int GX_INS37 ;
   private int GX_INS38 ;
   private int AV18AtdNroOrigem ;
   private int AV17AtdNroExistente ;
   private int AV294GXV1 ;
   private decimal AV258TidValDiaA ;
   private decimal AV114DoeValor ;
   private decimal AV274DvoValUnitario ;
   private decimal A403DoeValor ;
   private decimal A953TidValDiaA ;
   private decimal A1143DvoValUnit ;
   private string AV251TidCodPadrao ;
   /// <summary>
   /// Selects the tombo rule for VOLUME lines: ZERATOMBOS, MANTTOMBOS or PROXTOMBOS.
   /// </summary>
   private string AV47Config ;
   /// <summary>
   /// MANTÉMDOCNRO keeps the document numbers from the file; any other value makes garnorex004
   /// allocate them.
   /// </summary>
   private string AV43CfgDocto ;
   private string AV196NomArquivoComPath ;
   private string AV271ValEncoding ;
   private string AV168IndForcarCriacaoExemplar ;
   private string AV265TpaCodParm ;
   /// <summary>
   /// ZERAR makes S451 store tombo 0; any other value draws one from garnorex106.
   /// </summary>
   private string AV259TipAcaoTomboParaExemparAutomatico ;
   private string Gx_msg ;
   private string AV223PrimVez ;
   private string AV185Linha ;
   private string AV243Tabela ;
   private string AV34Campo ;
   private string AV247TidCod ;
   private string AV252TidDes ;
   private string AV253TidIndForm ;
   private string AV255TidIndNroT ;
   private string AV246TidCampLiv ;
   private string AV248TidCodDici ;
   private string AV257TidValConf ;
   private string AV250TidCodNive ;
   private string AV249TidCodMatM ;
   private string AV254TidIndModoPublicacao ;
   private string AV70DocCodAuto ;
   private string AV160IdiCod ;
   private string AV162IdiDes ;
   private string AV161IdiCodMarc ;
   private string AV159IdiCampo1L ;
   private string AV50DatChar10 ;
   private string AV9AcoCod ;
   private string AV10AcoDes ;
   private string AV229SacNom ;
   private string AV211PerDesLongoTitulo ;
   private string AV208PerDesAbrevTitulo ;
   private string AV220PrdCod ;
   private string AV213PerDesSemAcentoCompleta ;
   private string AV181JaTemPERIO ;
   private string AV216PerNroCCN ;
   private string AV44CmdCodSist ;
   private string AV45CmdValComp ;
   private string AV42CedValIndi ;
   private string AV37CedCampo1L ;
   private string AV240ScdTipEnti ;
   private string AV234ScdCampo1L ;
   /// <summary>
   /// The entity code left by the most recent entity record, which the SUB-CAMPOS and CAMPAVULSO
   /// FIM-R calls pass on.
   /// </summary>
   private string AV235ScdCodEnti ;
   private string AV15AtdDesIdentificacao ;
   private string AV14AtdCodCampo ;
   private string AV155FunNom ;
   private string AV154FunDesAbre ;
   private string AV156FunTipRela ;
   private string AV138EdiNomAbre ;
   private string AV141EdiNomComp ;
   private string AV143EdiNomSemA ;
   private string AV139EdiNomBair ;
   private string AV140EdiNomCida ;
   private string AV133EdiCodEmai ;
   private string AV136EdiDesEnde ;
   private string AV146EdiNroCEP ;
   private string AV134EdiCodUF ;
   private string AV148EdiNroFone ;
   private string AV142EdiNomCont ;
   private string AV147EdiNroFonC ;
   private string AV137EdiDesURL ;
   private string AV174JaTemEDITO ;
   private string AV201PchDes ;
   private string AV202PchDesSemA ;
   private string AV180JaTemPCHAV ;
   private string AV194LpuNom ;
   private string AV193LpuDesComp ;
   private string AV190LpuCampo1L ;
   private string AV195LpuNomSemA ;
   private string AV120DviNomArquivo ;
   private string AV123DviTipArquivo ;
   private string AV119DviDesVinculo ;
   private string AV118DviCampo1Livre ;
   private string AV115DonDesLinh ;
   private string AV221PrdDes ;
   private string AV212PerDesMsgC ;
   private string AV210PerDesCamL ;
   private string AV209PerDesCaL2 ;
   private string AV264TpaCod ;
   private string AV266TpaDes ;
   private string AV189LocDes ;
   private string AV267TxtAux15 ;
   private string AV108DoeDesMoed ;
   private string AV110DoeDesObse ;
   private string AV151ForNomAbre ;
   private string AV152ForNomComp ;
   private string AV103DoeCodProp ;
   private string AV102DoeCodCent ;
   private string AV101DoeCam1Liv ;
   private string AV65DitNroVolume ;
   private string AV64DitNroTomo ;
   private string AV67DitValExtensaoPeriodo ;
   private string AV60DitAnoEdicao ;
   private string AV63DitNroEdicao ;
   private string AV66DitTipFasciculo ;
   private string AV61DitCampo1Livre ;
   private string AV33CaeNom ;
   private string AV127DvoDesMoti ;
   private string AV163IndAtualizaAutor ;
   private string AV164IndAtualizaClassificacao ;
   private string scmdbuf ;
   private string A506DocInd1 ;
   private string AV197NomAutSemA ;
   private string A11DocNomAuto ;
   private string Gx_emsg ;
   private string A1TidCod ;
   private string A13DocCodAssu ;
   private string A14DocCodAuto ;
   private string A500DocDesL1Ti ;
   private string A12DocDesTitu ;
   private string A2IdiCod ;
   private string A507DocNomApli ;
   private string AV69DocCodAssu ;
   private string AV88DocNomAutS ;
   private string AV84DocDesTitu ;
   private string AV83DocDesTitS ;
   private string AV87DocNomApli ;
   private string A558EdiNomAbre ;
   private string A561EdiNomComp ;
   private string A555EdiDesEnde ;
   private string A559EdiNomBair ;
   private string A563EdiNroCEP ;
   private string A560EdiNomCida ;
   private string A553EdiCodUF ;
   private string A564EdiNroFone ;
   private string A557EdiNom1Con ;
   private string A562EdiNro1Fon ;
   private string A265EdiNomSemA ;
   private string A552EdiCodEMai ;
   private string A556EdiDesUrl ;
   private string A19TpaCod ;
   private string A528DoeDesMoti ;
   private string A527DoeDesMoed ;
   private string A529DoeDesObse ;
   private string A522DoeCodProp ;
   private string A521DoeCodCent ;
   private string A519DoeCampo1L ;
   private string AV167IndExisteItem ;
   private string A487DitNroVolu ;
   private string A483DitAnoEdic ;
   private string A485DitNroEdic ;
   private string A486DitNroTomo ;
   private string A488DitTipFasc ;
   private string A489DitValExte ;
   private string A484DitCampo1L ;
   private string A795PerDesLong ;
   private string A794PerDesAbre ;
   private string A803PerNroCcn ;
   private string A266PrdCod ;
   private string A269PerDesSemA ;
   private string A645ForNomAbre ;
   private string A68ForNomComp ;
   private string A637ForCodEMai ;
   private string A639ForDesCida ;
   private string A640ForDesEnde ;
   private string A641ForDesEsta ;
   private string A642ForDesObse ;
   private string A646ForNomBair ;
   private string A647ForNomCont ;
   private string A649ForNroCep ;
   private string A650ForNroFax ;
   private string A651ForNroFone ;
   private string A465PchDes ;
   private string A48PchDesSemA ;
   private string A193LocNom ;
   private string A390CaeCampo1L ;
   private string A190CaeNom ;
   private string A1063TpaDsc ;
   private string A668IdiDes ;
   private string A667IdiCodMarc ;
   private string A666IdiCampo1L ;
   private string A337AcoCod ;
   private string A192AcoDes ;
   private string A127SacNom ;
   private string A826PrdDes ;
   private string A267TipCod ;
   private string AV261TipCod ;
   private string A955TipDes ;
   private string AV262TipDes ;
   private string A942TidDes ;
   private string A944TidIndForm ;
   private string A946TidIndNroT ;
   private string A936TidCampo1L ;
   private string A939TidCodDici ;
   private string A952TidValConf ;
   private string A941TidCodNive ;
   private string A940TidCodMate ;
   private string A945TidIndModo ;
   private string A543DvoDesMoti ;
   private string A34DvoTipSitu ;
   private string AV179JaTemLOCAL ;
   private string A94LpuNomSemA ;
   private string A694LpuNom ;
   private string AV172JaTemCATEG ;
   private string AV176JaTemFORN ;
   private string AV183JaTemTIPDO ;
   private string AV245TidAux ;
   private string AV169JaTemAQUIS ;
   private string AV263TpaAux ;
   private string AV178JaTemIDIOM ;
   private string AV158IdiAux ;
   private string AV170JaTemAreaConhecimento ;
   private string AV182JaTemSubArea ;
   private string A828PrdDes2Liv ;
   private string AV219PrdAux ;
   private string AV184JaTemTIPER ;
   private string AV260TipAux ;
   private string A38DviNomArqu ;
   private string A539DviDesVinc ;
   private string A37DviTipArqu ;
   private string A538DviCampo1L ;
   private string A534DonDesLinh ;
   private string AV177JaTemFUNC ;
   private string A92FunNom ;
   private string A652FunDesAbre ;
   private string A653FunTipRela ;
   private string A93CmdCodSist ;
   private string A427CmdValComp ;
   private string AV19AtdValOrdenacao ;
   private string AV166IndExisteAutoridade ;
   private string AV36CatValIndicadores ;
   private string AV51DicNroEtiqueta ;
   private string AV54DisCodSubcampo ;
   private string AV8DicIndCampoRepetitivo ;
   private string AV56DisIndSubcampoRepetitivo ;
   private string AV55DisIndRecuperar ;
   private string AV59DisTipEntidadeExterna ;
   private string AV236ScdCodEntidade ;
   private string AV46CodGrupoEtiquetas ;
   private string GXt_char3 ;
   private DateTime AV72DocDatInse ;
   private DateTime AV135EdiDatAtualizacao ;
   private DateTime AV104DoeDatAqui ;
   private DateTime AV106DoeDatLimi ;
   private DateTime AV107DoeDatVali ;
   private DateTime AV62DitDatPublicacao ;
   private DateTime AV124DvoDatBaix ;
   private DateTime AV126DvoDatEfetivoRecebimento ;
   private DateTime AV125DvoDatCadastramento ;
   private DateTime GXt_date2 ;
   private DateTime A10DocDatInse ;
   private DateTime A20DoeDatAqui ;
   private DateTime A523DoeDatBaix ;
   private DateTime A524DoeDatLimi ;
   private DateTime A526DoeDatVali ;
   private DateTime A105DitDatPubl ;
   private DateTime A542DvoDatbaix ;
   private DateTime A28DvoDatEfet ;
   private DateTime A30DvoDatCada ;
   private DateTime Gx_date ;
   /// <summary>
   /// Checked after every subroutine call; when it is true the run ends through cleanup.
   /// </summary>
   private bool returnInSub ;
   private bool n9PerNro ;
   private bool n1319RpiNroSequ ;
   private bool n2IdiCod ;
   private bool n7AcoNro ;
   private bool n8SacNro ;
   private bool n18ForCod ;
   private bool n266PrdCod ;
   private bool n1063TpaDsc ;
   private bool n267TipCod ;
   private bool n1143DvoValUnit ;
   private bool n34DvoTipSitu ;
   private bool n33DvoCodUnid ;
   private bool n1144DvoCodCate ;
   private string AV49CvdValCont ;
   private string AV128DvoDesVolu ;
   private string A544DvoDesVolu ;
   private string AV270ValConteudo ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private short aP0_UndCodPadr ;
   private string aP1_TidCodPadrao ;
   private string aP2_Config ;
   private string aP3_CfgDocto ;
   private string aP4_NomArquivoComPath ;
   private string aP5_ValEncoding ;
   private string aP6_IndForcarCriacaoExemplar ;
   private short aP7_LocCodParm ;
   private string aP8_TpaCodParm ;
   private short aP9_CaeCodParm ;
   private string aP10_TipAcaoTomboParaExemparAutomatico ;
   /// <summary>
   /// The cursor provider created in initialize. Every database read and write in this class goes
   /// through its numbered cursors.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private int[] P00UA2_A5DocNro ;
   private string[] P00UA2_A506DocInd1 ;
   private int[] P00UA4_A5DocNro ;
   private string[] P00UA4_A1TidCod ;
   private string[] P00UA4_A13DocCodAssu ;
   private string[] P00UA4_A14DocCodAuto ;
   private string[] P00UA4_A11DocNomAuto ;
   private string[] P00UA4_A500DocDesL1Ti ;
   private string[] P00UA4_A12DocDesTitu ;
   private string[] P00UA4_A2IdiCod ;
   private bool[] P00UA4_n2IdiCod ;
   private DateTime[] P00UA4_A10DocDatInse ;
   private short[] P00UA4_A516DocQtdVolu ;
   private short[] P00UA4_A512DocNroUltN ;
   private string[] P00UA4_A507DocNomApli ;
   private short[] P00UA4_A493DocAnoEdic ;
   private int[] P00UA4_A9PerNro ;
   private bool[] P00UA4_n9PerNro ;
   private short[] P00UA4_A7AcoNro ;
   private bool[] P00UA4_n7AcoNro ;
   private short[] P00UA4_A8SacNro ;
   private bool[] P00UA4_n8SacNro ;
   private int[] P00UA8_A22DvoNroVolu ;
   private int[] P00UA8_A5DocNro ;
   private string[] P00UA8_A487DitNroVolu ;
   private string[] P00UA14_A390CaeCampo1L ;
   private short[] P00UA14_A24CaeCod ;
   private short[] P00UA19_A7AcoNro ;
   private bool[] P00UA19_n7AcoNro ;
   private string[] P00UA19_A127SacNom ;
   private short[] P00UA19_A8SacNro ;
   private bool[] P00UA19_n8SacNro ;
   private string[] P00UA25_A94LpuNomSemA ;
   private string[] P00UA25_A694LpuNom ;
   private int[] P00UA25_A6LpuCod ;
   private string[] P00UA26_A190CaeNom ;
   private string[] P00UA26_A390CaeCampo1L ;
   private short[] P00UA26_A24CaeCod ;
   private string[] P00UA27_A193LocNom ;
   private short[] P00UA27_A16UndCod ;
   private short[] P00UA27_A25LocCod ;
   private string[] P00UA28_A942TidDes ;
   private string[] P00UA28_A936TidCampo1L ;
   private string[] P00UA28_A1TidCod ;
   private string[] P00UA29_A1063TpaDsc ;
   private bool[] P00UA29_n1063TpaDsc ;
   private string[] P00UA29_A19TpaCod ;
   private string[] P00UA30_A668IdiDes ;
   private string[] P00UA30_A2IdiCod ;
   private bool[] P00UA30_n2IdiCod ;
   private string[] P00UA31_A192AcoDes ;
   private short[] P00UA31_A7AcoNro ;
   private bool[] P00UA31_n7AcoNro ;
   private string[] P00UA32_A127SacNom ;
   private short[] P00UA32_A7AcoNro ;
   private bool[] P00UA32_n7AcoNro ;
   private short[] P00UA32_A8SacNro ;
   private bool[] P00UA32_n8SacNro ;
   private string[] P00UA33_A826PrdDes ;
   private string[] P00UA33_A828PrdDes2Liv ;
   private string[] P00UA33_A266PrdCod ;
   private bool[] P00UA33_n266PrdCod ;
   private string[] P00UA34_A955TipDes ;
   private string[] P00UA34_A267TipCod ;
   private bool[] P00UA34_n267TipCod ;
   private string[] P00UA37_A92FunNom ;
   private short[] P00UA37_A42FunCod ;
   /// <summary>
   /// MARC lines collected between a document's NRO and FIM-R lines. It is filled in the main loop
   /// and consumed by S441.
   /// </summary>
   private GXBaseCollection<SdtSdtCamposMarc> AV242SdtRolCamposMarc ;
   private SdtSdtCamposMarc AV241SdtItemCamposMarc ;
}
}
