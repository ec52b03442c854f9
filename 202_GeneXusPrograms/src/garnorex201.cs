/*
 * Splits an author name field into parts at a delimiter character and stores each trailing part as
 * a separate subfield. This only happens when the source entity type is "AU". executePrivate reads
 * every author row through cursor 0. S1144 scans the name from its end for the delimiter and hands
 * each trailing segment to S121, which writes it through garnorex202, pmap003 and garnorex203 for
 * every document row that cursor 4 returns for that author. The author row keeps only the text
 * before the split, and the numbers of changed authors are buffered so that a second pass can call
 * pmap008 on their documents. The loops and subroutines share state through instance fields, so
 * initialize must run before executePrivate.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object whose instance fields hold the parameters, the cursor buffers and all
   /// intermediate values, so one instance serves one run.
   /// </summary>
   public class garnorex201 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores. IsMain is set to
      /// true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public garnorex201( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and its data stores. IsMain is false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public garnorex201( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: the ref arguments are copied into fields, the work runs, and the fields
      /// are copied back. aP11_QtdDoctos comes back as the count made by S121, because
      /// executePrivate resets it to zero first and ignores the value passed in.
      /// </summary>
      public void execute( ref string aP0_DicTipMate ,
                           ref short aP1_DicNroSeq ,
                           ref short aP2_DisNroSeq ,
                           ref string aP3_IndDirecao ,
                           ref string aP4_ValCont1 ,
                           ref short aP5_DicNroSeq1 ,
                           ref short aP6_DisNroSeq1 ,
                           ref string aP7_TipEntiNew ,
                           ref string aP8_IndFim1 ,
                           ref string aP9_TipEntiDe ,
                           ref string aP10_NroEtiqDe ,
                           ref int aP11_QtdDoctos )
      {
         this.AV13DicTip = aP0_DicTipMate;
         this.AV8DicNroS = aP1_DicNroSeq;
         this.AV14DisNro = aP2_DisNroSeq;
         this.AV20IndDir = aP3_IndDirecao;
         this.AV27ValCon = aP4_ValCont1;
         this.AV9DicNroS = aP5_DicNroSeq1;
         this.AV15DisNro = aP6_DisNroSeq1;
         this.AV37TipEnt = aP7_TipEntiNew;
         this.AV21IndFim = aP8_IndFim1;
         this.AV53TipEnt = aP9_TipEntiDe;
         this.AV51NroEti = aP10_NroEtiqDe;
         this.AV48QtdDoc = aP11_QtdDoctos;
         initialize();
         executePrivate();
         aP0_DicTipMate=this.AV13DicTip;
         aP1_DicNroSeq=this.AV8DicNroS;
         aP2_DisNroSeq=this.AV14DisNro;
         aP3_IndDirecao=this.AV20IndDir;
         aP4_ValCont1=this.AV27ValCon;
         aP5_DicNroSeq1=this.AV9DicNroS;
         aP6_DisNroSeq1=this.AV15DisNro;
         aP7_TipEntiNew=this.AV37TipEnt;
         aP8_IndFim1=this.AV21IndFim;
         aP9_TipEntiDe=this.AV53TipEnt;
         aP10_NroEtiqDe=this.AV51NroEti;
         aP11_QtdDoctos=this.AV48QtdDoc;
      }

      /// <summary>
      /// Asynchronous run on a new standalone instance with its own context, queued on the thread
      /// pool after initialize.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTipMate ,
                                 ref short aP1_DicNroSeq ,
                                 ref short aP2_DisNroSeq ,
                                 ref string aP3_IndDirecao ,
                                 ref string aP4_ValCont1 ,
                                 ref short aP5_DicNroSeq1 ,
                                 ref short aP6_DisNroSeq1 ,
                                 ref string aP7_TipEntiNew ,
                                 ref string aP8_IndFim1 ,
                                 ref string aP9_TipEntiDe ,
                                 ref string aP10_NroEtiqDe ,
                                 ref int aP11_QtdDoctos )
      {
         garnorex201 objpabp201;
         objpabp201 = new garnorex201();
         objpabp201.AV13DicTip = aP0_DicTipMate;
         objpabp201.AV8DicNroS = aP1_DicNroSeq;
         objpabp201.AV14DisNro = aP2_DisNroSeq;
         objpabp201.AV20IndDir = aP3_IndDirecao;
         objpabp201.AV27ValCon = aP4_ValCont1;
         objpabp201.AV9DicNroS = aP5_DicNroSeq1;
         objpabp201.AV15DisNro = aP6_DisNroSeq1;
         objpabp201.AV37TipEnt = aP7_TipEntiNew;
         objpabp201.AV21IndFim = aP8_IndFim1;
         objpabp201.AV53TipEnt = aP9_TipEntiDe;
         objpabp201.AV51NroEti = aP10_NroEtiqDe;
         objpabp201.AV48QtdDoc = aP11_QtdDoctos;
         objpabp201.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objpabp201.executePrivateCatch);
         // The ref parameters are written from this instance's own fields. The queued object runs
         // separately, and its results are not copied back here.
         aP0_DicTipMate=this.AV13DicTip;
         aP1_DicNroSeq=this.AV8DicNroS;
         aP2_DisNroSeq=this.AV14DisNro;
         aP3_IndDirecao=this.AV20IndDir;
         aP4_ValCont1=this.AV27ValCon;
         aP5_DicNroSeq1=this.AV9DicNroS;
         aP6_DisNroSeq1=this.AV15DisNro;
         aP7_TipEntiNew=this.AV37TipEnt;
         aP8_IndFim1=this.AV21IndFim;
         aP9_TipEntiDe=this.AV53TipEnt;
         aP10_NroEtiqDe=this.AV51NroEti;
         aP11_QtdDoctos=this.AV48QtdDoc;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Runs in two phases. The first rewrites author names and records which authors changed. The
      /// second walks the document rows of each recorded author.
      /// </summary>
      private void executePrivate( )
      {
         // Both counters start from zero on every run, whatever the caller passed in.
         AV48QtdDoc = 0;
         AV58iAutor = 0;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV53TipEnt), StringUtil.RTrim( "AU")) == 0 )
         {
            /* Using cursor P004Q2 */
            pr_default.execute(0);
            // Cursor 0 is read row by row until getStatus reports 101, the end-of-data status.
            // Each readNext refills the single-element buffers read below.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A124AutNom = P004Q2_A124AutNom[0];
               n124AutNom = P004Q2_n124AutNom[0];
               A120AutNro = P004Q2_A120AutNro[0];
               // Stops before the author-number array overflows. The check runs before any
               // increment, so at most 9998 numbers are stored in the 9999-slot array. Authors
               // already recorded are still handled by the second phase after the break.
               if ( AV58iAutor >= 9998 )
               {
                  GX_msglist.addItem("Esgotou quantidade de autores neste processamento. Execute-o novamente");
                  // Before leaving, statement 1 runs with the current row's unchanged values and
                  // is closed.
                  pr_default.execute(1, new Object[] {n124AutNom, A124AutNom, A120AutNro});
                  pr_default.close(1);
                  break;
               }
               // Str with width 6 and 0 decimals right-aligns the number, and Trim strips the
               // padding, so 42 becomes "42". S121 and cursor 4 use this text as the entity code.
               AV54CodEnt = StringUtil.Trim( StringUtil.Str( (decimal)(A120AutNro), 6, 0));
               // S1144 works on this copy and may shorten it. The column value A124AutNom stays as
               // read, for the comparison below.
               AV45ValCon = A124AutNom;
               /* Execute user subroutine: S1144 */
               S1144 ();
               // When a subroutine asks for an early return, cursor 0 is closed before cleanup
               // commits and ends the run.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // The name differs only when S1144 found at least one delimiter and cut the copy
               // back to the text before it.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A124AutNom), StringUtil.RTrim( AV45ValCon)) != 0 )
               {
                  A124AutNom = StringUtil.Trim( LVCharUtil.GetLineWrap( AV45ValCon, 1, (short)(250))) ;
                  n124AutNom = false ;
                  AV58iAutor = (int)(AV58iAutor+1);
                  // The counter is incremented first, so the number goes into the 0-based slot
                  // counter-1.
                  AV57AutNro[AV58iAutor-1] = A120AutNro;
               }
               // Statement 2 runs for every author row, including rows whose name did not change,
               // using the current name and number.
               pr_default.execute(2, new Object[] {n124AutNom, A124AutNom, A120AutNro});
               pr_default.close(2);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Second phase: the code string is rebuilt from each recorded number, because
            // AV54CodEnt still holds the last author read in the first phase.
            AV32i = 1;
            while ( AV32i <= AV58iAutor )
            {
               AV59AutNro = AV57AutNro[AV32i-1];
               AV54CodEnt = StringUtil.Trim( StringUtil.Str( (decimal)(AV59AutNro), 6, 0));
               /* Using cursor P004Q5 */
               pr_default.execute(3, new Object[] {AV54CodEnt, AV13DicTip});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A20TidCod = P004Q5_A20TidCod[0];
                  n20TidCod = P004Q5_n20TidCod[0];
                  A8TidCodDi = P004Q5_A8TidCodDi[0];
                  n8TidCodDi = P004Q5_n8TidCodDi[0];
                  A697ScdCod = P004Q5_A697ScdCod[0];
                  n697ScdCod = P004Q5_n697ScdCod[0];
                  A696ScdTip = P004Q5_A696ScdTip[0];
                  n696ScdTip = P004Q5_n696ScdTip[0];
                  A68DocNro = P004Q5_A68DocNro[0];
                  A112CedNro = P004Q5_A112CedNro[0];
                  A113CedNro = P004Q5_A113CedNro[0];
                  A699CedNro = P004Q5_A699CedNro[0];
                  A700CedNro = P004Q5_A700CedNro[0];
                  A701ScdNro = P004Q5_A701ScdNro[0];
                  A702ScdNro = P004Q5_A702ScdNro[0];
                  A703ScdNro = P004Q5_A703ScdNro[0];
                  A20TidCod = P004Q5_A20TidCod[0];
                  n20TidCod = P004Q5_n20TidCod[0];
                  A8TidCodDi = P004Q5_A8TidCodDi[0];
                  n8TidCodDi = P004Q5_n8TidCodDi[0];
                  // The three flags are reset on every row because pmap008 receives them by ref
                  // and may change them. pmap008 then gets the same starting values each time.
                  AV60IndAtu = "S";
                  AV61IndAtu = "N";
                  AV64IndAtu = "N";
                  new pmap008(context ).execute( ref  A68DocNro, ref  AV49NomAut, ref  AV60IndAtu, ref  AV61IndAtu, ref  AV64IndAtu) ;
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               AV32i = (int)(AV32i+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Scans AV45ValCon from its last character to its first, building the segment after each
      /// delimiter. For "A;B;C" with ";" as AV27ValCon, S121 receives "C" and then "B", and
      /// AV45ValCon ends as "A". The leading segment is never passed to S121, because the loop ends
      /// at position 0 without a final call.
      /// </summary>
      protected void S1144( )
      {
         AV35CampoA = "";
         // AV32i is shared with the second phase of executePrivate. That phase sets it to 1 before
         // using it, so this scan does not disturb it.
         AV30Tam = (short)(StringUtil.Len( AV45ValCon));
         AV33PodeSa = "N";
         AV32i = AV30Tam;
         // The loop ends when positions run out or when PARAR has set AV33PodeSa to "S" after the
         // first split.
         while ( (StringUtil.StrCmp(StringUtil.RTrim( AV33PodeSa), StringUtil.RTrim( "N")) == 0) && ( AV32i > 0 ) )
         {
            AV34Caract = StringUtil.Substring( AV45ValCon, AV32i, 1);
            // Both sides are right-trimmed before comparison. A delimiter given as a space
            // therefore still matches a space character.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV34Caract), StringUtil.RTrim( AV27ValCon)) == 0 )
            {
               // Leading blanks left after the delimiter are removed, so "A; B" yields the segment
               // "B".
               AV35CampoA = StringUtil.LTrim( AV35CampoA);
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
               // The kept prefix runs from position 1 to AV32i-1, which drops the delimiter
               // itself. The next scan step continues in this shortened text.
               AV36TamAux = (short)(AV32i-1);
               AV45ValCon = StringUtil.Substring( AV45ValCon, 1, AV36TamAux);
               AV35CampoA = "";
               // With "PARAR" only the rightmost segment is split off. For "A;B;C", S121 gets "C"
               // and the name becomes "A;B".
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV21IndFim), StringUtil.RTrim( "PARAR")) == 0 )
               {
                  AV33PodeSa = "S";
               }
            }
            else
            {
               AV36TamAux = (short)(StringUtil.Len( AV35CampoA));
               // Characters are prepended because the scan moves backward, which keeps the segment
               // in its original left-to-right order.
               AV35CampoA = AV34Caract + StringUtil.Substring( AV35CampoA, 1, AV36TamAux);
            }
            AV32i = (int)(AV32i-1);
         }
      }

      /// <summary>
      /// For each row that cursor 4 returns for the entity type, the author code and AV13DicTip,
      /// S121 adds the current segment AV35CampoA as one more subfield. AV48QtdDoc grows by one per
      /// row per segment, so a row reached by two segments counts twice.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P004Q6 */
         pr_default.execute(4, new Object[] {AV53TipEnt, AV54CodEnt, AV13DicTip});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A20TidCod = P004Q6_A20TidCod[0];
            n20TidCod = P004Q6_n20TidCod[0];
            A8TidCodDi = P004Q6_A8TidCodDi[0];
            n8TidCodDi = P004Q6_n8TidCodDi[0];
            A697ScdCod = P004Q6_A697ScdCod[0];
            n697ScdCod = P004Q6_n697ScdCod[0];
            A696ScdTip = P004Q6_A696ScdTip[0];
            n696ScdTip = P004Q6_n696ScdTip[0];
            A68DocNro = P004Q6_A68DocNro[0];
            A699CedNro = P004Q6_A699CedNro[0];
            A700CedNro = P004Q6_A700CedNro[0];
            A112CedNro = P004Q6_A112CedNro[0];
            A113CedNro = P004Q6_A113CedNro[0];
            A701ScdNro = P004Q6_A701ScdNro[0];
            A702ScdNro = P004Q6_A702ScdNro[0];
            A703ScdNro = P004Q6_A703ScdNro[0];
            A20TidCod = P004Q6_A20TidCod[0];
            n20TidCod = P004Q6_n20TidCod[0];
            A8TidCodDi = P004Q6_A8TidCodDi[0];
            n8TidCodDi = P004Q6_n8TidCodDi[0];
            AV48QtdDoc = (int)(AV48QtdDoc+1);
            // Chooses which sequence number addresses the field. With AV8DicNroS 3 and AV9DicNroS
            // 5, sequence 5 is used, and the repetition comes from garnorex202's output
            // AV41CedNro. With equal inputs, the row's own A699CedNro and A700CedNro are used.
            if ( AV8DicNroS != AV9DicNroS )
            {
               new garnorex202(context ).execute( ref  A68DocNro, ref  AV62CedNro, ref  AV63CedNro, ref  AV9DicNroS, ref  AV15DisNro, ref  AV41CedNro, ref  AV42ScdNro) ;
               AV12DicSeq = AV9DicNroS;
               AV56CedRep = AV41CedNro;
            }
            else
            {
               new garnorex202(context ).execute( ref  A68DocNro, ref  AV62CedNro, ref  AV63CedNro, ref  A699CedNro, ref  AV15DisNro, ref  AV41CedNro, ref  AV42ScdNro) ;
               AV12DicSeq = A699CedNro;
               AV56CedRep = A700CedNro;
            }
            // A zero repetition means there is no field instance to attach to. Repetition 1 is
            // created through pmap003 with "INS", a two-blank value and zeroed AV62CedNro and
            // AV63CedNro, before the subfield is written under it.
            if ( AV56CedRep == 0 )
            {
               AV56CedRep = 1;
               AV55CedVal = "  ";
               AV62CedNro = 0;
               AV63CedNro = 0;
               GXt_char1 = "INS";
               new pmap003(context ).execute( ref  GXt_char1, ref  A68DocNro, ref  AV62CedNro, ref  AV63CedNro, ref  AV12DicSeq, ref  AV56CedRep, ref  AV55CedVal) ;
            }
            // The subfield number is advanced past the value returned by garnorex202 before the
            // insert, so each added part gets the next free number.
            AV42ScdNro = (short)(AV42ScdNro+1);
            // Writes the segment text under the new subfield number. AV37TipEnt is passed on as
            // the entity type for the new part.
            new garnorex203(context ).execute( ref  A68DocNro, ref  AV62CedNro, ref  AV63CedNro, ref  AV12DicSeq, ref  AV56CedRep, ref  AV15DisNro, ref  AV42ScdNro, ref  AV35CampoA, ref  AV37TipEnt) ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// All updates made in this run are committed under the name "GarnoRex201" here. Connections
      /// are closed only when this instance owns its context.
      /// </summary>
      protected void cleanup()
      {
         context.CommitDataStores("GarnoRex201");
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
      /// Resets every field and buffer so that one run leaves nothing behind for the next. It also
      /// builds pr_default, whose outer array index is the cursor number passed to
      /// pr_default.execute. Indexes 1 and 2 have no output buffers, because they only run
      /// statements. Indexes 0, 3 and 4 receive the columns read through P004Q2, P004Q5 and P004Q6.
      /// </summary>
      public override void initialize( )
      {
         AV58iAutor = 0;
         scmdbuf = "";
         P004Q2_A124AutNom = new string[] {""} ;
         P004Q2_n124AutNom = new bool[] {false} ;
         P004Q2_A120AutNro = new int[1] ;
         A124AutNom = "";
         n124AutNom = false;
         A120AutNro = 0;
         AV54CodEnt = "";
         AV45ValCon = "";
         returnInSub = false;
         // One slot more than the 9998 entries the limit check allows.
         AV57AutNro = new int[9999] ;
         AV32i = 0;
         AV59AutNro = 0;
         P004Q5_A20TidCod = new string[] {""} ;
         P004Q5_n20TidCod = new bool[] {false} ;
         P004Q5_A8TidCodDi = new string[] {""} ;
         P004Q5_n8TidCodDi = new bool[] {false} ;
         P004Q5_A697ScdCod = new string[] {""} ;
         P004Q5_n697ScdCod = new bool[] {false} ;
         P004Q5_A696ScdTip = new string[] {""} ;
         P004Q5_n696ScdTip = new bool[] {false} ;
         P004Q5_A68DocNro = new int[1] ;
         P004Q5_A112CedNro = new int[1] ;
         P004Q5_A113CedNro = new short[1] ;
         P004Q5_A699CedNro = new short[1] ;
         P004Q5_A700CedNro = new short[1] ;
         P004Q5_A701ScdNro = new short[1] ;
         P004Q5_A702ScdNro = new short[1] ;
         P004Q5_A703ScdNro = new short[1] ;
         A20TidCod = "";
         n20TidCod = false;
         A8TidCodDi = "";
         n8TidCodDi = false;
         A697ScdCod = "";
         n697ScdCod = false;
         A696ScdTip = "";
         n696ScdTip = false;
         A68DocNro = 0;
         A112CedNro = 0;
         A113CedNro = 0;
         A699CedNro = 0;
         A700CedNro = 0;
         A701ScdNro = 0;
         A702ScdNro = 0;
         A703ScdNro = 0;
         AV60IndAtu = "";
         AV61IndAtu = "";
         AV64IndAtu = "";
         AV49NomAut = "";
         AV35CampoA = "";
         AV30Tam = 0;
         AV33PodeSa = "";
         AV34Caract = "";
         AV36TamAux = 0;
         P004Q6_A20TidCod = new string[] {""} ;
         P004Q6_n20TidCod = new bool[] {false} ;
         P004Q6_A8TidCodDi = new string[] {""} ;
         P004Q6_n8TidCodDi = new bool[] {false} ;
         P004Q6_A697ScdCod = new string[] {""} ;
         P004Q6_n697ScdCod = new bool[] {false} ;
         P004Q6_A696ScdTip = new string[] {""} ;
         P004Q6_n696ScdTip = new bool[] {false} ;
         P004Q6_A68DocNro = new int[1] ;
         P004Q6_A699CedNro = new short[1] ;
         P004Q6_A700CedNro = new short[1] ;
         P004Q6_A112CedNro = new int[1] ;
         P004Q6_A113CedNro = new short[1] ;
         P004Q6_A701ScdNro = new short[1] ;
         P004Q6_A702ScdNro = new short[1] ;
         P004Q6_A703ScdNro = new short[1] ;
         AV62CedNro = 0;
         AV63CedNro = 0;
         AV41CedNro = 0;
         AV42ScdNro = 0;
         AV12DicSeq = 0;
         AV56CedRep = 0;
         AV55CedVal = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new garnorex201__default(),
            new Object[][] {
                new Object[] {
               P004Q2_A124AutNom, P004Q2_n124AutNom, P004Q2_A120AutNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004Q5_A20TidCod, P004Q5_n20TidCod, P004Q5_A8TidCodDi, P004Q5_n8TidCodDi, P004Q5_A697ScdCod, P004Q5_n697ScdCod, P004Q5_A696ScdTip, P004Q5_n696ScdTip, P004Q5_A68DocNro, P004Q5_A112CedNro,
               P004Q5_A113CedNro, P004Q5_A699CedNro, P004Q5_A700CedNro, P004Q5_A701ScdNro, P004Q5_A702ScdNro, P004Q5_A703ScdNro
               }
               , new Object[] {
               P004Q6_A20TidCod, P004Q6_n20TidCod, P004Q6_A8TidCodDi, P004Q6_n8TidCodDi, P004Q6_A697ScdCod, P004Q6_n697ScdCod, P004Q6_A696ScdTip, P004Q6_n696ScdTip, P004Q6_A68DocNro, P004Q6_A699CedNro,
               P004Q6_A700CedNro, P004Q6_A112CedNro, P004Q6_A113CedNro, P004Q6_A701ScdNro, P004Q6_A702ScdNro, P004Q6_A703ScdNro
               }
            }
         );
         // Clears the context error code before any cursor runs.
         context.Gx_err = 0;
      }

      private short AV8DicNroS ;
      private short AV14DisNro ;
      private short AV9DicNroS ;
      private short AV15DisNro ;
      private short A113CedNro ;
      private short A699CedNro ;
      private short A700CedNro ;
      private short A701ScdNro ;
      private short A702ScdNro ;
      private short A703ScdNro ;
      private short AV30Tam ;
      private short AV36TamAux ;
      private short AV63CedNro ;
      private short AV41CedNro ;
      private short AV42ScdNro ;
      private short AV12DicSeq ;
      private short AV56CedRep ;
      private int AV48QtdDoc ;
      /// <summary>
      /// The count of changed authors recorded in AV57AutNro, used as the upper bound of the second
      /// phase.
      /// </summary>
      private int AV58iAutor ;
      private int A120AutNro ;
      private int[] AV57AutNro ;
      /// <summary>
      /// Loop position shared by S1144's backward scan and the second phase of executePrivate.
      /// </summary>
      private int AV32i ;
      private int AV59AutNro ;
      private int A68DocNro ;
      private int A112CedNro ;
      private int AV62CedNro ;
      private string AV13DicTip ;
      private string AV20IndDir ;
      private string AV27ValCon ;
      private string AV37TipEnt ;
      private string AV21IndFim ;
      private string AV53TipEnt ;
      private string AV51NroEti ;
      private string scmdbuf ;
      private string A124AutNom ;
      private string AV54CodEnt ;
      private string A20TidCod ;
      private string A8TidCodDi ;
      private string A697ScdCod ;
      private string A696ScdTip ;
      private string AV60IndAtu ;
      private string AV61IndAtu ;
      private string AV64IndAtu ;
      private string AV49NomAut ;
      private string AV33PodeSa ;
      private string AV34Caract ;
      private string AV55CedVal ;
      private string GXt_char1 ;
      private bool n124AutNom ;
      /// <summary>
      /// Checked after S1144 and inside it after S121 to stop the run early. initialize sets it to
      /// false.
      /// </summary>
      private bool returnInSub ;
      private bool n20TidCod ;
      private bool n8TidCodDi ;
      private bool n697ScdCod ;
      private bool n696ScdTip ;
      /// <summary>
      /// The working copy of an author name. S1144 cuts it back each time it finds a delimiter, and
      /// whatever is left becomes the new name.
      /// </summary>
      private string AV45ValCon ;
      /// <summary>
      /// The segment being built by S1144 and passed to S121 and garnorex203. It is cleared after
      /// each delimiter.
      /// </summary>
      private string AV35CampoA ;
      private IGxDataStore dsDefault ;
      private string aP0_DicTipMate ;
      private short aP1_DicNroSeq ;
      private short aP2_DisNroSeq ;
      private string aP3_IndDirecao ;
      private string aP4_ValCont1 ;
      private short aP5_DicNroSeq1 ;
      private short aP6_DisNroSeq1 ;
      private string aP7_TipEntiNew ;
      private string aP8_IndFim1 ;
      private string aP9_TipEntiDe ;
      private string aP10_NroEtiqDe ;
      private int aP11_QtdDoctos ;
      private IDataReader P004Q2 ;
      /// <summary>
      /// Runs the cursors and statements by index. It is created in initialize, so execute or
      /// executeSubmit must call initialize before any cursor is used.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P004Q2_A124AutNom ;
      private bool[] P004Q2_n124AutNom ;
      private int[] P004Q2_A120AutNro ;
      private IDataReader P004Q5 ;
      private string[] P004Q5_A20TidCod ;
      private bool[] P004Q5_n20TidCod ;
      private string[] P004Q5_A8TidCodDi ;
      private bool[] P004Q5_n8TidCodDi ;
      private string[] P004Q5_A697ScdCod ;
      private bool[] P004Q5_n697ScdCod ;
      private int[] P004Q5_A68DocNro ;
      private int[] P004Q5_A112CedNro ;
      private short[] P004Q5_A113CedNro ;
      private short[] P004Q5_A699CedNro ;
      private short[] P004Q5_A700CedNro ;
      private string[] P004Q5_A696ScdTip ;
      private bool[] P004Q5_n696ScdTip ;
      private short[] P004Q5_A701ScdNro ;
      private short[] P004Q5_A702ScdNro ;
      private short[] P004Q5_A703ScdNro ;
      private IDataReader P004Q6 ;
      private string[] P004Q6_A20TidCod ;
      private bool[] P004Q6_n20TidCod ;
      private string[] P004Q6_A8TidCodDi ;
      private bool[] P004Q6_n8TidCodDi ;
      private string[] P004Q6_A697ScdCod ;
      private bool[] P004Q6_n697ScdCod ;
      private int[] P004Q6_A68DocNro ;
      private short[] P004Q6_A699CedNro ;
      private short[] P004Q6_A700CedNro ;
      private int[] P004Q6_A112CedNro ;
      private short[] P004Q6_A113CedNro ;
      private string[] P004Q6_A696ScdTip ;
      private bool[] P004Q6_n696ScdTip ;
      private short[] P004Q6_A701ScdNro ;
      private short[] P004Q6_A702ScdNro ;
      private short[] P004Q6_A703ScdNro ;
   }

}
