/*
 * Advances a counter passed by reference and keeps it within six digits. No data store is used:
 * execute copies the value in, ExecuteImpl increments and wraps it, and execute copies the result
 * back to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Advances the number that tells apart informative records written in the same minute (six digits, back to 1 after 999999).
   /// </summary>
   public class retornanrodiferenciadorregistroinformativos : GXProcedure
   {
      public retornanrodiferenciadorregistroinformativos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornanrodiferenciadorregistroinformativos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The next value depends only on the value passed in, so the caller must keep the last one
      /// and pass it back each time.
      /// </summary>
      public void execute( ref int aP0_NroDiferenciador )
      {
         this.AV8NroDiferenciador = aP0_NroDiferenciador;
         initialize();
         ExecuteImpl();
         aP0_NroDiferenciador=this.AV8NroDiferenciador;
      }

      void ExecuteImpl( )
      {
         // Examples: 41 becomes 42, and 0 becomes 1. 999999 becomes 1000000, which the check below
         // turns into 1.
         AV8NroDiferenciador = (int)(AV8NroDiferenciador+1);
         if ( AV8NroDiferenciador > 999999 )
         {
            AV8NroDiferenciador = 1;
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV8NroDiferenciador ;
      private int aP0_NroDiferenciador ;
   }

}
