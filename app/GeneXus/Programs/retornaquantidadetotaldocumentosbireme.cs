/*
 * Counts every row of T0008, with no filter, and returns the total. The procedure runs the
 * parameterless COUNT(*) cursor from the __default helper and copies its one value from the shared
 * buffer. It closes the cursor before cleanup, which closes connections only when this object
 * created its own context. executeUdp returns the same number as a value.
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
   /// Returns how many documents the OAI-PMH export can send in all (every document of T0008, the same
   /// set retornaproximodocumentoparabireme walks through).
   /// </summary>
   public class retornaquantidadetotaldocumentosbireme : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, loads the data stores and sets the theme; IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public retornaquantidadetotaldocumentosbireme( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the caller's connections open on cleanup.
      /// </summary>
      public retornaquantidadetotaldocumentosbireme( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out int aP0_QtdTotalDocumentos )
      {
         this.AV8QtdTotalDocumentos = 0 ;
         initialize();
         executePrivate();
         aP0_QtdTotalDocumentos=this.AV8QtdTotalDocumentos;
      }

      /// <summary>
      /// Runs execute and returns the same total; the out value lands in a field.
      /// </summary>
      public int executeUdp(  )
      {
         execute(out aP0_QtdTotalDocumentos);
         return AV8QtdTotalDocumentos ;
      }

      void executePrivate( )
      {
         // Reset so that a run returning no row gives 0.
         AV8QtdTotalDocumentos = 0;
         /* Using cursor P01NE2 */
         pr_default.execute(0);
         // A COUNT(*) query returns one row even on an empty table, giving 0; the 101 check covers
         // no row at all.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV8QtdTotalDocumentos = P01NE2_AQtdDocumentos[0];
         }
         pr_default.close(0);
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
         // One-element buffer that getResults fills with the count.
         P01NE2_AQtdDocumentos = new int[1] ;
         pr_default = new DataStoreProvider(context, new retornaquantidadetotaldocumentosbireme__default(),
            new Object[][] {
               new Object[] {
               P01NE2_AQtdDocumentos
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8QtdTotalDocumentos ;
      private int aP0_QtdTotalDocumentos ;
      private int[] P01NE2_AQtdDocumentos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornaquantidadetotaldocumentosbireme__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and shared by every instance; cursorDefinitions builds it only while it is null.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01NE2;
            // Empty parameter list: the query has no placeholders.
            prmP01NE2 = new Object[] {

            };
            // No WHERE clause, so the count covers the whole table.
            def = new CursorDef[] {
                new CursorDef("P01NE2", "SELECT COUNT(*) FROM T0008 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE2,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Empty switch: the only cursor takes no parameters, so there is nothing to bind.
         switch ( cursor )
         {
         }
      }

   }

}
