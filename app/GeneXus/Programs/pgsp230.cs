/*
 * Runs one UPDATE through pgsp230__default for the given category code and tells the smart cache
 * that abt021 changed. It then commits in cleanup. The helper defines a single update cursor, so
 * the provider registers one empty buffer list and getResults has nothing to map.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// 'Limpar' of the loan category screen: clears the category's fixed return date (abt021
   /// CaeDatdevo) and its flag, so loans of the category go back to the usual periods.
   /// </summary>
   public class pgsp230 : GXProcedure
   {
      public pgsp230( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // The data store is kept so the cache can be notified after the update.
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp230( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( short aP0_CaeCod )
      {
         this.AV8CaeCod = aP0_CaeCod;
         initialize();
         executePrivate();

      }

      /// <summary>
      /// A code that matches no row changes nothing, yet the run still commits and reports the
      /// table as updated.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P02WA2 */
         pr_default.execute(0, new Object[] {AV8CaeCod});
         pr_default.close(0);
         // Marks abt021 as updated in the smart cache, so cached query results for that table are
         // not reused after the change.
         dsDefault.SmartCacheProvider.SetUpdated("abt021");
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes first, before any connection is closed when the procedure runs
         // standalone.
         context.CommitDataStores("pgsp230",pr_default);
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

         pr_default = new DataStoreProvider(context, new pgsp230__default(),
            new Object[][] {
                new Object[] {}
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CaeCod ;

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp230__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02WA2;
            prmP02WA2 = new Object[] {
            new Object[] {"AV8CaeCod",GXType.Int16,3,0}
            };
            // One statement sets the date to NULL and the flag to 'N' on every row with the given
            // code.
            def = new CursorDef[] {
                new CursorDef("P02WA2", "UPDATE abt021 SET CaeDatdevo=NULL, CaeIndDevo='N'  WHERE CaeCod = :AV8CaeCod", GxErrorMask.GX_NOMASK,prmP02WA2)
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The category code is bound as a short to the only placeholder.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
