/*
 * Reads, through cursor P03M52, the largest DoeNroSequ among T0049 rows with the given DocNro and
 * UndCod and hands it back through the third ref argument. execute copies the three arguments in
 * and out around initialize and executePrivate. initialize wires the cursor to three one-element
 * buffers, and executePrivate fetches at most one row. Nothing is written and nothing is
 * committed. cleanup closes the connections only when this instance built its own context.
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
   /// Returns the highest copy sequence number (DoeNroSequ) a document has in a holding unit, 0 when
   /// it has no copy there; callers add one to number the new copy.
   /// </summary>
   public class pmip058 : GXProcedure
   {
      public pmip058( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmip058( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The third argument's incoming value is ignored, because executePrivate resets it to 0. The
      /// first two arguments go back unchanged.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_NroUltimoExemplar )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10NroUltimoExemplar = aP2_NroUltimoExemplar;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_UndCod=this.AV9UndCod;
         aP2_NroUltimoExemplar=this.AV10NroUltimoExemplar;
      }

      void executePrivate( )
      {
         // Starting at 0 makes the result 0 when the cursor returns no row, as for a document with
         // no copy in that unit.
         AV10NroUltimoExemplar = 0;
         /* Using cursor P03M52 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod});
         // The body runs at most once because of the break. With sequences 1, 2 and 5 stored for
         // the pair, the first row fetched carries 5, so 5 is returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A17DoeNroSequ = P03M52_A17DoeNroSequ[0];
            // Descending order: the first row holds the highest number.
            AV10NroUltimoExemplar = A17DoeNroSequ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // IsMain is true only after the parameterless constructor, which opened its own context.
         // A context lent by a caller stays open.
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
         P03M52_A5DocNro = new int[1] ;
         P03M52_A16UndCod = new short[1] ;
         P03M52_A17DoeNroSequ = new short[1] ;
         pr_default = new DataStoreProvider(context, new pmip058__default(),
            new Object[][] {
               new Object[] {
               P03M52_A5DocNro, P03M52_A16UndCod, P03M52_A17DoeNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private short AV10NroUltimoExemplar ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_NroUltimoExemplar ;
      private short A17DoeNroSequ ;
      private int[] P03M52_A5DocNro ;
      private short[] P03M52_A16UndCod ;
      private short[] P03M52_A17DoeNroSequ ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds pmip058's one cursor definition. def is static and built on the first getCursors call.
   /// </summary>
   public class pmip058__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP03M52;
            // The two entries pair with the :AV8DocNro and :AV9UndCod placeholders in order;
            // setParameters binds them as int and short.
            prmP03M52 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0},
            new Object[] {"AV9UndCod",GXType.Int16,3,0}
            };
            def = new CursorDef[] {
                new CursorDef("P03M52", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = :AV8DocNro and UndCod = :AV9UndCod ORDER BY DocNro, UndCod, DoeNroSequ DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03M52,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns come back in select order. Only DoeNroSequ, in the third buffer, feeds
               // the result.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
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
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
