/*
 * Writes a purchase order number into the order field of one purchase request row in aqt001.
 * execute copies the two arguments into fields, initialize builds the provider over the single
 * update cursor of paqp016__default, and ExecuteImpl runs that update, flags aqt001 in the smart
 * cache and commits in cleanup. Both arguments come back as they went in.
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
   /// Records the purchase order a purchase request went into.
   /// </summary>
   public class paqp016 : GXProcedure
   {
      public paqp016( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public paqp016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Example: SlcNro 120 and PedNro 77 set SlcNroPedi to 77 on request 120; when no row has
      /// that number nothing changes, and nothing here checks the row count.
      /// </summary>
      public void execute( ref int aP0_SlcNro ,
                           ref int aP1_PedNro )
      {
         this.AV8SlcNro = aP0_SlcNro;
         this.AV9PedNro = aP1_PedNro;
         initialize();
         ExecuteImpl();
         aP0_SlcNro=this.AV8SlcNro;
         aP1_PedNro=this.AV9PedNro;
      }

      void ExecuteImpl( )
      {
         // Values go in placeholder order, order number first and request number second; a PedNro
         // of 0 writes the same value paqp012 uses to free a request.
         pr_default.execute(0, new Object[] {AV9PedNro, AV8SlcNro});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("aqt001");
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("paqp016",pr_default);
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
         // One empty buffer, because the only cursor is an update that returns no rows.
         pr_default = new DataStoreProvider(context, new paqp016__default(),
            new Object[][] {
                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8SlcNro ;
      private int AV9PedNro ;
      private int aP0_SlcNro ;
      private int aP1_PedNro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class paqp016__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and kept for every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XX2;
            prmP01XX2 = new Object[] {
            new Object[] {"SlcNroPedi",GXType.Int32,6,0} ,
            new Object[] {"SlcNro",GXType.Int32,6,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XX2", "UPDATE aqt001 SET SlcNroPedi=:SlcNroPedi  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK,prmP01XX2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// Both parameters are bound as int by position, matching SlcNroPedi then SlcNro in the
      /// statement.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
