/*
 * Maps a bibliographic field code, and for some field codes a subfield code, to an authority field
 * code that is returned as a string. The mapping is a chain of exact string comparisons in
 * executePrivate, which reads the two input fields and writes the result field. The execute,
 * executeUdp and executeSubmit methods differ only in how they load those fields and how they hand
 * the result back. Each entry point sets the inputs and calls initialize before executePrivate
 * runs, so callers must go through one of them. The mapping itself reads no data store; its only
 * state is the instance's three parameter fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Inputs and output are held as instance fields, so one instance serves one call at a time;
   /// executeSubmit creates a fresh instance for its background run.
   /// </summary>
   public class relacionaetiquetamarcbibliograficocomautoridades : GXProcedure
   {
      /// <summary>
      /// This standalone constructor owns a new context, so IsMain is true and cleanup will close
      /// that context's connections.
      /// </summary>
      public relacionaetiquetamarcbibliograficocomautoridades( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor runs inside a caller's context; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public relacionaetiquetamarcbibliograficocomautoridades( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// This is the synchronous entry point: the result is copied to the out parameter only after
      /// executePrivate has finished the mapping.
      /// </summary>
      public void execute( string aP0_ParmCodCampoBibliografico ,
                           string aP1_ParmCodSubcampoBibliografico ,
                           out string aP2_ParmCodCampoAutoridade )
      {
         this.AV9ParmCodCampoBibliografico = aP0_ParmCodCampoBibliografico;
         this.AV10ParmCodSubcampoBibliografico = aP1_ParmCodSubcampoBibliografico;
         // The output is reset before the mapping, so it starts empty for each call on a reused
         // instance.
         this.AV11ParmCodCampoAutoridade = "" ;
         initialize();
         executePrivate();
         aP2_ParmCodCampoAutoridade=this.AV11ParmCodCampoAutoridade;
      }

      /// <summary>
      /// Returns the authority code directly instead of through an out parameter; for example,
      /// inputs "651" and "z" pass the 651 test and then the z test, and return "181".
      /// </summary>
      public string executeUdp( string aP0_ParmCodCampoBibliografico ,
                                string aP1_ParmCodSubcampoBibliografico )
      {
         // The out argument is the private field, used here only as a place for execute to write.
         execute(aP0_ParmCodCampoBibliografico, aP1_ParmCodSubcampoBibliografico, out aP2_ParmCodCampoAutoridade);
         return AV11ParmCodCampoAutoridade ;
      }

      /// <summary>
      /// Runs the mapping on a thread-pool thread, using a new instance whose context takes its
      /// submit settings from this instance's context.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodCampoBibliografico ,
                                 string aP1_ParmCodSubcampoBibliografico ,
                                 out string aP2_ParmCodCampoAutoridade )
      {
         relacionaetiquetamarcbibliograficocomautoridades objrelacionaetiquetamarcbibliograficocomautoridades;
         objrelacionaetiquetamarcbibliograficocomautoridades = new relacionaetiquetamarcbibliograficocomautoridades();
         objrelacionaetiquetamarcbibliograficocomautoridades.AV9ParmCodCampoBibliografico = aP0_ParmCodCampoBibliografico;
         objrelacionaetiquetamarcbibliograficocomautoridades.AV10ParmCodSubcampoBibliografico = aP1_ParmCodSubcampoBibliografico;
         objrelacionaetiquetamarcbibliograficocomautoridades.AV11ParmCodCampoAutoridade = "" ;
         objrelacionaetiquetamarcbibliograficocomautoridades.context.SetSubmitInitialConfig(context);
         objrelacionaetiquetamarcbibliograficocomautoridades.initialize();
         // The new instance is passed as the work item's state, and executePrivateCatch casts it
         // back to run that instance's mapping.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objrelacionaetiquetamarcbibliograficocomautoridades));
         aP2_ParmCodCampoAutoridade=this.AV11ParmCodCampoAutoridade;
      }

      /// <summary>
      /// This runs on the pool thread; stateInfo must be an instance of this class, as
      /// executeSubmit passes.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((relacionaetiquetamarcbibliograficocomautoridades)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Tests the field code in a fixed order and assigns exactly one authority code on every
      /// path, then calls cleanup; the subfield code matters only for 650, 651, 653, 654 and 655.
      /// </summary>
      void executePrivate( )
      {
         // Codes 100, 600 and 700 share the result "100"; the next two branches repeat the
         // pattern, so 610 gives "110" and 711 gives "111".
         if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "100") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "600") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "700") == 0 )
         {
            AV11ParmCodCampoAutoridade = "100";
         }
         else
         {
            if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "110") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "610") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "710") == 0 )
            {
               AV11ParmCodCampoAutoridade = "110";
            }
            else
            {
               if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "111") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "611") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "711") == 0 )
               {
                  AV11ParmCodCampoAutoridade = "111";
               }
               else
               {
                  // Only 130 and 630 are paired here; a code such as 730 matches no test and
                  // reaches the final default "180".
                  if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "130") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "630") == 0 )
                  {
                     AV11ParmCodCampoAutoridade = "130";
                  }
                  else
                  {
                     // Codes 440 and 490 give the same "130" as the branch above, but they are
                     // tested separately.
                     if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "440") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "490") == 0 )
                     {
                        AV11ParmCodCampoAutoridade = "130";
                     }
                     else
                     {
                        // For 650, 653 and 654 the subfield picks the result: a gives "150", x
                        // "180", z "181", y "182", v "185", and any other subfield gives "150".
                        if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "650") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "653") == 0 || StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "654") == 0 )
                        {
                           if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "a") == 0 )
                           {
                              AV11ParmCodCampoAutoridade = "150";
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "x") == 0 )
                              {
                                 AV11ParmCodCampoAutoridade = "180";
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "z") == 0 )
                                 {
                                    AV11ParmCodCampoAutoridade = "181";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "y") == 0 )
                                    {
                                       AV11ParmCodCampoAutoridade = "182";
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "v") == 0 )
                                       {
                                          AV11ParmCodCampoAutoridade = "185";
                                       }
                                       else
                                       {
                                          AV11ParmCodCampoAutoridade = "150";
                                       }
                                    }
                                 }
                              }
                           }
                        }
                        else
                        {
                           // Code 651 uses the same subfield tests as the group above, except that
                           // subfield a gives "151".
                           if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "651") == 0 )
                           {
                              if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "a") == 0 )
                              {
                                 AV11ParmCodCampoAutoridade = "151";
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "x") == 0 )
                                 {
                                    AV11ParmCodCampoAutoridade = "180";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "z") == 0 )
                                    {
                                       AV11ParmCodCampoAutoridade = "181";
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "y") == 0 )
                                       {
                                          AV11ParmCodCampoAutoridade = "182";
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "v") == 0 )
                                          {
                                             AV11ParmCodCampoAutoridade = "185";
                                          }
                                          else
                                          {
                                             AV11ParmCodCampoAutoridade = "150";
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                           else
                           {
                              // Code 655 follows the same scheme, with subfield a giving "155";
                              // for example, 655 with y gives "182".
                              if ( StringUtil.StrCmp(AV9ParmCodCampoBibliografico, "655") == 0 )
                              {
                                 if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "a") == 0 )
                                 {
                                    AV11ParmCodCampoAutoridade = "155";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "x") == 0 )
                                    {
                                       AV11ParmCodCampoAutoridade = "180";
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "z") == 0 )
                                       {
                                          AV11ParmCodCampoAutoridade = "181";
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "y") == 0 )
                                          {
                                             AV11ParmCodCampoAutoridade = "182";
                                          }
                                          else
                                          {
                                             if ( StringUtil.StrCmp(AV10ParmCodSubcampoBibliografico, "v") == 0 )
                                             {
                                                AV11ParmCodCampoAutoridade = "185";
                                             }
                                             else
                                             {
                                                AV11ParmCodCampoAutoridade = "150";
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                              else
                              {
                                 // Any field code not matched above, for example "245", ends here
                                 // with "180", whatever the subfield.
                                 AV11ParmCodCampoAutoridade = "180";
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Because cleanup runs inside executePrivate, both the synchronous path and the submitted
         // path release resources right after the mapping.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls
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

      /// <summary>
      /// There is nothing to close here, since the mapping opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Zeroes the context's error code before each run; every entry point calls this before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input: the bibliographic field code, compared against the three-character literals in
      /// executePrivate.
      /// </summary>
      private string AV9ParmCodCampoBibliografico ;
      /// <summary>
      /// Input: the subfield code, read only for field codes 650, 651, 653, 654 and 655.
      /// </summary>
      private string AV10ParmCodSubcampoBibliografico ;
      /// <summary>
      /// Output: the authority field code set by executePrivate and copied out by the entry points.
      /// </summary>
      private string AV11ParmCodCampoAutoridade ;
      /// <summary>
      /// Receives the out argument from executeUdp's call to execute.
      /// </summary>
      private string aP2_ParmCodCampoAutoridade ;
   }

}
