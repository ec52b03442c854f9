/*
 * Runs a fixed series of one-time database maintenance steps, each keyed by a step code in
 * AV26RudCod such as "19.02A". For each code, pgsp097 is called with "VERIFICA SE JA RODOU". The
 * step's body runs only when the returned flag is "N", and its last action calls pgsp097 with
 * "MARCA COMO JA RODADO" for the same code. The bodies lock tables, run numbered statements
 * through pr_default, rewrite columns row by row from the one-element buffers registered in
 * initialize, and call other procedures. This class commits the data stores in cleanup, after the
 * last step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pupg69 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores. IsMain is set
      /// true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public pupg69( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain stays false so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pupg69( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come first because pr_default and every row buffer are
      /// created there.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the steps on a thread-pool thread, using a new instance whose context takes this
      /// context's submit settings. The call returns before the work ends, and any failure is only
      /// logged by executePrivateCatch.
      /// </summary>
      public void executeSubmit( )
      {
         pupg69 objpupg69;
         objpupg69 = new pupg69();
         objpupg69.context.SetSubmitInitialConfig(context);
         objpupg69.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg69);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg69)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Each step follows the same guard: ask pgsp097 about the code, run the body only on "N",
         // and mark the code only after the body's last action. If a body throws, the mark call is
         // never reached for that code.
         AV26RudCod = "19.02A";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV26RudCod, out  AV25JaRodou) ;
         if ( StringUtil.StrCmp(AV25JaRodou, "N") == 0 )
         {
            // NOWAIT makes the lock statement fail at once instead of waiting when another session
            // holds a conflicting lock on the table. The lock is taken before the statement that
            // follows it runs.
            cmdBuffer = " LOCK TABLE T0093 IN EXCLUSIVE MODE NOWAIT ";
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // Statement 0 has no output buffers in the initialize table, so it is executed and
            // closed at once. SetUpdated then flags T0093 as changed in the smart cache, so cached
            // reads of it are not reused.
            pr_default.execute(0);
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("T0093");
            // mudaversaomultiacervo runs before the mark call, so if it fails, the code 19.02A
            // stays unmarked.
            new mudaversaomultiacervo(context ).execute( ) ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV26RudCod, out  AV25JaRodou) ;
         }
         // Same shape as 19.02A, but it locks T0097 and runs statement 1.
         AV26RudCod = "19.02B";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV26RudCod, out  AV25JaRodou) ;
         if ( StringUtil.StrCmp(AV25JaRodou, "N") == 0 )
         {
            cmdBuffer = " LOCK TABLE T0097 IN EXCLUSIVE MODE NOWAIT ";
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            pr_default.execute(1);
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("T0097");
            new mudaversaomultiacervo(context ).execute( ) ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV26RudCod, out  AV25JaRodou) ;
         }
         AV26RudCod = "19.02C";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV26RudCod, out  AV25JaRodou) ;
         if ( StringUtil.StrCmp(AV25JaRodou, "N") == 0 )
         {
            // Statement 2 runs before pbap002a. The two arguments are passed by ref, so they are
            // set again before every call in case the callee changed them.
            pr_default.execute(2);
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            AV23IndPrdBase = "2";
            AV38TipFormat = "M";
            new pbap002a(context ).execute( ref  AV23IndPrdBase, ref  AV38TipFormat) ;
            // T0006 is locked before statement 3 and the two row loops that follow.
            cmdBuffer = " LOCK TABLE T0006 IN EXCLUSIVE MODE NOWAIT ";
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            pr_default.execute(3);
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("T0006");
            // Reads rows of statement 4 until its status is 101. readNext at the bottom of the
            // loop refills the P00N26 buffers for the next pass.
            pr_default.execute(4);
            while ( (pr_default.getStatus(4) != 101) )
            {
               A407CecCampo1L = P00N26_A407CecCampo1L[0];
               A1125CecNroDiaS = P00N26_A1125CecNroDiaS[0];
               n1125CecNroDiaS = P00N26_n1125CecNroDiaS[0];
               A16UndCod = P00N26_A16UndCod[0];
               A51TiuCod = P00N26_A51TiuCod[0];
               A24CaeCod = P00N26_A24CaeCod[0];
               // When the text column is not blank, its first character becomes the number and the
               // text is emptied. For example, "3abc" gives A1125CecNroDiaS 3, n-flag false and
               // A407CecCampo1L "". A blank row keeps the values it was read with.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A407CecCampo1L)) )
               {
                  A1125CecNroDiaS = (short)(NumberUtil.Val( StringUtil.Substring( A407CecCampo1L, 1, 1), "."));
                  n1125CecNroDiaS = false;
                  A407CecCampo1L = "";
               }
               // Every row read is written back through statement 5, changed or not, with the
               // three code columns as the last arguments.
               pr_default.execute(5, new Object[] {A407CecCampo1L, n1125CecNroDiaS, A1125CecNroDiaS, A16UndCod, A51TiuCod, A24CaeCod});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("T0093");
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // Nested read: for each row of statement 6, statement 7 is opened with that row's
            // A5DocNro. Inner rows are rewritten before the outer cursor moves on.
            pr_default.execute(6);
            while ( (pr_default.getStatus(6) != 101) )
            {
               A5DocNro = P00N28_A5DocNro[0];
               A9PerNro = P00N28_A9PerNro[0];
               n9PerNro = P00N28_n9PerNro[0];
               A506DocInd1 = P00N28_A506DocInd1[0];
               pr_default.execute(7, new Object[] {A5DocNro});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A523DoeDatBaix = P00N29_A523DoeDatBaix[0];
                  A528DoeDesMoti = P00N29_A528DoeDesMoti[0];
                  A16UndCod = P00N29_A16UndCod[0];
                  A17DoeNroSequ = P00N29_A17DoeNroSequ[0];
                  // A date equal to DateTime.MinValue counts as empty and gives "Corrente". Any
                  // other date gives "Cessado", so the text is replaced on every inner row.
                  if ( (DateTime.MinValue==A523DoeDatBaix) )
                  {
                     A528DoeDesMoti = "Corrente";
                  }
                  else
                  {
                     A528DoeDesMoti = "Cessado";
                  }
                  // Statement 8 takes the new text first, then A5DocNro, A16UndCod and
                  // A17DoeNroSequ.
                  pr_default.execute(8, new Object[] {A528DoeDesMoti, A5DocNro, A16UndCod, A17DoeNroSequ});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("T0049");
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               pr_default.readNext(6);
            }
            pr_default.close(6);
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV26RudCod, out  AV25JaRodou) ;
         }
         AV26RudCod = "20.01A";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV26RudCod, out  AV25JaRodou) ;
         if ( StringUtil.StrCmp(AV25JaRodou, "N") == 0 )
         {
            // Only the first row of statement 9 is used, because the loop breaks after one pass.
            // Its value is saved in AV14CfgValConteudo, and statement 10 runs for its A158CfgCod.
            pr_default.execute(9);
            while ( (pr_default.getStatus(9) != 101) )
            {
               A158CfgCod = P00N211_A158CfgCod[0];
               A425CfgValCont = P00N211_A425CfgValCont[0];
               AV14CfgValConteudo = A425CfgValCont;
               pr_default.execute(10, new Object[] {A158CfgCod});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(9);
            // pbap002a runs between statement 10 and statement 11, with the same "2" and "M"
            // arguments used in step 19.02C.
            AV23IndPrdBase = "2";
            AV38TipFormat = "M";
            new pbap002a(context ).execute( ref  AV23IndPrdBase, ref  AV38TipFormat) ;
            // Statement 11 receives the value captured from statement 9. If statement 9 returned
            // no row, AV14CfgValConteudo keeps the value set in initialize.
            pr_default.execute(11, new Object[] {AV14CfgValConteudo});
            pr_default.close(11);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            new mudaversaomultiacervo(context ).execute( ) ;
            // pbap002c runs after mudaversaomultiacervo and before the code is marked.
            new pbap002c(context ).execute( ) ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV26RudCod, out  AV25JaRodou) ;
         }
         AV26RudCod = "20.01B";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV26RudCod, out  AV25JaRodou) ;
         if ( StringUtil.StrCmp(AV25JaRodou, "N") == 0 )
         {
            // This step only calls one procedure, with the bounds 0 and 999999, and then marks the
            // code.
            new tratadoccodautorpara090b(context ).execute(  0,  999999) ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV26RudCod, out  AV25JaRodou) ;
         }
         AV26RudCod = "20.01C";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV26RudCod, out  AV25JaRodou) ;
         if ( StringUtil.StrCmp(AV25JaRodou, "N") == 0 )
         {
            // For each row of statement 12, the configuration text is rebuilt and written back
            // through statement 13, keyed by A1TidCod.
            pr_default.execute(12);
            while ( (pr_default.getStatus(12) != 101) )
            {
               A952TidValConf = P00N214_A952TidValConf[0];
               A1TidCod = P00N214_A1TidCod[0];
               AV40TidValConfigEtqLombada = A952TidValConf;
               AV43NovaConfigEtqLombada = "";
               AV42ConfigEtqDesfrangalhada = "";
               // The text is walked two characters at a time at positions 1, 3, ... 49, which
               // gives 25 pairs covering the first 50 characters. Any text past position 50 is
               // dropped. For example, "019B03" splits into "01", "9B", "03" and becomes "01CA03".
               AV41i = 1;
               while ( AV41i <= 50 )
               {
                  AV42ConfigEtqDesfrangalhada = StringUtil.Substring( AV40TidValConfigEtqLombada, AV41i, 2);
                  // The comparison ignores case, so "9b" is replaced too. Only pairs that start at
                  // an odd position match: "A9B0" splits into "A9" and "B0" and stays as it is.
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV42ConfigEtqDesfrangalhada), "9B") == 0 )
                  {
                     AV42ConfigEtqDesfrangalhada = "CA";
                  }
                  // Both parts are trimmed before they are joined, so spaces at the ends of a pair
                  // are lost and later pairs shift left in the result.
                  AV43NovaConfigEtqLombada = StringUtil.Trim( AV43NovaConfigEtqLombada) + StringUtil.Trim( AV42ConfigEtqDesfrangalhada);
                  AV41i = (short)(AV41i+1);
                  AV41i = (short)(AV41i+1);
               }
               // The rebuilt text replaces the column for the row even when no pair was changed.
               A952TidValConf = AV43NovaConfigEtqLombada;
               pr_default.execute(13, new Object[] {A952TidValConf, A1TidCod});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("T0001");
               pr_default.readNext(12);
            }
            pr_default.close(12);
            // Every row returned by statement 14 gets A1120DisTipVali "a" with its n-flag cleared.
            // The row is written through statement 15, with A198DicTipMate, A199DicNroSequ and
            // A202DisNroSequ as the last arguments.
            pr_default.execute(14);
            while ( (pr_default.getStatus(14) != 101) )
            {
               A203DisCodSubc = P00N216_A203DisCodSubc[0];
               A201DicNroEtiq = P00N216_A201DicNroEtiq[0];
               A1120DisTipVali = P00N216_A1120DisTipVali[0];
               n1120DisTipVali = P00N216_n1120DisTipVali[0];
               A202DisNroSequ = P00N216_A202DisNroSequ[0];
               A199DicNroSequ = P00N216_A199DicNroSequ[0];
               A198DicTipMate = P00N216_A198DicTipMate[0];
               A201DicNroEtiq = P00N216_A201DicNroEtiq[0];
               A1120DisTipVali = "a";
               n1120DisTipVali = false;
               pr_default.execute(15, new Object[] {n1120DisTipVali, A1120DisTipVali, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("MAT002");
               pr_default.readNext(14);
            }
            pr_default.close(14);
            // The same rewrite is done with "b" for the rows of statement 16, through statement
            // 17. It runs after the "a" pass.
            pr_default.execute(16);
            while ( (pr_default.getStatus(16) != 101) )
            {
               A203DisCodSubc = P00N218_A203DisCodSubc[0];
               A201DicNroEtiq = P00N218_A201DicNroEtiq[0];
               A1120DisTipVali = P00N218_A1120DisTipVali[0];
               n1120DisTipVali = P00N218_n1120DisTipVali[0];
               A202DisNroSequ = P00N218_A202DisNroSequ[0];
               A199DicNroSequ = P00N218_A199DicNroSequ[0];
               A198DicTipMate = P00N218_A198DicTipMate[0];
               A201DicNroEtiq = P00N218_A201DicNroEtiq[0];
               A1120DisTipVali = "b";
               n1120DisTipVali = false;
               pr_default.execute(17, new Object[] {n1120DisTipVali, A1120DisTipVali, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
               pr_default.close(17);
               dsDefault.SmartCacheProvider.SetUpdated("MAT002");
               pr_default.readNext(16);
            }
            pr_default.close(16);
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV26RudCod, out  AV25JaRodou) ;
         }
         // cleanup is reached only when no step throws, because executePrivate has no try or
         // finally around the steps.
         cleanup();
      }

      /// <summary>
      /// Commits under the name "pupg69" and closes the connections only for a standalone instance,
      /// then exits the application.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupg69",pr_default);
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
      /// Sets every variable and buffer to its starting value and builds pr_default. pr_default
      /// must exist before executePrivate runs any statement.
      /// </summary>
      public override void initialize( )
      {
         AV26RudCod = "";
         AV25JaRodou = "";
         cmdBuffer = "";
         AV23IndPrdBase = "";
         AV38TipFormat = "";
         scmdbuf = "";
         P00N26_A407CecCampo1L = new string[] {""} ;
         P00N26_A1125CecNroDiaS = new short[1] ;
         P00N26_n1125CecNroDiaS = new bool[] {false} ;
         P00N26_A16UndCod = new short[1] ;
         P00N26_A51TiuCod = new string[] {""} ;
         P00N26_A24CaeCod = new short[1] ;
         A407CecCampo1L = "";
         A51TiuCod = "";
         P00N28_A5DocNro = new int[1] ;
         P00N28_A9PerNro = new int[1] ;
         P00N28_n9PerNro = new bool[] {false} ;
         P00N28_A506DocInd1 = new string[] {""} ;
         A506DocInd1 = "";
         P00N29_A5DocNro = new int[1] ;
         P00N29_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
         P00N29_A528DoeDesMoti = new string[] {""} ;
         P00N29_A16UndCod = new short[1] ;
         P00N29_A17DoeNroSequ = new short[1] ;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         P00N211_A158CfgCod = new string[] {""} ;
         P00N211_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV14CfgValConteudo = "";
         P00N214_A952TidValConf = new string[] {""} ;
         P00N214_A1TidCod = new string[] {""} ;
         A952TidValConf = "";
         A1TidCod = "";
         AV40TidValConfigEtqLombada = "";
         AV43NovaConfigEtqLombada = "";
         AV42ConfigEtqDesfrangalhada = "";
         P00N216_A203DisCodSubc = new string[] {""} ;
         P00N216_A201DicNroEtiq = new string[] {""} ;
         P00N216_A1120DisTipVali = new string[] {""} ;
         P00N216_n1120DisTipVali = new bool[] {false} ;
         P00N216_A202DisNroSequ = new short[1] ;
         P00N216_A199DicNroSequ = new short[1] ;
         P00N216_A198DicTipMate = new string[] {""} ;
         A203DisCodSubc = "";
         A201DicNroEtiq = "";
         A1120DisTipVali = "";
         A198DicTipMate = "";
         P00N218_A203DisCodSubc = new string[] {""} ;
         P00N218_A201DicNroEtiq = new string[] {""} ;
         P00N218_A1120DisTipVali = new string[] {""} ;
         P00N218_n1120DisTipVali = new bool[] {false} ;
         P00N218_A202DisNroSequ = new short[1] ;
         P00N218_A199DicNroSequ = new short[1] ;
         P00N218_A198DicTipMate = new string[] {""} ;
         // The outer array is indexed by statement number, 0 to 17. Each statement that returns
         // rows has its one-element buffers listed in column order. The execute-only statements
         // have empty entries.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pupg69__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00N26_A407CecCampo1L, P00N26_A1125CecNroDiaS, P00N26_n1125CecNroDiaS, P00N26_A16UndCod, P00N26_A51TiuCod, P00N26_A24CaeCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00N28_A5DocNro, P00N28_A9PerNro, P00N28_n9PerNro, P00N28_A506DocInd1
               }
               , new Object[] {
               P00N29_A5DocNro, P00N29_A523DoeDatBaix, P00N29_A528DoeDesMoti, P00N29_A16UndCod, P00N29_A17DoeNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               P00N211_A158CfgCod, P00N211_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00N214_A952TidValConf, P00N214_A1TidCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00N216_A203DisCodSubc, P00N216_A201DicNroEtiq, P00N216_A1120DisTipVali, P00N216_n1120DisTipVali, P00N216_A202DisNroSequ, P00N216_A199DicNroSequ, P00N216_A198DicTipMate
               }
               , new Object[] {
               }
               , new Object[] {
               P00N218_A203DisCodSubc, P00N218_A201DicNroEtiq, P00N218_A1120DisTipVali, P00N218_n1120DisTipVali, P00N218_A202DisNroSequ, P00N218_A199DicNroSequ, P00N218_A198DicTipMate
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code, so the run starts with no error left over from earlier
         // work.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields loaded from the P00N buffers for the current row. They are changed in place and
      /// passed back into the update statements.
      /// </summary>
      private short A1125CecNroDiaS ;
      private short A16UndCod ;
      private short A24CaeCod ;
      private short A17DoeNroSequ ;
      /// <summary>
      /// Pair position for the 20.01C rebuild. It steps by 2 from 1 and ends at 51.
      /// </summary>
      private short AV41i ;
      private short A202DisNroSequ ;
      private short A199DicNroSequ ;
      private int A5DocNro ;
      private int A9PerNro ;
      /// <summary>
      /// Step code currently being checked, and the flag pgsp097 returns through its out argument.
      /// </summary>
      private string AV26RudCod ;
      private string AV25JaRodou ;
      private string cmdBuffer ;
      private string AV23IndPrdBase ;
      private string AV38TipFormat ;
      private string scmdbuf ;
      private string A407CecCampo1L ;
      private string A51TiuCod ;
      private string A506DocInd1 ;
      private string A528DoeDesMoti ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      /// <summary>
      /// Value kept from the first row of statement 9 until statement 11 runs.
      /// </summary>
      private string AV14CfgValConteudo ;
      private string A952TidValConf ;
      private string A1TidCod ;
      private string AV40TidValConfigEtqLombada ;
      private string AV43NovaConfigEtqLombada ;
      private string AV42ConfigEtqDesfrangalhada ;
      private string A203DisCodSubc ;
      private string A201DicNroEtiq ;
      private string A1120DisTipVali ;
      private string A198DicTipMate ;
      private DateTime A523DoeDatBaix ;
      /// <summary>
      /// Flags that are passed alongside their column values into updates, and cleared whenever the
      /// code assigns a value.
      /// </summary>
      private bool n1125CecNroDiaS ;
      private bool n9PerNro ;
      private bool n1120DisTipVali ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Command reused for each table lock. It is dropped right after it executes and then built
      /// again for the next lock.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that pr_default fills for each row read. The loops copy element 0 into
      /// the matching A fields.
      /// </summary>
      private string[] P00N26_A407CecCampo1L ;
      private short[] P00N26_A1125CecNroDiaS ;
      private bool[] P00N26_n1125CecNroDiaS ;
      private short[] P00N26_A16UndCod ;
      private string[] P00N26_A51TiuCod ;
      private short[] P00N26_A24CaeCod ;
      private int[] P00N28_A5DocNro ;
      private int[] P00N28_A9PerNro ;
      private bool[] P00N28_n9PerNro ;
      private string[] P00N28_A506DocInd1 ;
      private int[] P00N29_A5DocNro ;
      private DateTime[] P00N29_A523DoeDatBaix ;
      private string[] P00N29_A528DoeDesMoti ;
      private short[] P00N29_A16UndCod ;
      private short[] P00N29_A17DoeNroSequ ;
      private string[] P00N211_A158CfgCod ;
      private string[] P00N211_A425CfgValCont ;
      private string[] P00N214_A952TidValConf ;
      private string[] P00N214_A1TidCod ;
      private string[] P00N216_A203DisCodSubc ;
      private string[] P00N216_A201DicNroEtiq ;
      private string[] P00N216_A1120DisTipVali ;
      private bool[] P00N216_n1120DisTipVali ;
      private short[] P00N216_A202DisNroSequ ;
      private short[] P00N216_A199DicNroSequ ;
      private string[] P00N216_A198DicTipMate ;
      private string[] P00N218_A203DisCodSubc ;
      private string[] P00N218_A201DicNroEtiq ;
      private string[] P00N218_A1120DisTipVali ;
      private bool[] P00N218_n1120DisTipVali ;
      private short[] P00N218_A202DisNroSequ ;
      private short[] P00N218_A199DicNroSequ ;
      private string[] P00N218_A198DicTipMate ;
   }

}
