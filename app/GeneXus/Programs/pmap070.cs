/*
 * Records, for one catalogued document, the words of texts drawn from its catalogue entries, and
 * links each word to the document, item and article. With the function string "ALTERAR" it walks
 * the stored subfield rows in an article range and indexes those the dictionary flags with "S".
 * With "INCLUIR" it indexes the one entity passed in. For each entity, S131 first sets the word
 * type from the tag; S111 then reads the entity's texts by its type code and hands each text to
 * S125, which registers and links the words. execute runs this on the caller's thread and
 * executeSubmit on a pool thread, while pmap070__default supplies the fifteen SQL cursors that
 * pr_default opens by index.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
/// <summary>
/// All working values are private fields shared by executePrivate and the S routines, which take no
/// parameters. Each routine reads what the previous step left in those fields, so the order of
/// calls matters.
/// </summary>
public class pmap070 : GXProcedure
{
   /// <summary>
   /// Used when the procedure runs by itself: it builds its own context and data stores and sets
   /// IsMain, which makes cleanup close the connections afterwards.
   /// </summary>
   public pmap070( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Used when called from another procedure: the caller's context and connections are shared, and
   /// IsMain stays false so cleanup leaves those connections open.
   /// </summary>
   public pmap070( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs synchronously. The parameters are stored first; initialize sets up the buffers and
   /// pr_default but does not touch the parameter fields. executePrivate needs pr_default, so
   /// initialize must come before it.
   /// </summary>
   public void execute( int aP0_ParmNroDocumento ,
                        int aP1_ParmNroItem ,
                        short aP2_ParmNroArtigoInicial ,
                        short aP3_ParmNroArtigoFinal ,
                        string aP4_ParmTipFuncao ,
                        string aP5_ParmTipEntidadeExterna ,
                        string aP6_ParmCodEntidade ,
                        string aP7_ParmNroEtiqueta )
   {
      this.AV64ParmNroDocumento = aP0_ParmNroDocumento;
      this.AV65ParmNroItem = aP1_ParmNroItem;
      this.AV66ParmNroArtigoInicial = aP2_ParmNroArtigoInicial;
      this.AV67ParmNroArtigoFinal = aP3_ParmNroArtigoFinal;
      this.AV69ParmTipFuncao = aP4_ParmTipFuncao;
      this.AV70ParmTipEntidadeExterna = aP5_ParmTipEntidadeExterna;
      this.AV71ParmCodEntidade = aP6_ParmCodEntidade;
      this.AV72ParmNroEtiqueta = aP7_ParmNroEtiqueta;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Returns at once without waiting for the work. A new standalone instance receives the
   /// parameters, takes its initial settings from this instance's context and is initialized here,
   /// so the pool thread only has to run executePrivate.
   /// </summary>
   public void executeSubmit( int aP0_ParmNroDocumento ,
                              int aP1_ParmNroItem ,
                              short aP2_ParmNroArtigoInicial ,
                              short aP3_ParmNroArtigoFinal ,
                              string aP4_ParmTipFuncao ,
                              string aP5_ParmTipEntidadeExterna ,
                              string aP6_ParmCodEntidade ,
                              string aP7_ParmNroEtiqueta )
   {
      pmap070 objpmap070;
      objpmap070 = new pmap070();
      objpmap070.AV64ParmNroDocumento = aP0_ParmNroDocumento;
      objpmap070.AV65ParmNroItem = aP1_ParmNroItem;
      objpmap070.AV66ParmNroArtigoInicial = aP2_ParmNroArtigoInicial;
      objpmap070.AV67ParmNroArtigoFinal = aP3_ParmNroArtigoFinal;
      objpmap070.AV69ParmTipFuncao = aP4_ParmTipFuncao;
      objpmap070.AV70ParmTipEntidadeExterna = aP5_ParmTipEntidadeExterna;
      objpmap070.AV71ParmCodEntidade = aP6_ParmCodEntidade;
      objpmap070.AV72ParmNroEtiqueta = aP7_ParmNroEtiqueta;
      objpmap070.context.SetSubmitInitialConfig(context);
      objpmap070.initialize();
      // The callback belongs to this instance, but the state object is the new instance.
      // executePrivateCatch casts it back and runs executePrivate on that instance, not on this
      // one.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap070);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pmap070)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   /// <summary>
   /// Copies the parameters into the working fields used by the queries and routines, resolves the
   /// document's dictionary code, then branches on the function string. For any function other than
   /// "ALTERAR" or "INCLUIR", nothing is indexed and the procedure only cleans up.
   /// </summary>
   private void executePrivate( )
   {
      AV17DocNro = AV64ParmNroDocumento;
      AV30MtdNroItem = AV65ParmNroItem;
      AV29MtdNroArtigoIni = AV66ParmNroArtigoInicial;
      AV28MtdNroArtigoFim = AV67ParmNroArtigoFinal;
      AV51TipFuncao = AV69ParmTipFuncao;
      AV16DisTipEntidadeExterna = AV70ParmTipEntidadeExterna;
      AV43ScdCodEntidade = AV71ParmCodEntidade;
      AV12DicNroEtiq = AV72ParmNroEtiqueta;
      // For "ALTERAR", garnorex200 runs first with the same document, item and article range. It takes
      // the document and item by ref, so it can change them before they are used in the queries
      // below.
      if ( StringUtil.StrCmp(AV51TipFuncao, "ALTERAR") == 0 )
      {
         new garnorex200(context ).execute( ref  AV17DocNro, ref  AV30MtdNroItem,  AV29MtdNroArtigoIni,  AV28MtdNroArtigoFim) ;
      }
      /* Using cursor P004C2 */
      pr_default.execute(0, new Object[] {AV17DocNro});
      // Cursor 0 reads the document row by number, and the break keeps only the first row. If the
      // document has no row, AV48TidCodDicionarioMarc keeps the value set in initialize.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1TidCod = P004C2_A1TidCod[0];
         A5DocNro = P004C2_A5DocNro[0];
         A506DocInd1 = P004C2_A506DocInd1[0];
         A939TidCodDici = P004C2_A939TidCodDici[0];
         A938TidCodArti = P004C2_A938TidCodArti[0];
         A939TidCodDici = P004C2_A939TidCodDici[0];
         A938TidCodArti = P004C2_A938TidCodArti[0];
         // Item 0 selects the TidCodDici code and any other item number selects the TidCodArti
         // code; cursor 2 later filters dictionary rows by this code. For example, with
         // AV30MtdNroItem = 3 the TidCodArti value is used.
         if ( AV30MtdNroItem == 0 )
         {
            AV48TidCodDicionarioMarc = A939TidCodDici;
         }
         else
         {
            AV48TidCodDicionarioMarc = A938TidCodArti;
         }
         break;
      }
      pr_default.close(0);
      if ( StringUtil.StrCmp(AV51TipFuncao, "ALTERAR") == 0 )
      {
         // Counts the buffered subfield rows; after each increment below it also gives the slot
         // for that row.
         AV40QtdSubcampos = 0;
         /* Using cursor P004C3 */
         pr_default.execute(1, new Object[] {AV17DocNro, AV30MtdNroItem, AV29MtdNroArtigoIni, AV28MtdNroArtigoFim});
         // Collects every joined catalogue and subfield row of the document and item whose article
         // lies in the inclusive range AV29MtdNroArtigoIni to AV28MtdNroArtigoFim. The rows are
         // buffered in the parallel Vt1 arrays, so cursor 1 is closed before cursor 2 and the S
         // routines, which open more cursors, run for each entry.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A242CedNroArti = P004C3_A242CedNroArti[0];
            A241CedNroItem = P004C3_A241CedNroItem[0];
            A5DocNro = P004C3_A5DocNro[0];
            A249ScdCodEnti = P004C3_A249ScdCodEnti[0];
            A243CedNroSeqC = P004C3_A243CedNroSeqC[0];
            A246ScdNroSeqS = P004C3_A246ScdNroSeqS[0];
            A244CedNroRepC = P004C3_A244CedNroRepC[0];
            A245ScdNroAgru = P004C3_A245ScdNroAgru[0];
            A247ScdNroRepS = P004C3_A247ScdNroRepS[0];
            // The counter is 1-based and the arrays are 0-based: the first row goes to index 0 and
            // the third to index 2. Each array holds 29999 entries, as sized in initialize.
            AV40QtdSubcampos = (int)(AV40QtdSubcampos+1);
            AV54Vt1NroArtigo[AV40QtdSubcampos-1] = A242CedNroArti;
            AV53Vt1CodEntidade[AV40QtdSubcampos-1] = A249ScdCodEnti;
            AV55Vt1NroSeqCampo[AV40QtdSubcampos-1] = A243CedNroSeqC;
            AV56Vt1NroSeqSubCampo[AV40QtdSubcampos-1] = A246ScdNroSeqS;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Replays the buffered rows in the order cursor 1 returned them, reading entries 1 to
         // AV40QtdSubcampos. With no rows, the loop body does not run.
         AV20iSubcampo = 1;
         while ( ( AV20iSubcampo <= AV40QtdSubcampos ) )
         {
            // Each entry sets the article, entity code, and field and subfield numbers that cursor
            // 2, S111 and S125 read. S125 links words to this AV27MtdNroArtigo.
            AV27MtdNroArtigo = AV54Vt1NroArtigo[AV20iSubcampo-1];
            AV43ScdCodEntidade = AV53Vt1CodEntidade[AV20iSubcampo-1];
            // The entity code is also parsed to a number for the numeric lookups in S111; for
            // example, the code "12" gives 12. The "ID" branch uses the code text in
            // AV43ScdCodEntidade instead.
            AV32NroEntidade = (int)(NumberUtil.Val( AV53Vt1CodEntidade[AV20iSubcampo-1], "."));
            AV10CedNroSeqCampo = AV55Vt1NroSeqCampo[AV20iSubcampo-1];
            AV44ScdNroSeqSubcampo = AV56Vt1NroSeqSubCampo[AV20iSubcampo-1];
            /* Using cursor P004C4 */
            pr_default.execute(2, new Object[] {AV48TidCodDicionarioMarc, AV10CedNroSeqCampo, AV44ScdNroSeqSubcampo});
            // Cursor 2 finds the dictionary subfield for the dictionary code, field sequence and
            // subfield, and only its first row is used. That row supplies the recover flag, the
            // tag that S131 reads and the entity type that S111 switches on, replacing the type
            // passed as a parameter.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A202DisNroSequ = P004C4_A202DisNroSequ[0];
               A199DicNroSequ = P004C4_A199DicNroSequ[0];
               A198DicTipMate = P004C4_A198DicTipMate[0];
               A479DisNomSubc = P004C4_A479DisNomSubc[0];
               A476DisIndRecu = P004C4_A476DisIndRecu[0];
               A201DicNroEtiq = P004C4_A201DicNroEtiq[0];
               A204DisTipEnti = P004C4_A204DisTipEnti[0];
               A201DicNroEtiq = P004C4_A201DicNroEtiq[0];
               AV15DisIndRecuperar = A476DisIndRecu;
               AV13DicNroEtiquetaAux = A201DicNroEtiq;
               AV16DisTipEntidadeExterna = A204DisTipEnti;
               break;
            }
            pr_default.close(2);
            // Only subfields whose dictionary flag is "S" are indexed; all others are skipped
            // without any word being looked up.
            if ( StringUtil.StrCmp(AV15DisIndRecuperar, "S") == 0 )
            {
               AV47TextoAux = " ";
               S131 ();
               // When returnInSub is set, the whole procedure ends here through cleanup, and later
               // buffered entries are not processed.
               if ( returnInSub )
               {
                  returnInSub = true;
                  this.cleanup();
                  if (true) return;
               }
               S111 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  this.cleanup();
                  if (true) return;
               }
            }
            AV20iSubcampo = (int)(AV20iSubcampo+1);
         }
      }
      else if ( StringUtil.StrCmp(AV51TipFuncao, "INCLUIR") == 0 )
      {
         // The entity code from the parameter is trimmed and parsed to a number, so " 42" gives
         // 42. Only the initial article of the range is used in this branch. The tag and entity
         // type come straight from the parameters rather than from the dictionary.
         AV32NroEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV43ScdCodEntidade), "."));
         AV27MtdNroArtigo = AV29MtdNroArtigoIni;
         AV13DicNroEtiquetaAux = AV12DicNroEtiq;
         // S131 must run before S111, because S111 reaches S125, which looks up and registers
         // words under the type S131 stores in AV37PlrTip.
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            this.cleanup();
            if (true) return;
         }
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            this.cleanup();
            if (true) return;
         }
      }
      // Reached after either branch, or directly when the function matches neither.
      this.cleanup();
   }

   /// <summary>
   /// Turns the current entity into texts and passes each text to S125. The branch is chosen by
   /// AV16DisTipEntidadeExterna, and the codes tested are distinct, so at most one branch runs per
   /// call. Most branches look the entity up by AV32NroEntidade and use only its first row. A set
   /// returnInSub ends the routine early after the open cursors are closed.
   /// </summary>
   protected void S111( )
   {
      /* 'GERATEXTOCAT' Routine */
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "NU") == 0 )
      {
         /* Using cursor P004C5 */
         pr_default.execute(3, new Object[] {AV32NroEntidade});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A453CvdValCont = P004C5_A453CvdValCont[0];
            A251CvdNro = P004C5_A251CvdNro[0];
            // The stored value is wrapped with a width of 250. Each line goes through pimp039,
            // whose output replaces it before S125 indexes it.
            AV38QtdLinhas = (short)(LVCharUtil.LinesWrap(A453CvdValCont,new decimal(250)));
            AV22j = 1;
            while ( ( AV22j <= AV38QtdLinhas ) )
            {
               AV47TextoAux = LVCharUtil.GetLineWrap(A453CvdValCont, (int)(AV22j), (short)(250));
               GXt_char1 = AV47TextoAux;
               new pimp039(context ).execute(  AV47TextoAux, out  GXt_char1) ;
               AV47TextoAux = GXt_char1;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               AV22j = (long)(AV22j+1);
            }
            // Only the first value row for the number is indexed.
            break;
         }
         pr_default.close(3);
      }
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "ED") == 0 )
      {
         /* Using cursor P004C6 */
         pr_default.execute(4, new Object[] {AV32NroEntidade});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A43EdiNro = P004C6_A43EdiNro[0];
            A558EdiNomAbre = P004C6_A558EdiNomAbre[0];
            A561EdiNomComp = P004C6_A561EdiNomComp[0];
            // The EdiNomComp and EdiNomAbre values are joined with no separator added and indexed
            // as one text.
            AV47TextoAux = A561EdiNomComp+A558EdiNomAbre;
            S125 ();
            if ( returnInSub )
            {
               pr_default.close(4);
               returnInSub = true;
               if (true) return;
            }
            // After the names, each entry of the list returned for EdiNro is indexed through its
            // Dscremissivasemacento text. The collection is read 1-based from 1 to Count, and an
            // empty list adds nothing.
            new retornarolremissivasdaeditora(context ).execute(  A43EdiNro, out  AV63SdtRolRemissivasEditora) ;
            AV80GXV1 = 1;
            while ( AV80GXV1 <= AV63SdtRolRemissivasEditora.Count )
            {
               AV62SdtItemRemissivaEditora = ((SdtSdtRemissivasPorEditora)AV63SdtRolRemissivasEditora.Item(AV80GXV1));
               AV47TextoAux = AV62SdtItemRemissivaEditora.gxTpr_Dscremissivasemacento;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(4);
                  returnInSub = true;
                  if (true) return;
               }
               AV80GXV1 = (int)(AV80GXV1+1);
            }
            break;
         }
         pr_default.close(4);
      }
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "AT") == 0 )
      {
         /* Using cursor P004C7 */
         pr_default.execute(5, new Object[] {AV32NroEntidade});
         // Only the first Autoridade row is read. Its subfield rows, ordered by field and subfield
         // sequence, are buffered into the Vt2 arrays (1999 entries each), so cursors 5 and 6 are
         // both closed before pmap064 and S125 run.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A255AtdNro = P004C7_A255AtdNro[0];
            A258AtdIndRote = P004C7_A258AtdIndRote[0];
            AV41QtdSubcamposAutoridade = 0;
            /* Using cursor P004C8 */
            pr_default.execute(6, new Object[] {A255AtdNro});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A874SatValSubc = P004C8_A874SatValSubc[0];
               A259CatNroSeqC = P004C8_A259CatNroSeqC[0];
               A261SatNroSeqS = P004C8_A261SatNroSeqS[0];
               A260CatNroRepC = P004C8_A260CatNroRepC[0];
               A262SatNroRepS = P004C8_A262SatNroRepS[0];
               AV41QtdSubcamposAutoridade = (int)(AV41QtdSubcamposAutoridade+1);
               AV57Vt2NroSeqCampo[AV41QtdSubcamposAutoridade-1] = A259CatNroSeqC;
               AV58Vt2NroSeqSubcampo[AV41QtdSubcamposAutoridade-1] = A261SatNroSeqS;
               AV59Vt2ValSubcampo[AV41QtdSubcamposAutoridade-1] = A874SatValSubc;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            break;
         }
         pr_default.close(5);
         AV21iSubcampoAutoridade = 1;
         // Each buffered authority subfield is checked with pmap064 under material type "AUT".
         // Only subfields it flags "S" are indexed, and values it types "AT" are first passed by
         // ref through pmap097.
         while ( ( AV21iSubcampoAutoridade <= AV41QtdSubcamposAutoridade ) )
         {
            AV14DicTipMaterial = "AUT";
            new pmap064(context ).execute(  AV14DicTipMaterial,  AV57Vt2NroSeqCampo[AV21iSubcampoAutoridade-1],  AV58Vt2NroSeqSubcampo[AV21iSubcampoAutoridade-1], out  AV19IndRecuperaSubcampo, out  AV50TipEntidadeAutoridade) ;
            if ( StringUtil.StrCmp(AV19IndRecuperaSubcampo, "S") == 0 )
            {
               AV42SatValSubcampo = AV59Vt2ValSubcampo[AV21iSubcampoAutoridade-1];
               if ( StringUtil.StrCmp(AV50TipEntidadeAutoridade, "AT") == 0 )
               {
                  new pmap097(context ).execute(  ref AV42SatValSubcampo) ;
               }
               // Uses the same wrapping as the NU branch: width 250, with each line sent through
               // pimp039 and then to S125.
               AV38QtdLinhas = (short)(LVCharUtil.LinesWrap(AV42SatValSubcampo,new decimal(250)));
               AV22j = 1;
               while ( ( AV22j <= AV38QtdLinhas ) )
               {
                  AV47TextoAux = LVCharUtil.GetLineWrap(AV42SatValSubcampo, (int)(AV22j), (short)(250));
                  GXt_char1 = AV47TextoAux;
                  new pimp039(context ).execute(  AV47TextoAux, out  GXt_char1) ;
                  AV47TextoAux = GXt_char1;
                  S125 ();
                  if (returnInSub)
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV22j = (long)(AV22j+1);
               }
            }
            AV21iSubcampoAutoridade = (short)(AV21iSubcampoAutoridade+1);
         }
      }
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "FU") == 0 )
      {
         /* Using cursor P004C9 */
         pr_default.execute(7, new Object[] {AV32NroEntidade});
         while ( (pr_default.getStatus(7) != 101) )
         {
            // Only the first row's FunDesAbre text is indexed.
            A42FunCod = P004C9_A42FunCod[0];
            A652FunDesAbre = P004C9_A652FunDesAbre[0];
            AV47TextoAux = A652FunDesAbre;
            S125 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            break;
         }
         pr_default.close(7);
      }
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "LP") == 0 )
      {
         // Place or publisher names are fetched by garnorex214 with the "OBTEM" action. Only the name
         // returned in AV25LpuNom is indexed.
         AV24LpuCod = AV32NroEntidade;
         GXt_char1 = "OBTEM";
         new garnorex214(context ).execute( ref  AV24LpuCod, ref  AV25LpuNom, ref  AV26LpuNomSemA, ref  GXt_char1) ;
         AV47TextoAux = AV25LpuNom;
         S125 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
      }
      // IdiCod is a two-character code, so this branch searches by the code text rather than by
      // the parsed number.
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "ID") == 0 )
      {
         /* Using cursor P004C10 */
         pr_default.execute(8, new Object[] {AV43ScdCodEntidade});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A2IdiCod = P004C10_A2IdiCod[0];
            A668IdiDes = P004C10_A668IdiDes[0];
            AV47TextoAux = A668IdiDes;
            S125 ();
            if ( returnInSub )
            {
               pr_default.close(8);
               returnInSub = true;
               if (true) return;
            }
            break;
         }
         pr_default.close(8);
      }
      // The two string comparisons accept every code from "T1" through "T9". For example, "T3"
      // matches, while "T0" does not because it sorts before "T1".
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "T1") >= 0 && StringUtil.StrCmp(AV16DisTipEntidadeExterna, "T9") <= 0 )
      {
         GXt_char1 = AV47TextoAux;
         // The lookup receives the type code and the entity number, and returns the text to index
         // through its out parameter.
         new retornavalordetabelacomplementardacatalogacao(context ).execute(  AV16DisTipEntidadeExterna,  AV32NroEntidade, out  GXt_char1) ;
         AV47TextoAux = GXt_char1;
         S125 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
      }
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "AU") == 0 )
      {
         /* Using cursor P004C11 */
         pr_default.execute(9, new Object[] {AV32NroEntidade});
         // Only the first author row is used. Its texts are indexed in a fixed order: all
         // Remissiva names by RmaNroSequ, then all attribute titles by AtiNroSequ, and finally the
         // AutNom value.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A41AutNro = P004C11_A41AutNro[0];
            A386AutNom = P004C11_A386AutNom[0];
            /* Using cursor P004C12 */
            pr_default.execute(10, new Object[] {A41AutNro});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A868RmaNom = P004C12_A868RmaNom[0];
               A90RmaNroSequ = P004C12_A90RmaNroSequ[0];
               AV47TextoAux = A868RmaNom;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(10);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(10);
            }
            pr_default.close(10);
            /* Using cursor P004C13 */
            pr_default.execute(11, new Object[] {A41AutNro});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A383AtiDesTitu = P004C13_A383AtiDesTitu[0];
               A91AtiNroSequ = P004C13_A91AtiNroSequ[0];
               AV47TextoAux = A383AtiDesTitu;
               // These attribute titles are passed through garnorex108 here and then again at the
               // start of S125.
               new garnorex108(context ).execute(  ref AV47TextoAux, ref  AV45TabPalavra, ref  AV46TabTermoExato, ref  AV39QtdPalavra) ;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(11);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(11);
            }
            pr_default.close(11);
            AV47TextoAux = A386AutNom;
            S125 ();
            if ( returnInSub )
            {
               pr_default.close(9);
               returnInSub = true;
               if (true) return;
            }
            break;
         }
         pr_default.close(9);
      }
      if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "PC") == 0 )
      {
         /* Using cursor P004C14 */
         pr_default.execute(12, new Object[] {AV32NroEntidade});
         // Only the first Periodico row is used. All its PeriodicoRemissiva descriptions are
         // indexed in RmsNro order before the PchDes value.
         while ( (pr_default.getStatus(12) != 101) )
         {
            A45PchNro = P004C14_A45PchNro[0];
            A465PchDes = P004C14_A465PchDes[0];
            /* Using cursor P004C15 */
            pr_default.execute(13, new Object[] {A45PchNro});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A869RmsDes = P004C15_A869RmsDes[0];
               A49RmsNro = P004C15_A49RmsNro[0];
               AV47TextoAux = A869RmsDes;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(13);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(13);
            }
            pr_default.close(13);
            AV47TextoAux = A465PchDes;
            S125 ();
            if ( returnInSub )
            {
               pr_default.close(12);
               returnInSub = true;
               if (true) return;
            }
            break;
         }
         pr_default.close(12);
      }
   }

   /// <summary>
   /// S125 splits AV47TextoAux into words with garnorex108 and works through the first AV39QtdPalavra
   /// entries of the word table. Each non-blank word is found or registered under the current word
   /// type, then linked to the document, item and current article.
   /// </summary>
   protected void S125( )
   {
      /* 'TRATAPALAVRAS' Routine */
      new garnorex108(context ).execute(  ref AV47TextoAux, ref  AV45TabPalavra, ref  AV46TabTermoExato, ref  AV39QtdPalavra) ;
      // AV18i runs from 1 to AV39QtdPalavra over the 0-based table, so word 1 is
      // AV45TabPalavra[0]. A count of 0 indexes nothing.
      AV18i = 1;
      while ( ( AV18i <= AV39QtdPalavra ) )
      {
         AV60PlrDes = StringUtil.Trim( AV45TabPalavra[AV18i-1]);
         // Blank entries are skipped, so they are neither looked up, registered nor linked.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60PlrDes)) )
         {
            // Reset for each word, so a hit on an earlier word does not carry over.
            AV23JaExiste = "N";
            /* Using cursor P004C16 */
            pr_default.execute(14, new Object[] {AV60PlrDes, AV37PlrTip});
            // Cursor 14 does an exact match on description and word type and returns at most one
            // row; a hit reuses that word number.
            while ( (pr_default.getStatus(14) != 101) )
            {
               A83PlrTip = P004C16_A83PlrTip[0];
               A85PlrDes = P004C16_A85PlrDes[0];
               A84PlrNro = P004C16_A84PlrNro[0];
               AV23JaExiste = "S";
               AV36PlrNro = A84PlrNro;
               break;
            }
            pr_default.close(14);
            if ( StringUtil.StrCmp(AV23JaExiste, "N") == 0 )
            {
               // A word that is not registered gets a number from garnorex109 and is stored by
               // garnorex113. AV36PlrNro then holds the number used for the link below.
               new garnorex109(context ).execute(  ref AV37PlrTip,  ref AV36PlrNro) ;
               new garnorex113(context ).execute(  ref AV37PlrTip,  ref AV36PlrNro,  ref AV60PlrDes) ;
            }
            // Every non-blank word, found or new, is linked with the current document, item and
            // article. A word that occurs twice in one text is therefore passed to garnorex386
            // twice.
            new garnorex386(context ).execute(  AV17DocNro,  AV30MtdNroItem,  AV27MtdNroArtigo,  AV37PlrTip,  AV36PlrNro) ;
         }
         AV18i = (short)(AV18i+1);
      }
   }

   /// <summary>
   /// Derives the word type in AV37PlrTip from the first two characters of AV13DicNroEtiquetaAux,
   /// with "N" as the default. Traced examples: "100" gives "A", "245" gives "T", "250" gives "N",
   /// "650" gives "P", "700" gives "A", "730" gives "T" and "500" gives "N". Each if tests a
   /// different first character, so at most one of them changes the default.
   /// </summary>
   protected void S131( )
   {
      // Substring positions here are 1-based, so position 1 is the first character of the tag.
      AV8Caracter1 = StringUtil.Substring( AV13DicNroEtiquetaAux, 1, 1);
      AV9Caracter2 = StringUtil.Substring( AV13DicNroEtiquetaAux, 2, 1);
      AV37PlrTip = "N";
      if ( StringUtil.StrCmp(AV8Caracter1, "1") == 0 )
      {
         AV37PlrTip = "A";
      }
      if ( StringUtil.StrCmp(AV8Caracter1, "2") == 0 )
      {
         if ( ( StringUtil.StrCmp(AV9Caracter2, "1") == 0 ) || ( StringUtil.StrCmp(AV9Caracter2, "2") == 0 ) || ( StringUtil.StrCmp(AV9Caracter2, "4") == 0 ) )
         {
            AV37PlrTip = "T";
         }
      }
      if ( StringUtil.StrCmp(AV8Caracter1, "6") == 0 )
      {
         AV37PlrTip = "P";
      }
      if ( StringUtil.StrCmp(AV8Caracter1, "7") == 0 )
      {
         if ( ( StringUtil.StrCmp(AV9Caracter2, "0") == 0 ) || ( StringUtil.StrCmp(AV9Caracter2, "1") == 0 ) )
         {
            AV37PlrTip = "A";
         }
         else
         {
            if ( ( StringUtil.StrCmp(AV9Caracter2, "3") == 0 ) || ( StringUtil.StrCmp(AV9Caracter2, "4") == 0 ) )
            {
               AV37PlrTip = "T";
            }
         }
      }
   }

   /// <summary>
   /// Only a standalone instance (IsMain) closes the connections, so a caller's shared context
   /// stays usable. exitApplication is called in both cases.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Allocates every buffer and working array and creates pr_default, and must run before
   /// executePrivate. Each P004Cn array has a single slot because getResults writes only to index
   /// 0. The working string arrays are filled with empty strings so that no entry is null.
   /// </summary>
   public override void initialize( )
   {
      AV51TipFuncao = "";
      AV16DisTipEntidadeExterna = "";
      AV43ScdCodEntidade = "";
      AV12DicNroEtiq = "";
      scmdbuf = "";
      P004C2_A1TidCod = new string[] {""} ;
      P004C2_A5DocNro = new int[1] ;
      P004C2_A506DocInd1 = new string[] {""} ;
      P004C2_A939TidCodDici = new string[] {""} ;
      P004C2_A938TidCodArti = new string[] {""} ;
      A1TidCod = "";
      A506DocInd1 = "";
      A939TidCodDici = "";
      A938TidCodArti = "";
      AV48TidCodDicionarioMarc = "";
      P004C3_A242CedNroArti = new short[1] ;
      P004C3_A241CedNroItem = new int[1] ;
      P004C3_A5DocNro = new int[1] ;
      P004C3_A249ScdCodEnti = new string[] {""} ;
      P004C3_A243CedNroSeqC = new short[1] ;
      P004C3_A246ScdNroSeqS = new short[1] ;
      P004C3_A244CedNroRepC = new short[1] ;
      P004C3_A245ScdNroAgru = new short[1] ;
      P004C3_A247ScdNroRepS = new short[1] ;
      A249ScdCodEnti = "";
      // The Vt1 arrays hold the buffered subfields of the ALTERAR branch, up to 29999 entries
      // each.
      AV54Vt1NroArtigo = new short[29999] ;
      AV53Vt1CodEntidade = new string[29999] ;
      GX_I = 1;
      while ( GX_I <= 29999 )
      {
         AV53Vt1CodEntidade[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV55Vt1NroSeqCampo = new short[29999] ;
      AV56Vt1NroSeqSubCampo = new short[29999] ;
      P004C4_A202DisNroSequ = new short[1] ;
      P004C4_A199DicNroSequ = new short[1] ;
      P004C4_A198DicTipMate = new string[] {""} ;
      P004C4_A479DisNomSubc = new string[] {""} ;
      P004C4_A476DisIndRecu = new string[] {""} ;
      P004C4_A201DicNroEtiq = new string[] {""} ;
      P004C4_A204DisTipEnti = new string[] {""} ;
      A198DicTipMate = "";
      A479DisNomSubc = "";
      A476DisIndRecu = "";
      A201DicNroEtiq = "";
      A204DisTipEnti = "";
      AV15DisIndRecuperar = "";
      AV13DicNroEtiquetaAux = "";
      AV47TextoAux = "";
      P004C5_A453CvdValCont = new string[] {""} ;
      P004C5_A251CvdNro = new int[1] ;
      A453CvdValCont = "";
      P004C6_A43EdiNro = new int[1] ;
      P004C6_A558EdiNomAbre = new string[] {""} ;
      P004C6_A561EdiNomComp = new string[] {""} ;
      A558EdiNomAbre = "";
      A561EdiNomComp = "";
      AV63SdtRolRemissivasEditora = new GXBaseCollection<SdtSdtRemissivasPorEditora>( context, "SdtRemissivasPorEditora", "Multiacervo");
      AV62SdtItemRemissivaEditora = new SdtSdtRemissivasPorEditora(context);
      P004C7_A255AtdNro = new int[1] ;
      P004C7_A258AtdIndRote = new string[] {""} ;
      A258AtdIndRote = "";
      P004C8_A874SatValSubc = new string[] {""} ;
      P004C8_A255AtdNro = new int[1] ;
      P004C8_A259CatNroSeqC = new short[1] ;
      P004C8_A261SatNroSeqS = new short[1] ;
      P004C8_A260CatNroRepC = new short[1] ;
      P004C8_A262SatNroRepS = new short[1] ;
      A874SatValSubc = "";
      // The Vt2 arrays hold up to 1999 buffered authority subfields for the AT branch of S111.
      AV57Vt2NroSeqCampo = new short[1999] ;
      AV58Vt2NroSeqSubcampo = new short[1999] ;
      AV59Vt2ValSubcampo = new string[1999] ;
      GX_I = 1;
      while ( GX_I <= 1999 )
      {
         AV59Vt2ValSubcampo[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV14DicTipMaterial = "";
      AV19IndRecuperaSubcampo = "";
      AV50TipEntidadeAutoridade = "";
      AV42SatValSubcampo = "";
      P004C9_A42FunCod = new short[1] ;
      P004C9_A652FunDesAbre = new string[] {""} ;
      A652FunDesAbre = "";
      AV25LpuNom = "";
      AV26LpuNomSemA = "";
      P004C10_A2IdiCod = new string[] {""} ;
      P004C10_A668IdiDes = new string[] {""} ;
      A2IdiCod = "";
      A668IdiDes = "";
      GXt_char1 = "";
      P004C11_A41AutNro = new int[1] ;
      P004C11_A386AutNom = new string[] {""} ;
      A386AutNom = "";
      P004C12_A41AutNro = new int[1] ;
      P004C12_A868RmaNom = new string[] {""} ;
      P004C12_A90RmaNroSequ = new short[1] ;
      A868RmaNom = "";
      P004C13_A41AutNro = new int[1] ;
      P004C13_A383AtiDesTitu = new string[] {""} ;
      P004C13_A91AtiNroSequ = new short[1] ;
      A383AtiDesTitu = "";
      // These 150-entry word tables are passed by ref to garnorex108, and S125 reads its words
      // from AV45TabPalavra.
      AV45TabPalavra = new string[150] ;
      GX_I = 1;
      while ( GX_I <= 150 )
      {
         AV45TabPalavra[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV46TabTermoExato = new string[150] ;
      GX_I = 1;
      while ( GX_I <= 150 )
      {
         AV46TabTermoExato[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      P004C14_A45PchNro = new int[1] ;
      P004C14_A465PchDes = new string[] {""} ;
      A465PchDes = "";
      P004C15_A45PchNro = new int[1] ;
      P004C15_A869RmsDes = new string[] {""} ;
      P004C15_A49RmsNro = new int[1] ;
      A869RmsDes = "";
      AV60PlrDes = "";
      AV23JaExiste = "";
      AV37PlrTip = "";
      P004C16_A83PlrTip = new string[] {""} ;
      P004C16_A85PlrDes = new string[] {""} ;
      P004C16_A84PlrNro = new int[1] ;
      A83PlrTip = "";
      A85PlrDes = "";
      AV8Caracter1 = "";
      AV9Caracter2 = "";
      // The outer array's order must match cursor indices 0 to 14, and each inner array's order
      // must match the buf indices that getResults fills for that cursor. Fetched values reach the
      // A fields only through these shared arrays.
      pr_default = new DataStoreProvider(context, new pmap070__default(),
         new Object[][] {
             new Object[] {
            P004C2_A1TidCod, P004C2_A5DocNro, P004C2_A506DocInd1, P004C2_A939TidCodDici, P004C2_A938TidCodArti
            }
            , new Object[] {
            P004C3_A242CedNroArti, P004C3_A241CedNroItem, P004C3_A5DocNro, P004C3_A249ScdCodEnti, P004C3_A243CedNroSeqC, P004C3_A246ScdNroSeqS, P004C3_A244CedNroRepC, P004C3_A245ScdNroAgru, P004C3_A247ScdNroRepS
            }
            , new Object[] {
            P004C4_A202DisNroSequ, P004C4_A199DicNroSequ, P004C4_A198DicTipMate, P004C4_A479DisNomSubc, P004C4_A476DisIndRecu, P004C4_A201DicNroEtiq, P004C4_A204DisTipEnti
            }
            , new Object[] {
            P004C5_A453CvdValCont, P004C5_A251CvdNro
            }
            , new Object[] {
            P004C6_A43EdiNro, P004C6_A558EdiNomAbre, P004C6_A561EdiNomComp
            }
            , new Object[] {
            P004C7_A255AtdNro, P004C7_A258AtdIndRote
            }
            , new Object[] {
            P004C8_A874SatValSubc, P004C8_A255AtdNro, P004C8_A259CatNroSeqC, P004C8_A261SatNroSeqS, P004C8_A260CatNroRepC, P004C8_A262SatNroRepS
            }
            , new Object[] {
            P004C9_A42FunCod, P004C9_A652FunDesAbre
            }
            , new Object[] {
            P004C10_A2IdiCod, P004C10_A668IdiDes
            }
            , new Object[] {
            P004C11_A41AutNro, P004C11_A386AutNom
            }
            , new Object[] {
            P004C12_A41AutNro, P004C12_A868RmaNom, P004C12_A90RmaNroSequ
            }
            , new Object[] {
            P004C13_A41AutNro, P004C13_A383AtiDesTitu, P004C13_A91AtiNroSequ
            }
            , new Object[] {
            P004C14_A45PchNro, P004C14_A465PchDes
            }
            , new Object[] {
            P004C15_A45PchNro, P004C15_A869RmsDes, P004C15_A49RmsNro
            }
            , new Object[] {
            P004C16_A83PlrTip, P004C16_A85PlrDes, P004C16_A84PlrNro
            }
         }
      );
      // Resets the context's error code before any cursor runs.
      context.Gx_err = 0;
   }

   private short AV66ParmNroArtigoInicial ;
   private short AV67ParmNroArtigoFinal ;
   private short AV29MtdNroArtigoIni ;
   private short AV28MtdNroArtigoFim ;
   private short A242CedNroArti ;
   private short A243CedNroSeqC ;
   private short A246ScdNroSeqS ;
   private short A244CedNroRepC ;
   private short A245ScdNroAgru ;
   private short A247ScdNroRepS ;
   /// <summary>
   /// The Vt1 arrays are parallel: index k in each describes the same buffered row.
   /// </summary>
   private short[] AV54Vt1NroArtigo ;
   private short[] AV55Vt1NroSeqCampo ;
   private short[] AV56Vt1NroSeqSubCampo ;
   private short AV27MtdNroArtigo ;
   private short AV10CedNroSeqCampo ;
   private short AV44ScdNroSeqSubcampo ;
   private short A202DisNroSequ ;
   private short A199DicNroSequ ;
   private short AV38QtdLinhas ;
   private short A259CatNroSeqC ;
   private short A261SatNroSeqS ;
   private short A260CatNroRepC ;
   private short A262SatNroRepS ;
   private short[] AV57Vt2NroSeqCampo ;
   private short[] AV58Vt2NroSeqSubcampo ;
   private short AV21iSubcampoAutoridade ;
   private short A42FunCod ;
   private short A90RmaNroSequ ;
   private short A91AtiNroSequ ;
   private short AV39QtdPalavra ;
   private short AV18i ;
   private int AV64ParmNroDocumento ;
   private int AV65ParmNroItem ;
   private int AV17DocNro ;
   private int AV30MtdNroItem ;
   private int A5DocNro ;
   private int AV40QtdSubcampos ;
   private int A241CedNroItem ;
   private int AV20iSubcampo ;
   private int AV32NroEntidade ;
   private int A251CvdNro ;
   private int A43EdiNro ;
   private int AV80GXV1 ;
   private int A255AtdNro ;
   private int AV41QtdSubcamposAutoridade ;
   private int AV24LpuCod ;
   private int A41AutNro ;
   private int A45PchNro ;
   private int A49RmsNro ;
   private int A84PlrNro ;
   private int AV36PlrNro ;
   private int GX_I ;
   private long AV22j ;
   private string AV69ParmTipFuncao ;
   private string AV70ParmTipEntidadeExterna ;
   private string AV71ParmCodEntidade ;
   private string AV72ParmNroEtiqueta ;
   private string AV51TipFuncao ;
   private string AV16DisTipEntidadeExterna ;
   private string AV43ScdCodEntidade ;
   private string AV12DicNroEtiq ;
   private string scmdbuf ;
   private string A1TidCod ;
   private string A506DocInd1 ;
   private string A939TidCodDici ;
   private string A938TidCodArti ;
   private string AV48TidCodDicionarioMarc ;
   private string A249ScdCodEnti ;
   private string[] AV53Vt1CodEntidade ;
   private string A198DicTipMate ;
   private string A479DisNomSubc ;
   private string A476DisIndRecu ;
   private string A201DicNroEtiq ;
   private string A204DisTipEnti ;
   private string AV15DisIndRecuperar ;
   private string AV13DicNroEtiquetaAux ;
   /// <summary>
   /// The text S125 splits into words; every branch of S111 sets it before calling S125.
   /// </summary>
   private string AV47TextoAux ;
   private string A558EdiNomAbre ;
   private string A561EdiNomComp ;
   private string A258AtdIndRote ;
   private string AV14DicTipMaterial ;
   private string AV19IndRecuperaSubcampo ;
   private string AV50TipEntidadeAutoridade ;
   private string A652FunDesAbre ;
   private string AV25LpuNom ;
   private string AV26LpuNomSemA ;
   private string A2IdiCod ;
   private string A668IdiDes ;
   private string GXt_char1 ;
   private string A386AutNom ;
   private string A868RmaNom ;
   private string A383AtiDesTitu ;
   private string[] AV45TabPalavra ;
   private string[] AV46TabTermoExato ;
   private string A465PchDes ;
   private string A869RmsDes ;
   private string AV60PlrDes ;
   private string AV23JaExiste ;
   /// <summary>
   /// Set by S131 and used by S125 for the lookup, numbering, storage and links of each word.
   /// </summary>
   private string AV37PlrTip ;
   private string A83PlrTip ;
   private string A85PlrDes ;
   private string AV8Caracter1 ;
   private string AV9Caracter2 ;
   /// <summary>
   /// Checked after each S routine call; when it is true, callers close their open cursors and
   /// stop.
   /// </summary>
   private bool returnInSub ;
   private string A453CvdValCont ;
   private string A874SatValSubc ;
   private string[] AV59Vt2ValSubcampo ;
   private string AV42SatValSubcampo ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Runs the cursors by the index they have in pmap070__default; status 101 ends each read loop.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private string[] P004C2_A1TidCod ;
   private int[] P004C2_A5DocNro ;
   private string[] P004C2_A506DocInd1 ;
   private string[] P004C2_A939TidCodDici ;
   private string[] P004C2_A938TidCodArti ;
   private short[] P004C3_A242CedNroArti ;
   private int[] P004C3_A241CedNroItem ;
   private int[] P004C3_A5DocNro ;
   private string[] P004C3_A249ScdCodEnti ;
   private short[] P004C3_A243CedNroSeqC ;
   private short[] P004C3_A246ScdNroSeqS ;
   private short[] P004C3_A244CedNroRepC ;
   private short[] P004C3_A245ScdNroAgru ;
   private short[] P004C3_A247ScdNroRepS ;
   private short[] P004C4_A202DisNroSequ ;
   private short[] P004C4_A199DicNroSequ ;
   private string[] P004C4_A198DicTipMate ;
   private string[] P004C4_A479DisNomSubc ;
   private string[] P004C4_A476DisIndRecu ;
   private string[] P004C4_A201DicNroEtiq ;
   private string[] P004C4_A204DisTipEnti ;
   private string[] P004C5_A453CvdValCont ;
   private int[] P004C5_A251CvdNro ;
   private int[] P004C6_A43EdiNro ;
   private string[] P004C6_A558EdiNomAbre ;
   private string[] P004C6_A561EdiNomComp ;
   private int[] P004C7_A255AtdNro ;
   private string[] P004C7_A258AtdIndRote ;
   private string[] P004C8_A874SatValSubc ;
   private int[] P004C8_A255AtdNro ;
   private short[] P004C8_A259CatNroSeqC ;
   private short[] P004C8_A261SatNroSeqS ;
   private short[] P004C8_A260CatNroRepC ;
   private short[] P004C8_A262SatNroRepS ;
   private short[] P004C9_A42FunCod ;
   private string[] P004C9_A652FunDesAbre ;
   private string[] P004C10_A2IdiCod ;
   private string[] P004C10_A668IdiDes ;
   private int[] P004C11_A41AutNro ;
   private string[] P004C11_A386AutNom ;
   private int[] P004C12_A41AutNro ;
   private string[] P004C12_A868RmaNom ;
   private short[] P004C12_A90RmaNroSequ ;
   private int[] P004C13_A41AutNro ;
   private string[] P004C13_A383AtiDesTitu ;
   private short[] P004C13_A91AtiNroSequ ;
   private int[] P004C14_A45PchNro ;
   private string[] P004C14_A465PchDes ;
   private int[] P004C15_A45PchNro ;
   private string[] P004C15_A869RmsDes ;
   private int[] P004C15_A49RmsNro ;
   private string[] P004C16_A83PlrTip ;
   private string[] P004C16_A85PlrDes ;
   private int[] P004C16_A84PlrNro ;
   private GXBaseCollection<SdtSdtRemissivasPorEditora> AV63SdtRolRemissivasEditora ;
   private SdtSdtRemissivasPorEditora AV62SdtItemRemissivaEditora ;
}

/// <summary>
/// Describes the fifteen cursors and copies each fetched row into the buffers registered in
/// initialize.
/// </summary>
public class pmap070__default : DataStoreHelperBase, IDataStoreHelper
{
 /// <summary>
 /// cursorDefinitions runs first so def is filled. Cursor n wraps def[n], which matches the index
 /// passed to pr_default.execute.
 /// </summary>
 public ICursor[] getCursors( )
 {
    cursorDefinitions();
    return new Cursor[] {
     new ForEachCursor(def[0])
     ,new ForEachCursor(def[1])
     ,new ForEachCursor(def[2])
     ,new ForEachCursor(def[3])
     ,new ForEachCursor(def[4])
     ,new ForEachCursor(def[5])
     ,new ForEachCursor(def[6])
     ,new ForEachCursor(def[7])
     ,new ForEachCursor(def[8])
     ,new ForEachCursor(def[9])
     ,new ForEachCursor(def[10])
     ,new ForEachCursor(def[11])
     ,new ForEachCursor(def[12])
     ,new ForEachCursor(def[13])
     ,new ForEachCursor(def[14])
   };
}

 /// <summary>
 /// Static, so the definitions are built once, on the first call while def is null, and are shared
 /// by all instances.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
   if ( def == null )
   {
    Object[] prmP004C2;
    prmP004C2 = new Object[] {
    new ParDef("AV17DocNro",GXType.Int32,9,0)
    };
    Object[] prmP004C3;
    prmP004C3 = new Object[] {
    new ParDef("AV17DocNro",GXType.Int32,9,0) ,
    new ParDef("AV30MtdNroItem",GXType.Int32,9,0) ,
    new ParDef("AV29MtdNroArtigoIni",GXType.Int16,3,0) ,
    new ParDef("AV28MtdNroArtigoFim",GXType.Int16,3,0)
    };
    Object[] prmP004C4;
    prmP004C4 = new Object[] {
    new ParDef("AV48TidCodDicionarioMarc",GXType.NChar,4,0) ,
    new ParDef("AV10CedNroSeqCampo",GXType.Int16,3,0) ,
    new ParDef("AV44ScdNroSeqSubcampo",GXType.Int16,3,0)
    };
    Object[] prmP004C5;
    prmP004C5 = new Object[] {
    new ParDef("AV32NroEntidade",GXType.Int32,9,0)
    };
    Object[] prmP004C6;
    prmP004C6 = new Object[] {
    new ParDef("AV32NroEntidade",GXType.Int32,9,0)
    };
    Object[] prmP004C7;
    prmP004C7 = new Object[] {
    new ParDef("AV32NroEntidade",GXType.Int32,9,0)
    };
    Object[] prmP004C8;
    prmP004C8 = new Object[] {
    new ParDef("AtdNro",GXType.Int32,9,0)
    };
    Object[] prmP004C9;
    prmP004C9 = new Object[] {
    new ParDef("AV32NroEntidade",GXType.Int32,9,0)
    };
    Object[] prmP004C10;
    prmP004C10 = new Object[] {
    new ParDef("AV43ScdCodEntidade",GXType.NChar,2,0)
    };
    Object[] prmP004C11;
    prmP004C11 = new Object[] {
    new ParDef("AV32NroEntidade",GXType.Int32,9,0)
    };
    Object[] prmP004C12;
    prmP004C12 = new Object[] {
    new ParDef("AutNro",GXType.Int32,9,0)
    };
    Object[] prmP004C13;
    prmP004C13 = new Object[] {
    new ParDef("AutNro",GXType.Int32,9,0)
    };
    Object[] prmP004C14;
    prmP004C14 = new Object[] {
    new ParDef("AV32NroEntidade",GXType.Int32,9,0)
    };
    Object[] prmP004C15;
    prmP004C15 = new Object[] {
    new ParDef("PchNro",GXType.Int32,9,0)
    };
    Object[] prmP004C16;
    prmP004C16 = new Object[] {
    new ParDef("AV60PlrDes",GXType.NChar,64,0) ,
    new ParDef("AV37PlrTip",GXType.NChar,1,0)
    };
    // Every query reads WITH (NOLOCK), so it takes no shared locks and can see uncommitted rows.
    // Parameters are bound from the ParDef arrays in the same order as the values passed to
    // execute. P004C3 joins CatalogacaoDados to SubCampoDados on all eight key columns, so only
    // catalogue rows with a matching subfield row are returned.
    def= new CursorDef[] {
        new CursorDef("P004C2", "SELECT [TidCod], [DocNro], [DocInd1], [TidCodDici], [TidCodArti] FROM [Documento] WITH (NOLOCK) WHERE [DocNro] = @AV17DocNro ORDER BY [DocNro] ",false, GxErrorMask.GX_NOMASK, false, this,prmP004C2,100, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C3", "SELECT T1.[CedNroArti] AS CedNroArti, T1.[CedNroItem] AS CedNroItem, T1.[DocNro] AS DocNro, T1.[ScdCodEnti] AS ScdCodEnti, T1.[CedNroSeqC] AS CedNroSeqC, T1.[ScdNroSeqS] AS ScdNroSeqS, T1.[CedNroRepC] AS CedNroRepC, T1.[ScdNroAgru] AS ScdNroAgru, T1.[ScdNroRepS] AS ScdNroRepS FROM ([CatalogacaoDados] T1 WITH (NOLOCK) INNER JOIN [SubCampoDados] T2 WITH (NOLOCK) ON T2.[DocNro] = T1.[DocNro] AND T2.[CedNroItem] = T1.[CedNroItem] AND T2.[CedNroArti] = T1.[CedNroArti] AND T2.[CedNroSeqC] = T1.[CedNroSeqC] AND T2.[ScdNroSeqS] = T1.[ScdNroSeqS] AND T2.[CedNroRepC] = T1.[CedNroRepC] AND T2.[ScdNroAgru] = T1.[ScdNroAgru] AND T2.[ScdNroRepS] = T1.[ScdNroRepS]) WHERE (T1.[DocNro] = @AV17DocNro) AND (T1.[CedNroItem] = @AV30MtdNroItem) AND (T1.[CedNroArti] >= @AV29MtdNroArtigoIni and T1.[CedNroArti] <= @AV28MtdNroArtigoFim) ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C3,100, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C4", "SELECT [DisNroSequ], [DicNroSequ], [DicTipMate], [DisNomSubc], [DisIndRecu], [DicNroEtiq], [DisTipEnti] FROM ( SELECT T1.[DicNroSequ], T1.[DicTipMate], T2.[DisNroSequ], T2.[DisNomSubc], T2.[DisIndRecu], T1.[DicNroEtiq], T2.[DisTipEnti] FROM ([DicionarioMarc] T1 WITH (NOLOCK) INNER JOIN [DicionarioMarcSubCampo] T2 WITH (NOLOCK) ON T2.[DicNroSequ] = T1.[DicNroSequ]) WHERE (T1.[TidCod] = @AV48TidCodDicionarioMarc) AND (T1.[DicCampoCont] = @AV10CedNroSeqCampo) AND (T2.[DisNomSubc] = @AV44ScdNroSeqSubcampo) ORDER BY T1.[TidCod], T1.[DicCampoCont], T2.[DisNomSubc] ) DistinctT ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C4,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C5", "SELECT [CvdValCont], [CvdNro] FROM [CatalogacaoValoresDominio] WITH (NOLOCK) WHERE [CvdNro] = @AV32NroEntidade ORDER BY [CvdNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C5,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C6", "SELECT [EdiNro], [EdiNomAbre], [EdiNomComp] FROM [Editora] WITH (NOLOCK) WHERE [EdiNro] = @AV32NroEntidade ORDER BY [EdiNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C6,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C7", "SELECT [AtdNro], [AtdIndRote] FROM [Autoridade] WITH (NOLOCK) WHERE [AtdNro] = @AV32NroEntidade ORDER BY [AtdNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C7,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C8", "SELECT [SatValSubc], [AtdNro], [CatNroSeqC], [SatNroSeqS], [CatNroRepC], [SatNroRepS] FROM [SubCampoAutoridade] WITH (NOLOCK) WHERE [AtdNro] = @AtdNro ORDER BY [AtdNro], [CatNroSeqC], [SatNroSeqS] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C8,100, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C9", "SELECT [FunCod], [FunDesAbre] FROM [TabelaFundo] WITH (NOLOCK) WHERE [FunCod] = @AV32NroEntidade ORDER BY [FunCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C9,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C10", "SELECT [IdiCod], [IdiDes] FROM [Idioma] WITH (NOLOCK) WHERE [IdiCod] = @AV43ScdCodEntidade ORDER BY [IdiCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C10,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C11", "SELECT [AutNro], [AutNom] FROM [Autoridade] WITH (NOLOCK) WHERE [AutNro] = @AV32NroEntidade ORDER BY [AutNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C11,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C12", "SELECT [AutNro], [RmaNom], [RmaNroSequ] FROM [Remissiva] WITH (NOLOCK) WHERE [AutNro] = @AutNro ORDER BY [RmaNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C12,100, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C13", "SELECT [AutNro], [AtiDesTitu], [AtiNroSequ] FROM [AtributoInformacaoAutoridade] WITH (NOLOCK) WHERE [AutNro] = @AutNro ORDER BY [AutNro], [AtiNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C13,100, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C14", "SELECT [PchNro], [PchDes] FROM [Periodico] WITH (NOLOCK) WHERE [PchNro] = @AV32NroEntidade ORDER BY [PchNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C14,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C15", "SELECT [PchNro], [RmsDes], [RmsNro] FROM [PeriodicoRemissiva] WITH (NOLOCK) WHERE [PchNro] = @PchNro ORDER BY [PchNro], [RmsNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C15,100, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("P004C16", "SELECT TOP 1 [PlrTip], [PlrDes], [PlrNro] FROM [PalavrasRegistro] WITH (NOLOCK) WHERE [PlrDes] = @AV60PlrDes and [PlrTip] = @AV37PlrTip ORDER BY [PlrTip], [PlrDes] ",false, GxErrorMask.GX_NOMASK, false, this,prmP004C16,1, GxCacheFrequency.OFF ,true,false )
     };
  }
}

 /// <summary>
 /// Case n handles cursor n. Result columns are numbered from 1 and buffers from 0, so column 1
 /// goes into buf[0], and each value is stored in slot 0 of its buffer. getString takes the column
 /// length, for example 250 for CvdValCont.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 4);
             ((int[]) buf[1])[0] = rslt.getInt(2);
             ((string[]) buf[2])[0] = rslt.getString(3, 13);
             ((string[]) buf[3])[0] = rslt.getString(4, 4);
             ((string[]) buf[4])[0] = rslt.getString(5, 4);
             return;
          // Column 4 is the two-character entity code that executePrivate parses into a number.
          case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((int[]) buf[1])[0] = rslt.getInt(2);
             ((int[]) buf[2])[0] = rslt.getInt(3);
             ((string[]) buf[3])[0] = rslt.getString(4, 2);
             ((short[]) buf[4])[0] = rslt.getShort(5);
             ((short[]) buf[5])[0] = rslt.getShort(6);
             ((short[]) buf[6])[0] = rslt.getShort(7);
             ((short[]) buf[7])[0] = rslt.getShort(8);
             ((short[]) buf[8])[0] = rslt.getShort(9);
             return;
          // Columns 5 to 7 feed the recover flag, the tag and the entity type; the tag is read
          // with length 3.
          case 2 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((short[]) buf[1])[0] = rslt.getShort(2);
             ((string[]) buf[2])[0] = rslt.getString(3, 1);
             ((string[]) buf[3])[0] = rslt.getString(4, 50);
             ((string[]) buf[4])[0] = rslt.getString(5, 1);
             ((string[]) buf[5])[0] = rslt.getString(6, 3);
             ((string[]) buf[6])[0] = rslt.getString(7, 2);
             return;
          case 3 :
             ((string[]) buf[0])[0] = rslt.getString(1, 250);
             ((int[]) buf[1])[0] = rslt.getInt(2);
             return;
          case 4 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 25);
             ((string[]) buf[2])[0] = rslt.getString(3, 150);
             return;
          case 5 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 2);
             return;
          case 6 :
             ((string[]) buf[0])[0] = rslt.getString(1, 250);
             ((int[]) buf[1])[0] = rslt.getInt(2);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             ((short[]) buf[3])[0] = rslt.getShort(4);
             ((short[]) buf[4])[0] = rslt.getShort(5);
             ((short[]) buf[5])[0] = rslt.getShort(6);
             return;
          case 7 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 25);
             return;
          case 8 :
             ((string[]) buf[0])[0] = rslt.getString(1, 2);
             ((string[]) buf[1])[0] = rslt.getString(2, 25);
             return;
          case 9 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 250);
             return;
          case 10 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 150);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             return;
          case 11 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 250);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             return;
          case 12 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 150);
             return;
          case 13 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 150);
             ((int[]) buf[2])[0] = rslt.getInt(3);
             return;
          // The word number in column 3 is the one S125 reuses when a word is already registered.
          case 14 :
             ((string[]) buf[0])[0] = rslt.getString(1, 1);
             ((string[]) buf[1])[0] = rslt.getString(2, 64);
             ((int[]) buf[2])[0] = rslt.getInt(3);
             return;
    }
 }

}

}
