/*
 * Indexes words taken from the entities a document's subfields point to, linking each word to a
 * document, item and article. A caller runs execute, or executeSubmit to run on a pool thread,
 * with a document number, an item, an article range, a mode string, an entity type, an entity code
 * and a tag. executePrivate reads the document's dictionary code. In ALTERAR mode it then buffers
 * the document's subfields and handles each one flagged for recovery, and in INCLUIR mode it
 * handles the single entity given in the parameters. For each entity S131 picks the word type from
 * the tag, S111 fetches the entity's texts by type, and S125 splits each text into words and
 * stores the links, all sharing state through instance fields, so S131 must run before S111.
 * pmap070__default supplies the fifteen SQL cursors and copies each fetched row into the buffers
 * set up in initialize.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using com.genexus;
namespace GeneXus.Programs {
   /// <summary>
   /// Each run keeps its working variables, cursor buffers and data store provider in instance
   /// fields. This is how executePrivate, S111, S125 and S131 pass values to one another instead of
   /// through parameters.
   /// </summary>
   public class pmap070 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Creates its own context, loads the data stores and takes the "Default" one. IsMain is set
      /// true, so cleanup will close this context's connections when the run ends.
      /// </summary>
      public pmap070( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pmap070( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the procedure synchronously on the calling thread. Each argument is stored in its
      /// parameter field, then initialize allocates the buffers and the provider, and
      /// executePrivate does the work and ends with cleanup.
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
         // initialize must come before executePrivate, because it creates pr_default and the row
         // buffers the cursors write into, and sets the string fields to empty strings.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Starts the same work on a thread-pool thread and returns at once. A new instance with its
      /// own context receives the arguments, so the background run does not change this instance's
      /// fields.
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
         // The new instance's context is configured from the caller's context through
         // SetSubmitInitialConfig, before initialize builds the provider on it.
         objpmap070.context.SetSubmitInitialConfig(context);
         objpmap070.initialize();
         // The new instance is passed as the state object, so executePrivateCatch runs
         // executePrivate on that instance and not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmap070);
      }

      private void executePrivateCatch( object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         try
         {
            ((pmap070)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The parameters are copied into working variables. The working copies are changed as the
      /// method runs (garnorex200 takes two of them by ref, and the ALTERAR loop overwrites the entity
      /// fields), while the parameter fields stay unchanged.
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
         // In ALTERAR mode garnorex200 runs before anything else. It receives the document and item
         // numbers by ref, so every query below uses whatever values it leaves in them.
         if ( StringUtil.StrCmp(AV51TipFuncao, "ALTERAR") == 0 )
         {
            new garnorex200(context ).execute( ref  AV17DocNro, ref  AV30MtdNroItem,  AV29MtdNroArtigoIni,  AV28MtdNroArtigoFim) ;
         }
         /* Using cursor P004C2 */
         pr_default.execute(0, new Object[] {AV17DocNro});
         // The loop stops at status 101, and the break leaves it after the first row, so at most
         // one document row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P004C2_A1TidCod[0];
            A5DocNro = P004C2_A5DocNro[0];
            A506DocInd1 = P004C2_A506DocInd1[0];
            A939TidCodDici = P004C2_A939TidCodDici[0];
            A938TidCodArti = P004C2_A938TidCodArti[0];
            A939TidCodDici = P004C2_A939TidCodDici[0];
            A938TidCodArti = P004C2_A938TidCodArti[0];
            // Item 0 selects the document's dictionary code and any other item selects the article
            // code. For example, AV30MtdNroItem = 0 takes TidCodDici, while 3 takes TidCodArti.
            // The chosen code is the key cursor 2 uses to find subfield definitions.
            if ( AV30MtdNroItem == 0 )
            {
               AV48TidCodDicionarioMarc = A939TidCodDici;
            }
            else
            {
               AV48TidCodDicionarioMarc = A938TidCodArti;
            }
            /* Exit For each command. */
            break;
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV51TipFuncao, "ALTERAR") == 0 )
         {
            // ALTERAR first copies every matching subfield row into the Vt1 arrays and closes
            // cursor 1 before any row is handled. Handling a row opens cursors 2 to 14 on the same
            // provider, so cursor 1 is not held open during that work.
            AV40QtdSubcampos = 0;
            /* Using cursor P004C3 */
            pr_default.execute(1, new Object[] {AV17DocNro, AV30MtdNroItem, AV29MtdNroArtigoIni, AV28MtdNroArtigoFim});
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
               // The counter is raised before the store, so it equals the number of rows kept and
               // each row lands at counter minus one. The first row gives a count of 1 and is
               // stored at index 0. The arrays have 29999 slots, which bounds the rows this loop
               // can hold.
               AV40QtdSubcampos = (int)(AV40QtdSubcampos+1);
               AV54Vt1NroArtigo[AV40QtdSubcampos-1] = A242CedNroArti;
               AV53Vt1CodEntidade[AV40QtdSubcampos-1] = A249ScdCodEnti;
               AV55Vt1NroSeqCampo[AV40QtdSubcampos-1] = A243CedNroSeqC;
               AV56Vt1NroSeqSubCampo[AV40QtdSubcampos-1] = A246ScdNroSeqS;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Walks the buffered rows in the order cursor 1 returned them, counting from 1 against
            // the 0-based arrays. Each step loads one row into the single-value fields that S131,
            // S111 and S125 read.
            AV20iSubcampo = 1;
            while ( AV20iSubcampo <= AV40QtdSubcampos )
            {
               // AV27MtdNroArtigo is overwritten for each row, so S125 links the words of each
               // subfield to that subfield's own article, not to the whole requested range.
               AV27MtdNroArtigo = AV54Vt1NroArtigo[AV20iSubcampo-1];
               // The entity code is kept as a string for the ID branch of S111, which looks up by
               // code. It is also converted to a number for the other branches, whose cursors take
               // an integer key.
               AV43ScdCodEntidade = AV53Vt1CodEntidade[AV20iSubcampo-1];
               AV32NroEntidade = (int)(NumberUtil.Val( AV53Vt1CodEntidade[AV20iSubcampo-1], "."));
               AV10CedNroSeqCampo = AV55Vt1NroSeqCampo[AV20iSubcampo-1];
               AV44ScdNroSeqSubcampo = AV56Vt1NroSeqSubCampo[AV20iSubcampo-1];
               /* Using cursor P004C4 */
               pr_default.execute(2, new Object[] {AV48TidCodDicionarioMarc, AV10CedNroSeqCampo, AV44ScdNroSeqSubcampo});
               // Cursor 2 finds the dictionary entry for this field and subfield sequence under
               // the code chosen above, and the break keeps only the first match. It supplies the
               // recover flag, the tag that S131 turns into a word type, and the entity type that
               // S111 switches on.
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
                  // In ALTERAR mode the entity type passed in as a parameter is replaced here by
                  // the dictionary's value for each subfield.
                  AV16DisTipEntidadeExterna = A204DisTipEnti;
                  /* Exit For each command. */
                  break;
               }
               pr_default.close(2);
               // Only subfields whose dictionary entry has the flag "S" produce words. The others
               // are passed over and the loop moves on.
               if ( StringUtil.StrCmp(AV15DisIndRecuperar, "S") == 0 )
               {
                  // The shared text is reset to a single space before the routines for this
                  // subfield, so S111 does not start from the previous subfield's text.
                  AV47TextoAux = " ";
                  S131 ();
                  // S131 and S111 return no value, so they signal an early stop through
                  // returnInSub. When it is set, the run ends here through cleanup and the
                  // remaining subfields are not handled.
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
                  // S111 runs after S131 because the words it passes to S125 are stored under the
                  // type S131 has just placed in AV37PlrTip.
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
               AV20iSubcampo = (int)(AV20iSubcampo+1);
            }
         }
         else if ( StringUtil.StrCmp(AV51TipFuncao, "INCLUIR") == 0 )
         {
            // INCLUIR handles the one entity named by the parameters. The trimmed code is
            // converted to a number, so " 42" becomes 42.
            AV32NroEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV43ScdCodEntidade), "."));
            // In this mode the words are linked to the starting article of the range.
            AV27MtdNroArtigo = AV29MtdNroArtigoIni;
            // The tag comes from the parameter here, whereas ALTERAR takes it from the dictionary
            // entry. The entity type also stays as it was passed in.
            AV13DicNroEtiquetaAux = AV12DicNroEtiq;
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Any other mode value, including an empty one, skips both branches, so only the document
         // read is done before cleanup.
         this.cleanup();
      }

      /// <summary>
      /// Fetches the texts of one entity according to AV16DisTipEntidadeExterna and feeds each one
      /// to S125 through AV47TextoAux. The type is tested by a chain of separate ifs on fixed
      /// values, and a type that matches none of them produces no words. Each cursor branch handles
      /// only the first entity row it reads. After an early stop from S125 it returns with
      /// returnInSub still true, so executePrivate ends too.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCA POR TIPO DE ENTIDADE' Routine */
         if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "NU") == 0 )
         {
            /* Using cursor P004C5 */
            pr_default.execute(3, new Object[] {AV32NroEntidade});
            // "NU" reads one content value by entity number. The value is wrapped at width 250,
            // and each line is passed through pimp039 and then to S125 on its own.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A453CvdValCont = P004C5_A453CvdValCont[0];
               A251CvdNro = P004C5_A251CvdNro[0];
               // LinesWrap gives the line count for width 250, and GetLineWrap fetches line j of
               // the same wrapping, with j running from 1 to that count. When the count is 0 the
               // inner loop does not run.
               AV38QtdLinhas = (short)(LVCharUtil.LinesWrap(A453CvdValCont, 250));
               AV22j = 1;
               while ( AV22j <= AV38QtdLinhas )
               {
                  AV47TextoAux = LVCharUtil.GetLineWrap(A453CvdValCont, (int)(AV22j), 250);
                  GXt_char1 = AV47TextoAux;
                  // GXt_char1 receives pimp039's output, which then replaces AV47TextoAux, so S125
                  // works on the converted line rather than the raw one.
                  new pimp039(context ).execute(  AV47TextoAux, out  GXt_char1) ;
                  AV47TextoAux = GXt_char1;
                  S125 ();
                  if ( returnInSub )
                  {
                     // Cursor 3 is closed here because this return skips the normal close after
                     // the loop.
                     pr_default.close(3);
                     returnInSub = true;
                     return;
                  }
                  AV22j = (long)(AV22j+1);
               }
               /* Exit For each command. */
               break;
            }
            pr_default.close(3);
         }
         if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "ED") == 0 )
         {
            /* Using cursor P004C6 */
            pr_default.execute(4, new Object[] {AV32NroEntidade});
            // "ED" reads the editor by number. Its two names are sent to S125 first, then each
            // entry of the list from retornarolremissivasdaeditora is sent in turn.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A43EdiNro = P004C6_A43EdiNro[0];
               A558EdiNomAbre = P004C6_A558EdiNomAbre[0];
               A561EdiNomComp = P004C6_A561EdiNomComp[0];
               // The full name and the abbreviated name are joined with a space between them.
               // Both are indexed as one text.
               AV47TextoAux = A561EdiNomComp+" "+A558EdiNomAbre;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(4);
                  returnInSub = true;
                  return;
               }
               // The list is filled for A43EdiNro from this row. AV80GXV1 walks it from 1 to
               // Count, so an empty list adds nothing beyond the names.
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
                     return;
                  }
                  AV80GXV1 = (int)(AV80GXV1+1);
               }
               /* Exit For each command. */
               break;
            }
            pr_default.close(4);
         }
         if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "AT") == 0 )
         {
            /* Using cursor P004C7 */
            pr_default.execute(5, new Object[] {AV32NroEntidade});
            // "AT" copies the subfields of the first matching record, read through cursor 6, into
            // the Vt2 arrays and closes cursors 6 and 5. Only then does it classify and index each
            // value. The arrays have 1999 slots, and the count is reset to 0 before cursor 6 runs.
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
               /* Exit For each command. */
               break;
            }
            pr_default.close(5);
            AV21iSubcampoAutoridade = 1;
            while ( AV21iSubcampoAutoridade <= AV41QtdSubcamposAutoridade )
            {
               AV14DicTipMaterial = "AUT";
               // pmap064 is asked, with material type "AUT" and the field and subfield sequence,
               // whether this value should be recovered and what entity type it holds. Only values
               // answered with "S" go on.
               new pmap064(context ).execute(  AV14DicTipMaterial,  AV57Vt2NroSeqCampo[AV21iSubcampoAutoridade-1],  AV58Vt2NroSeqSubcampo[AV21iSubcampoAutoridade-1], out  AV19IndRecuperaSubcampo, out  AV50TipEntidadeAutoridade) ;
               if ( StringUtil.StrCmp(AV19IndRecuperaSubcampo, "S") == 0 )
               {
                  AV42SatValSubcampo = AV59Vt2ValSubcampo[AV21iSubcampoAutoridade-1];
                  if ( StringUtil.StrCmp(AV50TipEntidadeAutoridade, "AT") == 0 )
                  {
                     // For an "AT" entity type the value is handed by ref to pmap097, and the
                     // value it leaves is what gets wrapped and indexed.
                     new pmap097(context ).execute(  ref AV42SatValSubcampo) ;
                  }
                  // Uses the same wrapping as the "NU" branch: width 250, one pimp039 pass and one
                  // S125 call per line.
                  AV38QtdLinhas = (short)(LVCharUtil.LinesWrap(AV42SatValSubcampo, 250));
                  AV22j = 1;
                  while ( AV22j <= AV38QtdLinhas )
                  {
                     AV47TextoAux = LVCharUtil.GetLineWrap(AV42SatValSubcampo, (int)(AV22j), 250);
                     GXt_char1 = AV47TextoAux;
                     new pimp039(context ).execute(  AV47TextoAux, out  GXt_char1) ;
                     AV47TextoAux = GXt_char1;
                     S125 ();
                     if ( returnInSub )
                     {
                        // Cursors 5 and 6 are already closed at this point, so returning without a
                        // close leaves none open.
                        return;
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
            // "FU" reads one function by number and indexes only its abbreviated description.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A42FunCod = P004C9_A42FunCod[0];
               A652FunDesAbre = P004C9_A652FunDesAbre[0];
               AV47TextoAux = A652FunDesAbre;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(7);
                  returnInSub = true;
                  return;
               }
               /* Exit For each command. */
               break;
            }
            pr_default.close(7);
         }
         // "LP" entities are read through garnorex214 in "OBTEM" mode instead of through a cursor.
         // Only the returned name is indexed.
         if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "LP") == 0 )
         {
            // The number is copied into AV24LpuCod because garnorex214 takes it by ref, so
            // AV32NroEntidade stays unchanged.
            AV24LpuCod = AV32NroEntidade;
            GXt_char1 = "OBTEM";
            new garnorex214(context ).execute(  ref AV24LpuCod,  ref AV25LpuNom,  ref AV26LpuNomSemA,  ref GXt_char1) ;
            AV47TextoAux = AV25LpuNom;
            S125 ();
            if ( returnInSub )
            {
               return;
            }
         }
         // "ID" is the one branch keyed by the code string itself rather than by the converted
         // number. The cursor parameter is a five-character string.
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
                  return;
               }
               /* Exit For each command. */
               break;
            }
            pr_default.close(8);
         }
         // The test is a string range, so any type from "T1" to "T9", such as "T5", lands here.
         // The type and number go to retornavalordetabelacomplementardacatalogacao, and the
         // returned text is indexed as one piece, without wrapping.
         if ( ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "T1") >= 0 ) && ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "T9") <= 0 ) )
         {
            GXt_char1 = AV47TextoAux;
            new retornavalordetabelacomplementardacatalogacao(context ).execute(  AV16DisTipEntidadeExterna,  AV32NroEntidade, out  GXt_char1) ;
            AV47TextoAux = GXt_char1;
            S125 ();
            if ( returnInSub )
            {
               // No cursor is open in this branch, so the early return needs no close.
               return;
            }
         }
         if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "AU") == 0 )
         {
            /* Using cursor P004C11 */
            pr_default.execute(9, new Object[] {AV32NroEntidade});
            // For the first authority found, "AU" indexes every cross-reference name from cursor
            // 10, then every title from cursor 11, and finally the authority's own name. Cursors
            // 10 and 11 read all their rows through readNext, unlike the single-row outer cursors.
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
                     return;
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
                  // Each title is passed to garnorex108 here, and S125 passes the same text to garnorex108
                  // again.
                  new garnorex108(context ).execute(  ref AV47TextoAux, ref AV45TabPalavra, ref AV46TabTermoExato, ref  AV39QtdPalavra) ;
                  S125 ();
                  if ( returnInSub )
                  {
                     pr_default.close(11);
                     returnInSub = true;
                     return;
                  }
                  pr_default.readNext(11);
               }
               pr_default.close(11);
               // A386AutNom was copied from cursor 9's row before the inner cursors ran, so it
               // still holds this authority's name after they are closed.
               AV47TextoAux = A386AutNom;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(9);
                  returnInSub = true;
                  return;
               }
               /* Exit For each command. */
               break;
            }
            pr_default.close(9);
         }
         if ( StringUtil.StrCmp(AV16DisTipEntidadeExterna, "PC") == 0 )
         {
            /* Using cursor P004C14 */
            pr_default.execute(12, new Object[] {AV32NroEntidade});
            // "PC" indexes each cross-reference description that cursor 13 finds for the first
            // matching entry, then the entry's own description.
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
                     return;
                  }
                  pr_default.readNext(13);
               }
               pr_default.close(13);
               // A465PchDes was taken from cursor 12's row before cursor 13 ran, so it is still
               // this entry's description.
               AV47TextoAux = A465PchDes;
               S125 ();
               if ( returnInSub )
               {
                  pr_default.close(12);
                  returnInSub = true;
                  return;
               }
               /* Exit For each command. */
               break;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Splits the current text into words with garnorex108. It then links each non-blank word, under
      /// the type set by S131, to the document, item and current article.
      /// </summary>
      protected void S125( )
      {
         /* 'PALAVRAS' Routine */
         new garnorex108(context ).execute(  ref AV47TextoAux, ref AV45TabPalavra, ref AV46TabTermoExato, ref  AV39QtdPalavra) ;
         // AV39QtdPalavra, set by garnorex108, gives how many leading slots of AV45TabPalavra hold
         // words. The counter i walks them from 1.
         AV18i = 1;
         while ( AV18i <= AV39QtdPalavra )
         {
            // Each word is trimmed, and a word that is blank after trimming is not looked up or
            // linked, so empty slots never reach the Palavra table.
            AV60PlrDes = StringUtil.Trim( AV45TabPalavra[AV18i-1]);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60PlrDes)) )
            {
               AV23JaExiste = "N";
               /* Using cursor P004C16 */
               pr_default.execute(14, new Object[] {AV60PlrDes, AV37PlrTip});
               // Cursor 14 looks the word up by description and type, so the same spelling under
               // two types counts as two words. When a row is found its number is reused and no
               // new word is created.
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A83PlrTip = P004C16_A83PlrTip[0];
                  A85PlrDes = P004C16_A85PlrDes[0];
                  A84PlrNro = P004C16_A84PlrNro[0];
                  AV23JaExiste = "S";
                  AV36PlrNro = A84PlrNro;
                  /* Exit For each command. */
                  break;
               }
               pr_default.close(14);
               // A new word first gets its number from garnorex109. garnorex113 then stores it with that
               // number, so this order must be kept.
               if ( StringUtil.StrCmp(AV23JaExiste, "N") == 0 )
               {
                  new garnorex109(context ).execute(  ref AV37PlrTip,  ref AV36PlrNro) ;
                  new garnorex113(context ).execute(  ref AV37PlrTip,  ref AV36PlrNro,  ref AV60PlrDes) ;
               }
               // Runs for every non-blank word, new or already present. It links the type and
               // number to the document, the item and the article currently held in
               // AV27MtdNroArtigo.
               new garnorex386(context ).execute(  AV17DocNro,  AV30MtdNroItem,  AV27MtdNroArtigo,  AV37PlrTip,  AV36PlrNro) ;
            }
            AV18i = (short)(AV18i+1);
         }
      }

      /// <summary>
      /// Sets AV37PlrTip from the first two characters of the tag, defaulting to "N". For example,
      /// "100" gives "A", "245" gives "T", "260" stays "N", "650" gives "P", "700" gives "A", "730"
      /// gives "T" and "750" stays "N". Each test checks a different first character, so at most
      /// one of them applies.
      /// </summary>
      protected void S131( )
      {
         // Substring counts from 1 here, so positions 1 and 2 are the tag's first two characters.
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
      /// Ends every run, including early stops. Connections are closed only when this instance made
      /// its own context (IsMain), so a caller sharing its context keeps its connections.
      /// exitApplication is called in both cases.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Sets fields to empty values, allocates the one-slot arrays each cursor writes its current
      /// row into, and creates pr_default. The buffer groups handed to the provider are listed in
      /// cursor order 0 to 14, the same order as the definitions in pmap070__default and the cases
      /// of getResults. Adding or moving a cursor therefore means changing all three together.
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
         // The Vt1 arrays hold up to 29999 buffered subfields of the document. Only the string
         // array needs a fill loop, since numeric arrays start at zero.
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
         AV63SdtRolRemissivasEditora = new GeneXus.Utils.GXBaseCollection<SdtSdtRemissivasPorEditora>( context, "SdtRemissivasPorEditora", "Multiacervo");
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
         // The Vt2 arrays hold up to 1999 buffered authority subfields, with the same index
         // describing one subfield across all three.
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
         // Word tables are passed to garnorex108 by ref, and their slots are pre-filled with "" before
         // that call.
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
         // Within each group the order matches the buf indexes in getResults. For example, cursor
         // 0 fills P004C2_A1TidCod from buf[0] and P004C2_A938TidCodArti from buf[4].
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
         // Clears the context's error code before the run starts.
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
      /// Parallel arrays: the same index in AV54Vt1NroArtigo, AV53Vt1CodEntidade,
      /// AV55Vt1NroSeqCampo and AV56Vt1NroSeqSubCampo describes one buffered subfield row.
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
      private string AV37PlrTip ;
      private string A83PlrTip ;
      private string A85PlrDes ;
      private string AV8Caracter1 ;
      private string AV9Caracter2 ;
      /// <summary>
      /// Set to request an early stop. Each caller checks it after every subroutine call and passes
      /// the stop upward.
      /// </summary>
      private bool returnInSub ;
      private string A453CvdValCont ;
      private string A874SatValSubc ;
      private string[] AV59Vt2ValSubcampo ;
      private string AV42SatValSubcampo ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// The provider for the Default store. All fifteen cursors share it and are addressed by
      /// index 0 to 14.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// The P004C arrays are one-element buffers, and after each fetch element 0 holds that column
      /// of the current row.
      /// </summary>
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
      private GeneXus.Utils.GXBaseCollection<SdtSdtRemissivasPorEditora> AV63SdtRolRemissivasEditora ;
      private SdtSdtRemissivasPorEditora AV62SdtItemRemissivaEditora ;
   }

   /// <summary>
   /// Describes the fifteen cursors pmap070 uses: cursorDefinitions holds their SQL and parameters,
   /// and getResults copies each row's columns into the buffers the procedure registered.
   /// </summary>
   public class pmap070__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds one ForEachCursor per definition. The array position is the cursor number pmap070
      /// passes to execute, readNext and close.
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
    /// Static, so all instances share one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built only while def is null, so later calls reuse the same array.
       if ( def == null )
       {
          // Each parameter list gives name, GX type and size, in the order the procedure supplies
          // values in its Object[] for that cursor. For example, P004C3 receives document, item,
          // start article and end article in that order.
          Object[] prmP004C2;
          prmP004C2 = new Object[] {
          new ParDef("AV17DocNro",GXType.Int32,9,0)
          };
          Object[] prmP004C3;
          prmP004C3 = new Object[] {
          new ParDef("AV17DocNro",GXType.Int32,9,0) ,
          new ParDef("AV30MtdNroItem",GXType.Int32,9,0) ,
          new ParDef("AV29MtdNroArtigoIni",GXType.Int16,4,0) ,
          new ParDef("AV28MtdNroArtigoFim",GXType.Int16,4,0)
          };
          Object[] prmP004C4;
          prmP004C4 = new Object[] {
          new ParDef("AV48TidCodDicionarioMarc",GXType.NChar,10,0) ,
          new ParDef("AV10CedNroSeqCampo",GXType.Int16,4,0) ,
          new ParDef("AV44ScdNroSeqSubcampo",GXType.Int16,4,0)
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
          new ParDef("AV43ScdCodEntidade",GXType.NChar,5,0)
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
          new ParDef("AV60PlrDes",GXType.NChar,80,0) ,
          new ParDef("AV37PlrTip",GXType.NChar,1,0)
          };
          // Cursor 0 reads the Documento row WITH (UPDLOCK), and all the other cursors read WITH
          // (NOLOCK). In P004C3 the item parameter is compared with CedNroAgru, and the article
          // range is inclusive at both ends, so articles 1 to 3 include 1, 2 and 3.
          def= new CursorDef[] {
              new CursorDef("P004C2", "SELECT [TidCod], [DocNro], [DocInd1], [TidCodDici], [TidCodArti] FROM [Documento] WITH (UPDLOCK) WHERE [DocNro] = @AV17DocNro ORDER BY [DocNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C3", "SELECT T1.[CedNroArti], T1.[CedNroItem], T1.[DocNro], T2.[ScdCodEnti], T1.[CedNroSeqC], T1.[CedNroSeqS], T1.[CedNroRepC], T1.[CedNroAgru], T1.[CedNroRepS] FROM ([ConteudoDocumento] T1 WITH (NOLOCK) INNER JOIN [SubCampoDocumento] T2 WITH (NOLOCK) ON T2.[DocNro] = T1.[DocNro] AND T2.[ScdNroArti] = T1.[CedNroArti] AND T2.[ScdNroAgru] = T1.[CedNroAgru] AND T2.[ScdNroRepC] = T1.[CedNroRepC] AND T2.[ScdNroRepS] = T1.[CedNroRepS] AND T2.[ScdNroSeqS] = T1.[CedNroSeqS]) WHERE (T1.[DocNro] = @AV17DocNro and T1.[CedNroAgru] = @AV30MtdNroItem and T1.[CedNroArti] >= @AV29MtdNroArtigoIni and T1.[CedNroArti] <= @AV28MtdNroArtigoFim) AND (T2.[ScdCodEnti] IN ('VE', 'GE', 'CM', 'RO', 'ED', 'AT', 'FU', 'LP', 'ID', 'AU', 'PC', 'NU', 'T1', 'T2', 'T3', 'T4', 'T5', 'T6', 'T7', 'T8', 'T9')) ORDER BY T1.[DocNro], T1.[CedNroAgru], T1.[CedNroArti], T1.[CedNroRepC], T1.[CedNroSeqC], T1.[CedNroRepS], T1.[CedNroSeqS] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C4", "SELECT [DisNroSequ], [DicNroSequ], [DicTipMate], [DisNomSubc], [DisIndRecu], [DicNroEtiq], [DisTipEnti] FROM [Dicionarioseq] WITH (NOLOCK) WHERE [TidCod] = @AV48TidCodDicionarioMarc and [DicNroSequ] = @AV10CedNroSeqCampo and [DisNroSequ] = @AV44ScdNroSeqSubcampo ORDER BY [TidCod], [DicNroSequ], [DisNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C5", "SELECT [CvdValCont], [CvdNro] FROM [ConVDir] WITH (NOLOCK) WHERE [CvdNro] = @AV32NroEntidade ORDER BY [CvdNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C6", "SELECT [EdiNro], [EdiNomAbre], [EdiNomComp] FROM [Editora] WITH (NOLOCK) WHERE [EdiNro] = @AV32NroEntidade ORDER BY [EdiNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C7", "SELECT [AtdNro], [AtdIndRote] FROM [AtrDescri] WITH (NOLOCK) WHERE [AtdNro] = @AV32NroEntidade ORDER BY [AtdNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C8", "SELECT [SatValSubc], [AtdNro], [CatNroSeqC], [SatNroSeqS], [CatNroRepC], [SatNroRepS] FROM [SubCatAtrDescri] WITH (NOLOCK) WHERE [AtdNro] = @AtdNro ORDER BY [AtdNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C9", "SELECT [FunCod], [FunDesAbre] FROM [FuncaoAut] WITH (NOLOCK) WHERE [FunCod] = @AV32NroEntidade ORDER BY [FunCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C9,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C10", "SELECT [IdiCod], [IdiDes] FROM [Idioma] WITH (NOLOCK) WHERE [IdiCod] = @AV43ScdCodEntidade ORDER BY [IdiCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C10,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C11", "SELECT [AutNro], [AutNom] FROM [Autoridade] WITH (NOLOCK) WHERE [AutNro] = @AV32NroEntidade ORDER BY [AutNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C11,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C12", "SELECT T1.[AutNro], T2.[RmaNom], T1.[RmaNroSequ] FROM ([AutoridadeRemissiva] T1 WITH (NOLOCK) INNER JOIN [RemissivaAutor] T2 WITH (NOLOCK) ON T2.[RmaNroSequ] = T1.[RmaNroSequ]) WHERE T1.[AutNro] = @AutNro ORDER BY T1.[AutNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C13", "SELECT T1.[AutNro], T2.[AtiDesTitu], T1.[AtiNroSequ] FROM ([AutoridadeTitulo] T1 WITH (NOLOCK) INNER JOIN [Titulo] T2 WITH (NOLOCK) ON T2.[AtiNroSequ] = T1.[AtiNroSequ]) WHERE T1.[AutNro] = @AutNro ORDER BY T1.[AutNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C13,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C14", "SELECT [PchNro], [PchDes] FROM [Pauta] WITH (NOLOCK) WHERE [PchNro] = @AV32NroEntidade ORDER BY [PchNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C14,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C15", "SELECT T1.[PchNro], T2.[RmsDes], T1.[RmsNro] FROM ([PautaRemissiva] T1 WITH (NOLOCK) INNER JOIN [Remissiva] T2 WITH (NOLOCK) ON T2.[RmsNro] = T1.[RmsNro]) WHERE T1.[PchNro] = @PchNro ORDER BY T1.[PchNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C15,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004C16", "SELECT [PlrTip], [PlrDes], [PlrNro] FROM [Palavra] WITH (NOLOCK) WHERE [PlrDes] = @AV60PlrDes and [PlrTip] = @AV37PlrTip ORDER BY [PlrDes], [PlrTip] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004C16,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into its buffers. Column positions count from 1
    /// and buf positions from 0, and each case must follow the column order of its SELECT.
    /// Fixed-width columns are read with getString and a length, so cursor 14 reads a 1-character
    /// type and an 80-character description.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The fourth and fifth columns are the two codes executePrivate chooses between by
             // item number.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 5);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 50);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                return;
             // The content value is read with getLongVarchar, which is why the "NU" branch wraps
             // it into 250-wide lines before indexing.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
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
                ((string[]) buf[0])[0] = rslt.getString(1, 5);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 11 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 250);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             case 13 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 14 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 80);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
       }
    }

 }

}
