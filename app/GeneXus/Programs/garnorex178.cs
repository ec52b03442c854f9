/*
 * Works out the next reservation sequence number for one document. It reads the highest ResNroSeq
 * in Abt020 for that DocNro and returns one more, or 1 when the document has none. executePrivate
 * sets the default, runs the single query cursor of garnorex178__default, and reads both the value
 * and its null flag from buffers that initialize registered. Nothing is written, so cleanup only
 * closes.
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
   /// Gives a new reservation of a document its sequence number: the document's highest
   /// reservation sequence (Abt020) plus one, 1 for its first reservation.
   /// </summary>
   public class garnorex178 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public garnorex178( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the connections open.
      /// </summary>
      public garnorex178( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Any value passed in aP1_ResNroSeq is ignored and overwritten; DocNro comes back unchanged.
      /// </summary>
      public void execute( ref int aP0_DocNro,
                           ref int aP1_ResNroSeq )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9ResNroSeq = aP1_ResNroSeq;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_ResNroSeq=this.AV9ResNroSeq;
      }

      void executePrivate( )
      {
         // Default for a document with no reservation yet.
         AV9ResNroSeq = 1;
         /* Using cursor P01782 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // MAX over no rows still yields one row, holding null, so the status check alone would
         // not catch that case; the null flag does. Example: reservations 1, 2 and 5 give a
         // maximum of 5, so the result is 6.
         if ( (pr_default.getStatus(0) != 101) && ! P01782_n727ResNroSeq[0] )
         {
            AV9ResNroSeq = P01782_A727ResNroSeq[0] + 1;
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
         // Buffer for MAX(ResNroSeq); the line below holds its null flag, filled from wasNull.
         P01782_A727ResNroSeq = new int[1] ;
         P01782_n727ResNroSeq = new bool[1] ;
         pr_default = new DataStoreProvider(context, new garnorex178__default(),
            new Object[][] {
                new Object[] {P01782_A727ResNroSeq, P01782_n727ResNroSeq}
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9ResNroSeq ;
      private int[] P01782_A727ResNroSeq ;
      private bool[] P01782_n727ResNroSeq ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex178__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            Object[] prmP01782;
            prmP01782 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            };
            // The statement has no COALESCE, so a document without reservations comes back as null
            // and executePrivate handles that case.
            def = new CursorDef[] {
                new CursorDef("P01782", "SELECT MAX(ResNroSeq) FROM Abt020 WHERE DocNro = :AV8DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01782, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Stores the column value and whether it was null into the two buffers registered
               // in initialize, in that order.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1) ;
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
                  // Binds the document number as the only parameter.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
