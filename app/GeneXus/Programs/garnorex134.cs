/*
 * Deletes the one row of Abt016 whose document, unit, sequence, volume and tome all equal the five
 * values passed to execute, then commits. execute copies the ref arguments into fields, and
 * initialize builds a data store provider over the garnorex134__default helper. executePrivate
 * runs that helper's single delete cursor, then calls cleanup, which commits and closes. The
 * helper holds the statement text and binds the five values by position. No rows are read back, so
 * its result handling is empty.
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
   /// Records that the labels of a volume were printed: the volume (document, unit, copy, item and
   /// tome) leaves the list of volumes waiting for labels (Abt016). The key comes back unchanged.
   /// </summary>
   public class garnorex134 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public garnorex134( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup commits but keeps the caller's connections open.
      /// </summary>
      public garnorex134( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ ,
                           ref int aP3_DvoNroVolu ,
                           ref short aP4_DvoNroTomo )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10DoeNroSequ = aP2_DoeNroSequ;
         this.AV11DvoNroVolu = aP3_DvoNroVolu;
         this.AV12DvoNroTomo = aP4_DvoNroTomo;
         // initialize must run before executePrivate, because it creates pr_default, which the
         // delete needs. The values copied back below are never changed, so callers get their key
         // as passed.
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_UndCod=this.AV9UndCod;
         aP2_DoeNroSequ=this.AV10DoeNroSequ;
         aP3_DvoNroVolu=this.AV11DvoNroVolu;
         aP4_DvoNroTomo=this.AV12DvoNroTomo;
      }

      void executePrivate( )
      {
         /* Using cursor P01342 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequ, AV11DvoNroVolu, AV12DvoNroTomo});
         // A key that matches no row deletes nothing, and the procedure still goes on to commit.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The delete becomes lasting only here, before any connection is closed.
         context.CommitDataStores("garnorex134",pr_default);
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
         // One empty buffer array for the one cursor, because a delete returns no columns.
         pr_default = new DataStoreProvider(context, new garnorex134__default(),
            new Object[][] {
               new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private short AV10DoeNroSequ ;
      private int AV11DvoNroVolu ;
      private short AV12DvoNroTomo ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequ ;
      private int aP3_DvoNroVolu ;
      private short aP4_DvoNroTomo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex134__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The field is static, so the definitions are built once on first use and shared by all
      /// instances.
      /// </summary>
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
            Object[] prmP01342;
            prmP01342 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0},
            new Object[] {"AV9UndCod",GXType.Int16,3,0},
            new Object[] {"AV10DoeNroSequ",GXType.Int16,4,0},
            new Object[] {"AV11DvoNroVolu",GXType.Int32,6,0},
            new Object[] {"AV12DvoNroTomo",GXType.Int16,4,0}
            };
            // The placeholders follow the order of prmP01342, which is also the order in which
            // execute's values reach the cursor.
            def = new CursorDef[] {
                new CursorDef("P01342", "DELETE FROM Abt016  WHERE DocNro = :AV8DocNro and UndCod = :AV9UndCod and DoeNroSequ = :AV10DoeNroSequ and DvoNroVolu = :AV11DvoNroVolu and DvoNroTomo = :AV12DvoNroTomo", GxErrorMask.GX_NOMASK,prmP01342)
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
                  // Positions 1 to 5 bind DocNro, UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo.
                  // Each cast must match the Int32 or Int16 type declared for that value in
                  // prmP01342.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }

   }

}
