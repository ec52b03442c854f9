/*
 * Deletes the history detail rows in GST020, then the history headers in GST019, for entity type
 * 'V' whose HstDatOcor lies in the given range. ExecuteImpl runs the two delete cursors in that
 * order and marks each table updated in the smart cache after its delete. cleanup then commits
 * before closing connections. Both dates are only read and come back unchanged.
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
   /// Purges the log of notices sent to patrons (history entity "V") recorded between the two dates, both included; the notice run passes everything older than 60 days.
   /// </summary>
   public class garnorex331 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor; dsDefault is kept for the smart-cache updates.
      /// </summary>
      public garnorex331( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program; it shares the caller's context and leaves its
      /// connections open.
      /// </summary>
      public garnorex331( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref DateTime aP0_DatInicial ,
                           ref DateTime aP1_DatFinal )
      {
         this.AV8DatInicial = aP0_DatInicial;
         this.AV9DatFinal = aP1_DatFinal;
         initialize();
         ExecuteImpl();
         aP0_DatInicial=this.AV8DatInicial;
         aP1_DatFinal=this.AV9DatFinal;
      }

      void ExecuteImpl( )
      {
         // The details go first because their subquery finds the headers in GST019. Deleting the
         // headers first would leave nothing to match, and the details would stay.
         pr_default.execute(0, new Object[] {AV8DatInicial, AV9DatFinal});
         pr_default.close(0);
         // Marks GST020 as changed in the smart cache.
         dsDefault.SmartCacheProvider.SetUpdated("GST020");
         // The same range must be passed again so the header delete covers exactly the headers
         // whose details were just removed.
         pr_default.execute(1, new Object[] {AV8DatInicial, AV9DatFinal});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("GST019");
         cleanup();
      }

      public override void cleanup( )
      {
         // Both deletes become permanent only here, at the end of ExecuteImpl.
         context.CommitDataStores("garnorex331",pr_default);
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
         // Two empty buffer sets, one for each delete cursor, since neither returns rows.
         pr_default = new DataStoreProvider(context, new garnorex331__default(),
            new Object[][] {
                new Object[] {
               
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private DateTime AV8DatInicial ;
      private DateTime AV9DatFinal ;
      private DateTime aP0_DatInicial ;
      private DateTime aP1_DatFinal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex331__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YN2;
            prmP01YN2 = new Object[] {
            new Object[] {"AV8DatInicial",GXType.Date,8,0} ,
            new Object[] {"AV9DatFinal",GXType.Date,8,0}
            };
            Object[] prmP01YN3;
            prmP01YN3 = new Object[] {
            new Object[] {"AV8DatInicial",GXType.Date,8,0} ,
            new Object[] {"AV9DatFinal",GXType.Date,8,0}
            };
            // Both bounds are inclusive: when start and end are the same day, that day's 'V'
            // entries are removed. When the start is after the end, nothing matches.
            def= new CursorDef[] {
             new CursorDef("P01YN2", "DELETE FROM GST020  WHERE HstNroSequ IN (SELECT HstNroSequ FROM GST019 WHERE HstTipEnti = 'V' and HstDatOcor >= :AV8DatInicial and HstDatOcor <= :AV9DatFinal)", GxErrorMask.GX_NOMASK,prmP01YN2)
            ,new CursorDef("P01YN3", "DELETE FROM GST019  WHERE HstTipEnti = 'V' and HstDatOcor >= :AV8DatInicial and HstDatOcor <= :AV9DatFinal", GxErrorMask.GX_NOMASK,prmP01YN3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No cases: neither cursor returns rows.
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
                  // The start date binds first and the end date second, the order of the
                  // placeholders.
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
