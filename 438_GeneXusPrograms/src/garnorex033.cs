/*
 * Formats a whole number as a six-character, zero-padded string wrapped in asterisks, and returns
 * it through the second ref argument. execute does the work on the calling thread, while
 * executeSubmit hands a fresh instance to the thread pool. executePrivate chooses the zero padding
 * from the number's size, adds the asterisks and then calls cleanup.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex033 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns a new context, so cleanup
      /// later closes that context's connections.
      /// </summary>
      public garnorex033( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Used when called from another program: the caller's context is shared and left open,
      /// because IsMain is false.
      /// </summary>
      public garnorex033( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both arguments are copied in, initialize resets the error code, and both are copied back
      /// afterwards; only the string is rewritten by executePrivate.
      /// </summary>
      public void execute( ref int aP0_NroTombo ,
                           ref String aP1_NroTomboC )
      {
         this.AV8NroTomb = aP0_NroTombo;
         this.AV9NroTomb = aP1_NroTomboC;
         initialize();
         executePrivate();
         aP0_NroTombo=this.AV8NroTomb;
         aP1_NroTomboC=this.AV9NroTomb;
      }

      public void executeSubmit( ref int aP0_NroTombo ,
                                 ref String aP1_NroTomboC )
      {
         garnorex033 objpabp033;
         objpabp033 = new garnorex033();
         objpabp033.AV8NroTomb = aP0_NroTombo;
         objpabp033.AV9NroTomb = aP1_NroTomboC;
         objpabp033.initialize();
         // The call returns as soon as the work is queued, without waiting for the padded string
         // to be built.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp033.executePrivateCatch));
         aP0_NroTombo=this.AV8NroTomb;
         aP1_NroTomboC=this.AV9NroTomb;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // Each branch adds enough zeros to reach six digits; for example 42 falls to the second
         // branch, giving "0000" + "42" = "000042". Negative numbers pass this first test.
         if ( AV8NroTomb < 10 )
         {
            AV9NroTomb = StringUtil.Concat( "00000", StringUtil.Str( (decimal)(AV8NroTomb), 1, 0), "");
         }
         else
         {
            if ( AV8NroTomb < 100 )
            {
               AV9NroTomb = StringUtil.Concat( "0000", StringUtil.Str( (decimal)(AV8NroTomb), 2, 0), "");
            }
            else
            {
               if ( AV8NroTomb < 1000 )
               {
                  AV9NroTomb = StringUtil.Concat( "000", StringUtil.Str( (decimal)(AV8NroTomb), 3, 0), "");
               }
               else
               {
                  if ( AV8NroTomb < 10000 )
                  {
                     AV9NroTomb = StringUtil.Concat( "00", StringUtil.Str( (decimal)(AV8NroTomb), 4, 0), "");
                  }
                  else
                  {
                     if ( AV8NroTomb < 100000 )
                     {
                        AV9NroTomb = StringUtil.Concat( "0", StringUtil.Str( (decimal)(AV8NroTomb), 5, 0), "");
                     }
                     else
                     {
                        // Values of 100000 and above get no leading zeros.
                        AV9NroTomb = StringUtil.Str( (decimal)(AV8NroTomb), 6, 0) + "";
                     }
                  }
               }
            }
         }
         // With the asterisks the usual result is eight characters, such as "*000042*".
         AV9NroTomb = "*" + AV9NroTomb + "*";
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV8NroTomb = AV8NroTomb;
         this.AV9NroTomb = AV9NroTomb;
         CloseOpenCursors();
         // Connections are closed only for a context this instance created itself.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8NroTomb ;
      private String AV9NroTomb ;
      private int aP0_NroTombo ;
      private String aP1_NroTomboC ;
   }

}
