using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Stores the text of a document's field 008 among its complements (T0044, system code TAG008, where
   /// retornacampo008dedocumento reads it): the row is updated when the document has one, inserted otherwise.
   /// </summary>
   public class gravacampo008emdocumento : GXProcedure
   {
      public gravacampo008emdocumento( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public gravacampo008emdocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           string aP1_ValCampo008 )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9ValCampo008 = aP1_ValCampo008;
         initialize();
         ExecuteImpl();
      }

      void ExecuteImpl( )
      {
         new gravacomplementodocumento(context ).execute(  AV8DocNro,  "TAG008",  AV9ValCampo008) ;
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private int AV8DocNro ;
      private string AV9ValCampo008 ;
   }

}
