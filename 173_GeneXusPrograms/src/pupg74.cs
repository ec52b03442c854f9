/*
 * Runs a fixed sequence of one-time data upgrade steps, each keyed by a code from "20.03C" to
 * "20.03I". For each code it asks pgsp097 whether the step has run, does the step only when the
 * answer is "N", and then calls pgsp097 again with the marking action so the step is skipped next
 * time. The steps call other programs, rewrite part of a configuration value through cursors 0 to
 * 3, and run statements through cursors 4 and 5, flagging each changed table for the smart cache.
 * Cursors and their result buffers are wired in initialize, which must run before executePrivate;
 * cleanup commits the work once at the end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.UI;

namespace GeneXus.Programs
{
   public class pupg74 : GXProcedure
   {
      private string AV8RudCod ;
      /// <summary>
      /// Receives the pgsp097 answer; only the exact string "N" lets a step run.
      /// </summary>
      private string AV9JaRodou ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A422CfgDesSign ;
      private string A425CfgValCont ;
      private string AV14CfgValConteudo ;
      private string AV15Caracter ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string cmdBuffer ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that cursor 0 fills with the current row's columns, always read at
      /// index 0.
      /// </summary>
      private string[] P00N72_A158CfgCod ;
      private string[] P00N72_A422CfgDesSign ;
      private string[] P00N72_A425CfgValCont ;
      private string[] P00N74_A158CfgCod ;
      private string[] P00N74_A422CfgDesSign ;
      private string[] P00N74_A425CfgValCont ;
      private GxCommand RGZ ;

      public pupg74( )
      {
         // This instance creates and owns its context, so IsMain is true and cleanup closes the
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pupg74( IGxContext context )
      {
         // The caller's context is shared, so IsMain stays false and cleanup leaves the
         // connections open for the caller.
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // initialize builds pr_default, so it must come before executePrivate touches any cursor.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // The queued run uses a new instance with its own context, set up from this caller's
         // context, so the caller's state is not touched by the background work.
         pupg74 objpupg74;
         objpupg74 = new pupg74();
         objpupg74.context.SetSubmitInitialConfig(context);
         objpupg74.initialize();
         // The work runs on a pool thread in a fresh instance. A failure of the queued run is
         // written to the event log and not rethrown.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg74);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg74)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The same pattern repeats for every code below: ask, run the step only on "N", then mark
         // it with the same code.
         AV8RudCod = "20.03C";
         new GeneXus.Programs.pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            new GeneXus.Programs.criadicionariosdosistema(context ).execute();
            new GeneXus.Programs.pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.03D";
         new GeneXus.Programs.pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            /* Using cursor P00N72 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A158CfgCod = P00N72_A158CfgCod[0];
               A422CfgDesSign = P00N72_A422CfgDesSign[0];
               A425CfgValCont = P00N72_A425CfgValCont[0];
               AV14CfgValConteudo = StringUtil.Trim( A425CfgValCont);
               // Positions are 1-based: this takes the 14th character of the trimmed value, which
               // is empty when the value has 13 or fewer characters.
               AV15Caracter = StringUtil.Substring( AV14CfgValConteudo, 14, 1);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) )
               {
                  // A blank 14th character is replaced by "N". For example, "ABCDEFGHIJKLM" (13
                  // characters) becomes "ABCDEFGHIJKLMN".
                  AV14CfgValConteudo = StringUtil.Substring( AV14CfgValConteudo, 1, 13) + "N";
               }
               // Keeps characters 1-4, puts "C" at position 5, and keeps characters 6-14, so the
               // result has at most 14 characters. For example, "ABCDEFGHIJKLMN" becomes
               // "ABCDCFGHIJKLMN".
               A425CfgValCont = StringUtil.Substring( AV14CfgValConteudo, 1, 4) + "C" + StringUtil.Substring( AV14CfgValConteudo, 6, 9);
               /* Using cursor P00N73 */
               pr_default.execute(1, new Object[] {A425CfgValCont, A158CfgCod});
               pr_default.close(1);
               // Flags GST017 as changed so the smart cache does not serve the pre-update value.
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               // Leaving the loop after the first update means only the first row returned by
               // cursor 0 is rewritten.
               if (true) break;
            }
            pr_default.close(0);
            new GeneXus.Programs.pbap002e(context ).execute(  "COMPLETA") ;
            new GeneXus.Programs.pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.03E";
         new GeneXus.Programs.pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            new GeneXus.Programs.apagaconfiguracao(context ).execute(  "END-BIOMET") ;
            new GeneXus.Programs.pbap002e(context ).execute(  "COMPLETA") ;
            new GeneXus.Programs.pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.03F";
         new GeneXus.Programs.pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            new GeneXus.Programs.pbap002e(context ).execute(  "COMPLETA") ;
            new GeneXus.Programs.pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.03G";
         new GeneXus.Programs.pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            // Unlike step 20.03D, pbap002e runs here before the cursor update rather than after
            // it.
            new GeneXus.Programs.pbap002e(context ).execute(  "COMPLETA") ;
            /* Using cursor P00N74 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A158CfgCod = P00N74_A158CfgCod[0];
               A422CfgDesSign = P00N74_A422CfgDesSign[0];
               A425CfgValCont = P00N74_A425CfgValCont[0];
               // Inserts "NNN" after the first two characters and keeps characters 3-87. For
               // example, "ABCD" becomes "ABNNNCD".
               AV14CfgValConteudo = StringUtil.Substring( A425CfgValCont, 1, 2) + "NNN" + StringUtil.Substring( A425CfgValCont, 3, 85);
               A425CfgValCont = AV14CfgValConteudo;
               /* Using cursor P00N75 */
               pr_default.execute(3, new Object[] {A425CfgValCont, A158CfgCod});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               // As in step 20.03D, only the first row from cursor 2 is updated before the loop
               // exits.
               if (true) break;
            }
            pr_default.close(2);
            new GeneXus.Programs.pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.03H";
         new GeneXus.Programs.pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            GXt_char1 = "2";
            GXt_char2 = "M";
            // The arguments are passed by ref, so temporaries hold the literals; their values
            // after the call are not read.
            new GeneXus.Programs.pbap002a(context ).execute(  ref GXt_char1,  ref GXt_char2) ;
            new GeneXus.Programs.pbap002c(context ).execute();
            /* Using cursor P00N76 */
            pr_default.execute(4);
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("MAT009");
            new GeneXus.Programs.pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.03I";
         new GeneXus.Programs.pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            /* Using cursor P00N77 */
            cmdBuffer=" LOCK TABLE Emt011 IN EXCLUSIVE MODE NOWAIT ";
            // The exclusive table lock runs as its own statement before cursor 5 so that cursor 5
            // works on the locked table.
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // The mask covers not-found and lock-loop conditions for this lock statement.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            pr_default.execute(5);
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("Emt011");
            new GeneXus.Programs.pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         // An exception thrown by any step leaves this method before this line, so the commit in
         // cleanup is not reached.
         cleanup();
      }

      public override void cleanup( )
      {
         // A single commit covers every step that ran in this call.
         context.CommitDataStores("pupg74",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         AV8RudCod = "";
         AV9JaRodou = "";
         scmdbuf = "";
         P00N72_A158CfgCod = new string[] {""} ;
         P00N72_A422CfgDesSign = new string[] {""} ;
         P00N72_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A422CfgDesSign = "";
         A425CfgValCont = "";
         AV14CfgValConteudo = "";
         AV15Caracter = "";
         P00N74_A158CfgCod = new string[] {""} ;
         P00N74_A422CfgDesSign = new string[] {""} ;
         P00N74_A425CfgValCont = new string[] {""} ;
         GXt_char1 = "";
         GXt_char2 = "";
         cmdBuffer = "";
         // Each inner array corresponds by position to cursor index 0 through 5. Only cursors 0
         // and 2 return rows, so only they are given output buffers; cursors 1, 3, 4 and 5 get
         // empty arrays.
         pr_default = new DataStoreProvider(context, new pupg74__default(),
            new Object[][] {
                new Object[] {
               P00N72_A158CfgCod, P00N72_A422CfgDesSign, P00N72_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               P00N74_A158CfgCod, P00N74_A422CfgDesSign, P00N74_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Resets the shared error code before any cursor runs.
         context.Gx_err = 0;
      }

   }

}
