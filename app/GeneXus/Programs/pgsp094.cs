/*
 * Finds the last-write time of the assembly file that holds this class and formats it as
 * day/month/year with hours and minutes on a 24-hour clock. The result goes back to the caller
 * through a ref string.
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
   /// Returns when the running application was built (the time its assembly file was written), as dd/mm/yyyy hh:mm, for the about screen.
   /// </summary>
   public class pgsp094 : GXProcedure
   {
      public pgsp094( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp094( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_DscCompilacao )
      {
         // The caller's value is copied in, but executePrivate always overwrites it, so any input
         // is ignored.
         this.AV8DscCompilacao = aP0_DscCompilacao;
         initialize();
         executePrivate();
         aP0_DscCompilacao=this.AV8DscCompilacao;
      }

      void executePrivate( )
      {
         // File.GetLastWriteTime gives local time and reads the file behind the loaded assembly's
         // Location.
         AV9DatCompilacao = System.IO.File.GetLastWriteTime( typeof(pgsp094).Assembly.Location);
         // Day and month are padded to two digits, and HH gives hours from 00 to 23, so the text
         // always has the same width.
         AV8DscCompilacao = AV9DatCompilacao.ToString( "dd/MM/yyyy HH:mm");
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

      private string AV8DscCompilacao ;
      private DateTime AV9DatCompilacao ;
   }


}
