/*
 * Applies two one-time data steps, each keyed by a code, and relies on pgsp097 to check and record
 * whether a code has already run. The first step runs a single statement and marks the Emt012
 * table as changed in the smart cache. The second step reads rows from cursor 1 and maps each
 * material-type code to a fixed description. It then passes the code and description to pgrp001
 * under the table name "FORMATOAPR". The cursors and their buffers come from initialize, which
 * must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pupg84 : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it owns its context, so cleanup closes the connections.
      /// </summary>
      public pupg84( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pupg84( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a freshly initialized copy of this procedure on the thread pool, carrying the
      /// caller's culture.
      /// </summary>
      public void executeSubmit( )
      {
         pupg84 objpupg84;
         objpupg84 = new pupg84();
         objpupg84.context.SetSubmitInitialConfig(context);
         objpupg84.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupg84);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg84)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Runs each step only when pgsp097 reports "N" for its code. After the step's work is done,
      /// the same helper marks the code as run.
      /// </summary>
      void executePrivate( )
      {
         AV9RudCod = "24.01F";
         // Asks pgsp097 whether the code has already run; the answer arrives through the out
         // parameter AV8JaRodou.
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV9RudCod, out  AV8JaRodou) ;
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P01OA2 */
            pr_default.execute(0);
            pr_default.close(0);
            // Tells the smart cache that Emt012 changed after the statement above.
            dsDefault.SmartCacheProvider.SetUpdated("Emt012") ;
            /* End For */
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV9RudCod, out  AV8JaRodou) ;
         }
         AV9RudCod = "24.02A";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV9RudCod, out  AV8JaRodou) ;
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P01OA3 */
            pr_default.execute(1);
            // Visits every row of cursor 1 until status 101, the end of the rows.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A624FmgTipCont = P01OA3_A624FmgTipCont[0] ;
               A252FmgTipMate = P01OA3_A252FmgTipMate[0] ;
               AV18CodModelo = A252FmgTipMate;
               // Maps the code to its description. For example, "PAT" gives "Patente" and "ARQ"
               // gives "Documentos arquivísticos".
               if ( StringUtil.StrCmp(AV18CodModelo, "MNT") == 0 )
               {
                  AV19DscModelo = "Monografia no todo";
               }
               else if ( StringUtil.StrCmp(AV18CodModelo, "PPT") == 0 )
               {
                  AV19DscModelo = "Publicação periódica como um todo";
               }
               else if ( StringUtil.StrCmp(AV18CodModelo, "APP") == 0 )
               {
                  AV19DscModelo = "Analítica de publicação periódica";
               }
               else if ( StringUtil.StrCmp(AV18CodModelo, "TAC") == 0 )
               {
                  AV19DscModelo = "Trabalho acadêmico";
               }
               else if ( StringUtil.StrCmp(AV18CodModelo, "EVE") == 0 )
               {
                  AV19DscModelo = "Eventos como um todo";
               }
               else if ( StringUtil.StrCmp(AV18CodModelo, "PAT") == 0 )
               {
                  AV19DscModelo = "Patente";
               }
               else if ( StringUtil.StrCmp(AV18CodModelo, "LEG") == 0 )
               {
                  AV19DscModelo = "Legislação/Jurisprudência";
               }
               else if ( StringUtil.StrCmp(AV18CodModelo, "ARQ") == 0 )
               {
                  AV19DscModelo = "Documentos arquivísticos";
               }
               else
               {
                  // Any code that is not listed, including an empty one, falls back to this
                  // generic description.
                  AV19DscModelo = "Outros formatos";
               }
               AV11TgeCodTabela = "FORMATOAPR";
               AV10TgeCodChave = AV18CodModelo;
               AV12TgeValConteudo = AV19DscModelo;
               // The action text is passed by ref, so it is set again on every row in case the
               // callee changed it.
               GXt_char1 = "MUDAR##";
               // Hands pgrp001 the action, the table name, the code as key and the description as
               // value, once per row.
               new pgrp001(context ).execute( ref  GXt_char1, ref  AV11TgeCodTabela, ref  AV10TgeCodChave, ref  AV12TgeValConteudo) ;
               /* End For */
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Marks the step as done only after every row has been processed.
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV9RudCod, out  AV8JaRodou) ;
         }
         cleanup();
      }

      /// <summary>
      /// Commits first, closes the connections only when this instance owns its context, then ends
      /// the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupg84",pr_default);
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
         AV9RudCod = "";
         AV8JaRodou = "";
         scmdbuf = "";
         P01OA3_A624FmgTipCont = new string[] {""} ;
         P01OA3_A252FmgTipMate = new string[] {""} ;
         A624FmgTipCont = "";
         A252FmgTipMate = "";
         AV18CodModelo = "";
         AV19DscModelo = "";
         AV11TgeCodTabela = "";
         AV10TgeCodChave = "";
         AV12TgeValConteudo = "";
         GXt_char1 = "";
         // Cursor 0 returns no columns. Cursor 1 fills the two one-element buffers, in the order
         // the cursor returns its columns.
         pr_default = new DataStoreProvider(context, new pupg84__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01OA3_A624FmgTipCont, P01OA3_A252FmgTipMate
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9RudCod ;
      private string AV8JaRodou ;
      private string scmdbuf ;
      private string A624FmgTipCont ;
      private string A252FmgTipMate ;
      private string AV18CodModelo ;
      private string AV19DscModelo ;
      private string AV11TgeCodTabela ;
      private string AV10TgeCodChave ;
      private string AV12TgeValConteudo ;
      private string GXt_char1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01OA3_A624FmgTipCont ;
      private string[] P01OA3_A252FmgTipMate ;
   }

}
