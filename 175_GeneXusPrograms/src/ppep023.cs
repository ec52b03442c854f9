/*
 * Adds default reference data where it is missing, then commits. First it reads the first row from
 * cursor 0. If there is none, it builds four placeholder texts, passes each with flag "C" through
 * pgsp113, and hands the results, today's date and a fixed name to pcop125. Next, if cursor 1
 * finds no row, it inserts code 1 "Entrega normal" through cursor 2. Then, for each of eleven
 * period codes, it inserts the code with its description and ordinal when cursor 3 finds no row
 * for that code. Because each step runs only when its lookup finds nothing, a repeated run skips
 * what is already present.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure. The fields at the end hold its working values and the single-row
   /// cursor buffers that initialize and executePrivate share.
   /// </summary>
   public class ppep023 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, which makes
      /// cleanup close the connections at the end.
      /// </summary>
      public ppep023( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its connections. IsMain stays false, so
      /// cleanup leaves them open.
      /// </summary>
      public ppep023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance. initialize must come first because it creates
      /// pr_default and sets Gx_date.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work in the background on a fresh instance that copies the submit settings from
      /// this context. This instance itself is not executed, and the call returns before the work
      /// finishes.
      /// </summary>
      public void executeSubmit( )
      {
         ppep023 objppep023;
         objppep023 = new ppep023();
         objppep023.context.SetSubmitInitialConfig(context);
         objppep023.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objppep023);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ppep023)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// AV11JaExiste is the found flag for every lookup: it is reset to "N" before each cursor and
      /// set to "S" when a row is read.
      /// </summary>
      void executePrivate( )
      {
         AV11JaExiste = "N";
         AV11JaExiste = "N";
         /* Using cursor P00BI2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156PtpCod = P00BI2_A156PtpCod[0];
            A839PtpCampo01 = P00BI2_A839PtpCampo01[0];
            AV11JaExiste = "S";
            // Only the first row matters, so the loop leaves after one pass. Status 101 means no
            // row, in which case the body never runs.
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
         {
            // The text is padded to 100 characters (28 + 72). The later texts are padded the same
            // way: 17 + 83 and 15 + 85.
            AV20StringAux = "Empresa aguardando liberação" + StringUtil.Space( 72);
            GXt_char1 = "C";
            // pgsp113 receives the text and flag "C" by reference and fills the two output
            // variables. AV13NumDigCont is kept from this first call only; the later calls reuse
            // AV15Auxiliar.
            new pgsp113(context ).execute( ref  AV20StringAux, ref  GXt_char1, ref  AV12RazSocCrip, ref  AV13NumDigCont) ;
            AV20StringAux = "Aguarda liberação" + StringUtil.Space( 83);
            GXt_char1 = "C";
            new pgsp113(context ).execute( ref  AV20StringAux, ref  GXt_char1, ref  AV14NomFanCrip, ref  AV15Auxiliar) ;
            AV20StringAux = "11.111.111/1111-11";
            GXt_char1 = "C";
            new pgsp113(context ).execute( ref  AV20StringAux, ref  GXt_char1, ref  AV16CgcCripto, ref  AV15Auxiliar) ;
            // Example: with Gx_date at 15 January, the date used is 15 March of the same year.
            AV17DatValid = DateTimeUtil.AddMth( Gx_date, 2);
            // Keeps the first six characters of the date text, appends the year as four digits,
            // then "12:00" and padding, giving 100 characters in all.
            AV18ValidAux = StringUtil.Substring( context.localUtil.DToC( AV17DatValid, 2, "/"), 1, 6) + StringUtil.Str( (decimal)(DateTimeUtil.Year( AV17DatValid)), 4, 0) + "12:00" + StringUtil.Space( 85);
            GXt_char1 = "C";
            new pgsp113(context ).execute( ref  AV18ValidAux, ref  GXt_char1, ref  AV19ValiCrip, ref  AV15Auxiliar) ;
            GXt_char2 = "FULANO ";
            // Gx_date goes by reference, so pcop125 can change the date held in this instance.
            new pcop125(context ).execute( ref  AV12RazSocCrip, ref  AV13NumDigCont, ref  AV14NomFanCrip, ref  AV16CgcCripto, ref  AV19ValiCrip, ref  Gx_date, ref  GXt_char2) ;
         }
         AV11JaExiste = "N";
         /* Using cursor P00BI3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A154MtcCod = P00BI3_A154MtcCod[0];
            A709Mtcdes = P00BI3_A709Mtcdes[0];
            AV11JaExiste = "S";
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(1);
         if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
         {
            // Default row, written only when the lookup found no row at all.
            A154MtcCod = 1;
            A709Mtcdes = "Entrega normal";
            /* Using cursor P00BI4 */
            pr_default.execute(2, new Object[] {A154MtcCod, A709Mtcdes});
            pr_default.close(2);
            // Marks the table as changed for the smart cache so that cached reads of it are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("Aqt006");
            // A status of 1 from the insert sets the error code and the GXM_noupdate message; any
            // other status clears them. The run goes on either way.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         AV8i = 1;
         // Eleven passes, one per period code. Each pass picks its code and description through
         // the if block that matches AV8i.
         while ( AV8i <= 11 )
         {
            if ( AV8i == 1 )
            {
               AV9PrdCod = "DIA";
               AV10PrdDes = "Diário";
            }
            if ( AV8i == 2 )
            {
               AV9PrdCod = "SMN";
               AV10PrdDes = "Semanal";
            }
            if ( AV8i == 3 )
            {
               AV9PrdCod = "QZN";
               AV10PrdDes = "Quinzenal";
            }
            if ( AV8i == 4 )
            {
               AV9PrdCod = "MES";
               AV10PrdDes = "Mensal";
            }
            if ( AV8i == 5 )
            {
               AV9PrdCod = "BIM";
               AV10PrdDes = "Bimestral";
            }
            if ( AV8i == 6 )
            {
               AV9PrdCod = "TRI";
               AV10PrdDes = "Trimestral";
            }
            if ( AV8i == 7 )
            {
               AV9PrdCod = "QUA";
               AV10PrdDes = "Quadrimestral";
            }
            if ( AV8i == 8 )
            {
               AV9PrdCod = "SMT";
               AV10PrdDes = "Semestral";
            }
            if ( AV8i == 9 )
            {
               AV9PrdCod = "ANU";
               AV10PrdDes = "Anual";
            }
            if ( AV8i == 10 )
            {
               AV9PrdCod = "IRR";
               AV10PrdDes = "Irregular";
            }
            if ( AV8i == 11 )
            {
               AV9PrdCod = "OUT";
               AV10PrdDes = "Outros";
            }
            AV11JaExiste = "N";
            /* Using cursor P00BI5 */
            pr_default.execute(3, new Object[] {AV9PrdCod});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A266PrdCod = P00BI5_A266PrdCod[0];
               A826PrdDes = P00BI5_A826PrdDes[0];
               AV11JaExiste = "S";
               if (true) break;
               /* Exiting from a For First loop. */
            }
            pr_default.close(3);
            if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
            {
               A266PrdCod = AV9PrdCod;
               A826PrdDes = AV10PrdDes;
               // The ordinal is the loop index, so "MES" is written with 4 and "OUT" with 11.
               A282PrdNroSequ = AV8i;
               // Each of the four free-text description fields gets a single space.
               A827PrdDes1Liv = " ";
               A828PrdDes2Liv = " ";
               A829PrdDes3Liv = " ";
               A830PrdDes4Liv = " ";
               /* Using cursor P00BI6 */
               pr_default.execute(4, new Object[] {A266PrdCod, A826PrdDes, A282PrdNroSequ, A827PrdDes1Liv, A828PrdDes2Liv, A829PrdDes3Liv, A830PrdDes4Liv});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("pet016");
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV8i = (short)(AV8i+1);
         }
         // All inserts are committed together in cleanup.
         cleanup();
      }

      /// <summary>
      /// Commits the work through pr_default, closes connections only for a standalone run, then
      /// ends the program.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "ppep023", pr_default);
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
      /// Resets the working fields to empty values and builds pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV11JaExiste = "";
         scmdbuf = "";
         P00BI2_A156PtpCod = new short[1] ;
         P00BI2_A839PtpCampo01 = new string[] {""} ;
         A839PtpCampo01 = "";
         AV20StringAux = "";
         AV12RazSocCrip = "";
         AV14NomFanCrip = "";
         AV16CgcCripto = "";
         AV17DatValid = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV18ValidAux = "";
         GXt_char1 = "";
         AV19ValiCrip = "";
         GXt_char2 = "";
         P00BI3_A154MtcCod = new short[1] ;
         P00BI3_A709Mtcdes = new string[] {""} ;
         A709Mtcdes = "";
         Gx_emsg = "";
         AV9PrdCod = "";
         AV10PrdDes = "";
         P00BI5_A266PrdCod = new string[] {""} ;
         P00BI5_A826PrdDes = new string[] {""} ;
         A266PrdCod = "";
         A826PrdDes = "";
         A827PrdDes1Liv = "";
         A828PrdDes2Liv = "";
         A829PrdDes3Liv = "";
         A830PrdDes4Liv = "";
         // The buffer lists are positional: entry n belongs to cursor n as used in executePrivate.
         // The insert cursors 2 and 4 return no columns, so their lists are empty. Reordering the
         // lists would bind rows to the wrong variables.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.ppep023__default(),
            new Object[][] {
                new Object[] {
               P00BI2_A156PtpCod, P00BI2_A839PtpCampo01
               }
               , new Object[] {
               P00BI3_A154MtcCod, P00BI3_A709Mtcdes
               }
               , new Object[] {
               }
               , new Object[] {
               P00BI5_A266PrdCod, P00BI5_A826PrdDes
               }
               , new Object[] {
               }
            }
         );
         // Gx_date becomes today's date in this context. It is the base for the validity date.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A156PtpCod ;
      private short A154MtcCod ;
      private short AV8i ;
      private short A282PrdNroSequ ;
      private int AV13NumDigCont ;
      private int AV15Auxiliar ;
      private int GX_INS73 ;
      private int GX_INS151 ;
      /// <summary>
      /// Holds "N" or "S" for the lookup in progress.
      /// </summary>
      private string AV11JaExiste ;
      private string scmdbuf ;
      private string A839PtpCampo01 ;
      private string AV20StringAux ;
      private string AV12RazSocCrip ;
      private string AV14NomFanCrip ;
      private string AV16CgcCripto ;
      private string AV18ValidAux ;
      private string GXt_char1 ;
      private string AV19ValiCrip ;
      private string GXt_char2 ;
      private string A709Mtcdes ;
      private string Gx_emsg ;
      private string AV9PrdCod ;
      private string AV10PrdDes ;
      private string A266PrdCod ;
      private string A826PrdDes ;
      private string A827PrdDes1Liv ;
      private string A828PrdDes2Liv ;
      private string A829PrdDes3Liv ;
      private string A830PrdDes4Liv ;
      private DateTime AV17DatValid ;
      private DateTime Gx_date ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the cursors fill for each row read; executePrivate copies
      /// element 0 into the matching fields.
      /// </summary>
      private short[] P00BI2_A156PtpCod ;
      private string[] P00BI2_A839PtpCampo01 ;
      private short[] P00BI3_A154MtcCod ;
      private string[] P00BI3_A709Mtcdes ;
      private string[] P00BI5_A266PrdCod ;
      private string[] P00BI5_A826PrdDes ;
   }

}
