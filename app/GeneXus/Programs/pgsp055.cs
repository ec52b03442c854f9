/*
 * Purges history within a date range, with both deletes committed together. ExecuteImpl runs the
 * two delete cursors of pgsp055__default, detail table GST020 first and then GST019, and marks
 * each table as changed in the smart cache. cleanup then commits both deletes and closes
 * connections only when the class runs standalone.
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
   /// Deletes the history rows (and their detail lines) recorded between the two dates, both included.
   /// </summary>
   public class pgsp055 : GXProcedure
   {
      public pgsp055( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used when another procedure calls this one: it shares that caller's context and
      /// leaves its connections open on exit.
      /// </summary>
      public pgsp055( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All three arguments come back as passed.
      /// </summary>
      public void execute( ref string aP0_UsuCod ,
                           ref DateTime aP1_DatInicial ,
                           ref DateTime aP2_DatFinal )
      {
         this.AV8UsuCod = aP0_UsuCod;
         this.AV9DatInicial = aP1_DatInicial;
         this.AV10DatFinal = aP2_DatFinal;
         initialize();
         ExecuteImpl();
         aP0_UsuCod=this.AV8UsuCod;
         aP1_DatInicial=this.AV9DatInicial;
         aP2_DatFinal=this.AV10DatFinal;
      }

      void ExecuteImpl( )
      {
         // GST020 goes first because its delete finds its rows through GST019. Deleting GST019
         // first would leave the matching detail lines behind, with nothing left to select them
         // by.
         pr_default.execute(0, new Object[] {AV9DatInicial, AV10DatFinal});
         pr_default.close(0);
         // Marks the table as changed in the smart cache, so later cached reads of it are
         // refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("GST020");
         pr_default.execute(1, new Object[] {AV9DatInicial, AV10DatFinal});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("GST019");
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits both deletes together, after ExecuteImpl has run them.
         context.CommitDataStores("pgsp055",pr_default);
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
         // Two empty buffer sets, one per delete cursor, because deletes return no rows.
         pr_default = new DataStoreProvider(context, new pgsp055__default(),
            new Object[][] {
                new Object[] {
               
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;
      private DateTime AV9DatInicial ;
      private DateTime AV10DatFinal ;
      private string aP0_UsuCod ;
      private DateTime aP1_DatInicial ;
      private DateTime aP2_DatFinal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp055__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XZ2;
            prmP01XZ2 = new Object[] {
            new Object[] {"AV9DatInicial",GXType.Date,8,0} ,
            new Object[] {"AV10DatFinal",GXType.Date,8,0}
            };
            Object[] prmP01XZ3;
            prmP01XZ3 = new Object[] {
            new Object[] {"AV9DatInicial",GXType.Date,8,0} ,
            new Object[] {"AV10DatFinal",GXType.Date,8,0}
            };
            // Both bounds use >= and <=, so a range from day D to day E also removes entries dated
            // D and E. A start date later than the end date matches no row and deletes nothing.
            def= new CursorDef[] {
             new CursorDef("P01XZ2", "DELETE FROM GST020  WHERE HstNroSequ IN (SELECT HstNroSequ FROM GST019 WHERE HstDatOcor >= :AV9DatInicial and HstDatOcor <= :AV10DatFinal)", GxErrorMask.GX_NOMASK,prmP01XZ2)
            ,new CursorDef("P01XZ3", "DELETE FROM GST019  WHERE HstDatOcor >= :AV9DatInicial and HstDatOcor <= :AV10DatFinal", GxErrorMask.GX_NOMASK,prmP01XZ3)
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
         // Each statement binds the start date as parameter 1 and the end date as parameter 2,
         // matching the placeholder order in both SQL texts.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  return;
         }
      }

   }

}
