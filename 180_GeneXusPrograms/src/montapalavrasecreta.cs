/*
 * Builds a string from the current date. initialize sets Gx_date to today's date from the context,
 * and executePrivate splits that date into year and month. It then picks a value from a table of
 * year-and-month branches covering 2024 to 2031, using a default for any other year, and puts the
 * four-character year in front of it. The result is kept in AV10UltraSecretaSenha and handed back
 * through execute's out parameter or returned by executeUdp. executeSubmit instead runs the same
 * work on a fresh instance on a thread-pool thread. initialize must run before executePrivate,
 * because Gx_date is only set there.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Drawing;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   /// <summary>
   /// All working values live in private fields set by initialize and executePrivate, so two
   /// overlapping calls on one instance would share them.
   /// </summary>
   public class montapalavrasecreta : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context, loads the data stores and sets IsMain,
      /// which later makes cleanup close this context's connections.
      /// </summary>
      public montapalavrasecreta( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public montapalavrasecreta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears the result, runs initialize so Gx_date holds today's date, computes the value, then
      /// copies the field to the out parameter.
      /// </summary>
      public void execute( out string aP0_UltraSecretaSenha )
      {
         this.AV10UltraSecretaSenha = "" ;
         initialize();
         executePrivate();
         aP0_UltraSecretaSenha=this.AV10UltraSecretaSenha;
      }

      /// <summary>
      /// The out argument goes to a private field only to satisfy execute's signature; the value is
      /// returned from AV10UltraSecretaSenha.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_UltraSecretaSenha);
         return AV10UltraSecretaSenha ;
      }

      /// <summary>
      /// Works on a separate instance: copies the submit configuration from this context,
      /// initializes the new instance and queues its executePrivate, so the computation runs after
      /// this method has returned.
      /// </summary>
      public void executeSubmit( out string aP0_UltraSecretaSenha )
      {
         montapalavrasecreta objmontapalavrasecreta;
         objmontapalavrasecreta = new montapalavrasecreta();
         objmontapalavrasecreta.AV10UltraSecretaSenha = "" ;
         objmontapalavrasecreta.context.SetSubmitInitialConfig(context);
         objmontapalavrasecreta.initialize();
         // The new instance is passed as the callback state, and executePrivateCatch casts it back
         // before running it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objmontapalavrasecreta);
         aP0_UltraSecretaSenha=this.AV10UltraSecretaSenha;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((montapalavrasecreta)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The result starts as the default and is replaced only when the year matches one of the
      /// blocks below and the month is between 1 and 12.
      /// </summary>
      void executePrivate( )
      {
         // Year and month both come from the single Gx_date value fixed by initialize, so they
         // always belong to the same day.
         AV9Mes = (short)(DateTimeUtil.Month( Gx_date));
         AV8Ano = (short)(DateTimeUtil.Year( Gx_date));
         // This value is kept for any year outside 2024 to 2031, and the year prefix at the end is
         // still added to it.
         AV10UltraSecretaSenha = "SECRET_DEFAULT" ;
         // Each year block is a chain of month tests, so at most one assignment in it runs. The
         // blocks test different years, so at most one block matches. For example, a date in March
         // 2025 skips this block and takes the month-3 branch of the 2025 block.
         if ( ( AV8Ano == 2024 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2024_12" ;
            }
         }
         // Same layout as the 2024 block: month n selects the nth branch and sets the value for
         // that year and month.
         if ( ( AV8Ano == 2025 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2025_12" ;
            }
         }
         // The year blocks are separate if statements rather than an else-if chain, so every year
         // test is evaluated even after one has matched. The outcome is the same because the years
         // differ.
         if ( ( AV8Ano == 2026 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2026_12" ;
            }
         }
         // Same month chain for 2027; a month outside 1 to 12 would leave the default in place.
         if ( ( AV8Ano == 2027 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2027_12" ;
            }
         }
         // Same month chain for 2028.
         if ( ( AV8Ano == 2028 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2028_12" ;
            }
         }
         // Same month chain for 2029.
         if ( ( AV8Ano == 2029 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2029_12" ;
            }
         }
         // Same month chain for 2030.
         if ( ( AV8Ano == 2030 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2030_12" ;
            }
         }
         // Last year in the table; from 2032 onward, and before 2024, the default value stays.
         if ( ( AV8Ano == 2031 ) )
         {
            if ( ( AV9Mes == 1 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_01" ;
            }
            else if ( ( AV9Mes == 2 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_02" ;
            }
            else if ( ( AV9Mes == 3 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_03" ;
            }
            else if ( ( AV9Mes == 4 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_04" ;
            }
            else if ( ( AV9Mes == 5 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_05" ;
            }
            else if ( ( AV9Mes == 6 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_06" ;
            }
            else if ( ( AV9Mes == 7 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_07" ;
            }
            else if ( ( AV9Mes == 8 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_08" ;
            }
            else if ( ( AV9Mes == 9 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_09" ;
            }
            else if ( ( AV9Mes == 10 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_10" ;
            }
            else if ( ( AV9Mes == 11 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_11" ;
            }
            else if ( ( AV9Mes == 12 ) )
            {
               AV10UltraSecretaSenha = "SECRET_2031_12" ;
            }
         }
         // Puts the year, formatted as a number of length 4 with no decimals, in front of the
         // trimmed value. For March 2025 this gives 2025 followed by the March 2025 value; for a
         // date in 2035 it gives 2035 followed by the default.
         AV10UltraSecretaSenha = StringUtil.Str( (decimal)(AV8Ano), 4, 0) + StringUtil.Trim( AV10UltraSecretaSenha);
         // cleanup is called from inside executePrivate, so the thread-pool path through
         // executePrivateCatch also ends with it.
         cleanup();
      }

      /// <summary>
      /// Closes the context's connections only for a standalone instance, then calls
      /// exitApplication in both cases.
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
      /// Fixes the date that executePrivate works from to today's date as given by the context, and
      /// clears the context's error code.
      /// </summary>
      public override void initialize( )
      {
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Month of Gx_date, 1 to 12, compared against each branch of the year blocks.
      /// </summary>
      private short AV9Mes ;
      /// <summary>
      /// Four-digit year of Gx_date; it selects the year block and also becomes the prefix of the
      /// result.
      /// </summary>
      private short AV8Ano ;
      /// <summary>
      /// Holds the default, then the selected value, and finally the year-prefixed result returned
      /// to the caller.
      /// </summary>
      private string AV10UltraSecretaSenha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Target for executeUdp's out argument only; nothing reads it afterwards.
      /// </summary>
      private string aP0_UltraSecretaSenha ;
   }

}
