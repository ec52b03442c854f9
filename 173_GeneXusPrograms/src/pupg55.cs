/*
 * Runs a set of one-time data migration steps against the default data store, and records each
 * step as done so that a later run skips it. For each step, S111 reads the stored flag for the
 * code in AV9RudCod. The step's statements and calls then run only while that flag is "N". S121
 * writes "S" for the same code. The cursors are addressed by index through pr_default and read
 * into buffers wired up in initialize. Because of that, initialize must run before executePrivate.
 * The pupg55__default helper supplies the statement for each cursor index.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pupg55 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns its context, so IsMain is
      /// true and cleanup later closes the connections.
      /// </summary>
      public pupg55( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and sets IsMain to
      /// false, so the connections are left open for the caller.
      /// </summary>
      public pupg55( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; initialize must come first because it allocates the buffers and
      /// the data store provider that executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure in the background on a thread pool thread, using a fresh instance whose
      /// own context is configured from this one. PropagateCulture carries the caller's culture
      /// onto the worker thread.
      /// </summary>
      public void executeSubmit( )
      {
         pupg55 objpupg55;
         objpupg55 = new pupg55();
         objpupg55.context.SetSubmitInitialConfig(context);
         objpupg55.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupg55);
      }

      /// <summary>
      /// Worker-thread body for executeSubmit; stateInfo is the instance queued there. Any
      /// exception is written to the event log rather than rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg55)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs three steps in a fixed order. Each step first calls S111 to load the flag for its
      /// code, and is skipped when the flag is not "N". Every path ends in cleanup, which commits
      /// the work.
      /// </summary>
      void executePrivate( )
      {
         // Key looked up by S111 and later written by S121 for the first step.
         AV9RudCod = "13.03A";
         S111 ();
         // Stops right away, committing whatever has run so far, when a routine has set
         // returnInSub.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // For example, a stored flag of "S" for this code skips the whole block, while a missing
         // row or "N" runs it.
         if ( StringUtil.StrCmp(AV21JaRodou, "N") == 0 )
         {
            /* Using cursor P00MO2 */
            pr_default.execute(0);
            pr_default.close(0);
            // Tells the smart cache that GST017 changed, so cached reads of that table are not
            // reused after the statement above.
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            /* End For */
            GXt_char1 = "1";
            GXt_char2 = "M";
            // Both arguments are passed by ref, so they are held in scratch fields that are set
            // just before the call.
            new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
            /* Using cursor P00MO3 */
            pr_default.execute(1);
            // Works as a "first row" read: the break after one pass keeps only the first row
            // returned.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A158CfgCod = P00MO3_A158CfgCod[0] ;
               A423CfgIndLibU = P00MO3_A423CfgIndLibU[0] ;
               A425CfgValCont = P00MO3_A425CfgValCont[0] ;
               AV24CfgValConteudo = A425CfgValCont;
               if (true) break;
            }
            // The value read above goes to cursor 2 as its parameter. If cursor 1 returned no row,
            // the empty string set in initialize is passed instead.
            pr_default.close(1);
            /* Using cursor P00MO4 */
            pr_default.execute(2, new Object[] {AV24CfgValConteudo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            /* Using cursor P00MO5 */
            pr_default.execute(3);
            // Visits every row of cursor 3 and hands each one to pgsp160 with a volume of 0.
            // Status 101 marks the end of the rows.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A5DocNro = P00MO5_A5DocNro[0] ;
               A87DavNroSeq = P00MO5_A87DavNroSeq[0] ;
               A458DavNomArqu = P00MO5_A458DavNomArqu[0] ;
               A459DavTipArqu = P00MO5_A459DavTipArqu[0] ;
               new pgsp160(context ).execute(  A5DocNro, 0,  A87DavNroSeq,  A458DavNomArqu,  A459DavTipArqu,  " ",  0) ;
               // Progress text that shows the document number, formatted to a width of 10 with no
               // decimals.
               context.StatusMessage( "Migrando Vínculos - Não seriadas. DOC "+StringUtil.Str( (decimal)(A5DocNro), 10, 0));
               /* End For */
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P00MO6 */
            pr_default.execute(4);
            // Same pattern as the loop above, but it passes the row's own volume number to pgsp160
            // in place of 0.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A620FavCampo1L = P00MO6_A620FavCampo1L[0] ;
               A5DocNro = P00MO6_A5DocNro[0] ;
               A22DvoNroVolu = P00MO6_A22DvoNroVolu[0] ;
               A115FavNroSeq = P00MO6_A115FavNroSeq[0] ;
               A621FavNomArqu = P00MO6_A621FavNomArqu[0] ;
               A622FavTipArqu = P00MO6_A622FavTipArqu[0] ;
               A16UndCod = P00MO6_A16UndCod[0] ;
               A17DoeNroSequ = P00MO6_A17DoeNroSequ[0] ;
               A23DvoNroTomo = P00MO6_A23DvoNroTomo[0] ;
               new pgsp160(context ).execute(  A5DocNro,  A22DvoNroVolu,  A115FavNroSeq,  A621FavNomArqu,  A622FavTipArqu,  " ",  0) ;
               context.StatusMessage( "Migrando Vínculos - Seriadas. DOC "+StringUtil.Str( (decimal)(A5DocNro), 10, 0));
               /* End For */
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // The step is marked as done only after both loops finish, so an exception thrown
            // earlier leaves it unmarked and it will run again next time.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Second step. It runs one statement and the same pbap002a call, then marks itself done.
         AV9RudCod = "13.03B";
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( StringUtil.StrCmp(AV21JaRodou, "N") == 0 )
         {
            /* Using cursor P00MO7 */
            pr_default.execute(5);
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            /* End For */
            GXt_char2 = "1";
            GXt_char1 = "M";
            new pbap002a(context ).execute( ref  GXt_char2, ref  GXt_char1) ;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Third step, built the same way as the second but using cursor 6.
         AV9RudCod = "13.04A";
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( StringUtil.StrCmp(AV21JaRodou, "N") == 0 )
         {
            /* Using cursor P00MO8 */
            pr_default.execute(6);
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            /* End For */
            GXt_char2 = "1";
            GXt_char1 = "M";
            new pbap002a(context ).execute( ref  GXt_char2, ref  GXt_char1) ;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Normal end: commits and releases everything through cleanup.
         cleanup();
      }

      /// <summary>
      /// Sets AV21JaRodou from the first stored row for AV9RudCod. It starts at "N" so that a code
      /// with no row counts as not yet run.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICA SE JA RODOU' Routine */
         AV21JaRodou = "N";
         /* Using cursor P00MO9 */
         pr_default.execute(7, new Object[] {AV9RudCod});
         // Only the first matching row is used; if there is no row, the loop never runs and the
         // "N" default stays.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A107RudCod = P00MO9_A107RudCod[0] ;
            A871RudIndExec = P00MO9_A871RudIndExec[0] ;
            AV21JaRodou = A871RudIndExec;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Records AV9RudCod as run by writing it with the flag "S". It then runs a second statement
      /// keyed by the same code, and marks T0056 as changed in the smart cache after each
      /// statement.
      /// </summary>
      protected void S121( )
      {
         /* 'MARCA COMO JA RODADO' Routine */
         A107RudCod = AV9RudCod;
         A871RudIndExec = "S";
         /* Using cursor P00MO10 */
         pr_default.execute(8, new Object[] {A107RudCod, A871RudIndExec});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
         // A status of 1 from the write is reported through Gx_err and the GXM_noupdate message.
         // The run continues either way.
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
         /* Using cursor P00MO11 */
         pr_default.execute(9, new Object[] {AV9RudCod});
         // This second statement runs whatever the outcome of the first one.
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
      }

      /// <summary>
      /// Commits before anything is closed. It closes the connections only when this instance owns
      /// its context, and then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupg55",pr_default);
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
      /// Resets the working fields and allocates one-element buffers that receive each fetched row
      /// at index 0. It then builds the data store provider that links each cursor to those
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         AV9RudCod = "";
         AV21JaRodou = "";
         scmdbuf = "";
         P00MO3_A158CfgCod = new string[] {""} ;
         P00MO3_A423CfgIndLibU = new string[] {""} ;
         P00MO3_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A423CfgIndLibU = "";
         A425CfgValCont = "";
         AV24CfgValConteudo = "";
         P00MO5_A5DocNro = new int[1] ;
         P00MO5_A87DavNroSeq = new short[1] ;
         P00MO5_A458DavNomArqu = new string[] {""} ;
         P00MO5_A459DavTipArqu = new string[] {""} ;
         A458DavNomArqu = "";
         A459DavTipArqu = "";
         P00MO6_A620FavCampo1L = new string[] {""} ;
         P00MO6_A5DocNro = new int[1] ;
         P00MO6_A22DvoNroVolu = new int[1] ;
         P00MO6_A115FavNroSeq = new short[1] ;
         P00MO6_A621FavNomArqu = new string[] {""} ;
         P00MO6_A622FavTipArqu = new string[] {""} ;
         P00MO6_A16UndCod = new short[1] ;
         P00MO6_A17DoeNroSequ = new short[1] ;
         P00MO6_A23DvoNroTomo = new short[1] ;
         A620FavCampo1L = "";
         A621FavNomArqu = "";
         A622FavTipArqu = "";
         GXt_char2 = "";
         GXt_char1 = "";
         P00MO9_A107RudCod = new string[] {""} ;
         P00MO9_A871RudIndExec = new string[] {""} ;
         A107RudCod = "";
         A871RudIndExec = "";
         Gx_emsg = "";
         // The position of each inner array is the cursor index used with pr_default.execute, and
         // its order must match the columns that cursor returns. Empty arrays belong to statements
         // that return no columns.
         pr_default = new DataStoreProvider(context, new pupg55__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00MO3_A158CfgCod, P00MO3_A423CfgIndLibU, P00MO3_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               P00MO5_A5DocNro, P00MO5_A87DavNroSeq, P00MO5_A458DavNomArqu, P00MO5_A459DavTipArqu
               }
               , new Object[] {
               P00MO6_A620FavCampo1L, P00MO6_A5DocNro, P00MO6_A22DvoNroVolu, P00MO6_A115FavNroSeq, P00MO6_A621FavNomArqu, P00MO6_A622FavTipArqu, P00MO6_A16UndCod, P00MO6_A17DoeNroSequ, P00MO6_A23DvoNroTomo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MO9_A107RudCod, P00MO9_A871RudIndExec
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A87DavNroSeq ;
      private short A115FavNroSeq ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int GX_INS47 ;
      /// <summary>
      /// Code of the current step, set before each S111 and S121 call.
      /// </summary>
      private string AV9RudCod ;
      /// <summary>
      /// Flag that S111 loads for the current code; "N" means the step still has to run.
      /// </summary>
      private string AV21JaRodou ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A423CfgIndLibU ;
      private string A425CfgValCont ;
      private string AV24CfgValConteudo ;
      private string A458DavNomArqu ;
      private string A459DavTipArqu ;
      private string A620FavCampo1L ;
      private string A621FavNomArqu ;
      private string A622FavTipArqu ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A107RudCod ;
      private string A871RudIndExec ;
      private string Gx_emsg ;
      /// <summary>
      /// When true after a routine call, executePrivate commits and exits at once.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00MO3_A158CfgCod ;
      private string[] P00MO3_A423CfgIndLibU ;
      private string[] P00MO3_A425CfgValCont ;
      private int[] P00MO5_A5DocNro ;
      private short[] P00MO5_A87DavNroSeq ;
      private string[] P00MO5_A458DavNomArqu ;
      private string[] P00MO5_A459DavTipArqu ;
      private string[] P00MO6_A620FavCampo1L ;
      private int[] P00MO6_A5DocNro ;
      private int[] P00MO6_A22DvoNroVolu ;
      private short[] P00MO6_A115FavNroSeq ;
      private string[] P00MO6_A621FavNomArqu ;
      private string[] P00MO6_A622FavTipArqu ;
      private short[] P00MO6_A16UndCod ;
      private short[] P00MO6_A17DoeNroSequ ;
      private short[] P00MO6_A23DvoNroTomo ;
      private string[] P00MO9_A107RudCod ;
      private string[] P00MO9_A871RudIndExec ;
   }

}
