/*
 * Builds a passphrase for the current month. It reads today's date through the GeneXus context,
 * picks a word from a hard-coded table keyed by year and month, and returns that word prefixed
 * with the four-digit year. Callers use execute for a synchronous result, executeUdp to get the
 * value as a return value, or executeSubmit to run the work on a thread-pool thread using a fresh
 * instance. Each path calls initialize before executePrivate, because initialize stores the date
 * that the lookup reads. executePrivate ends by calling cleanup, which closes connections only
 * when the instance owns its context.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure with a single output. Its working state lives in instance fields, so two runs on
   /// one instance at the same time would overwrite each other's AV10UltraSecretaSenha and Gx_date.
   /// </summary>
   public class montapalavrasecreta : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone constructor. It creates and prepares its own context, so IsMain is true and
      /// cleanup later closes that context's connections.
      /// </summary>
      public montapalavrasecreta( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested-call constructor. It reuses the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public montapalavrasecreta( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The result field is cleared first so nothing from an earlier run
      /// on this instance carries over. initialize must run before executePrivate because it fills
      /// Gx_date.
      /// </summary>
      public void execute( out string aP0_UltraSecretaSenha )
      {
         this.AV10UltraSecretaSenha = "" ;
         initialize();
         executePrivate();
         // Hands back the final value, which is the year prefix followed by the month's word,
         // after executePrivate has composed it.
         aP0_UltraSecretaSenha=this.AV10UltraSecretaSenha;
      }

      /// <summary>
      /// Return-value form of execute. The out argument lands in the aP0_UltraSecretaSenha field
      /// only to satisfy the signature. The result is then read from AV10UltraSecretaSenha, which
      /// execute has just set to the same value.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_UltraSecretaSenha);
         return AV10UltraSecretaSenha ;
      }

      /// <summary>
      /// Asynchronous entry point. The work runs on a separate instance, so the worker thread never
      /// touches this instance's fields.
      /// </summary>
      public void executeSubmit( out string aP0_UltraSecretaSenha )
      {
         montapalavrasecreta objmontapalavrasecreta;
         objmontapalavrasecreta = new montapalavrasecreta();
         objmontapalavrasecreta.AV10UltraSecretaSenha = "" ;
         // Copies the caller's submit settings into the new instance's own context before
         // initialize reads the date through it.
         objmontapalavrasecreta.context.SetSubmitInitialConfig(context);
         objmontapalavrasecreta.initialize();
         // Queues executePrivateCatch with the new instance as its state object, wrapped by
         // PropagateCulture. The method returns without waiting for the worker to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objmontapalavrasecreta);
         aP0_UltraSecretaSenha=this.AV10UltraSecretaSenha;
      }

      /// <summary>
      /// Worker-thread wrapper. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // stateInfo is the instance queued by executeSubmit. Casting it and calling
         // executePrivate on it runs the lookup against that instance's fields, not this one's.
         try
         {
            ((montapalavrasecreta)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Derives the result from Gx_date. It splits out year and month, assigns a default word, and
      /// then at most one year block below replaces that word with the word for the month. A year
      /// without a block keeps the default. The year prefix is added last, in every case.
      /// </summary>
      private void executePrivate( )
      {
         // DateTimeUtil.Month yields 1 to 12 for a real date, so inside a matching year block one
         // of the twelve branches always fires.
         AV9Mes = (short)(DateTimeUtil.Month( Gx_date)) ;
         AV8Ano = (short)(DateTimeUtil.Year( Gx_date)) ;
         // Default word, kept whenever the year falls outside the table. It still receives the
         // year prefix at the end.
         AV10UltraSecretaSenha = "PENSA-B" ;
         // The year blocks are separate if statements rather than an else-if chain, but AV8Ano
         // holds a single value, so only one block can match. Inside a block, the else-if chain
         // picks the branch at position AV9Mes. For example, month 3 selects the third branch.
         if ( AV8Ano == 2024 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "JOINVILLE" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "GARUVA" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "RIODOSUL" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "JOACABA" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "JARAGUA" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "GUARAMIRIM" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "ITAJAI" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "CAMBORIU" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "CRICIUMA" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "TUBARAO" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "SAOJOAQUIM" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "RIONEGRINHO" ;
            }
         }
         // Same shape as the previous block. Some words recur in different years or months, so the
         // year prefix added at the end is what keeps those results distinct from one another.
         if ( AV8Ano == 2025 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "SARDINHA" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "PORCA" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "RIOBONITO" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "PACHOLA" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "GAROUPA" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "MANOLIMA" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "SOLARBUTIA" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "LARANJA" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "SALINAS" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "MONARCAS" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "INDAIAL" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "GOIABA" ;
            }
         }
         // Another twelve-branch block. A month outside 1 to 12 would match no branch here and
         // leave the default word in place.
         if ( AV8Ano == 2026 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "BOAVISTA" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "GUANABARA" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "ITAUM" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "IRIRIU" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "GLORIA" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "ATIRADORES" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "PRINCIPE" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "VILANOVA" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "ANITA" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "BUCAREIN" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "ADEMAR" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "FATIMA" ;
            }
         }
         if ( AV8Ano == 2027 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "AGATA" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "GRACIOSA" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "AMETISTA" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "CORVINA" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "FRANCA" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "ESTRELA" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "GRECIA" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "TURQUESA" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "IRLANDA" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "SALINAS" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "DINAMARCA" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "HOLANDESA" ;
            }
         }
         if ( AV8Ano == 2028 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "XIRUCA" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "PORQUITA" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "MILASSAURO" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "CATIFUBI" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "DONACORU" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "TUBA" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "SALINAS" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "SOLAR" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "BUTIA" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "BISPO" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "BOCADABARRA" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "INGLESES" ;
            }
         }
         if ( AV8Ano == 2029 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "SUCESSO" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "PRAIAS" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "FAZENDA" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "MONTANHA" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "PASSEIO" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "SABORES" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "ALEGRIA" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "FILHOS" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "JOINVILLE" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "OCEANO" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "PESCARIA" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "PEIXES" ;
            }
         }
         if ( AV8Ano == 2030 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "FERRO" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "NODULAR" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "QUEIJO" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "PEPINO" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "FOLHAS" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "CONSERVA" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "COLONIAL" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "FEIRA" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "CENTRAL" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "CUCADEUVA" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "CUCADECOCO" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "SALAMES" ;
            }
         }
         // Last year in the table. For any later year, no block matches and the default word
         // stands.
         if ( AV8Ano == 2031 )
         {
            if ( AV9Mes == 1 )
            {
               AV10UltraSecretaSenha = "BARILOCHE" ;
            }
            else if ( AV9Mes == 2 )
            {
               AV10UltraSecretaSenha = "VIENA" ;
            }
            else if ( AV9Mes == 3 )
            {
               AV10UltraSecretaSenha = "METRO" ;
            }
            else if ( AV9Mes == 4 )
            {
               AV10UltraSecretaSenha = "CHORIZO" ;
            }
            else if ( AV9Mes == 5 )
            {
               AV10UltraSecretaSenha = "MILDAU" ;
            }
            else if ( AV9Mes == 6 )
            {
               AV10UltraSecretaSenha = "MARTIN" ;
            }
            else if ( AV9Mes == 7 )
            {
               AV10UltraSecretaSenha = "ANDES" ;
            }
            else if ( AV9Mes == 8 )
            {
               AV10UltraSecretaSenha = "TRUTA" ;
            }
            else if ( AV9Mes == 9 )
            {
               AV10UltraSecretaSenha = "CORDILHEIRA" ;
            }
            else if ( AV9Mes == 10 )
            {
               AV10UltraSecretaSenha = "DEGELO" ;
            }
            else if ( AV9Mes == 11 )
            {
               AV10UltraSecretaSenha = "EVENTOS" ;
            }
            else if ( AV9Mes == 12 )
            {
               AV10UltraSecretaSenha = "VINVENETO" ;
            }
         }
         // Str formats the year with a width of four and no decimals, so for a four-digit year the
         // prefix is exactly the year's digits. Trim strips surrounding spaces from the word.
         // Worked example: a nine-letter word chosen for month 1 produces a 13-character result,
         // made of the four year digits followed by the nine letters.
         AV10UltraSecretaSenha = StringUtil.Str( (decimal)(AV8Ano), 4, 0) + StringUtil.Trim( AV10UltraSecretaSenha) ;
         // cleanup runs here, inside executePrivate, so every entry point releases resources as
         // soon as the result is set. That includes the worker thread started by executeSubmit.
         cleanup();
      }

      /// <summary>
      /// Closes cursors first. It then closes connections only when this instance created its own
      /// context (IsMain). A procedure sharing a caller's context leaves those connections for the
      /// caller. exitApplication is called in both cases.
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

      /// <summary>
      /// This procedure opens no cursors, so the body is empty.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares state for executePrivate. It stores today's date, taken from the context, in
      /// Gx_date and resets the context's error code to zero. Skipping it leaves Gx_date at
      /// DateTime's default, whose year matches no block, so the lookup would fall back to the
      /// default word.
      /// </summary>
      public override void initialize( )
      {
         Gx_date = DateTime.MinValue;
         // The date is read through context. On the submit path, that context has first been given
         // the caller's settings.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Month extracted from Gx_date in executePrivate and compared against 1 to 12.
      /// </summary>
      private short AV9Mes ;
      /// <summary>
      /// Year extracted from Gx_date. It selects the table block and also becomes the
      /// four-character prefix.
      /// </summary>
      private short AV8Ano ;
      /// <summary>
      /// Holds the default word, then the month's word, then the final year-prefixed value that
      /// execute copies out.
      /// </summary>
      private string AV10UltraSecretaSenha ;
      /// <summary>
      /// Today's date, set only by initialize. It is the sole input to the lookup.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Receives the out value inside executeUdp. Nothing in this class reads it afterwards.
      /// </summary>
      private string aP0_UltraSecretaSenha ;
   }

}
