/*
 * Sets CaeCod on the T0050 row identified by DocNro, UndCod, DoeNroSequ, DvoNroVolu and
 * DvoNroTomo, then commits. The procedure class passes the six values in a fixed order to the
 * single UPDATE cursor defined by the helper class below. If no row matches all five keys, nothing
 * changes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Sets the loan category of an item (document, unit, copy, item, tome).
   /// </summary>
   public class gravacategoriaparaemprestimonoitem : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public gravacategoriaparaemprestimonoitem( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry on the caller's context; its connections are left open.
      /// </summary>
      public gravacategoriaparaemprestimonoitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The first five arguments select the row and the last is the value written.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolu ,
                           short aP4_DvoNroTomo ,
                           short aP5_CaeCod )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVDvoNroVolu = aP3_DvoNroVolu;
         this.AVDvoNroTomo = aP4_DvoNroTomo;
         this.AVCaeCod = aP5_CaeCod;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The parms order is the value first, then the five keys; setParameters binds them to
      /// positions 1 to 6 of the UPDATE. The commit runs whether or not any row matched.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor PGCE01 */
         pr_default.execute(0, new Object[] {AVCaeCod, AVDocNro, AVUndCod, AVDoeNroSequ, AVDvoNroVolu, AVDvoNroTomo});
         pr_default.close(0);
         context.CommitDataStores("gravacategoriaparaemprestimonoitem");
         cleanup();
      }

      public override void cleanup( )
      {
         // Runs after the commit, so closing the connections cannot drop the update.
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
         // The cursor has no result buffers because it only updates.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravacategoriaparaemprestimonoitem__default(),
            new Object[][] {
                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Key of the T0050 row; DocNro and DvoNroVolu are int, and the other keys and CaeCod are
      /// short.
      /// </summary>
      private int AVDocNro ;
      private short AVUndCod ;
      private short AVDoeNroSequ ;
      private int AVDvoNroVolu ;
      private short AVDvoNroTomo ;
      private short AVCaeCod ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the SQL and parameter binding for the single update cursor.
   /// </summary>
   public class gravacategoriaparaemprestimonoitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPGCE01 ;
            // Int16 entries match the short values and Int32 entries the int ones; their order
            // must follow the placeholders of the UPDATE.
            prmPGCE01 = new Object[] {
            new Object[] {"CaeCod",GXType.Int16,4,0} ,
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,8,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,4,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PGCE01", "UPDATE T0050 SET CaeCod=:CaeCod  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo", GxErrorMask.GX_NOMASK,prmPGCE01)
            };
         }
      }

      /// <summary>
      /// The UPDATE returns no columns, so there is no case to read.
      /// </summary>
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
               // Each cast must match the type of the value placed in that slot by executePrivate;
               // for example, parms[0] is the short CaeCod and parms[4] the int DvoNroVolu.
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  return;
         }
      }

   }

}
