/*
 * Finds the authority numbers that match every term of a search expression within a field code,
 * and returns them sorted by their stored order value. garnorex108 splits the expression into
 * terms, each with a match flag, and at most 10 terms are searched. For each term, garnorex209,
 * garnorex210 or garnorex207 produces keyword keys, and cursor P00VM3 turns each keyword number
 * into candidate authorities stored in that term's row of a candidate table. A candidate from the
 * first term is kept only if it also appears in every other term's row; kept candidates are
 * deduplicated into the output array and then insertion-sorted on the first 30 characters of the
 * order value. If there are no terms and the expression is "*", cursor P00VM2 lists the field's
 * authorities instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pmap060 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain to true, so
      /// cleanup also closes the database connections.
      /// </summary>
      public pmap060( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public pmap060( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the search synchronously. The output array has 4999 slots, and the returned count
      /// tells how many leading entries hold results. initialize must run before executePrivate
      /// because it allocates every table the search writes into.
      /// </summary>
      public void execute( string aP0_CodCampoSele ,
                           string aP1_Expressao1 ,
                           out int[] aP2_VetNroAutoridade ,
                           out int aP3_QtdAutRecup )
      {
         this.AV41CodCampoSele = aP0_CodCampoSele;
         this.AV10Expressao1 = aP1_Expressao1;
         this.AV42VetNroAutoridade = new int[4999] ;
         this.AV53QtdAutRecup = 0 ;
         initialize();
         executePrivate();
         aP2_VetNroAutoridade=this.AV42VetNroAutoridade;
         aP3_QtdAutRecup=this.AV53QtdAutRecup;
      }

      /// <summary>
      /// Same as execute but returns the count as the method result; the count's out argument is
      /// the class field aP3_QtdAutRecup.
      /// </summary>
      public int executeUdp( string aP0_CodCampoSele ,
                             string aP1_Expressao1 ,
                             out int[] aP2_VetNroAutoridade )
      {
         execute(aP0_CodCampoSele, aP1_Expressao1, out aP2_VetNroAutoridade, out aP3_QtdAutRecup);
         return AV53QtdAutRecup ;
      }

      /// <summary>
      /// Runs the search on a thread-pool thread, using a new instance that takes the caller's
      /// submit configuration. This method returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_CodCampoSele ,
                                 string aP1_Expressao1 ,
                                 out int[] aP2_VetNroAutoridade ,
                                 out int aP3_QtdAutRecup )
      {
         pmap060 objpmap060;
         objpmap060 = new pmap060();
         objpmap060.AV41CodCampoSele = aP0_CodCampoSele;
         objpmap060.AV10Expressao1 = aP1_Expressao1;
         objpmap060.AV42VetNroAutoridade = new int[4999] ;
         objpmap060.AV53QtdAutRecup = 0 ;
         objpmap060.context.SetSubmitInitialConfig(context);
         objpmap060.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap060);
         aP2_VetNroAutoridade=this.AV42VetNroAutoridade;
         aP3_QtdAutRecup=this.AV53QtdAutRecup;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         try
         {
            ((pmap060)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main search. Its results are left in AV42VetNroAutoridade and AV53QtdAutRecup, which
      /// execute copies out after this returns, including after the early return at the 4999 limit.
      /// </summary>
      void executePrivate( )
      {
         // Debug messages below are added only when this flag is true; each run sets it to false.
         AV66IndDebugar = false;
         if ( AV66IndDebugar )
         {
            GX_msglist.addItem("Entrei no map060  com "+AV10Expressao1);
         }
         AV53QtdAutRecup = 0 ;
         AV64PlrDesIgnorar = "";
         AV36TemErro = "N";
         if ( StringUtil.StrCmp(AV36TemErro, "N") == 0 )
         {
            AV38TextoAux = AV10Expressao1;
            GX_I = 1;
            while ( GX_I <= 150 )
            {
               // The term table is cleared before garnorex108 fills it, so no words from a previous
               // call remain.
               AV45TabPalavE1[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            // The code that follows reads AV45TabPalavE1 as the terms, AV61TabTermoExato as each
            // term's match flag and AV34QtdPalaExpressao as the term count, all as garnorex108
            // leaves them through its ref parameters.
            new GeneXus.Programs.garnorex108(context ).execute( ref  AV38TextoAux, ref  AV45TabPalavE1, ref  AV61TabTermoExato, ref  AV34QtdPalaExpressao) ;
         }
         if ( AV66IndDebugar )
         {
            GX_msglist.addItem("Qtd.termos desfrangalhados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34QtdPalaExpressao), 3, 0)));
         }
         // Only 10 terms are searched because the candidate tables have 10 rows, one per term;
         // later terms are dropped, so 12 terms become 10.
         if ( AV34QtdPalaExpressao > 10 )
         {
            AV34QtdPalaExpressao = 10;
         }
         // With no terms and an expression of exactly "*", the field's authorities go into row 0.
         // The intersection below then keeps all of them, because its loop over other terms starts
         // at 2 and does not run. With no terms and any other expression, row 0 keeps a count of 0
         // and nothing is returned.
         if ( (AV34QtdPalaExpressao == 0) && ( StringUtil.StrCmp(AV10Expressao1, "*") == 0 ) )
         {
            AV43QtdAutSele = 0 ;
            /* Using cursor P00VM2 */
            pr_default.execute(0, new Object[] {AV41CodCampoSele});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A256AtdCodCamp = P00VM2_A256AtdCodCamp[0];
               A255AtdNro = P00VM2_A255AtdNro[0];
               A257AtdValOrde = P00VM2_A257AtdValOrde[0];
               // This path stores at most 999 authorities; rows after that are still read but
               // ignored.
               if ( AV43QtdAutSele < 999 )
               {
                  AV43QtdAutSele = (int)(AV43QtdAutSele+1);
                  AV47VetAutoridadeCandidata[0][AV43QtdAutSele-1] = A255AtdNro;
                  AV54VetOrdemCandidata[0][AV43QtdAutSele-1] = StringUtil.Substring( A257AtdValOrde, 1, 30);
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            AV48VetQtdAutoridadeCandidata[0] = AV43QtdAutSele;
         }
         else
         {
            AV18iPalaExpressao = 1 ;
            // One pass per term: the term's candidates go into row AV18iPalaExpressao-1 of both
            // candidate tables, and their count goes into the same index of
            // AV48VetQtdAutoridadeCandidata.
            while ( AV18iPalaExpressao <= AV34QtdPalaExpressao )
            {
               AV25PlrDes = AV45TabPalavE1[AV18iPalaExpressao-1];
               AV31PlrTipAux = "N";
               AV43QtdAutSele = 0 ;
               AV63IndTermoExato = AV61TabTermoExato[AV18iPalaExpressao-1];
               // The flag picks the search kind: S gives EXATA-, E gives PREFIX, D gives SUFIXO
               // and M gives MEIO--.
               if ( StringUtil.StrCmp(AV63IndTermoExato, "S") == 0 )
               {
                  AV40TipBusca = "EXATA-";
               }
               else if ( StringUtil.StrCmp(AV63IndTermoExato, "E") == 0 )
               {
                  AV40TipBusca = "PREFIX";
               }
               else if ( StringUtil.StrCmp(AV63IndTermoExato, "D") == 0 )
               {
                  AV40TipBusca = "SUFIXO";
               }
               else if ( StringUtil.StrCmp(AV63IndTermoExato, "M") == 0 )
               {
                  AV40TipBusca = "MEIO--";
               }
               if ( StringUtil.StrCmp(AV40TipBusca, "EXATA-") == 0 )
               {
                  // For an exact search, the start and end passed to garnorex209 are the same
                  // value: the trimmed term padded with 40 spaces.
                  AV27PlrDesIni = StringUtil.Trim( AV25PlrDes) + StringUtil.Space( 40);
                  AV26PlrDesFim = StringUtil.Trim( AV25PlrDes) + StringUtil.Space( 40);
                  new GeneXus.Programs.garnorex209(context ).execute( ref  AV27PlrDesIni, ref  AV26PlrDesFim, ref  AV64PlrDesIgnorar, ref  AV31PlrTipAux, ref  AV24PlrChaves, ref  AV33QtdPalaRoteadora, ref  AV62IndEstourou) ;
               }
               else if ( StringUtil.StrCmp(AV40TipBusca, "PREFIX") == 0 )
               {
                  AV27PlrDesIni = StringUtil.Trim( AV25PlrDes) + StringUtil.Space( 40);
                  // For a prefix search, the end value is the trimmed term followed by 40 Z
                  // characters. For the term CASA, the start is CASA plus spaces and the end is
                  // CASA followed by the Zs.
                  AV26PlrDesFim = StringUtil.Trim( AV25PlrDes) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
                  new GeneXus.Programs.garnorex209(context ).execute( ref  AV27PlrDesIni, ref  AV26PlrDesFim, ref  AV64PlrDesIgnorar, ref  AV31PlrTipAux, ref  AV24PlrChaves, ref  AV33QtdPalaRoteadora, ref  AV62IndEstourou) ;
               }
               else if ( StringUtil.StrCmp(AV40TipBusca, "SUFIXO") == 0 )
               {
                  // Suffix and middle searches pass the bare term to their own routines. These
                  // fill the same outputs as garnorex209: keys in AV24PlrChaves and their count in
                  // AV33QtdPalaRoteadora.
                  new GeneXus.Programs.garnorex210(context ).execute( ref  AV25PlrDes, ref  AV64PlrDesIgnorar, ref  AV31PlrTipAux, ref  AV24PlrChaves, ref  AV33QtdPalaRoteadora, ref  AV62IndEstourou) ;
               }
               else if ( StringUtil.StrCmp(AV40TipBusca, "MEIO--") == 0 )
               {
                  new GeneXus.Programs.garnorex207(context ).execute( ref  AV25PlrDes, ref  AV64PlrDesIgnorar, ref  AV31PlrTipAux, ref  AV24PlrChaves, ref  AV33QtdPalaRoteadora, ref  AV62IndEstourou) ;
               }
               if ( AV66IndDebugar )
               {
                  GX_msglist.addItem("O tipo de busca é "+AV40TipBusca+" e recuperou "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33QtdPalaRoteadora), 4, 0))+" termos roteadores");
               }
               AV19iPalaRoteadora = 1 ;
               while ( AV19iPalaRoteadora <= AV33QtdPalaRoteadora )
               {
                  // The keyword number is taken from characters 2 to 8 of each key
                  // (StringUtil.Substring is 1-based: start 2, length 7) and converted with Val.
                  // For example, a key X0001234 gives 1234.
                  AV28PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV24PlrChaves[AV19iPalaRoteadora-1], 2, 7), "."));
                  /* Using cursor P00VM3 */
                  pr_default.execute(1, new Object[] {AV28PlrNro, AV41CodCampoSele});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A256AtdCodCamp = P00VM3_A256AtdCodCamp[0];
                     A84PlrNro = P00VM3_A84PlrNro[0];
                     A257AtdValOrde = P00VM3_A257AtdValOrde[0];
                     A255AtdNro = P00VM3_A255AtdNro[0];
                     A256AtdCodCamp = P00VM3_A256AtdCodCamp[0];
                     A257AtdValOrde = P00VM3_A257AtdValOrde[0];
                     // A term keeps at most 19999 candidates, the width of a candidate row. An
                     // authority reached through several keywords is stored once per keyword;
                     // duplicates are removed only when results are saved.
                     if ( AV43QtdAutSele < 19999 )
                     {
                        AV43QtdAutSele = (int)(AV43QtdAutSele+1);
                        AV47VetAutoridadeCandidata[AV18iPalaExpressao-1][AV43QtdAutSele-1] = A255AtdNro;
                        AV54VetOrdemCandidata[AV18iPalaExpressao-1][AV43QtdAutSele-1] = StringUtil.Substring( A257AtdValOrde, 1, 30);
                     }
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  AV19iPalaRoteadora = (short)(AV19iPalaRoteadora+1);
               }
               if ( AV66IndDebugar )
               {
                  GX_msglist.addItem("Qtd. autoridades recuperadas: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV43QtdAutSele), 5, 0)));
               }
               // The counter restarts at zero at the top of each pass, so each row's count covers
               // only that term.
               AV48VetQtdAutoridadeCandidata[AV18iPalaExpressao-1] = AV43QtdAutSele;
               AV18iPalaExpressao = (short)(AV18iPalaExpressao+1);
            }
         }
         if ( StringUtil.StrCmp(AV36TemErro, "N") == 0 )
         {
            AV53QtdAutRecup = 0 ;
            // Intersection: each candidate of the first term is searched for linearly in the rows
            // of terms 2 to N. For example, with 3 terms, authority 57 is kept only if it also
            // appears in rows 1 and 2.
            AV49QtdAutSeleP1 = AV48VetQtdAutoridadeCandidata[0];
            AV11i = 1 ;
            while ( AV11i <= AV49QtdAutSeleP1 )
            {
               AV44AtdNro = AV47VetAutoridadeCandidata[0][AV11i-1];
               AV52IndAchouExpressao = "S";
               AV12iExpressao = 2 ;
               while ( AV12iExpressao <= AV34QtdPalaExpressao )
               {
                  AV43QtdAutSele = AV48VetQtdAutoridadeCandidata[AV12iExpressao-1];
                  AV51IndAchouTermo = "N";
                  AV50iAutCandidata = 1 ;
                  while ( AV50iAutCandidata <= AV43QtdAutSele )
                  {
                     if ( AV47VetAutoridadeCandidata[AV12iExpressao-1][AV50iAutCandidata-1] == AV44AtdNro )
                     {
                        AV51IndAchouTermo = "S";
                        // Setting the index to the limit acts as a break: after the increment
                        // below, the inner loop ends once a match is found.
                        AV50iAutCandidata = AV43QtdAutSele;
                     }
                     AV50iAutCandidata = (int)(AV50iAutCandidata+1);
                  }
                  if ( StringUtil.StrCmp(AV51IndAchouTermo, "N") == 0 )
                  {
                     AV52IndAchouExpressao = "N";
                     // A term whose row lacks the authority ends the term loop the same way, since
                     // the authority can no longer match the whole expression.
                     AV12iExpressao = AV34QtdPalaExpressao;
                  }
                  AV12iExpressao = (short)(AV12iExpressao+1);
               }
               if ( StringUtil.StrCmp(AV52IndAchouExpressao, "S") == 0 )
               {
                  AV21JaSalvou = "N";
                  AV50iAutCandidata = 1 ;
                  // An authority reached through several keywords of the first term appears
                  // several times in row 0, so the saved results are scanned before it is added.
                  while ( AV50iAutCandidata <= AV53QtdAutRecup )
                  {
                     if ( AV44AtdNro == AV42VetNroAutoridade[AV50iAutCandidata-1] )
                     {
                        AV21JaSalvou = "S";
                        AV50iAutCandidata = AV53QtdAutRecup;
                     }
                     AV50iAutCandidata = (int)(AV50iAutCandidata+1);
                  }
                  if ( StringUtil.StrCmp(AV21JaSalvou, "N") == 0 )
                  {
                     AV53QtdAutRecup = (int)(AV53QtdAutRecup+1);
                     // Reaching 4999 ends the run with a message and cleanup, and the sort below
                     // does not run.
                     if ( AV53QtdAutRecup >= 4999 )
                     {
                        GX_msglist.addItem("Esgotou limite de 4.999 autoridades recuperadas");
                        cleanup();
                        return;
                     }
                     AV42VetNroAutoridade[AV53QtdAutRecup-1] = AV44AtdNro;
                     // The order key is stored at the same index as the authority number, so the
                     // sort can move the two together.
                     AV55VetOrdem[AV53QtdAutRecup-1] = AV54VetOrdemCandidata[0][AV11i-1];
                  }
               }
               AV11i = (int)(AV11i+1);
            }
         }
         // Insertion sort on the order keys, ascending. When element i is smaller than element i-1
         // the two swap, and S111 carries the moved element further down. The strict < keeps equal
         // keys in the order they were found. For example, B, C, A becomes B, A, C at i=3, and
         // S111 then makes it A, B, C.
         AV11i = 2 ;
         while ( AV11i <= AV53QtdAutRecup )
         {
            AV56iAnt = (int)(AV11i-1);
            if ( StringUtil.StrCmp(AV55VetOrdem[AV11i-1], AV55VetOrdem[AV56iAnt-1]) < 0 )
            {
               AV57OrdemAux = AV55VetOrdem[AV11i-1];
               AV58AtdNroAux = AV42VetNroAutoridade[AV11i-1];
               AV55VetOrdem[AV11i-1] = AV55VetOrdem[AV56iAnt-1];
               AV42VetNroAutoridade[AV11i-1] = AV42VetNroAutoridade[AV56iAnt-1];
               AV55VetOrdem[AV56iAnt-1] = AV57OrdemAux;
               AV42VetNroAutoridade[AV56iAnt-1] = AV58AtdNroAux;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV11i = (int)(AV11i+1);
         }
         cleanup();
      }

      /// <summary>
      /// Continues the insertion step from position AV56iAnt, swapping each smaller key with its
      /// predecessor down to position 1. When a key is not smaller, AV59g is set to 2 so that the
      /// decrement ends the loop.
      /// </summary>
      protected void S111( )
      {
         if ( AV56iAnt >= 2 )
         {
            AV59g = AV56iAnt;
            while ( AV59g >= 2 )
            {
               AV60gAnt = (int)(AV59g-1);
               if ( StringUtil.StrCmp(AV55VetOrdem[AV59g-1], AV55VetOrdem[AV60gAnt-1]) < 0 )
               {
                  AV57OrdemAux = AV55VetOrdem[AV59g-1];
                  AV58AtdNroAux = AV42VetNroAutoridade[AV59g-1];
                  AV55VetOrdem[AV59g-1] = AV55VetOrdem[AV60gAnt-1];
                  AV42VetNroAutoridade[AV59g-1] = AV42VetNroAutoridade[AV60gAnt-1];
                  AV55VetOrdem[AV60gAnt-1] = AV57OrdemAux;
                  AV42VetNroAutoridade[AV60gAnt-1] = AV58AtdNroAux;
               }
               else
               {
                  AV59g = 2;
               }
               AV59g = (int)(AV59g-1);
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls
      /// exitApplication.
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
      /// Allocates and blanks every working table on each run, so no terms, candidates or results
      /// carry over from an earlier call. It also registers the result buffers of the two cursors
      /// with the data store provider, in cursor order 0 then 1.
      /// </summary>
      public override void initialize( )
      {
         AV64PlrDesIgnorar = "";
         AV36TemErro = "";
         AV38TextoAux = "";
         AV45TabPalavE1 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV45TabPalavE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV61TabTermoExato = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV61TabTermoExato[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         scmdbuf = "";
         P00VM2_A256AtdCodCamp = new string[] {""} ;
         P00VM2_A255AtdNro = new int[1] ;
         P00VM2_A257AtdValOrde = new string[] {""} ;
         A256AtdCodCamp = "";
         A257AtdValOrde = "";
         // 10 rows for the 10 searched terms, each wide enough for 19999 candidates.
         AV47VetAutoridadeCandidata = new int[10][];
         GX_I = 0;
         while ( GX_I < 10 )
         {
            AV47VetAutoridadeCandidata[GX_I] = new int[19999];
            GX_I = (int)(GX_I+1);
         }
         AV54VetOrdemCandidata = new string[10][];
         GX_I = 0;
         while ( GX_I < 10 )
         {
            AV54VetOrdemCandidata[GX_I] = new string[19999];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            GX_J = 1;
            while ( GX_J <= 19999 )
            {
               AV54VetOrdemCandidata[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         // Per-term candidate counts; the search uses only the first 10 entries.
         AV48VetQtdAutoridadeCandidata = new int [20] ;
         AV25PlrDes = "";
         AV31PlrTipAux = "";
         AV63IndTermoExato = "";
         AV40TipBusca = "";
         AV27PlrDesIni = "";
         AV26PlrDesFim = "";
         // Keyword keys returned by garnorex209, garnorex210 or garnorex207, with 4000 slots.
         AV24PlrChaves = new string[4000] ;
         GX_I = 1;
         while ( GX_I <= 4000 )
         {
            AV24PlrChaves[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV62IndEstourou = "";
         P00VM3_A256AtdCodCamp = new string[] {""} ;
         P00VM3_A84PlrNro = new int[1] ;
         P00VM3_A257AtdValOrde = new string[] {""} ;
         P00VM3_A255AtdNro = new int[1] ;
         AV52IndAchouExpressao = "";
         AV51IndAchouTermo = "";
         AV21JaSalvou = "";
         AV55VetOrdem = new string[4999] ;
         GX_I = 1;
         while ( GX_I <= 4999 )
         {
            AV55VetOrdem[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV57OrdemAux = "";
         // On each execute and readNext, getResults fills these single-element buffers with the
         // current row, which is why the loops copy them into the A fields before using them.
         pr_default = new DataStoreProvider(context, new pmap060__default(),
            new Object[][] {
                new Object[] {
               P00VM2_A256AtdCodCamp, P00VM2_A255AtdNro, P00VM2_A257AtdValOrde
               }
               , new Object[] {
               P00VM3_A256AtdCodCamp, P00VM3_A84PlrNro, P00VM3_A257AtdValOrde, P00VM3_A255AtdNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV34QtdPalaExpressao ;
      private short AV18iPalaExpressao ;
      private short AV33QtdPalaRoteadora ;
      private short AV19iPalaRoteadora ;
      private short AV12iExpressao ;
      private int AV53QtdAutRecup ;
      private int GX_I ;
      private int AV43QtdAutSele ;
      private int A255AtdNro ;
      /// <summary>
      /// Candidate authority numbers per term: the row is the term index and the column is the
      /// candidate position.
      /// </summary>
      private int[][] AV47VetAutoridadeCandidata ;
      private int[] AV48VetQtdAutoridadeCandidata ;
      private int AV28PlrNro ;
      private int A84PlrNro ;
      private int AV49QtdAutSeleP1 ;
      private int AV11i ;
      private int AV44AtdNro ;
      private int AV50iAutCandidata ;
      /// <summary>
      /// Output array: distinct authorities found for all terms, reordered by the sort to follow
      /// AV55VetOrdem.
      /// </summary>
      private int[] AV42VetNroAutoridade ;
      private int AV56iAnt ;
      private int AV58AtdNroAux ;
      private int AV59g ;
      private int AV60gAnt ;
      private int GX_J ;
      private string AV41CodCampoSele ;
      private string AV10Expressao1 ;
      private string AV64PlrDesIgnorar ;
      private string AV36TemErro ;
      private string AV38TextoAux ;
      private string[] AV45TabPalavE1 ;
      private string[] AV61TabTermoExato ;
      private string scmdbuf ;
      private string A256AtdCodCamp ;
      private string A257AtdValOrde ;
      /// <summary>
      /// First 30 characters of each candidate's order value, at the same positions as
      /// AV47VetAutoridadeCandidata.
      /// </summary>
      private string[][] AV54VetOrdemCandidata ;
      private string AV25PlrDes ;
      private string AV31PlrTipAux ;
      private string AV63IndTermoExato ;
      private string AV40TipBusca ;
      private string AV27PlrDesIni ;
      private string AV26PlrDesFim ;
      private string[] AV24PlrChaves ;
      private string AV62IndEstourou ;
      private string AV52IndAchouExpressao ;
      private string AV51IndAchouTermo ;
      private string AV21JaSalvou ;
      /// <summary>
      /// Sort keys, kept at the same indexes as AV42VetNroAutoridade.
      /// </summary>
      private string[] AV55VetOrdem ;
      private string AV57OrdemAux ;
      private bool AV66IndDebugar ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00VM2_A256AtdCodCamp ;
      private int[] P00VM2_A255AtdNro ;
      private string[] P00VM2_A257AtdValOrde ;
      private string[] P00VM3_A256AtdCodCamp ;
      private int[] P00VM3_A84PlrNro ;
      private string[] P00VM3_A257AtdValOrde ;
      private int[] P00VM3_A255AtdNro ;
      private int[] aP2_VetNroAutoridade ;
      private int aP3_QtdAutRecup ;
   }

   /// <summary>
   /// Data-store helper that defines the two cursors used by pmap060, binds their parameters and
   /// reads their columns.
   /// </summary>
   public class pmap060__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The cursor definitions are static: they are built once on first use and then shared by all
    /// instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00VM2;
          prmP00VM2 = new Object[] {
          new Object[] {"AV41CodCampoSele",GXType.Char,3,0}
          };
          Object[] prmP00VM3;
          prmP00VM3 = new Object[] {
          new Object[] {"AV28PlrNro",GXType.Int32,7,0} ,
          new Object[] {"AV41CodCampoSele",GXType.Char,3,0}
          };
          // Both queries match the field code exactly, or select rows of any field when rtrim of
          // the parameter is NULL. P00VM2 lists authorities from MAT013; P00VM3 joins the keyword
          // links in MAT016 to MAT013 for one keyword number.
          def= new CursorDef[] {
              new CursorDef("P00VM2", "SELECT AtdCodCamp, AtdNro, AtdValOrde FROM MAT013 WHERE AtdCodCamp = :AV41CodCampoSele or (rtrim(:AV41CodCampoSele) IS NULL) ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VM2,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P00VM3", "SELECT T2.AtdCodCamp, T1.PlrNro, T2.AtdValOrde, T1.AtdNro FROM (MAT016 T1 INNER JOIN MAT013 T2 ON T2.AtdNro = T1.AtdNro) WHERE (T1.PlrNro = :AV28PlrNro) AND (T2.AtdCodCamp = :AV41CodCampoSele or (rtrim(:AV41CodCampoSele) IS NULL)) ORDER BY T1.PlrNro, T1.AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VM3,100,GxCacheFrequency.OFF,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns follow the SELECT list: the field code read as 3 characters, the authority
             // number, and the order value read as 50 characters.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                return;
             // Cursor 1 has the keyword number as its second column, so the buffer positions
             // follow its SELECT list, not the order in which the caller copies them.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // One value is bound, matching the single parameter declared in prmP00VM2,
                // although the name appears twice in the SQL.
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 1 :
                // Parameters are bound in the order declared in prmP00VM3: the keyword number,
                // then the field code.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
       }
    }

 }

}
