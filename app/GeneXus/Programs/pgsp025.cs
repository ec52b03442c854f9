/*
 * Fills in the signed-in operator's code, depositary unit and access type by chaining two programs
 * that share this procedure's context. pmip046 receives the code by reference. pmip044 then takes
 * that code and writes the unit and access type through out parameters, so the values passed in
 * for those two are replaced.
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
   /// Returns the operator signed in, with the operator's depositary unit and access type.
   /// </summary>
   public class pgsp025 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and closes its connections in cleanup. The other
      /// constructor reuses the caller's context.
      /// </summary>
      public pgsp025( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_UsuCod ,
                           ref short aP1_UsuCodUnid ,
                           ref string aP2_UsuTipAcesso )
      {
         this.AV8UsuCod = aP0_UsuCod;
         this.AV9UsuCodUnid = aP1_UsuCodUnid;
         this.AV10UsuTipAcesso = aP2_UsuTipAcesso;
         initialize();
         ExecuteImpl();
         aP0_UsuCod=this.AV8UsuCod;
         aP1_UsuCodUnid=this.AV9UsuCodUnid;
         aP2_UsuTipAcesso=this.AV10UsuTipAcesso;
      }

      void ExecuteImpl( )
      {
         new pmip046(context ).execute( ref  AV8UsuCod) ;
         // Must run after pmip046, because it reads the code that call leaves in AV8UsuCod.
         new pmip044(context ).execute(  AV8UsuCod, out  AV9UsuCodUnid, out  AV10UsuTipAcesso) ;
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

      private string AV8UsuCod ;
      private short AV9UsuCodUnid ;
      private string AV10UsuTipAcesso ;
      private string aP0_UsuCod ;
      private short aP1_UsuCodUnid ;
      private string aP2_UsuTipAcesso ;
   }

}
