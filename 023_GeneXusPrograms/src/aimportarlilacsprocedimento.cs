/*
 * Imports a bibliographic text export into the catalogue database: it groups the lines into
 * records and fields, and turns each record whose field 1 holds BR1764.1 into a document with
 * content rows, fixed control data and copy rows. executePrivate first prepares reference data:
 * document types (S221), languages, authorship functions and the LILACS-to-MARC lookup table
 * (S251). Its read loop then hands each finished field line to S111, which splits it into
 * subfields and adds it to AV535SdtRolCampos. When a new !ID 00 line or the end of input closes a
 * record, S131 picks the type (S141), inserts the document (S151), maps and writes each subfield,
 * writes the 005, 006 and 008 data and inserts copy rows (S191, S201, S211). All routines share
 * state through instance fields, not parameters, so their call order matters and per-record fields
 * are reset between records. aimportarlilacsprocedimento__default holds the SQL for the inserts
 * and the two existence checks, and cleanup commits once at the end.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose instance fields carry all working state between the routines S111 to
   /// S251. execute or executeSubmit stores the file path, encoding and user code. initialize then
   /// resets every field and creates the data store provider, and executePrivate runs the import
   /// from start to finish.
   /// </summary>
   public class aimportarlilacsprocedimento : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a fresh context, loads the data stores,
      /// takes the Default one and sets the theme. IsMain true makes cleanup close the connections
      /// this object opened.
      /// </summary>
      public aimportarlilacsprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls the procedure: the caller's context and connections are
      /// shared, so IsMain is false and cleanup leaves the connections open for the caller.
      /// </summary>
      public aimportarlilacsprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come before executePrivate because it creates the data
      /// store provider, the arrays and today's date that the import uses. aP1 is passed to the
      /// file reader as the text encoding, and aP2 is used only when S151 logs each document
      /// insert.
      /// </summary>
      public void execute( string aP0_ParmEndCompletoArquivo ,
                           string aP1_ParmValEncoding ,
                           string aP2_UsuCod )
      {
         this.AV512ParmEndCompletoArquivo = aP0_ParmEndCompletoArquivo;
         this.AV513ParmValEncoding = aP1_ParmValEncoding;
         this.AV542UsuCod = aP2_UsuCod;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: the arguments are copied into a fresh instance made by the parameterless
      /// constructor. The background import therefore has its own context and connections, and
      /// IsMain is true for it. The new context takes its initial configuration from the caller's
      /// context before initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_ParmEndCompletoArquivo ,
                                 string aP1_ParmValEncoding ,
                                 string aP2_UsuCod )
      {
         aimportarlilacsprocedimento objaimportarlilacsprocedimento;
         objaimportarlilacsprocedimento = new aimportarlilacsprocedimento();
         objaimportarlilacsprocedimento.AV512ParmEndCompletoArquivo = aP0_ParmEndCompletoArquivo;
         objaimportarlilacsprocedimento.AV513ParmValEncoding = aP1_ParmValEncoding;
         objaimportarlilacsprocedimento.AV542UsuCod = aP2_UsuCod;
         objaimportarlilacsprocedimento.context.SetSubmitInitialConfig(context);
         objaimportarlilacsprocedimento.initialize();
         // The work item is the new instance. executePrivateCatch runs on a pool thread through
         // the PropagateCulture wrapper, and this method returns without waiting for the import to
         // finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaimportarlilacsprocedimento);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aimportarlilacsprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main flow. The setup steps run before the read loop because the loop's routines depend on
      /// them: document types must exist before documents use them, and S251's table must be filled
      /// before S131 looks up any subfield. The loop works as a small state machine. A line
      /// starting with !ID 00 closes the previous record. A line starting with !v flushes the
      /// pending field and starts a new one. Any other non-blank line is added to the pending
      /// field.
      /// </summary>
      void executePrivate( )
      {
         // The trimmed path is used both for the GxFile and for dfropen. The untrimmed parameter
         // is quoted only in the dictionary error message in S131.
         AV205EndArquivo = StringUtil.Trim( AV512ParmEndCompletoArquivo);
         AV18Arquivo.Source = AV205EndArquivo;
         S221( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Registers languages before any record is read. The ten two-letter codes registered
         // below are the same ten that S171 passes through unchanged as the language code.
         new cargaalgunsidiomas(context ).execute(  ) ;
         new trataimportacaoidioma(context ).execute(  "AA",  "aa",  "aa") ;
         new trataimportacaoidioma(context ).execute(  "BA",  "ba",  "ba") ;
         new trataimportacaoidioma(context ).execute(  "BR",  "br",  "br") ;
         new trataimportacaoidioma(context ).execute(  "DA",  "da",  "da") ;
         new trataimportacaoidioma(context ).execute(  "GV",  "gv",  "gv") ;
         new trataimportacaoidioma(context ).execute(  "HR",  "hr",  "hr") ;
         new trataimportacaoidioma(context ).execute(  "HY",  "hy",  "hy") ;
         new trataimportacaoidioma(context ).execute(  "KA",  "ka",  "ka") ;
         new trataimportacaoidioma(context ).execute(  "TA",  "ta",  "ta") ;
         new trataimportacaoidioma(context ).execute(  "UN",  "un",  "un") ;
         // Registers authorship functions before S131 resolves FU entities through
         // trataimportacaofuncaoautoria.
         new cargaalgumasfuncoesautoria(context ).execute(  ) ;
         // S131 copies this value into AV216FunCod whenever it meets LILACS key 049.
         AV523CodFuncaoOrientador = 1;
         // Builds the lookup pairs that S131 searches. This must finish before the read loop,
         // because the first record can be written as soon as the second !ID 00 line arrives.
         S251( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Count of copy numbers gathered from field 7 of the current record. It is reset here,
         // after each record in the loop, and at the end of S131.
         AV606QtdTombos = 0;
         // Opens the input as delimited text, with 5000 as the length limit, ¨ as the field
         // delimiter and the caller's encoding.
         AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 5000, "¨", "", AV513ParmValEncoding);
         // Marks that no record has started yet, so the first record-start line opens a record
         // instead of closing one.
         AV515PrimeiroRegistro = true;
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            // Reads the current line's text, up to 5000 characters, into AV276Linha. The return
            // code is kept in AV364Ret.
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV276Linha, 5000) ;
            AV364Ret = GXt_int1;
            if ( AV515PrimeiroRegistro )
            {
               // The first line read is always replaced by a record start, whatever it held. The
               // loop therefore begins inside a record, and the first line's own content is never
               // parsed.
               AV276Linha = "!ID 00000";
            }
            // StringUtil.Substring is 1-based, so these slices take characters 1 to 6 and 1 to 2.
            // For example, !ID 00012 gives !ID 00, and !v012!Title gives !v.
            AV517Posicao1a6 = StringUtil.Substring( AV276Linha, 1, 6);
            AV518Posicao1a2 = StringUtil.Substring( AV276Linha, 1, 2);
            // Blank lines are skipped entirely: they neither end a field nor end a record.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV276Linha)) )
            {
               if ( StringUtil.StrCmp(AV517Posicao1a6, "!ID 00") == 0 )
               {
                  if ( AV515PrimeiroRegistro )
                  {
                     AV515PrimeiroRegistro = false;
                  }
                  else
                  {
                     // Flushes the last field of the previous record into the collection before
                     // that record is written. Unlike the !v branch, this call runs without first
                     // checking whether any field text is pending.
                     S111( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     // Only records whose field 1 carried exactly this code become documents;
                     // other records are parsed and then discarded. AV519CodCentroCooperante is
                     // not cleared between records, so a record without a field 1 is judged by the
                     // last field 1 seen.
                     if ( StringUtil.StrCmp(AV519CodCentroCooperante, "BR1764.1") == 0 )
                     {
                        S131( ) ;
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     // Per-record reset, done after the record is written or discarded.
                     // AV520LinhaCompleta is already empty here because S111 clears it on exit.
                     AV535SdtRolCampos.Clear();
                     AV606QtdTombos = 0;
                     AV615TipLiteratura = "";
                     AV522CodNivelTratamento = "";
                  }
               }
               else
               {
                  // A continuation line: both parts are trimmed and joined with one space. For
                  // example, !v012!Long followed by the line title gives !v012!Long title.
                  if ( StringUtil.StrCmp(AV518Posicao1a2, "!v") != 0 )
                  {
                     // Continuation text is joined before S111 parses the field, so a subfield
                     // split across lines is read as one piece.
                     AV520LinhaCompleta = StringUtil.Trim( AV520LinhaCompleta) + " " + StringUtil.Trim( AV276Linha);
                  }
                  else
                  {
                     // A new field line first flushes the pending one. The emptiness check skips
                     // the flush for the first field of a record, where nothing is pending yet.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV520LinhaCompleta)) )
                     {
                        S111( ) ;
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     // The new field line becomes the pending text. It is parsed only when the
                     // next field, the next record start or the end of input arrives, so
                     // continuation lines can still be added to it.
                     AV520LinhaCompleta = StringUtil.Trim( AV276Linha);
                  }
               }
            }
         }
         // At end of input, the last field has no following line to flush it, so it is flushed
         // here.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV520LinhaCompleta)) )
         {
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // The last record has no following !ID 00 line either, so it is written here, under the
         // same field 1 test used inside the loop.
         if ( StringUtil.StrCmp(AV519CodCentroCooperante, "BR1764.1") == 0 )
         {
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Closes the input, then cleanup commits the work and ends the run.
         AV364Ret = context.FileIOInstance.dfrclose();
         cleanup();
      }

      /// <summary>
      /// Parses the pending line AV520LinhaCompleta into one SdtSdtCampoESubcampos and adds it to
      /// AV535SdtRolCampos. Field 7 is the exception: it is turned into copy numbers instead.
      /// Characters 3 to 5 hold the field number, and the content starts at character 7. For
      /// example, !v012!Title^bSub gives field 12 with content Title^bSub. Fields 1, 5 and 6 are
      /// also copied into record-level variables read by the loop and S141. The pending line is
      /// cleared on exit.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERE NO SDT' Routine */
         AV520LinhaCompleta = StringUtil.Trim( AV520LinhaCompleta);
         AV603IndSalvarNoSdt = true;
         // Field number taken from characters 3 to 5. For example, !v091!text gives 91.
         AV521NroCampoLilacs = (short)(NumberUtil.Val( StringUtil.Substring( AV520LinhaCompleta, 3, 3), "."));
         if ( AV521NroCampoLilacs == 1 )
         {
            // The first 50 content characters of field 1, trimmed, decide in the read loop whether
            // the record becomes a document.
            AV519CodCentroCooperante = StringUtil.Trim( StringUtil.Substring( AV520LinhaCompleta, 7, 50));
         }
         if ( AV521NroCampoLilacs == 5 )
         {
            // Field 5 and field 6 values are kept for S141, which picks the document type from
            // them, and for the level rules in S131.
            AV615TipLiteratura = StringUtil.Trim( StringUtil.Substring( AV520LinhaCompleta, 7, 10));
         }
         if ( AV521NroCampoLilacs == 6 )
         {
            AV522CodNivelTratamento = StringUtil.Trim( StringUtil.Substring( AV520LinhaCompleta, 7, 10));
         }
         // Field 7 holds copy numbers separated by commas and is not added to the collection.
         // pgsp060 receives the content and a comma, and returns a text array and its count. Only
         // values above zero are kept. For example, 0,12,40 adds 12 and 40 after any numbers
         // already gathered. The counter is not reset here, so several field 7 lines in one record
         // add up.
         if ( AV521NroCampoLilacs == 7 )
         {
            AV603IndSalvarNoSdt = false;
            AV411Tamanho = (int)(StringUtil.Len( AV520LinhaCompleta));
            AV532LinhaRestante = StringUtil.Substring( AV520LinhaCompleta, 7, AV411Tamanho);
            new pgsp060(context ).execute(  AV532LinhaRestante,  ",", out  AV605VetTextosTombos, out  AV604QtdTextosTombos, out  AV412TemErro, out  Gx_msg) ;
            AV607iTombos = 1;
            while ( AV607iTombos <= AV604QtdTextosTombos )
            {
               AV608NroTombo = (int)(NumberUtil.Val( AV605VetTextosTombos[AV607iTombos-1], "."));
               if ( AV608NroTombo > 0 )
               {
                  AV606QtdTombos = (int)(AV606QtdTombos+1);
                  // Stored 1-based through the counter, so the first number goes to slot 0 of the
                  // 999-slot array.
                  AV609Vt2Tombos[AV606QtdTombos-1] = AV608NroTombo;
               }
               AV607iTombos = (short)(AV607iTombos+1);
            }
         }
         // Every field except 7 reaches this point. Content starting with ^ already begins with a
         // subfield code. Otherwise # is prefixed, so the leading text becomes a piece marked as
         // having no code. For example, Silva, J^1Univ becomes #Silva, J^1Univ.
         if ( AV603IndSalvarNoSdt )
         {
            AV411Tamanho = (int)(StringUtil.Len( AV520LinhaCompleta));
            if ( StringUtil.StrCmp(StringUtil.Substring( AV520LinhaCompleta, 7, 1), "^") == 0 )
            {
               // AV411Tamanho is the full line length and is used only as a length large enough to
               // take the rest of the text.
               AV532LinhaRestante = StringUtil.Substring( AV520LinhaCompleta, 8, AV411Tamanho);
            }
            else
            {
               AV532LinhaRestante = "#" + StringUtil.Substring( AV520LinhaCompleta, 7, AV411Tamanho);
            }
            AV534SdtItemCampos = new SdtSdtCampoESubcampos(context);
            // The field code is stored as three zero-padded digits, for example 12 becomes 012. It
            // can then be joined with a subfield code to form the keys in S251's table.
            AV534SdtItemCampos.gxTpr_Codigocampo = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV521NroCampoLilacs), 3, 0)), 3, "0");
            // Splits the content at each ^ into AV533VetTextos and AV359QtdTextos. S121 reads the
            // same array for field 14.
            new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV532LinhaRestante,  "^", out  AV533VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
            // Field 14 gets a single subfield with an empty code, holding the page text built by
            // S121, so S131 always looks it up under the key 014.
            if ( AV521NroCampoLilacs == 14 )
            {
               S121( ) ;
               if (returnInSub) return;
               AV538SdtItemSubcampos = new SdtSdtCampoESubcampos_SubcamposItem(context);
               AV538SdtItemSubcampos.gxTpr_Codigosubcampo = "";
               AV538SdtItemSubcampos.gxTpr_Valconteudo = AV531DscPaginacao;
               AV534SdtItemCampos.gxTpr_Subcampos.Add(AV538SdtItemSubcampos, 0);
            }
            else
            {
               // Each piece becomes one subfield. A leading # means an empty code; otherwise the
               // first character is the code. The value is everything after the first character.
               // For example, #Silva, J then 1Univ then pBR give the pairs (empty, Silva, J), (1,
               // Univ) and (p, BR). For field 10, S131 keys them as 010, 0101 and 010p.
               AV221i = 1;
               while ( AV221i <= AV359QtdTextos )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV533VetTextos[AV221i-1], 1, 1), "#") == 0 )
                  {
                     AV537CodigoSubcampo = "";
                     AV536ValConteudoSubcampo = StringUtil.Substring( AV533VetTextos[AV221i-1], 2, AV411Tamanho);
                  }
                  else
                  {
                     AV537CodigoSubcampo = StringUtil.Substring( AV533VetTextos[AV221i-1], 1, 1);
                     AV536ValConteudoSubcampo = StringUtil.Substring( AV533VetTextos[AV221i-1], 2, AV411Tamanho);
                  }
                  AV538SdtItemSubcampos = new SdtSdtCampoESubcampos_SubcamposItem(context);
                  AV538SdtItemSubcampos.gxTpr_Codigosubcampo = AV537CodigoSubcampo;
                  AV538SdtItemSubcampos.gxTpr_Valconteudo = AV536ValConteudoSubcampo;
                  AV534SdtItemCampos.gxTpr_Subcampos.Add(AV538SdtItemSubcampos, 0);
                  AV221i = (int)(AV221i+1);
               }
               // Field 49 gets an extra subfield r with the value ths. S131 looks it up as 049r,
               // which maps to 700e in S251's table.
               if ( AV521NroCampoLilacs == 49 )
               {
                  AV538SdtItemSubcampos = new SdtSdtCampoESubcampos_SubcamposItem(context);
                  AV538SdtItemSubcampos.gxTpr_Codigosubcampo = "r";
                  AV538SdtItemSubcampos.gxTpr_Valconteudo = "ths";
                  AV534SdtItemCampos.gxTpr_Subcampos.Add(AV538SdtItemSubcampos, 0);
               }
            }
            // Added only after all its subfields, so S131 walks fields and subfields in file
            // order.
            AV535SdtRolCampos.Add(AV534SdtItemCampos, 0);
         }
         // Cleared so the read loop's emptiness checks see that nothing is pending.
         AV520LinhaCompleta = "";
      }

      /// <summary>
      /// Writes one finished record as a document. Order matters: S141 picks the type, then S151
      /// creates the document, because every later write uses AV137DocNro. The per-document flags
      /// are reset before the fields are walked. For each subfield, the key is the field code plus
      /// the subfield code. That key is looked up in S251's table, per-key rules are applied, the
      /// dictionary entry and linked entity are resolved, and the content is inserted. Control data
      /// 005, 006 and 008 and the copy rows are written after all fields.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZA DOCUMENTOS' Routine */
         S141( ) ;
         if (returnInSub) return;
         S151( ) ;
         if (returnInSub) return;
         // Per-document state. The PrimeiroCampo flags let the first 010, 016, 023 and 012
         // occurrences keep their table mapping and send later ones elsewhere.
         // AV568TipoDataStatusLilacs is fixed to s, so the 008 block below runs for every
         // document.
         AV63CodIdiomaMarc = "";
         AV216FunCod = 0;
         AV524PrimeiroCampo010 = true;
         AV525PrimeiroCampo016 = true;
         AV528PrimeiroCampo023 = true;
         AV527PrimeiroCampo012 = true;
         AV526PrimeiroCampo018 = true;
         AV567DataCriacaoRegistroLilacs = "";
         AV568TipoDataStatusLilacs = "s";
         AV569TipoPeriodicoLilacs = "";
         AV599CodFormaMaterialLilacs = "";
         AV548DataUltimaModificacaoLilacs = "";
         AV572CodPaisProducao_008 = "";
         AV625GXV1 = 1;
         // Item is read 1-based here, so both loops run from 1 to Count.
         while ( AV625GXV1 <= AV535SdtRolCampos.Count )
         {
            AV534SdtItemCampos = ((SdtSdtCampoESubcampos)AV535SdtRolCampos.Item(AV625GXV1));
            // Set for each LILACS field, so that the first written subfield of that field decides
            // whether a new field repetition is opened.
            AV560IndPrimeiroSubcampo = true;
            AV626GXV2 = 1;
            while ( AV626GXV2 <= AV534SdtItemCampos.gxTpr_Subcampos.Count )
            {
               AV538SdtItemSubcampos = ((SdtSdtCampoESubcampos_SubcamposItem)AV534SdtItemCampos.gxTpr_Subcampos.Item(AV626GXV2));
               AV545CodigoCampoSubcampoMarc = "";
               AV221i = 1;
               // Linear search of the AV543QtdRelacoesMarcLilacs pairs. On a match, i is set to
               // the count, so the increment ends the loop and the first matching entry wins. For
               // example, key 012 is listed with 245a and then 245b, and maps to 245a. Field 010
               // with an empty code gives key 010 and 100a; with code 1 it gives 0101 and 100u.
               while ( AV221i <= AV543QtdRelacoesMarcLilacs )
               {
                  AV544CodigoCampoSubcampoLilacs = AV534SdtItemCampos.gxTpr_Codigocampo + AV538SdtItemSubcampos.gxTpr_Codigosubcampo;
                  if ( StringUtil.StrCmp(AV540Vt1SubCampoLilacs[AV221i-1], AV544CodigoCampoSubcampoLilacs) == 0 )
                  {
                     AV545CodigoCampoSubcampoMarc = AV539Vt1SubCampoMarc[AV221i-1];
                     AV221i = (int)(AV543QtdRelacoesMarcLilacs);
                  }
                  AV221i = (int)(AV221i+1);
               }
               // A key with no match is never written, even if a rule below then assigns a MARC
               // code, because only this branch sets AV547IndGravarSubcampo to true.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV545CodigoCampoSubcampoMarc)) )
               {
                  AV547IndGravarSubcampo = false;
               }
               else
               {
                  AV547IndGravarSubcampo = true;
               }
               // Indicators default to blank for each subfield. Only the 016 and 019 rules set
               // them, and pmap003 receives them below.
               AV52CedValIndicadores = "";
               // Keys 006, 009, 091, 067, 113 and 093 feed document-level data and are never
               // written as subfields. This keeps their table entries, such as LDR/07 and
               // 008/00-05, away from the tag and subfield split below.
               if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "006") == 0 )
               {
                  AV546CodNivelBibliografico = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 1);
                  AV547IndGravarSubcampo = false;
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "009") == 0 )
               {
                  AV599CodFormaMaterialLilacs = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 1);
                  AV547IndGravarSubcampo = false;
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "030") == 0 )
               {
                  // Keys 030 and 031 become 490a and 490v only when the field 6 level is m, mc or
                  // ms. Otherwise they keep 210a and 363a from the table.
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "m") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "mc") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "ms") == 0 ) )
                  {
                     AV545CodigoCampoSubcampoMarc = "490a";
                  }
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "031") == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "m") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "mc") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "ms") == 0 ) )
                  {
                     AV545CodigoCampoSubcampoMarc = "490v";
                  }
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "091") == 0 )
               {
                  // Key 091: the first ten characters are read as a date by pgsp225.
                  // convertedataemstringaammdd turns that date into the text used for 008
                  // positions 0 to 5, padded to 6 characters below.
                  AV597DataChr10 = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 10);
                  new pgsp225(context ).execute(  AV597DataChr10, out  AV598DataCriacao) ;
                  GXt_char2 = AV567DataCriacaoRegistroLilacs;
                  new convertedataemstringaammdd(context ).execute(  AV598DataCriacao, out  GXt_char2) ;
                  AV567DataCriacaoRegistroLilacs = GXt_char2;
                  AV547IndGravarSubcampo = false;
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "067") == 0 )
               {
                  // Key 067: the first 50 characters are the country name, which S161 turns into
                  // the three-character code in AV572CodPaisProducao_008. An unlisted name leaves
                  // the code empty.
                  AV602NomPais = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 50);
                  S161( ) ;
                  if (returnInSub) return;
                  AV547IndGravarSubcampo = false;
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "113") == 0 )
               {
                  // Key 113: the first character goes to AV569TipoPeriodicoLilacs, which is placed
                  // at 008 position 21 through AV582ValPosicao22.
                  AV569TipoPeriodicoLilacs = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 1);
                  AV547IndGravarSubcampo = false;
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "093") == 0 )
               {
                  // Key 093: up to 20 characters are kept for the 005 data written after the loop.
                  AV548DataUltimaModificacaoLilacs = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 20);
                  AV547IndGravarSubcampo = false;
               }
               else if ( ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "040") == 0 ) || ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "083i") == 0 ) )
               {
                  // Keys 040 and 083i: S171 turns the two-letter code into AV63CodIdiomaMarc.
                  // Unlike the keys above, the subfield is still written through its table mapping
                  // (041a or 041b), and the ID entity branch below uses that code.
                  AV529CodIdiomaLilacs = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 2);
                  S171( ) ;
                  if (returnInSub) return;
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV544CodigoCampoSubcampoLilacs, 1, 3), "010") == 0 )
               {
                  // Prefix 010 covers keys such as 010, 010c and 0101. The first 010 field of the
                  // document keeps the table's 100 tag. Later 010 fields move to 700 with the same
                  // subfield code, for example 100u becomes 700u.
                  if ( AV524PrimeiroCampo010 )
                  {
                  }
                  else
                  {
                     AV545CodigoCampoSubcampoMarc = "700" + StringUtil.Substring( AV545CodigoCampoSubcampoMarc, 4, 1);
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV544CodigoCampoSubcampoLilacs, 1, 3), "016") == 0 )
               {
                  // Field 016 at level am always goes to 700 with indicators " 2". At other levels
                  // it follows the 010 rule: the first field stays on 100 and later fields go to
                  // 700.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "am") == 0 )
                  {
                     AV545CodigoCampoSubcampoMarc = "700" + StringUtil.Substring( AV545CodigoCampoSubcampoMarc, 4, 1);
                     AV52CedValIndicadores = " 2";
                  }
                  else
                  {
                     if ( AV525PrimeiroCampo016 )
                     {
                     }
                     else
                     {
                        AV545CodigoCampoSubcampoMarc = "700" + StringUtil.Substring( AV545CodigoCampoSubcampoMarc, 4, 1);
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV544CodigoCampoSubcampoLilacs, 1, 3), "023") == 0 )
               {
                  // Field 023 follows the 010 rule, with its own first-field flag.
                  if ( AV528PrimeiroCampo023 )
                  {
                  }
                  else
                  {
                     AV545CodigoCampoSubcampoMarc = "700" + StringUtil.Substring( AV545CodigoCampoSubcampoMarc, 4, 1);
                  }
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "049") == 0 )
               {
                  // Key 049 sets AV216FunCod to the value set before the read loop.
                  AV216FunCod = AV523CodFuncaoOrientador;
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "018") == 0 )
               {
                  // Key 018 goes to 773t only at level am; otherwise it keeps 245a from the table.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "am") == 0 )
                  {
                     AV545CodigoCampoSubcampoMarc = "773t";
                  }
               }
               else if ( StringUtil.StrCmp(AV544CodigoCampoSubcampoLilacs, "012") == 0 )
               {
                  // The first 012 subfield keeps 245a and every later 012 becomes 246a. Unlike
                  // 010, this flag is cleared at the first match, not at the end of the field.
                  if ( AV527PrimeiroCampo012 )
                  {
                     AV527PrimeiroCampo012 = false;
                  }
                  else
                  {
                     AV545CodigoCampoSubcampoMarc = "246a";
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV544CodigoCampoSubcampoLilacs, 1, 3), "019") == 0 )
               {
                  // Keys starting with 019 get indicators " 3" at levels am and as. The tag stays
                  // as the table maps it, 246a for 019.
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "am") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "as") == 0 ) )
                  {
                     AV52CedValIndicadores = " 3";
                  }
               }
               // Splits the chosen MARC code into a 3-character tag and a 1-character subfield,
               // for example 700u into 700 and u. It then looks up the dictionary numbers with
               // pmap092 and the entity type with pmap064, both under MNT.
               if ( AV547IndGravarSubcampo )
               {
                  AV549CodCampo = StringUtil.Substring( AV545CodigoCampoSubcampoMarc, 1, 3);
                  AV537CodigoSubcampo = StringUtil.Substring( AV545CodigoCampoSubcampoMarc, 4, 1);
                  new pmap092(context ).execute(  "MNT",  AV549CodCampo,  AV537CodigoSubcampo, out  AV99DicNroSequencia, out  AV101DisNroSequenciaSubcampo) ;
                  new pmap064(context ).execute(  "MNT",  AV99DicNroSequencia,  AV101DisNroSequenciaSubcampo, out  AV552IndRecupera, out  AV551DisTipEntidadeExterna) ;
                  // A zero dictionary number or an empty entity type means no usable dictionary
                  // entry. A message quoting the code and the file path is added, the subfield is
                  // skipped, and the import carries on with the next one.
                  if ( ( AV99DicNroSequencia == 0 ) || ( AV101DisNroSequenciaSubcampo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV551DisTipEntidadeExterna)) )
                  {
                     GX_msglist.addItem("Sem campo marc no dicionario: " + StringUtil.Trim( AV545CodigoCampoSubcampoMarc) + ". (" + AV512ParmEndCompletoArquivo + ")");
                     AV547IndGravarSubcampo = false;
                  }
               }
               if ( AV547IndGravarSubcampo )
               {
                  // The entity type decides what is stored. For AT, ED, FU and LP, the text is
                  // resolved to a record number, which goes into AV377ScdCodEntidade with an empty
                  // content value. For ID, the internal language code is stored. For NU, the text
                  // itself is stored with no entity code.
                  if ( StringUtil.StrCmp(AV551DisTipEntidadeExterna, "AT") == 0 )
                  {
                     // AT: the MARC tag and subfield choose the authority field code, and up to
                     // 200 characters of the text are passed with empty indicators.
                     new relacionaetiquetamarcbibliograficocomautoridades(context ).execute(  AV549CodCampo,  AV537CodigoSubcampo, out  AV561CodCampoAutoridade) ;
                     AV554AtdDscIdentificacao = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 200);
                     AV555ValIndicadores = "";
                     new trataimportacaoautoridade(context ).execute(  AV561CodCampoAutoridade,  AV554AtdDscIdentificacao,  AV555ValIndicadores, out  AV556Atdnro) ;
                     // The returned number is formatted 6 wide with no decimals and trimmed, for
                     // example 42 gives 42.
                     AV377ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV556Atdnro), 6, 0));
                     AV79CvdValConteudo = "";
                  }
                  else if ( StringUtil.StrCmp(AV551DisTipEntidadeExterna, "ED") == 0 )
                  {
                     // ED and LP take up to 100 and 30 characters of the text, and their returned
                     // codes are formatted 5 wide and trimmed.
                     AV198EdiNomCompleto = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 100);
                     new trataimportacaoeditora(context ).execute(  AV198EdiNomCompleto, out  AV201EdiNro) ;
                     AV377ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV201EdiNro), 5, 0));
                     AV79CvdValConteudo = "";
                  }
                  else if ( StringUtil.StrCmp(AV551DisTipEntidadeExterna, "ID") == 0 )
                  {
                     // ID uses the last code S171 set for this document, not this subfield's own
                     // text. It is empty if no 040 or 083i subfield has been seen yet.
                     new retornacodigointernodeidioma(context ).execute(  AV63CodIdiomaMarc, out  AV550IdiCod) ;
                     AV377ScdCodEntidade = StringUtil.Trim( AV550IdiCod);
                     AV79CvdValConteudo = "";
                  }
                  else if ( StringUtil.StrCmp(AV551DisTipEntidadeExterna, "FU") == 0 )
                  {
                     // FU: up to 12 characters form the abbreviation. S181 derives the name, and
                     // the returned code replaces AV216FunCod.
                     AV620FunDesAbreviatura = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 12);
                     S181( ) ;
                     if (returnInSub) return;
                     new trataimportacaofuncaoautoria(context ).execute(  AV619FunNom,  AV620FunDesAbreviatura,  AV621FunTipRelacionamento, out  AV216FunCod) ;
                     AV377ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV216FunCod), 4, 0));
                     AV79CvdValConteudo = "";
                  }
                  else if ( StringUtil.StrCmp(AV551DisTipEntidadeExterna, "LP") == 0 )
                  {
                     AV559LpuNom = StringUtil.Substring( AV538SdtItemSubcampos.gxTpr_Valconteudo, 1, 30);
                     new trataimportacaolocalpublicacao(context ).execute(  AV559LpuNom, out  AV558LpuCod) ;
                     AV377ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV558LpuCod), 5, 0));
                     AV79CvdValConteudo = "";
                  }
                  else if ( StringUtil.StrCmp(AV551DisTipEntidadeExterna, "NU") == 0 )
                  {
                     // NU keeps the full subfield text as content.
                     AV79CvdValConteudo = AV538SdtItemSubcampos.gxTpr_Valconteudo;
                     AV377ScdCodEntidade = "";
                  }
                  // Item and article numbers are always 0 for the writes in this routine.
                  AV49CedNroItem = 0;
                  AV48CedNroArtigo = 0;
                  // Repetition choice. The first written subfield of a LILACS field asks for the
                  // next repetition of this dictionary entry, so each LILACS occurrence opens its
                  // own MARC field. Later subfields reuse the highest existing repetition, or 1 if
                  // there is none. Every subfield of tags 041, 260, 363, 300, 490 and 502 also
                  // reuses it, so those tags gather all values in one field. For example, two 087
                  // fields open two 650 repetitions, while two 260 values share one.
                  if ( ( AV560IndPrimeiroSubcampo ) && ( StringUtil.StrCmp(AV549CodCampo, "041") != 0 ) && ( StringUtil.StrCmp(AV549CodCampo, "260") != 0 ) && ( StringUtil.StrCmp(AV549CodCampo, "363") != 0 ) && ( StringUtil.StrCmp(AV549CodCampo, "300") != 0 ) && ( StringUtil.StrCmp(AV549CodCampo, "490") != 0 ) && ( StringUtil.StrCmp(AV549CodCampo, "502") != 0 ) )
                  {
                     AV560IndPrimeiroSubcampo = false;
                     new retornaproximarepeticaocampodocumento(context ).execute(  AV137DocNro,  AV49CedNroItem,  AV48CedNroArtigo,  AV99DicNroSequencia, out  AV50CedNroRepCampo) ;
                  }
                  else
                  {
                     new retornamaiorrepeticaodocampo(context ).execute( ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo,  AV99DicNroSequencia, out  AV50CedNroRepCampo) ;
                     if ( 0 == AV50CedNroRepCampo )
                     {
                        AV50CedNroRepCampo = 1;
                     }
                  }
                  // pmap003 is called with UPD, the repetition just chosen and
                  // AV52CedValIndicadores before the subfield insert. The mode is held in
                  // GXt_char2 because the argument is passed by ref.
                  GXt_char2 = "UPD";
                  new pmap003(context ).execute( ref  GXt_char2, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepCampo, ref  AV52CedValIndicadores) ;
                  AV378ScdNroAgrupamento = 1;
                  // Subfield 300b and subfields 100u and 700u are merged into one subfield
                  // occurrence, joined with a comma or a period respectively. Every other subfield
                  // gets its own occurrence. S251 maps 0101, 0102 and 0103 all to 100u, so these
                  // affiliations end up in one value.
                  if ( StringUtil.StrCmp(AV549CodCampo, "300") == 0 && StringUtil.StrCmp(AV537CodigoSubcampo, "b") == 0 )
                  {
                     AV617IndAgruparConteudo = true;
                     AV618CaracterSeparador = ",";
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(AV549CodCampo, "100") == 0 || StringUtil.StrCmp(AV549CodCampo, "700") == 0 ) && StringUtil.StrCmp(AV537CodigoSubcampo, "u") == 0 )
                     {
                        AV617IndAgruparConteudo = true;
                        AV618CaracterSeparador = ".";
                     }
                     else
                     {
                        AV617IndAgruparConteudo = false;
                     }
                  }
                  if ( AV617IndAgruparConteudo )
                  {
                     // For a merge, the highest existing subfield repetition is reused. If none
                     // exists, the repetition is 1 and the value is stored as it is.
                     new retornamaiorrepeticaosubcampodocumento(context ).execute( ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepCampo, ref  AV378ScdNroAgrupamento, ref  AV101DisNroSequenciaSubcampo, out  AV379ScdNroRepSubcampo) ;
                     if ( 0 == AV379ScdNroRepSubcampo )
                     {
                        AV379ScdNroRepSubcampo = 1;
                     }
                     else
                     {
                        // If a repetition exists, its current text is read back and the new value
                        // is added after the separator and a space. For example, Univ A and Dept B
                        // with a period give Univ A. Dept B.
                        new retornaconteudodesubcampo(context ).execute(  AV137DocNro,  AV49CedNroItem,  AV48CedNroArtigo,  AV549CodCampo,  AV537CodigoSubcampo,  AV50CedNroRepCampo, out  AV563ValConteudoExistente, out  AV564TipEntidadeAux, out  AV565CodEntidadeAux) ;
                        AV79CvdValConteudo = StringUtil.Trim( AV563ValConteudoExistente) + AV618CaracterSeparador + " " + StringUtil.Trim( AV79CvdValConteudo);
                     }
                  }
                  else
                  {
                     // Without merging, the next free subfield repetition of this field repetition
                     // is taken.
                     new retornaproximarepeticaosubcampodocumento(context ).execute(  AV137DocNro,  AV49CedNroItem,  AV48CedNroArtigo,  AV99DicNroSequencia,  AV50CedNroRepCampo,  AV378ScdNroAgrupamento,  AV101DisNroSequenciaSubcampo, out  AV379ScdNroRepSubcampo) ;
                  }
                  // AV566IndPodeIgnorar is set to false just before the test, so the insert below
                  // runs for every subfield that reaches this point.
                  AV566IndPodeIgnorar = false;
                  if ( ! AV566IndPodeIgnorar )
                  {
                     GXt_char2 = "INS";
                     // pmap001 with INS writes the subfield row with the content text, the entity
                     // code and the entity type chosen above.
                     new pmap001(context ).execute( ref  GXt_char2, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepCampo, ref  AV378ScdNroAgrupamento, ref  AV101DisNroSequenciaSubcampo, ref  AV379ScdNroRepSubcampo, ref  AV79CvdValConteudo, ref  AV377ScdCodEntidade, ref  AV551DisTipEntidadeExterna) ;
                  }
               }
               AV626GXV2 = (int)(AV626GXV2+1);
            }
            // The first-occurrence flags for 010, 016 and 023 are cleared only after the whole
            // field, so all subfields of one field see the same choice.
            if ( StringUtil.StrCmp(AV534SdtItemCampos.gxTpr_Codigocampo, "010") == 0 )
            {
               AV524PrimeiroCampo010 = false;
            }
            if ( StringUtil.StrCmp(AV534SdtItemCampos.gxTpr_Codigocampo, "016") == 0 )
            {
               AV525PrimeiroCampo016 = false;
            }
            if ( StringUtil.StrCmp(AV534SdtItemCampos.gxTpr_Codigocampo, "023") == 0 )
            {
               AV528PrimeiroCampo023 = false;
            }
            AV625GXV1 = (int)(AV625GXV1+1);
         }
         // The 005 data comes from the 093 value. It is looked up as tag 005 with a blank subfield
         // and written as repetition 1 of everything, with type NU and the text as content.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV548DataUltimaModificacaoLilacs)) )
         {
            new pmap092(context ).execute(  "MNT",  "005",  " ", out  AV99DicNroSequencia, out  AV101DisNroSequenciaSubcampo) ;
            AV50CedNroRepCampo = 1;
            AV555ValIndicadores = "";
            AV378ScdNroAgrupamento = 1;
            AV379ScdNroRepSubcampo = 1;
            AV377ScdCodEntidade = "";
            AV551DisTipEntidadeExterna = "NU";
            AV79CvdValConteudo = AV548DataUltimaModificacaoLilacs;
            GXt_char2 = "UPD";
            new pmap003(context ).execute( ref  GXt_char2, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepCampo, ref  AV52CedValIndicadores) ;
            GXt_char3 = "INS";
            new pmap001(context ).execute( ref  GXt_char3, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepCampo, ref  AV378ScdNroAgrupamento, ref  AV101DisNroSequenciaSubcampo, ref  AV379ScdNroRepSubcampo, ref  AV79CvdValConteudo, ref  AV377ScdCodEntidade, ref  AV551DisTipEntidadeExterna) ;
         }
         // The 006 data comes from the first character of the 009 value and is written the same
         // way as 005.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV599CodFormaMaterialLilacs)) )
         {
            new pmap092(context ).execute(  "MNT",  "006",  " ", out  AV99DicNroSequencia, out  AV101DisNroSequenciaSubcampo) ;
            AV50CedNroRepCampo = 1;
            AV555ValIndicadores = "";
            AV378ScdNroAgrupamento = 1;
            AV379ScdNroRepSubcampo = 1;
            AV377ScdCodEntidade = "";
            AV551DisTipEntidadeExterna = "NU";
            AV79CvdValConteudo = AV599CodFormaMaterialLilacs;
            GXt_char3 = "UPD";
            new pmap003(context ).execute( ref  GXt_char3, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepCampo, ref  AV52CedValIndicadores) ;
            GXt_char2 = "INS";
            new pmap001(context ).execute( ref  GXt_char2, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepCampo, ref  AV378ScdNroAgrupamento, ref  AV101DisNroSequenciaSubcampo, ref  AV379ScdNroRepSubcampo, ref  AV79CvdValConteudo, ref  AV377ScdCodEntidade, ref  AV551DisTipEntidadeExterna) ;
         }
         // Builds the 40-character 008 value: 6 date characters, status s, two 4-space dates and a
         // 3-character country. Then come 17 single positions, of which only position 21 is taken
         // from field 113, followed by 3 blank language characters, # and d. Because
         // AV568TipoDataStatusLilacs is always s at this point, this block runs for every written
         // document.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV567DataCriacaoRegistroLilacs)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV568TipoDataStatusLilacs)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV569TipoPeriodicoLilacs)) )
         {
            AV575DatEntradaAmd_008 = AV567DataCriacaoRegistroLilacs;
            AV577TipDataStatus_008 = AV568TipoDataStatusLilacs;
            AV573Data1_008 = "    ";
            AV574Data2_008 = "    ";
            AV579ValPosicao19 = " ";
            AV580ValPosicao20 = " ";
            AV581ValPosicao21 = " ";
            AV582ValPosicao22 = AV569TipoPeriodicoLilacs;
            AV583ValPosicao23 = " ";
            AV584ValPosicao24 = " ";
            AV585ValPosicao25 = " ";
            AV586ValPosicao26 = " ";
            AV587ValPosicao27 = " ";
            AV588ValPosicao28 = " ";
            AV589ValPosicao29 = " ";
            AV590ValPosicao30 = " ";
            AV591ValPosicao31 = " ";
            AV592ValPosicao32 = " ";
            AV593ValPosicao33 = " ";
            AV594ValPosicao34 = " ";
            AV595ValPosicao35 = " ";
            AV571CodIdioma_008 = "   ";
            AV576IndRegistroModificado_008 = "#";
            AV570CodFonteCatalogacao_008 = "d";
            // PadR pads the date to 6 characters, the country to 3 and the 113 value to 1, so
            // every slice keeps its position even when its source field was missing. For example,
            // Brasil gives bl at positions 15 to 17.
            AV578ValCampo008 = StringUtil.PadR( AV575DatEntradaAmd_008, 6, " ") + AV577TipDataStatus_008 + AV573Data1_008 + AV574Data2_008 + StringUtil.PadR( AV572CodPaisProducao_008, 3, " ") + AV579ValPosicao19 + AV580ValPosicao20 + AV581ValPosicao21 + StringUtil.PadR( AV582ValPosicao22, 1, " ") + AV583ValPosicao23 + AV584ValPosicao24 + AV585ValPosicao25 + AV586ValPosicao26 + AV587ValPosicao27 + AV588ValPosicao28 + AV589ValPosicao29 + AV590ValPosicao30 + AV591ValPosicao31 + AV592ValPosicao32 + AV593ValPosicao33 + AV594ValPosicao34 + AV595ValPosicao35 + AV571CodIdioma_008 + AV576IndRegistroModificado_008 + AV570CodFonteCatalogacao_008;
            // Stored as a document complement under TAG008, not through the dictionary path used
            // for 005 and 006.
            AV596CmdCodSistema = "TAG008";
            new gravacomplementodocumento(context ).execute(  AV137DocNro,  AV596CmdCodSistema,  AV578ValCampo008) ;
         }
         // One set of rows per copy number from field 7, with unit 1 and a sequence equal to the
         // position in the list (1, 2, and so on). S191 inserts the T0049 row, S201 makes sure the
         // document has volume 1 in T0060, and S211 inserts the T0050 row carrying the copy
         // number.
         AV607iTombos = 1;
         while ( AV607iTombos <= AV606QtdTombos )
         {
            AV608NroTombo = AV609Vt2Tombos[AV607iTombos-1];
            AV610UndCod = 1;
            AV611DoeNroSequencia = AV607iTombos;
            S191( ) ;
            if (returnInSub) return;
            S201( ) ;
            if (returnInSub) return;
            S211( ) ;
            if (returnInSub) return;
            AV607iTombos = (short)(AV607iTombos+1);
         }
         // Cleared so the next record starts with no copy numbers, even when S131 was reached from
         // the end-of-input path.
         AV606QtdTombos = 0;
      }

      /// <summary>
      /// Inserts the T0049 row for the current document, unit and sequence. It uses acquisition
      /// type I, DateTime.MinValue for every date, value 0, no supplier and N as the new-item flag.
      /// Insert errors are not thrown: a status of 1 sets context.Gx_err and Gx_emsg, and S131 goes
      /// on to S201 in either case.
      /// </summary>
      protected void S191( )
      {
         A5DocNro = AV137DocNro;
         A16UndCod = AV610UndCod;
         A17DoeNroSequ = AV611DoeNroSequencia;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "I";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = 0;
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A18ForCod = 0;
         n18ForCod = false;
         A524DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A532DoeQtdReno = 0;
         A530DoeIndNovo = "N";
         A520DoeCodAssi = "";
         A21DoeNroAssi = 0;
         /* Using cursor P01L82 */
         pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
         pr_default.close(0);
         // Each insert in this class is followed by SetUpdated for its table in the data store's
         // SmartCacheProvider.
         dsDefault.SmartCacheProvider.SetUpdated("T0049");
         // The status is read after close. Status 1 is treated as failure, and anything else
         // resets the error state to 0.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Looks for any T0060 row of the document through a single-row select with UPDLOCK. If there
      /// is none, it inserts volume 1 with empty numbering, no publication date and issue flag N.
      /// The first copy of a new document therefore creates the row, and later copies find it and
      /// insert nothing.
      /// </summary>
      protected void S201( )
      {
         /* 'INSERE DEFAULT TOMBO' Routine */
         AV614IndExisteItem = false;
         /* Using cursor P01L83 */
         pr_default.execute(1, new Object[] {AV137DocNro});
         // Status 101 marks no more rows, and the break stops the loop after the first row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A22DvoNroVolu = P01L83_A22DvoNroVolu[0];
            A5DocNro = P01L83_A5DocNro[0];
            A487DitNroVolu = P01L83_A487DitNroVolu[0];
            AV614IndExisteItem = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( ! AV614IndExisteItem )
         {
            A5DocNro = AV137DocNro;
            A22DvoNroVolu = 1;
            A487DitNroVolu = "";
            A483DitAnoEdic = "";
            A485DitNroEdic = "";
            A105DitDatPubl = DateTime.MinValue;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = "";
            A484DitCampo1L = "";
            /* Using cursor P01L84 */
            pr_default.execute(2, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("T0060");
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the T0050 copy row for volume 1 with the copy number AV608NroTombo. Both date
      /// columns get today's date. CaeCod, LocCod, category and unit are set to 1, situation to 0
      /// and type to G. Each n-flag set to false goes next to its value in the parameter array for
      /// the nullable columns.
      /// </summary>
      protected void S211( )
      {
         /* 'INSERE DEFAULT TOMBODOC' Routine */
         A5DocNro = AV137DocNro;
         A16UndCod = AV610UndCod;
         A17DoeNroSequ = AV611DoeNroSequencia;
         A22DvoNroVolu = 1;
         A23DvoNroTomo = 0;
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A27DvoNroTomb = AV608NroTombo;
         A548DvoQtdReno = 0;
         A24CaeCod = 1;
         // Gx_date is today's date, set in initialize.
         A28DvoDatEfet = Gx_date;
         A30DvoDatCada = Gx_date;
         A546DvoIndSitu = 0;
         A545DvoIndFasc = "S";
         A29DvoIndRote = "N";
         A1237DvoIndApre = "S";
         A1236DvoIndDivu = "S";
         A32DvoNroPatr = "";
         n32DvoNroPatr = false;
         A25LocCod = 1;
         A1144DvoCodCate = 1;
         n1144DvoCodCate = false;
         A33DvoCodUnid = 1;
         n33DvoCodUnid = false;
         A34DvoTipSitu = "G";
         n34DvoTipSitu = false;
         /* Using cursor P01L85 */
         pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A545DvoIndFasc, A30DvoDatCada, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A1236DvoIndDivu, A1237DvoIndApre});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("T0050");
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Turns a two-letter language code into AV63CodIdiomaMarc. en, pt, es, fr and it become eng,
      /// por, spa, fre and ita. The ten codes registered in executePrivate pass through unchanged.
      /// Any other code only adds an Idioma não previsto message and leaves AV63CodIdiomaMarc at
      /// its previous value for this document.
      /// </summary>
      protected void S171( )
      {
         /* 'TRATAIDIOMA' Routine */
         if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "en") == 0 )
         {
            AV63CodIdiomaMarc = "eng";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "pt") == 0 )
         {
            AV63CodIdiomaMarc = "por";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "es") == 0 )
         {
            AV63CodIdiomaMarc = "spa";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "fr") == 0 )
         {
            AV63CodIdiomaMarc = "fre";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "it") == 0 )
         {
            AV63CodIdiomaMarc = "ita";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "aa") == 0 )
         {
            AV63CodIdiomaMarc = "aa";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "ba") == 0 )
         {
            AV63CodIdiomaMarc = "ba";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "br") == 0 )
         {
            AV63CodIdiomaMarc = "br";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "da") == 0 )
         {
            AV63CodIdiomaMarc = "da";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "gv") == 0 )
         {
            AV63CodIdiomaMarc = "gv";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "hr") == 0 )
         {
            AV63CodIdiomaMarc = "hr";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "hy") == 0 )
         {
            AV63CodIdiomaMarc = "hy";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "ka") == 0 )
         {
            AV63CodIdiomaMarc = "ka";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "ta") == 0 )
         {
            AV63CodIdiomaMarc = "ta";
         }
         else if ( StringUtil.StrCmp(AV529CodIdiomaLilacs, "un") == 0 )
         {
            AV63CodIdiomaMarc = "un";
         }
         else
         {
            GX_msglist.addItem("Idioma não previsto " + AV529CodIdiomaLilacs);
         }
      }

      /// <summary>
      /// Builds the page text for field 14 from AV520LinhaCompleta and the pieces S111 has already
      /// split at ^. Only the code right after the first ^ decides the method. If it is f or l,
      /// every piece is processed; otherwise the text after ^, or the whole content when there is
      /// no ^, is used, up to 50 characters.
      /// </summary>
      protected void S121( )
      {
         /* 'DESMONTAPAGINACAO' Routine */
         AV531DscPaginacao = "";
         if ( StringUtil.StrCmp(StringUtil.Substring( AV520LinhaCompleta, 7, 1), "^") == 0 )
         {
            // An f piece gives p. followed by the first page, and an l piece gives the last page;
            // the two are joined with a hyphen in either order. For example, f12^l20 and l20^f12
            // both give p. 12-20.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( AV520LinhaCompleta, 8, 1), "f") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV520LinhaCompleta, 8, 1), "l") == 0 ) )
            {
               AV221i = 1;
               while ( AV221i <= AV359QtdTextos )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV533VetTextos[AV221i-1], 1, 1), "f") == 0 )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV531DscPaginacao)) )
                     {
                        AV531DscPaginacao = "p. " + StringUtil.Substring( AV533VetTextos[AV221i-1], 2, 5000);
                     }
                     else
                     {
                        // When the l piece came first, the f text is placed in front of it, so the
                        // first page always leads.
                        AV531DscPaginacao = "p. " + StringUtil.Substring( AV533VetTextos[AV221i-1], 2, 5000) + "-" + AV531DscPaginacao;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(StringUtil.Substring( AV533VetTextos[AV221i-1], 1, 1), "l") == 0 )
                     {
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV531DscPaginacao)) )
                        {
                           AV531DscPaginacao = StringUtil.Substring( AV533VetTextos[AV221i-1], 2, 5000);
                        }
                        else
                        {
                           AV531DscPaginacao = AV531DscPaginacao + "-" + StringUtil.Substring( AV533VetTextos[AV221i-1], 2, 5000);
                        }
                     }
                     else
                     {
                        // A piece with any other code is appended after a space, cut to 30
                        // characters including its code character.
                        AV531DscPaginacao = StringUtil.Trim( AV531DscPaginacao) + " " + StringUtil.Substring( AV533VetTextos[AV221i-1], 1, 30);
                     }
                  }
                  AV221i = (int)(AV221i+1);
               }
            }
            else
            {
               // This text starts after the ^, so the subfield code character itself is kept in
               // it.
               AV531DscPaginacao = StringUtil.Substring( AV520LinhaCompleta, 8, 50);
            }
         }
         else
         {
            AV531DscPaginacao = StringUtil.Substring( AV520LinhaCompleta, 7, 50);
         }
      }

      /// <summary>
      /// Maps an upper-cased Portuguese country name to the three-character code used at 008
      /// positions 15 to 17. For example, Brasil gives "bl " and Reino Unido gives xxk. Two-letter
      /// codes carry a trailing space, so every value is 3 characters wide. The name must match
      /// exactly after upper-casing, accents included. Anything else leaves the code empty, which
      /// the 008 build pads to three spaces.
      /// </summary>
      protected void S161( )
      {
         /* 'TRATAPAIS' Routine */
         AV572CodPaisProducao_008 = "";
         if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "BRASIL") == 0 )
         {
            AV572CodPaisProducao_008 = "bl ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "SUIÇA") == 0 )
         {
            AV572CodPaisProducao_008 = "sz ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "ALEMANHA") == 0 )
         {
            AV572CodPaisProducao_008 = "gw ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "ARGENTINA") == 0 )
         {
            AV572CodPaisProducao_008 = "ag ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "ESPANHA") == 0 )
         {
            AV572CodPaisProducao_008 = "sp ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "ESTADOS UNIDOS DA AMÉRICA") == 0 )
         {
            AV572CodPaisProducao_008 = "xxu";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "FRANÇA") == 0 )
         {
            AV572CodPaisProducao_008 = "fr ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "GUATEMALA") == 0 )
         {
            AV572CodPaisProducao_008 = "gt ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "IRLANDA") == 0 )
         {
            AV572CodPaisProducao_008 = "ie ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "ITÁLIA") == 0 )
         {
            AV572CodPaisProducao_008 = "it ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "PAÍSES BAIXOS") == 0 )
         {
            AV572CodPaisProducao_008 = "ne ";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "REINO UNIDO") == 0 )
         {
            AV572CodPaisProducao_008 = "xxk";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV602NomPais), "URUGUAI") == 0 )
         {
            AV572CodPaisProducao_008 = "uy ";
         }
      }

      /// <summary>
      /// garnorex004 sets the new document number through ref, and it is zeroed before the call. Every
      /// later insert of the record uses AV137DocNro. The insert is logged with the calling user's
      /// code.
      /// </summary>
      protected void S151( )
      {
         /* 'INCLUIRDOCUMENTO' Routine */
         AV137DocNro = 0;
         // Starts from 0 before the call, so the value S151 uses is the one garnorex004 returns.
         new garnorex004(context ).execute( ref  AV137DocNro) ;
         A5DocNro = AV137DocNro;
         // The document row gets an empty author name, today's date, type AV416TidCod from S141
         // and 0 for its optional numbers. Their n-flags sit next to them in the parameter array.
         A11DocNomAuto = "";
         A10DocDatInse = Gx_date;
         A15DocIndRote = "N";
         A1TidCod = AV416TidCod;
         A2IdiCod = "";
         n2IdiCod = false;
         A9PerNro = 0;
         n9PerNro = false;
         A7AcoNro = 0;
         n7AcoNro = false;
         A8SacNro = 0;
         n8SacNro = false;
         A493DocAnoEdic = 0;
         A1249DocIndDivu = "S";
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         /* Using cursor P01L86 */
         pr_default.execute(4, new Object[] {A5DocNro, A1TidCod, n2IdiCod, A2IdiCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A493DocAnoEdic, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
         // A failed insert is recorded only in context.Gx_err and Gx_emsg. The field writes in
         // S131 still run with AV137DocNro.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         new gravalog(context ).execute(  "D",  "",  A5DocNro,  AV542UsuCod,  "INS",  "Importação Lilacs") ;
      }

      /// <summary>
      /// Makes sure six document types exist before any record is read: ANS, MNG, MNS, ANM, COL and
      /// TDS, each with its description. AV416TidCod, AV427TidDes and AV429TidIndModoPublicacao are
      /// set before each S231 call because S231 reads them as its input. S141 can also return LIV,
      /// which is not among these six.
      /// </summary>
      protected void S221( )
      {
         /* 'CARREGATIPOSDEDOCUMENTO' Routine */
         AV416TidCod = "ANS";
         AV427TidDes = "Analítica de série";
         AV429TidIndModoPublicacao = "N";
         S231( ) ;
         if (returnInSub) return;
         AV416TidCod = "MNG";
         AV427TidDes = "Monografia";
         AV429TidIndModoPublicacao = "N";
         S231( ) ;
         if (returnInSub) return;
         AV416TidCod = "MNS";
         AV427TidDes = "Monografia de série";
         AV429TidIndModoPublicacao = "N";
         S231( ) ;
         if (returnInSub) return;
         AV416TidCod = "ANM";
         AV427TidDes = "Analítica de monografia";
         AV429TidIndModoPublicacao = "N";
         S231( ) ;
         if (returnInSub) return;
         AV416TidCod = "COL";
         AV427TidDes = "Coleção";
         AV429TidIndModoPublicacao = "S";
         S231( ) ;
         if (returnInSub) return;
         AV416TidCod = "TDS";
         AV427TidDes = "Tese / Dissertação";
         AV429TidIndModoPublicacao = "N";
         S231( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Inserts the type held in AV416TidCod into T0001 unless a row with that code already
      /// exists; an existing row is left untouched. The mode flag from S221 is replaced here with S
      /// for code P and N for any other code, so COL is inserted with N as well. The other columns
      /// get fixed values, including MNT for form and dictionary, level m and 3 for TidQtdRese.
      /// </summary>
      protected void S231( )
      {
         // AV239IndExisteAutoridade holds S or N, for whether a row with this type code was found.
         AV239IndExisteAutoridade = "N";
         /* Using cursor P01L87 */
         pr_default.execute(5, new Object[] {AV416TidCod});
         // The select is keyed by the type code, and the break leaves after the first row, so one
         // match is enough.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1TidCod = P01L87_A1TidCod[0];
            A942TidDes = P01L87_A942TidDes[0];
            AV239IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV416TidCod, "P") == 0 )
            {
               AV429TidIndModoPublicacao = "S";
            }
            else
            {
               AV429TidIndModoPublicacao = "N";
            }
            A1TidCod = AV416TidCod;
            A942TidDes = AV427TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "MNT";
            A948TidQtdDias = 0;
            // AV433TidValConfigEtqLombada is set only to the empty string in initialize, so this
            // column is always inserted empty.
            A952TidValConf = AV433TidValConfigEtqLombada;
            A941TidCodNive = "m";
            A940TidCodMate = "";
            A945TidIndModo = AV429TidIndModoPublicacao;
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            // TidCampo1L is assigned twice; the value inserted is 000.
            A936TidCampo1L = "000";
            A949TidQtdRese = 3;
            A943TidIndAnot = "N";
            A1196TidIndExig = "S";
            /* Using cursor P01L88 */
            pr_default.execute(6, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, A1196TidIndExig});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Derives AV619FunNom from the abbreviation, compared in lower case. ths, org, coord, edt,
      /// ccp, com and il have fixed names, for example ths gives Orientador. Any other abbreviation
      /// becomes its own name, keeping its original case.
      /// </summary>
      protected void S181( )
      {
         /* 'TRATAFUNCAO' Routine */
         if ( StringUtil.StrCmp(StringUtil.Lower( AV620FunDesAbreviatura), "ths") == 0 )
         {
            AV619FunNom = "Orientador";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV620FunDesAbreviatura), "org") == 0 )
         {
            AV619FunNom = "Organizador";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV620FunDesAbreviatura), "coord") == 0 )
         {
            AV619FunNom = "Coordenador";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV620FunDesAbreviatura), "edt") == 0 )
         {
            AV619FunNom = "Editor";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV620FunDesAbreviatura), "ccp") == 0 )
         {
            AV619FunNom = "Autor intelectual";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV620FunDesAbreviatura), "com") == 0 )
         {
            AV619FunNom = "Compilador";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV620FunDesAbreviatura), "il") == 0 )
         {
            AV619FunNom = "Ilustrador";
         }
         else
         {
            AV619FunNom = AV620FunDesAbreviatura;
         }
      }

      /// <summary>
      /// Inserts two abt021 rows with codes 1 and 2, each with its own name, flag N and 1,0 as
      /// CaeCampo1L. Each insert sets Gx_err from its own status, like the other inserts here.
      /// </summary>
      protected void S241( )
      {
         /* 'CARREGACAEMINIMO' Routine */
         A24CaeCod = 1;
         A190CaeNom = "Empréstimo normal";
         A394CaeIndVesp = "N";
         A390CaeCampo1L = "1,0";
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         /* Using cursor P01L89 */
         pr_default.execute(7, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("abt021");
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A24CaeCod = 2;
         A190CaeNom = "Consulta interna";
         A394CaeIndVesp = "N";
         A390CaeCampo1L = "1,0";
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         /* Using cursor P01L810 */
         pr_default.execute(8, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("abt021");
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Fills two parallel arrays. AV540Vt1SubCampoLilacs[k] holds a LILACS key, made of a field
      /// code and an optional subfield code. AV539Vt1SubCampoMarc[k] holds the MARC tag and
      /// subfield it is written to, for example 010 to 100a, 0101 to 100u and 087d to 650a. S131
      /// searches them in order and takes the first match. AV221i counts the entries as they are
      /// written.
      /// </summary>
      protected void S251( )
      {
         /* 'montacamposdica' Routine */
         AV221i = 0;
         AV221i = (int)(AV221i+1);
         // Entry 1 pairs IGN with ???. No key built in S131 can equal it, because those keys
         // always start with three digits.
         AV539Vt1SubCampoMarc[AV221i-1] = "IGN";
         AV540Vt1SubCampoLilacs[AV221i-1] = "???";
         AV221i = (int)(AV221i+1);
         // Entries whose MARC side is not a tag plus subfield, such as LDR/07, 005, 006/00 and the
         // 008 slices, belong to keys that S131 handles itself and never writes as subfields.
         AV539Vt1SubCampoMarc[AV221i-1] = "LDR/07";
         AV540Vt1SubCampoLilacs[AV221i-1] = "006";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "005";
         AV540Vt1SubCampoLilacs[AV221i-1] = "093";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "006/00";
         AV540Vt1SubCampoLilacs[AV221i-1] = "009";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "008/00-05";
         AV540Vt1SubCampoLilacs[AV221i-1] = "091";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "008/15-17";
         AV540Vt1SubCampoLilacs[AV221i-1] = "067";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "008/21";
         AV540Vt1SubCampoLilacs[AV221i-1] = "113";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "020a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "069";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "022a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "035";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "024a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "724";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "035a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "002";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "040a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "001";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "041a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "040";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "041b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "083i";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "095a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "005";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "010";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100g";
         AV540Vt1SubCampoLilacs[AV221i-1] = "010c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100k";
         AV540Vt1SubCampoLilacs[AV221i-1] = "010p";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0101";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0102";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0103";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100e";
         AV540Vt1SubCampoLilacs[AV221i-1] = "010r";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "016";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100g";
         AV540Vt1SubCampoLilacs[AV221i-1] = "016c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100k";
         AV540Vt1SubCampoLilacs[AV221i-1] = "016p";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0161";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0162";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0163";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100e";
         AV540Vt1SubCampoLilacs[AV221i-1] = "016r";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "023";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100g";
         AV540Vt1SubCampoLilacs[AV221i-1] = "023c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100k";
         AV540Vt1SubCampoLilacs[AV221i-1] = "023p";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0231";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0232";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0233";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "100e";
         AV540Vt1SubCampoLilacs[AV221i-1] = "023r";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "011";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "011b";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "011c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110d";
         AV540Vt1SubCampoLilacs[AV221i-1] = "011d";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "017";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "017b";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "017c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110d";
         AV540Vt1SubCampoLilacs[AV221i-1] = "017d";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "024";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "024b";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "024c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "110d";
         AV540Vt1SubCampoLilacs[AV221i-1] = "024d";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "210a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "030";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "245a";
         // Keys that repeat, such as 012, 018, 025, 063, 533 and 534, reach only their first entry
         // in the search, so later pairs for the same key are not used.
         AV540Vt1SubCampoLilacs[AV221i-1] = "012";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "245b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "012";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "245a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "018";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "245b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "018";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "245a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "025";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "245b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "025";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "246a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "013";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "246a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "019";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "246a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "026";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "250a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "063";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "250b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "063";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "260a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "066";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "260b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "062";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "260c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "064";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "300a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "020";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "300a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "038a";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "300b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "038b";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "300c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "038c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "300a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "014f";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "300a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "014l";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "363a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "031";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "363b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "032";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "363u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "014";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "500a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "500";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "502c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "050";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "502b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "051";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "505a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "505";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "520a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "083";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "520i";
         AV540Vt1SubCampoLilacs[AV221i-1] = "083i";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "530a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "530";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "533a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "533";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "533b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "533";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "533c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "533";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "533d";
         AV540Vt1SubCampoLilacs[AV221i-1] = "533";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "533m";
         AV540Vt1SubCampoLilacs[AV221i-1] = "533";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "534a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "534";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "534t";
         AV540Vt1SubCampoLilacs[AV221i-1] = "534";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "534i";
         AV540Vt1SubCampoLilacs[AV221i-1] = "534";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "536a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "058";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "536d";
         AV540Vt1SubCampoLilacs[AV221i-1] = "059";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "536f";
         AV540Vt1SubCampoLilacs[AV221i-1] = "060";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "600a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "078";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "610a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "610";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "648a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "074";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "648a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "075";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "650a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "087d";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "650x";
         AV540Vt1SubCampoLilacs[AV221i-1] = "087s";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "650a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "088d";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "650x";
         AV540Vt1SubCampoLilacs[AV221i-1] = "088s";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "653a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "085";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "655a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "071";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "654a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "076";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "700a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "049";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "700u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0493";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "700u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0492";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "700u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "0491";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "700k";
         AV540Vt1SubCampoLilacs[AV221i-1] = "049p";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "700g";
         AV540Vt1SubCampoLilacs[AV221i-1] = "049c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "700e";
         AV540Vt1SubCampoLilacs[AV221i-1] = "049r";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "040d";
         AV540Vt1SubCampoLilacs[AV221i-1] = "003";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "090a";
         AV540Vt1SubCampoLilacs[AV221i-1] = "003a";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "090b";
         AV540Vt1SubCampoLilacs[AV221i-1] = "003b";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "090c";
         AV540Vt1SubCampoLilacs[AV221i-1] = "003c";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "856u";
         AV540Vt1SubCampoLilacs[AV221i-1] = "008u";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "856y";
         AV540Vt1SubCampoLilacs[AV221i-1] = "008y";
         AV221i = (int)(AV221i+1);
         AV539Vt1SubCampoMarc[AV221i-1] = "856q";
         AV540Vt1SubCampoLilacs[AV221i-1] = "008q";
         // The final index equals the number of entries written above and becomes the search limit
         // in S131.
         AV543QtdRelacoesMarcLilacs = (short)(AV221i);
      }

      /// <summary>
      /// Chooses AV416TidCod for the new document. A literature type of T or TS, upper-cased and
      /// trimmed, gives TDS whatever the level. Otherwise the field 6 level decides: as and ams
      /// give ANS, m and mc give MNG, ms gives MNS, am and amc give ANM, and c gives COL. Any other
      /// or empty level gives LIV. This must run before S151, which inserts the document with this
      /// code.
      /// </summary>
      protected void S141( )
      {
         /* 'BUSCATIPO' Routine */
         if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV615TipLiteratura)), "T") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV615TipLiteratura)), "TS") == 0 ) )
         {
            AV416TidCod = "TDS";
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "as") == 0 )
            {
               AV416TidCod = "ANS";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "m") == 0 )
            {
               AV416TidCod = "MNG";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "ms") == 0 )
            {
               AV416TidCod = "MNS";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "am") == 0 )
            {
               AV416TidCod = "ANM";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "mc") == 0 )
            {
               AV416TidCod = "MNG";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "amc") == 0 )
            {
               AV416TidCod = "ANM";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "ams") == 0 )
            {
               AV416TidCod = "ANS";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV522CodNivelTratamento), "c") == 0 )
            {
               AV416TidCod = "COL";
            }
            else
            {
               AV416TidCod = "LIV";
            }
         }
      }

      /// <summary>
      /// Ends every run. It commits the data store work under the name importarlilacsprocedimento,
      /// closes cursors, closes connections only when this object made its own context, then exits.
      /// This is the only CommitDataStores call in this class, so the rows this class inserts for a
      /// whole input are committed together at the end.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarlilacsprocedimento",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working fields to empty values and creates the buffers: 100 pieces for field 7,
      /// 999 copy numbers, 250 subfield pieces and 999 slots for each side of the MARC lookup. It
      /// must run before executePrivate, because it also creates pr_default and sets Gx_date to
      /// today, which S151 and S211 store.
      /// </summary>
      public override void initialize( )
      {
         AV205EndArquivo = "";
         AV18Arquivo = new GxFile(context.GetPhysicalPath());
         AV276Linha = "";
         AV517Posicao1a6 = "";
         AV518Posicao1a2 = "";
         AV519CodCentroCooperante = "";
         AV535SdtRolCampos = new GXBaseCollection<SdtSdtCampoESubcampos>( context, "SdtCampoESubcampos", "Multiacervo");
         AV615TipLiteratura = "";
         AV522CodNivelTratamento = "";
         AV520LinhaCompleta = "";
         AV532LinhaRestante = "";
         AV605VetTextosTombos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV605VetTextosTombos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV412TemErro = "";
         Gx_msg = "";
         // Holds at most 999 copy numbers per record, indexed by AV606QtdTombos minus 1.
         AV609Vt2Tombos = new int [999] ;
         AV534SdtItemCampos = new SdtSdtCampoESubcampos(context);
         // Holds at most 250 pieces of one field split at ^.
         AV533VetTextos = new string [250] ;
         GX_I = 1;
         while ( GX_I <= 250 )
         {
            AV533VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV538SdtItemSubcampos = new SdtSdtCampoESubcampos_SubcamposItem(context);
         AV531DscPaginacao = "";
         AV537CodigoSubcampo = "";
         AV536ValConteudoSubcampo = "";
         AV63CodIdiomaMarc = "";
         AV567DataCriacaoRegistroLilacs = "";
         AV568TipoDataStatusLilacs = "";
         AV569TipoPeriodicoLilacs = "";
         AV599CodFormaMaterialLilacs = "";
         AV548DataUltimaModificacaoLilacs = "";
         AV572CodPaisProducao_008 = "";
         AV545CodigoCampoSubcampoMarc = "";
         AV544CodigoCampoSubcampoLilacs = "";
         AV540Vt1SubCampoLilacs = new string [999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV540Vt1SubCampoLilacs[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV539Vt1SubCampoMarc = new string [999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV539Vt1SubCampoMarc[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV52CedValIndicadores = "";
         AV546CodNivelBibliografico = "";
         AV597DataChr10 = "";
         AV598DataCriacao = DateTime.MinValue;
         AV602NomPais = "";
         AV529CodIdiomaLilacs = "";
         AV549CodCampo = "";
         AV552IndRecupera = "";
         AV551DisTipEntidadeExterna = "";
         AV561CodCampoAutoridade = "";
         AV554AtdDscIdentificacao = "";
         AV555ValIndicadores = "";
         AV377ScdCodEntidade = "";
         AV79CvdValConteudo = "";
         AV198EdiNomCompleto = "";
         AV550IdiCod = "";
         AV620FunDesAbreviatura = "";
         AV619FunNom = "";
         AV621FunTipRelacionamento = "";
         AV559LpuNom = "";
         AV618CaracterSeparador = "";
         AV563ValConteudoExistente = "";
         AV564TipEntidadeAux = "";
         AV565CodEntidadeAux = "";
         GXt_char3 = "";
         GXt_char2 = "";
         AV575DatEntradaAmd_008 = "";
         AV577TipDataStatus_008 = "";
         AV573Data1_008 = "";
         AV574Data2_008 = "";
         AV579ValPosicao19 = "";
         AV580ValPosicao20 = "";
         AV581ValPosicao21 = "";
         AV582ValPosicao22 = "";
         AV583ValPosicao23 = "";
         AV584ValPosicao24 = "";
         AV585ValPosicao25 = "";
         AV586ValPosicao26 = "";
         AV587ValPosicao27 = "";
         AV588ValPosicao28 = "";
         AV589ValPosicao29 = "";
         AV590ValPosicao30 = "";
         AV591ValPosicao31 = "";
         AV592ValPosicao32 = "";
         AV593ValPosicao33 = "";
         AV594ValPosicao34 = "";
         AV595ValPosicao35 = "";
         AV571CodIdioma_008 = "";
         AV576IndRegistroModificado_008 = "";
         AV570CodFonteCatalogacao_008 = "";
         AV596CmdCodSistema = "";
         AV578ValCampo008 = "";
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A543DvoDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         Gx_emsg = "";
         scmdbuf = "";
         P01L83_A22DvoNroVolu = new int[1] ;
         P01L83_A5DocNro = new int[1] ;
         P01L83_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A544DvoDesVolu = "";
         A28DvoDatEfet = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A545DvoIndFasc = "";
         A29DvoIndRote = "";
         A1237DvoIndApre = "";
         A1236DvoIndDivu = "";
         A32DvoNroPatr = "";
         A34DvoTipSitu = "";
         A11DocNomAuto = "";
         A10DocDatInse = DateTime.MinValue;
         A15DocIndRote = "";
         A1TidCod = "";
         AV416TidCod = "";
         A2IdiCod = "";
         A1249DocIndDivu = "";
         AV427TidDes = "";
         AV429TidIndModoPublicacao = "";
         AV239IndExisteAutoridade = "";
         P01L87_A1TidCod = new string[] {""} ;
         P01L87_A942TidDes = new string[] {""} ;
         A942TidDes = "";
         A944TidIndForm = "";
         A946TidIndNroT = "";
         A936TidCampo1L = "";
         A939TidCodDici = "";
         A952TidValConf = "";
         AV433TidValConfigEtqLombada = "";
         A941TidCodNive = "";
         A940TidCodMate = "";
         A945TidIndModo = "";
         A1100TidTipAcer = "";
         A947TidIndRecu = "";
         A1101TidInd1 = "";
         A943TidIndAnot = "";
         A1196TidIndExig = "";
         A190CaeNom = "";
         A394CaeIndVesp = "";
         A390CaeCampo1L = "";
         A1066CaeIndAcum = "";
         // The result-buffer list has one slot per cursor, in the same order as getCursors. Only
         // cursors 1 and 5 return rows, so only they get buffers; getResults fills them, and S201
         // and S231 read them.
         pr_default = new DataStoreProvider(context, new aimportarlilacsprocedimento__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01L83_A22DvoNroVolu, P01L83_A5DocNro, P01L83_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01L87_A1TidCod, P01L87_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Today's date from the context, stored by S151 and S211. The second assignment gives the
         // same value.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Function code copied into AV216FunCod for LILACS key 049; executePrivate sets it to 1.
      /// </summary>
      private short AV523CodFuncaoOrientador ;
      private short AV364Ret ;
      private short GXt_int1 ;
      private short AV521NroCampoLilacs ;
      private short AV607iTombos ;
      private short AV216FunCod ;
      private short AV543QtdRelacoesMarcLilacs ;
      private short AV99DicNroSequencia ;
      private short AV101DisNroSequenciaSubcampo ;
      private short AV48CedNroArtigo ;
      private short AV50CedNroRepCampo ;
      private short AV378ScdNroAgrupamento ;
      private short AV379ScdNroRepSubcampo ;
      private short AV610UndCod ;
      private short AV611DoeNroSequencia ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A24CaeCod ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A1144DvoCodCate ;
      private short A33DvoCodUnid ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private short A493DocAnoEdic ;
      private short A948TidQtdDias ;
      private short A949TidQtdRese ;
      /// <summary>
      /// Number of copy numbers gathered for the current record.
      /// </summary>
      private int AV606QtdTombos ;
      private int AV411Tamanho ;
      private int AV604QtdTextosTombos ;
      private int AV608NroTombo ;
      private int AV359QtdTextos ;
      /// <summary>
      /// Loop index shared by S111, S121, S131 and S251. None of these routines calls another while
      /// a loop on this index is still running.
      /// </summary>
      private int AV221i ;
      private int AV625GXV1 ;
      private int AV626GXV2 ;
      private int AV556Atdnro ;
      private int AV201EdiNro ;
      private int AV558LpuCod ;
      private int AV49CedNroItem ;
      /// <summary>
      /// Number of the document being written. S151 sets it, and every later write for the record
      /// uses it.
      /// </summary>
      private int AV137DocNro ;
      private int GX_INS6 ;
      private int A5DocNro ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int GX_INS5 ;
      private int A9PerNro ;
      private int A1319RpiNroSequ ;
      private int GX_INS1 ;
      private int GX_INS99 ;
      private int GX_I ;
      private decimal A403DoeValor ;
      private decimal A953TidValDiaA ;
      private string AV512ParmEndCompletoArquivo ;
      private string AV513ParmValEncoding ;
      private string AV542UsuCod ;
      private string AV205EndArquivo ;
      private string AV276Linha ;
      private string AV517Posicao1a6 ;
      private string AV518Posicao1a2 ;
      private string AV519CodCentroCooperante ;
      private string AV615TipLiteratura ;
      private string AV522CodNivelTratamento ;
      /// <summary>
      /// Pending field text: the last !v line plus any continuation lines, waiting for S111.
      /// </summary>
      private string AV520LinhaCompleta ;
      private string AV532LinhaRestante ;
      private string AV412TemErro ;
      private string Gx_msg ;
      private string AV531DscPaginacao ;
      private string AV537CodigoSubcampo ;
      private string AV536ValConteudoSubcampo ;
      private string AV63CodIdiomaMarc ;
      private string AV567DataCriacaoRegistroLilacs ;
      private string AV568TipoDataStatusLilacs ;
      private string AV569TipoPeriodicoLilacs ;
      private string AV599CodFormaMaterialLilacs ;
      private string AV548DataUltimaModificacaoLilacs ;
      private string AV572CodPaisProducao_008 ;
      private string AV545CodigoCampoSubcampoMarc ;
      private string AV544CodigoCampoSubcampoLilacs ;
      private string AV52CedValIndicadores ;
      private string AV546CodNivelBibliografico ;
      private string AV597DataChr10 ;
      private string AV602NomPais ;
      private string AV529CodIdiomaLilacs ;
      private string AV549CodCampo ;
      private string AV552IndRecupera ;
      private string AV551DisTipEntidadeExterna ;
      private string AV561CodCampoAutoridade ;
      private string AV554AtdDscIdentificacao ;
      private string AV555ValIndicadores ;
      private string AV377ScdCodEntidade ;
      private string AV198EdiNomCompleto ;
      private string AV550IdiCod ;
      private string AV620FunDesAbreviatura ;
      private string AV619FunNom ;
      private string AV621FunTipRelacionamento ;
      private string AV559LpuNom ;
      private string AV618CaracterSeparador ;
      private string AV564TipEntidadeAux ;
      private string AV565CodEntidadeAux ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string AV575DatEntradaAmd_008 ;
      private string AV577TipDataStatus_008 ;
      private string AV573Data1_008 ;
      private string AV574Data2_008 ;
      private string AV579ValPosicao19 ;
      private string AV580ValPosicao20 ;
      private string AV581ValPosicao21 ;
      private string AV582ValPosicao22 ;
      private string AV583ValPosicao23 ;
      private string AV584ValPosicao24 ;
      private string AV585ValPosicao25 ;
      private string AV586ValPosicao26 ;
      private string AV587ValPosicao27 ;
      private string AV588ValPosicao28 ;
      private string AV589ValPosicao29 ;
      private string AV590ValPosicao30 ;
      private string AV591ValPosicao31 ;
      private string AV592ValPosicao32 ;
      private string AV593ValPosicao33 ;
      private string AV594ValPosicao34 ;
      private string AV595ValPosicao35 ;
      private string AV571CodIdioma_008 ;
      private string AV576IndRegistroModificado_008 ;
      private string AV570CodFonteCatalogacao_008 ;
      private string AV596CmdCodSistema ;
      private string AV578ValCampo008 ;
      private string A19TpaCod ;
      private string A528DoeDesMoti ;
      private string A543DvoDesMoti ;
      private string A527DoeDesMoed ;
      private string A529DoeDesObse ;
      private string A522DoeCodProp ;
      private string A521DoeCodCent ;
      private string A519DoeCampo1L ;
      private string A530DoeIndNovo ;
      private string A520DoeCodAssi ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string A545DvoIndFasc ;
      private string A29DvoIndRote ;
      private string A1237DvoIndApre ;
      private string A1236DvoIndDivu ;
      private string A32DvoNroPatr ;
      private string A34DvoTipSitu ;
      private string A11DocNomAuto ;
      private string A15DocIndRote ;
      private string A1TidCod ;
      private string AV416TidCod ;
      private string A2IdiCod ;
      private string A1249DocIndDivu ;
      private string AV427TidDes ;
      private string AV429TidIndModoPublicacao ;
      private string AV239IndExisteAutoridade ;
      private string A942TidDes ;
      private string A944TidIndForm ;
      private string A946TidIndNroT ;
      private string A936TidCampo1L ;
      private string A939TidCodDici ;
      private string A952TidValConf ;
      private string AV433TidValConfigEtqLombada ;
      private string A941TidCodNive ;
      private string A940TidCodMate ;
      private string A945TidIndModo ;
      private string A1100TidTipAcer ;
      private string A947TidIndRecu ;
      private string A1101TidInd1 ;
      private string A943TidIndAnot ;
      private string A1196TidIndExig ;
      private string A190CaeNom ;
      private string A394CaeIndVesp ;
      private string A390CaeCampo1L ;
      private string A1066CaeIndAcum ;
      private DateTime AV598DataCriacao ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime Gx_date ;
      private DateTime A30DvoDatCada ;
      private DateTime A10DocDatInse ;
      /// <summary>
      /// Checked after each routine call; when it is true, the caller returns at once, and
      /// executePrivate goes through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool AV515PrimeiroRegistro ;
      private bool AV603IndSalvarNoSdt ;
      private bool AV524PrimeiroCampo010 ;
      private bool AV525PrimeiroCampo016 ;
      private bool AV528PrimeiroCampo023 ;
      private bool AV527PrimeiroCampo012 ;
      private bool AV526PrimeiroCampo018 ;
      private bool AV560IndPrimeiroSubcampo ;
      private bool AV547IndGravarSubcampo ;
      private bool AV617IndAgruparConteudo ;
      private bool AV566IndPodeIgnorar ;
      private bool n18ForCod ;
      private bool AV614IndExisteItem ;
      private bool n32DvoNroPatr ;
      private bool n1144DvoCodCate ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private bool n2IdiCod ;
      private bool n9PerNro ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private bool n1319RpiNroSequ ;
      private bool n1100TidTipAcer ;
      private bool n1101TidInd1 ;
      private bool n1066CaeIndAcum ;
      private string AV79CvdValConteudo ;
      private string AV563ValConteudoExistente ;
      private string A544DvoDesVolu ;
      private IGxDataStore dsDefault ;
      private GxFile AV18Arquivo ;
      private IDataStoreProvider pr_default ;
      private int[] P01L83_A22DvoNroVolu ;
      private int[] P01L83_A5DocNro ;
      private string[] P01L83_A487DitNroVolu ;
      private string[] P01L87_A1TidCod ;
      private string[] P01L87_A942TidDes ;
      /// <summary>
      /// Pieces of field 7 returned by pgsp060, with 100 slots.
      /// </summary>
      private string[] AV605VetTextosTombos ;
      private string[] AV533VetTextos ;
      /// <summary>
      /// LILACS side of the lookup table built by S251. AV539Vt1SubCampoMarc holds the MARC side at
      /// the same index.
      /// </summary>
      private string[] AV540Vt1SubCampoLilacs ;
      private string[] AV539Vt1SubCampoMarc ;
      private int[] AV609Vt2Tombos ;
      /// <summary>
      /// Fields of the current record in file order. The read loop clears it after each record.
      /// </summary>
      private GXBaseCollection<SdtSdtCampoESubcampos> AV535SdtRolCampos ;
      private SdtSdtCampoESubcampos AV534SdtItemCampos ;
      private SdtSdtCampoESubcampos_SubcamposItem AV538SdtItemSubcampos ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the nine cursors used through pr_default: two
   /// UPDLOCK selects used as existence checks and seven single-row inserts. The cursor number
   /// passed to pr_default.execute is an index into getCursors, for example 1 is the T0060 check
   /// and 5 is the T0001 check.
   /// </summary>
   public class aimportarlilacsprocedimento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // This order must match the indexes used by the main class and the buffer list in
         // initialize. ForEachCursor is used for the two selects and UpdateCursor for the inserts.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Built on first use and then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01L82;
          // Each ParDef gives the name, type, length and scale. The value array passed to
          // pr_default.execute must follow the same order, with a nullable column's n-flag placed
          // just before its value.
          prmP01L82 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("DoeDatAqui",GXType.Date,8,0) ,
          new ParDef("TpaCod",GXType.Char,1,0) ,
          new ParDef("DoeDatBaix",GXType.Date,8,0) ,
          new ParDef("DoeDesMoti",GXType.Char,100,0) ,
          new ParDef("DoeValor",GXType.Decimal,11,2) ,
          new ParDef("DoeDesMoed",GXType.Char,10,0) ,
          new ParDef("DoeDesObse",GXType.Char,200,0) ,
          new ParDef("ForCod",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("DoeDatLimi",GXType.Date,8,0) ,
          new ParDef("DoeDatVali",GXType.Date,8,0) ,
          new ParDef("DoeCodProp",GXType.Char,10,0) ,
          new ParDef("DoeCodCent",GXType.Char,10,0) ,
          new ParDef("DoeQtdReno",GXType.Int16,4,0) ,
          new ParDef("DoeIndNovo",GXType.Char,1,0) ,
          new ParDef("DoeCampo1L",GXType.Char,200,0) ,
          new ParDef("DoeCodAssi",GXType.Char,10,0) ,
          new ParDef("DoeNroAssi",GXType.Int32,6,0)
          };
          Object[] prmP01L83;
          prmP01L83 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0)
          };
          Object[] prmP01L84;
          prmP01L84 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("DvoNroVolu",GXType.Int32,4,0) ,
          new ParDef("DitNroVolu",GXType.Char,10,0) ,
          new ParDef("DitNroTomo",GXType.Char,10,0) ,
          new ParDef("DitValExte",GXType.Char,6,0) ,
          new ParDef("DitAnoEdic",GXType.Char,4,0) ,
          new ParDef("DitNroEdic",GXType.Char,10,0) ,
          new ParDef("DitDatPubl",GXType.Date,8,0) ,
          new ParDef("DitTipFasc",GXType.Char,1,0) ,
          new ParDef("DitCampo1L",GXType.Char,200,0)
          };
          Object[] prmP01L85;
          prmP01L85 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("DvoNroVolu",GXType.Int32,4,0) ,
          new ParDef("DvoNroTomo",GXType.Int32,4,0) ,
          new ParDef("DvoNroTomb",GXType.Int32,4,0) ,
          new ParDef("DvoDesVolu",GXType.Char,100,0) ,
          new ParDef("DvoDatbaix",GXType.Date,8,0) ,
          new ParDef("DvoDesMoti",GXType.Char,100,0) ,
          new ParDef("DvoQtdReno",GXType.Int16,4,0) ,
          new ParDef("DvoDatEfet",GXType.Date,8,0) ,
          new ParDef("CaeCod",GXType.Int16,4,0) ,
          new ParDef("LocCod",GXType.Int16,4,0) ,
          new ParDef("DvoIndSitu",GXType.Int16,4,0) ,
          new ParDef("DvoIndFasc",GXType.Char,1,0) ,
          new ParDef("DvoDatCada",GXType.Date,8,0) ,
          new ParDef("DvoIndRote",GXType.Char,1,0) ,
          new ParDef("DvoNroPatr",GXType.Char,15,0){Nullable=true} ,
          new ParDef("DvoCodCate",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("DvoTipSitu",GXType.Char,1,0){Nullable=true} ,
          new ParDef("DvoIndDivu",GXType.Char,1,0) ,
          new ParDef("DvoIndApre",GXType.Char,1,0)
          };
          Object[] prmP01L86;
          prmP01L86 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("TidCod",GXType.NChar,10,0) ,
          new ParDef("IdiCod",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("DocNomAuto",GXType.NVarChar,100,0) ,
          new ParDef("PerNro",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("DocDatInse",GXType.Date,8,0) ,
          new ParDef("DocAnoEdic",GXType.Int16,4,0) ,
          new ParDef("AcoNro",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("SacNro",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("DocIndRote",GXType.NChar,1,0) ,
          new ParDef("DocIndDivu",GXType.NChar,1,0) ,
          new ParDef("RpiNroSequ",GXType.Int32,4,0){Nullable=true}
          };
          Object[] prmP01L87;
          prmP01L87 = new Object[] {
          new ParDef("TidCod",GXType.NChar,10,0)
          };
          Object[] prmP01L88;
          prmP01L88 = new Object[] {
          new ParDef("TidCod",GXType.NChar,10,0) ,
          new ParDef("TidDes",GXType.NVarChar,50,0) ,
          new ParDef("TidIndForm",GXType.NChar,1,0) ,
          new ParDef("TidIndNroT",GXType.NChar,1,0) ,
          new ParDef("TidValDiaA",GXType.Decimal,11,2) ,
          new ParDef("TidQtdDias",GXType.Int16,4,0) ,
          new ParDef("TidCampo1L",GXType.NVarChar,200,0) ,
          new ParDef("TidCodDici",GXType.NChar,3,0) ,
          new ParDef("TidValConf",GXType.NVarChar,80,0) ,
          new ParDef("TidCodNive",GXType.NChar,1,0) ,
          new ParDef("TidCodMate",GXType.NChar,13,0) ,
          new ParDef("TidIndModo",GXType.NChar,1,0) ,
          new ParDef("TidIndRecu",GXType.NChar,1,0) ,
          new ParDef("TidIndAnot",GXType.NChar,1,0) ,
          new ParDef("TidQtdRese",GXType.Int16,4,0) ,
          new ParDef("TidTipAcer",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("TidInd1",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("TidIndExig",GXType.NChar,1,0)
          };
          Object[] prmP01L89;
          prmP01L89 = new Object[] {
          new ParDef("CaeCod",GXType.Int16,4,0) ,
          new ParDef("CaeNom",GXType.NVarChar,15,0) ,
          new ParDef("CaeIndVesp",GXType.NChar,1,0) ,
          new ParDef("CaeCampo1L",GXType.NVarChar,200,0) ,
          new ParDef("CaeIndAcum",GXType.NChar,1,0){Nullable=true}
          };
          Object[] prmP01L810;
          prmP01L810 = new Object[] {
          new ParDef("CaeCod",GXType.Int16,4,0) ,
          new ParDef("CaeNom",GXType.NVarChar,15,0) ,
          new ParDef("CaeIndVesp",GXType.NChar,1,0) ,
          new ParDef("CaeCampo1L",GXType.NVarChar,200,0) ,
          new ParDef("CaeIndAcum",GXType.NChar,1,0){Nullable=true}
          };
          // Indexes 0 to 8 are: the T0049 insert, the T0060 check, the T0060 insert, the T0050
          // insert, the T0008 insert, the T0001 check, the T0001 insert and two abt021 inserts.
          def= new CursorDef[] {
              new CursorDef("P01L82", "INSERT INTO [T0049]([DocNro], [UndCod], [DoeNroSequ], [DoeDatAqui], [TpaCod], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [ForCod], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi)", GxErrorMask.GX_NOMASK,prmP01L82)
             ,new CursorDef("P01L83", "SELECT TOP 1 [DvoNroVolu], [DocNro], [DitNroVolu] FROM [T0060] WITH (UPDLOCK) WHERE [DocNro] = @DocNro ORDER BY [DocNro], [DvoNroVolu] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01L83,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01L84", "INSERT INTO [T0060]([DocNro], [DvoNroVolu], [DitNroVolu], [DitNroTomo], [DitValExte], [DitAnoEdic], [DitNroEdic], [DitDatPubl], [DitTipFasc], [DitCampo1L]) VALUES(@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01L84)
             ,new CursorDef("P01L85", "INSERT INTO [T0050]([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [CaeCod], [LocCod], [DvoIndSitu], [DvoIndFasc], [DvoDatCada], [DvoIndRote], [DvoNroPatr], [DvoCodCate], [DvoCodUnid], [DvoTipSitu], [DvoIndDivu], [DvoIndApre]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoIndSitu, @DvoIndFasc, @DvoDatCada, @DvoIndRote, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu, @DvoIndDivu, @DvoIndApre)", GxErrorMask.GX_NOMASK,prmP01L85)
             ,new CursorDef("P01L86", "INSERT INTO [T0008]([DocNro], [TidCod], [IdiCod], [DocNomAuto], [PerNro], [DocDatInse], [DocAnoEdic], [AcoNro], [SacNro], [DocIndRote], [DocIndDivu], [RpiNroSequ]) VALUES(@DocNro, @TidCod, @IdiCod, @DocNomAuto, @PerNro, @DocDatInse, @DocAnoEdic, @AcoNro, @SacNro, @DocIndRote, @DocIndDivu, @RpiNroSequ)", GxErrorMask.GX_NOMASK,prmP01L86)
             ,new CursorDef("P01L87", "SELECT [TidCod], [TidDes] FROM [T0001] WITH (UPDLOCK) WHERE [TidCod] = @TidCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP01L87,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01L88", "INSERT INTO [T0001]([TidCod], [TidDes], [TidIndForm], [TidIndNroT], [TidValDiaA], [TidQtdDias], [TidCampo1L], [TidCodDici], [TidValConf], [TidCodNive], [TidCodMate], [TidIndModo], [TidIndRecu], [TidIndAnot], [TidQtdRese], [TidTipAcer], [TidInd1], [TidIndExig]) VALUES(@TidCod, @TidDes, @TidIndForm, @TidIndNroT, @TidValDiaA, @TidQtdDias, @TidCampo1L, @TidCodDici, @TidValConf, @TidCodNive, @TidCodMate, @TidIndModo, @TidIndRecu, @TidIndAnot, @TidQtdRese, @TidTipAcer, @TidInd1, @TidIndExig)", GxErrorMask.GX_NOMASK,prmP01L88)
             ,new CursorDef("P01L89", "INSERT INTO [abt021]([CaeCod], [CaeNom], [CaeIndVesp], [CaeCampo1L], [CaeIndAcum]) VALUES(@CaeCod, @CaeNom, @CaeIndVesp, @CaeCampo1L, @CaeIndAcum)", GxErrorMask.GX_NOMASK,prmP01L89)
             ,new CursorDef("P01L810", "INSERT INTO [abt021]([CaeCod], [CaeNom], [CaeIndVesp], [CaeCampo1L], [CaeIndAcum]) VALUES(@CaeCod, @CaeNom, @CaeIndVesp, @CaeCampo1L, @CaeIndAcum)", GxErrorMask.GX_NOMASK,prmP01L810)
          };
       }
    }

    /// <summary>
    /// Copies the fetched row into element 0 of each buffer. Cursor 1 gives the volume number, the
    /// document number and 10 characters of volume text. Cursor 5 gives the type code (10
    /// characters) and the description (50). Other cursor numbers have no result columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                return;
       }
    }

 }

}
