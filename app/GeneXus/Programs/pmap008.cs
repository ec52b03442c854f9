/*
 * Rewrites the stored author name and subject code of one document row, chosen by document number.
 * execute copies its four ref arguments into fields, initialize builds the single-row result
 * buffers and the cursor provider, and executePrivate does the work. executePrivate reads the
 * document and, when asked, derives a new author name from linked entries in tag ranges
 * "100"–"111" and then "700"–"711". When asked, it also recomputes the subject code through
 * another procedure, then writes both values back. cleanup commits the data stores and closes
 * connections only for an instance that built its own context; executeSubmit runs the same work on
 * a thread-pool thread with a fresh instance.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Every working value lives in instance fields shared by execute, executePrivate and cleanup,
   /// so inputs and results pass through these fields rather than locals.
   /// </summary>
   public class pmap008 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context and loads the data stores, and IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public pmap008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves closing the connections to the caller.
      /// </summary>
      public pmap008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// After the run the fields are copied back, so only aP1 can come back changed (when the
      /// author flag is "S"); executePrivate never reassigns the other three.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref string aP1_NomAutSemA ,
                           ref string aP2_IndAtualizaAutor ,
                           ref string aP3_IndAtualizaClassificacao )
      {
         this.A5DocNro = aP0_DocNro;
         this.AV8NomAutSemA = aP1_NomAutSemA;
         this.AV15IndAtualizaAutor = aP2_IndAtualizaAutor;
         this.AV16IndAtualizaClassificacao = aP3_IndAtualizaClassificacao;
         // Must precede executePrivate, because it creates pr_default and the buffers the cursors
         // fill.
         initialize();
         executePrivate();
         aP0_DocNro=this.A5DocNro;
         aP1_NomAutSemA=this.AV8NomAutSemA;
         aP2_IndAtualizaAutor=this.AV15IndAtualizaAutor;
         aP3_IndAtualizaClassificacao=this.AV16IndAtualizaClassificacao;
      }

      /// <summary>
      /// Three-argument form that returns the fourth value, the classification flag, once execute
      /// has run.
      /// </summary>
      public string executeUdp( ref int aP0_DocNro ,
                                ref string aP1_NomAutSemA ,
                                ref string aP2_IndAtualizaAutor )
      {
         execute(ref aP0_DocNro, ref aP1_NomAutSemA, ref aP2_IndAtualizaAutor, ref aP3_IndAtualizaClassificacao);
         return AV16IndAtualizaClassificacao ;
      }

      public void executeSubmit( ref int aP0_DocNro ,
                                 ref string aP1_NomAutSemA ,
                                 ref string aP2_IndAtualizaAutor ,
                                 ref string aP3_IndAtualizaClassificacao )
      {
         // A separate instance gets its own fields and a context set up from this one, so the
         // queued run shares no working state with this object.
         pmap008 objpmap008;
         objpmap008 = new pmap008();
         objpmap008.A5DocNro = aP0_DocNro;
         objpmap008.AV8NomAutSemA = aP1_NomAutSemA;
         objpmap008.AV15IndAtualizaAutor = aP2_IndAtualizaAutor;
         objpmap008.AV16IndAtualizaClassificacao = aP3_IndAtualizaClassificacao;
         objpmap008.context.SetSubmitInitialConfig(context);
         objpmap008.initialize();
         // Queued with the caller's culture, and this method returns without waiting, so nothing
         // the queued run computes reaches the ref arguments.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap008);
         aP0_DocNro=this.A5DocNro;
         aP1_NomAutSemA=this.AV8NomAutSemA;
         aP2_IndAtualizaAutor=this.AV15IndAtualizaAutor;
         aP3_IndAtualizaClassificacao=this.AV16IndAtualizaClassificacao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap008)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Starts as a single blank. If neither range matches, this blank is passed to garnorex086 and
         // its result replaces the stored author name.
         AV9NomAutor = " ";
         AV10PrimVez = "S";
         /* Using cursor P006Q2 */
         pr_default.execute(0, new Object[] {A5DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P006Q2_A1TidCod[0];
            A939TidCodDici = P006Q2_A939TidCodDici[0];
            A10DocDatInse = P006Q2_A10DocDatInse[0];
            A11DocNomAuto = P006Q2_A11DocNomAuto[0];
            A13DocCodAssu = P006Q2_A13DocCodAssu[0];
            A939TidCodDici = P006Q2_A939TidCodDici[0];
            // Stored values are the defaults, so a flag other than "S" writes that column back
            // unchanged.
            AV28DocNomAutorSemAcento = A11DocNomAuto;
            AV13DocCodAssunto = A13DocCodAssu;
            if ( StringUtil.StrCmp(AV15IndAtualizaAutor, "S") == 0 )
            {
               AV20iEtapa = 1;
               // Stage 1 searches tags "100"–"111"; stage 2 searches "700"–"711" only when stage 1
               // found nothing (see the step after the cursor closes).
               while ( AV20iEtapa <= 2 )
               {
                  if ( AV20iEtapa == 1 )
                  {
                     AV21NroEtiquetaIni = "100";
                     AV22NroEtiquetaFim = "111";
                  }
                  else if ( AV20iEtapa == 2 )
                  {
                     AV21NroEtiquetaIni = "700";
                     AV22NroEtiquetaFim = "711";
                  }
                  AV23IndEncontrou = "N";
                  /* Using cursor P006Q3 */
                  pr_default.execute(1, new Object[] {A939TidCodDici, AV21NroEtiquetaIni, AV22NroEtiquetaFim});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A198DicTipMate = P006Q3_A198DicTipMate[0];
                     A199DicNroSequ = P006Q3_A199DicNroSequ[0];
                     A201DicNroEtiq = P006Q3_A201DicNroEtiq[0];
                     /* Using cursor P006Q4 */
                     pr_default.execute(2, new Object[] {A5DocNro, A199DicNroSequ});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A243CedNroSeqC = P006Q4_A243CedNroSeqC[0];
                        A247ScdNroRepS = P006Q4_A247ScdNroRepS[0];
                        A246ScdNroSeqS = P006Q4_A246ScdNroSeqS[0];
                        A245ScdNroAgru = P006Q4_A245ScdNroAgru[0];
                        A244CedNroRepC = P006Q4_A244CedNroRepC[0];
                        A242CedNroArti = P006Q4_A242CedNroArti[0];
                        A241CedNroItem = P006Q4_A241CedNroItem[0];
                        A249ScdCodEnti = P006Q4_A249ScdCodEnti[0];
                        A248ScdTipEnti = P006Q4_A248ScdTipEnti[0];
                        AV23IndEncontrou = "S";
                        // The entity code is text, parsed with "." as decimal separator and cast
                        // to int, so "42" gives 42.
                        AV11AutNro = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
                        // "AU" reads a name from one table and "AT" reads a description from
                        // another by the same number. Each takes only the first row, and a missing
                        // row keeps the previous name.
                        if ( StringUtil.StrCmp(A248ScdTipEnti, "AU") == 0 )
                        {
                           /* Using cursor P006Q5 */
                           pr_default.execute(3, new Object[] {AV11AutNro});
                           while ( (pr_default.getStatus(3) != 101) )
                           {
                              A41AutNro = P006Q5_A41AutNro[0];
                              A386AutNom = P006Q5_A386AutNom[0];
                              AV9NomAutor = A386AutNom;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           // Closed after each lookup so the cursor can run again for the next
                           // match.
                           pr_default.close(3);
                        }
                        else if ( StringUtil.StrCmp(A248ScdTipEnti, "AT") == 0 )
                        {
                           /* Using cursor P006Q6 */
                           pr_default.execute(4, new Object[] {AV11AutNro});
                           while ( (pr_default.getStatus(4) != 101) )
                           {
                              A255AtdNro = P006Q6_A255AtdNro[0];
                              A380AtdDesIden = P006Q6_A380AtdDesIden[0];
                              AV9NomAutor = A380AtdDesIden;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(4);
                        }
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(2);
                     // Advances cursor 1 only after cursor 2 is closed, so the next entry starts a
                     // fresh lookup.
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  // Worked case: stage 1 finds a row, iEtapa becomes 2 and then 3, so the loop
                  // ends and stage 2 is skipped. If nothing is found, iEtapa goes 1 to 2 and stage
                  // 2 runs.
                  if ( (AV20iEtapa == 1) && ( StringUtil.StrCmp(AV23IndEncontrou, "S") == 0 ) )
                  {
                     AV20iEtapa = 2;
                  }
                  AV20iEtapa = (short)(AV20iEtapa+1);
               }
               /* 'TRATAR.NOME.AUTOR' */
               GXt_char1 = AV8NomAutSemA;
               // Receives the found name (or the single blank) and, in GXt_char1, the caller's
               // value; the second argument carries the result back.
               new garnorex086(context ).execute( ref  AV9NomAutor, ref  GXt_char1) ;
               AV8NomAutSemA = StringUtil.Upper( GXt_char1);
               // Keeps characters 1 to 48 of the uppercased result, so a 60-character name is cut
               // to 48 and shorter names stay whole.
               AV28DocNomAutorSemAcento = StringUtil.Substring( AV8NomAutSemA, 1, 48);
            }
            // Only "S" recomputes the subject; otherwise the code read from the row is written
            // back.
            if ( StringUtil.StrCmp(AV16IndAtualizaClassificacao, "S") == 0 )
            {
               /* 'ATUALIZAR.ASSUNTO' */
               new retornacamposqueformamclassificacaododocumento(context ).execute(  A5DocNro, out  AV31CodAssuntoInalterado) ;
               // Trimmed and uppercased, so " ab1 " becomes "AB1".
               AV13DocCodAssunto = StringUtil.Upper( StringUtil.Trim( AV31CodAssuntoInalterado));
            }
            A11DocNomAuto = AV28DocNomAutorSemAcento;
            A13DocCodAssu = AV13DocCodAssunto;
            /* Using cursor P006Q7 */
            pr_default.execute(5, new Object[] {A11DocNomAuto, A13DocCodAssu, A5DocNro});
            pr_default.close(5);
            // Marks table T0008 as changed in the smart cache, so cached reads of it are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commit comes before the cursors and connections close, so the update is kept even when
         // this instance closes its own connections.
         context.CommitDataStores( "pmap008",pr_default);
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

      public override void initialize( )
      {
         AV9NomAutor = "";
         AV10PrimVez = "";
         scmdbuf = "";
         P006Q2_A1TidCod = new string[] {""} ;
         P006Q2_A5DocNro = new int[1] ;
         P006Q2_A939TidCodDici = new string[] {""} ;
         P006Q2_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P006Q2_A11DocNomAuto = new string[] {""} ;
         P006Q2_A13DocCodAssu = new string[] {""} ;
         A1TidCod = "";
         A939TidCodDici = "";
         A10DocDatInse = (DateTime)(DateTime.MinValue);
         A11DocNomAuto = "";
         A13DocCodAssu = "";
         AV28DocNomAutorSemAcento = "";
         AV13DocCodAssunto = "";
         AV21NroEtiquetaIni = "";
         AV22NroEtiquetaFim = "";
         AV23IndEncontrou = "";
         P006Q3_A198DicTipMate = new string[] {""} ;
         P006Q3_A199DicNroSequ = new short[1] ;
         P006Q3_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         P006Q4_A5DocNro = new int[1] ;
         P006Q4_A243CedNroSeqC = new short[1] ;
         P006Q4_A247ScdNroRepS = new short[1] ;
         P006Q4_A246ScdNroSeqS = new short[1] ;
         P006Q4_A245ScdNroAgru = new short[1] ;
         P006Q4_A244CedNroRepC = new short[1] ;
         P006Q4_A242CedNroArti = new short[1] ;
         P006Q4_A241CedNroItem = new int[1] ;
         P006Q4_A249ScdCodEnti = new string[] {""} ;
         P006Q4_A248ScdTipEnti = new string[] {""} ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         P006Q5_A41AutNro = new int[1] ;
         P006Q5_A386AutNom = new string[] {""} ;
         A386AutNom = "";
         P006Q6_A255AtdNro = new int[1] ;
         P006Q6_A380AtdDesIden = new string[] {""} ;
         A380AtdDesIden = "";
         GXt_char1 = "";
         AV31CodAssuntoInalterado = "";
         // Cursor indices 0 to 5 map to these buffer groups in order, and executePrivate copies
         // element [0] of each after every fetch. Cursor 5 has an empty group because it only
         // writes.
         pr_default = new DataStoreProvider(context, new pmap008__default(),
            new Object[][] {
                new Object[] {
               P006Q2_A1TidCod, P006Q2_A5DocNro, P006Q2_A939TidCodDici, P006Q2_A10DocDatInse, P006Q2_A11DocNomAuto, P006Q2_A13DocCodAssu
               }
               , new Object[] {
               P006Q3_A198DicTipMate, P006Q3_A199DicNroSequ, P006Q3_A201DicNroEtiq
               }
               , new Object[] {
               P006Q4_A5DocNro, P006Q4_A243CedNroSeqC, P006Q4_A247ScdNroRepS, P006Q4_A246ScdNroSeqS, P006Q4_A245ScdNroAgru, P006Q4_A244CedNroRepC, P006Q4_A242CedNroArti, P006Q4_A241CedNroItem, P006Q4_A249ScdCodEnti, P006Q4_A248ScdTipEnti
               }
               , new Object[] {
               P006Q5_A41AutNro, P006Q5_A386AutNom
               }
               , new Object[] {
               P006Q6_A255AtdNro, P006Q6_A380AtdDesIden
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Stage counter: 1 or 2 while searching, and 3 ends the loop.
      /// </summary>
      private short AV20iEtapa ;
      private short A199DicNroSequ ;
      private short A243CedNroSeqC ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private int AV11AutNro ;
      private int A41AutNro ;
      private int A255AtdNro ;
      /// <summary>
      /// In: the caller's author value passed to garnorex086. Out: its uppercased result.
      /// </summary>
      private string AV8NomAutSemA ;
      private string AV15IndAtualizaAutor ;
      private string AV16IndAtualizaClassificacao ;
      /// <summary>
      /// Name found by the entry lookups; the last match found wins.
      /// </summary>
      private string AV9NomAutor ;
      private string AV10PrimVez ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A939TidCodDici ;
      private string A11DocNomAuto ;
      private string A13DocCodAssu ;
      /// <summary>
      /// Value written to the author column, limited to 48 characters when recomputed.
      /// </summary>
      private string AV28DocNomAutorSemAcento ;
      private string AV13DocCodAssunto ;
      private string AV21NroEtiquetaIni ;
      private string AV22NroEtiquetaFim ;
      private string AV23IndEncontrou ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string A386AutNom ;
      private string A380AtdDesIden ;
      private string GXt_char1 ;
      private string AV31CodAssuntoInalterado ;
      private DateTime A10DocDatInse ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private string aP1_NomAutSemA ;
      private string aP2_IndAtualizaAutor ;
      private string aP3_IndAtualizaClassificacao ;
      /// <summary>
      /// Runs the six cursors bound in initialize; its status for each cursor drives the read
      /// loops, which stop at 101.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P006Q2_A1TidCod ;
      private int[] P006Q2_A5DocNro ;
      private string[] P006Q2_A939TidCodDici ;
      private DateTime[] P006Q2_A10DocDatInse ;
      private string[] P006Q2_A11DocNomAuto ;
      private string[] P006Q2_A13DocCodAssu ;
      private string[] P006Q3_A198DicTipMate ;
      private short[] P006Q3_A199DicNroSequ ;
      private string[] P006Q3_A201DicNroEtiq ;
      private int[] P006Q4_A5DocNro ;
      private short[] P006Q4_A243CedNroSeqC ;
      private short[] P006Q4_A247ScdNroRepS ;
      private short[] P006Q4_A246ScdNroSeqS ;
      private short[] P006Q4_A245ScdNroAgru ;
      private short[] P006Q4_A244CedNroRepC ;
      private short[] P006Q4_A242CedNroArti ;
      private int[] P006Q4_A241CedNroItem ;
      private string[] P006Q4_A249ScdCodEnti ;
      private string[] P006Q4_A248ScdTipEnti ;
      private int[] P006Q5_A41AutNro ;
      private string[] P006Q5_A386AutNom ;
      private int[] P006Q6_A255AtdNro ;
      private string[] P006Q6_A380AtdDesIden ;
   }

}
