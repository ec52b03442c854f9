/*
 * Removes an operator code from three tables with three DELETE statements run one after another
 * for the same code. All three are then committed together in cleanup. pgsp026 runs cursors 0, 1
 * and 2 in that order, and pgsp026__default defines each statement and binds the code as its
 * single parameter. A code that matches no rows leaves the tables unchanged, and no statement's
 * result is checked.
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
   /// Deletes an operator: his access rights (GST002), his profiles (T0124) and then his row
   /// (T0017).
   /// </summary>
   public class pgsp026 : GXProcedure
   {
      public pgsp026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref string aP0_UsuCod )
      {
         this.AV8UsuCod = aP0_UsuCod;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV8UsuCod;
      }

      /// <summary>
      /// Deletes the GST002 and T0124 rows keyed by the code first and the T0017 row last. If the
      /// operator row went first, those rows would refer to a code no longer in T0017, and the
      /// delete would fail wherever a foreign key enforces the link.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P03Q62 */
         pr_default.execute(0, new Object[] {AV8UsuCod});
         pr_default.close(0);
         /* Using cursor P03Q63 */
         pr_default.execute(1, new Object[] {AV8UsuCod});
         pr_default.close(1);
         /* Using cursor P03Q64 */
         pr_default.execute(2, new Object[] {AV8UsuCod});
         pr_default.close(2);
         // Tells the data store's cache that T0017 changed, so cached reads of it are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("T0017");
         cleanup();
      }

      public override void cleanup( )
      {
         // All three deletes are committed here as one unit, before the connections are closed in
         // standalone use.
         context.CommitDataStores("pgsp026",pr_default);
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

         // Creates one empty buffer set per cursor, three in all, in the same order as getCursors.
         // Deletes return no rows.
         pr_default = new DataStoreProvider(context, new pgsp026__default(),
            new Object[][] {
                new Object[] {}
         ,new Object[] {}
         ,new Object[] {}
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp026__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      /// <summary>
      /// Three update cursors; their positions are the numbers executePrivate passes to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP03Q62;
            prmP03Q62 = new Object[] {
            new Object[] {"AV8UsuCod",GXType.Char,6,0}
            };
            Object[] prmP03Q63;
            prmP03Q63 = new Object[] {
            new Object[] {"AV8UsuCod",GXType.Char,6,0}
            };
            Object[] prmP03Q64;
            prmP03Q64 = new Object[] {
            new Object[] {"AV8UsuCod",GXType.Char,6,0}
            };
            def = new CursorDef[] {
                new CursorDef("P03Q62", "DELETE FROM GST002  WHERE UsuCod = :AV8UsuCod", GxErrorMask.GX_NOMASK,prmP03Q62)
               ,new CursorDef("P03Q63", "DELETE FROM T0124  WHERE UsuCod = :AV8UsuCod", GxErrorMask.GX_NOMASK,prmP03Q63)
               ,new CursorDef("P03Q64", "DELETE FROM T0017  WHERE UsuCod = :AV8UsuCod", GxErrorMask.GX_NOMASK,prmP03Q64)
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
      /// Every case binds the same operator code to the statement's lone placeholder; the case
      /// number only selects the statement.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
