/*
 * Looks up the unit code stored in Abt035 for one sequence number and returns it, or 0 when no row
 * has that number. execute stores the input, runs initialize to build the data store provider and
 * its one-element buffers, then runs ExecuteImpl, which opens cursor 0, copies the first row's
 * CrcCodUnid and closes the cursor. The helper class below holds the query, binds the number as
 * its only parameter and copies the two selected columns into those buffers.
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
   /// Returns the depositary unit that issued a penalty (0 when the penalty is unknown).
   /// </summary>
   public class retornaunidadedepositariademulta : GXProcedure
   {
      public retornaunidadedepositariademulta( )
      {
         // This constructor makes its own context, so IsMain is true and cleanup closes the
         // connections when the run ends.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaunidadedepositariademulta( IGxContext context )
      {
         // A shared context leaves IsMain false, so cleanup leaves the caller's connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_CrcNroSeq ,
                           out short aP1_UndCod )
      {
         this.AV8CrcNroSeq = aP0_CrcNroSeq;
         // Reset to 0 so that a missing row returns 0 rather than a value left from an earlier
         // call.
         this.AV9UndCod = 0;
         // initialize must run before ExecuteImpl, because it creates pr_default and the buffers
         // that the cursor writes into.
         initialize();
         ExecuteImpl();
         aP1_UndCod=this.AV9UndCod;
      }

      void ExecuteImpl( )
      {
         pr_default.execute(0, new Object[] {AV8CrcNroSeq});
         // Status 101 is treated as no row, and the unit then keeps the 0 set in execute.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Only the first fetched row is read; the provider has already written its columns
            // into index 0 of the buffers.
            A441CrcCodUnid = P01XF2_A441CrcCodUnid[0];
            AV9UndCod = A441CrcCodUnid;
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
         P01XF2_A77CrcNroSeq = new int[1] ;
         P01XF2_A441CrcCodUnid = new short[1] ;
         pr_default = new DataStoreProvider(context, new retornaunidadedepositariademulta__default(),
            new Object[][] {
                new Object[] {
               P01XF2_A77CrcNroSeq, P01XF2_A441CrcCodUnid
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8CrcNroSeq ;
      private short AV9UndCod ;
      private int A77CrcNroSeq ;
      private short A441CrcCodUnid ;
      private short aP1_UndCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XF2_A77CrcNroSeq ;
      private short[] P01XF2_A441CrcCodUnid ;
   }

   public class retornaunidadedepositariademulta__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static, so they are built on first use and shared by every
         // instance.
         if ( def == null )
         {
            Object[] prmP01XF2;
            prmP01XF2 = new Object[] {
            new Object[] {"AV8CrcNroSeq",GXType.Int32,7,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XF2", "SELECT CrcNroSeq, CrcCodUnid FROM Abt035 WHERE CrcNroSeq = :AV8CrcNroSeq ORDER BY CrcNroSeq",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XF2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in SELECT order, into the buffers in the
               // order initialize passed them.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The sequence number is the single placeholder, so it is bound at position 1.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
