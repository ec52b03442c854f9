/*
 * Reads the situation code SteNroSequ of one copy from T0050. The copy is identified by a
 * five-part key: document, unit, copy sequence, volume and tome. Cursor PRCS01 wraps the column in
 * COALESCE, so a stored null arrives as 0. executePrivate keeps the first matching row only. The
 * result is also 0 when no copy matches, so the two cases look the same to the caller. The
 * __default class binds the five keys in order and reads the result with getShort into
 * PRCS01_SteNroSequ.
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
   /// Returns the situation code of an item (0 when the item or its situation is missing).
   /// </summary>
   public class retornacodigosituacaodeumexemplar : GXProcedure
   {
      public retornacodigosituacaodeumexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retornacodigosituacaodeumexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Four keys are shorts, but the volume number is an int. The parameter declarations and
      /// casts in __default follow the same types.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolu ,
                           short aP4_DvoNroTomo ,
                           out short aP5_SteNroSequ )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVDvoNroVolu = aP3_DvoNroVolu;
         this.AVDvoNroTomo = aP4_DvoNroTomo;
         this.AVSteNroSequ = 0;
         initialize();
         executePrivate();
         aP5_SteNroSequ=this.AVSteNroSequ;
      }

      void executePrivate( )
      {
         // Zero is the answer when no row matches.
         AVSteNroSequ = 0;
         /* Using cursor PRCS01 */
         pr_default.execute(0, new Object[] {AVDocNro, AVUndCod, AVDoeNroSequ, AVDvoNroVolu, AVDvoNroTomo});
         // The body runs at most once because it always breaks after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A null situation has already been turned into 0 by COALESCE in the query.
            AVSteNroSequ = PRCS01_SteNroSequ[0];
            /* Exiting from a For First loop. */
            break;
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
         // The buffer must exist before the provider is built. Its place in the array below is
         // buf[0] in getResults.
         PRCS01_SteNroSequ = new short[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornacodigosituacaodeumexemplar__default(),
            new Object[][] {
                new Object[] {
               PRCS01_SteNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private short AVUndCod ;
      private short AVDoeNroSequ ;
      private int AVDvoNroVolu ;
      private short AVDvoNroTomo ;
      private short AVSteNroSequ ;
      private IDataStoreProvider pr_default ;
      private short[] PRCS01_SteNroSequ ;
   }

   public class retornacodigosituacaodeumexemplar__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmPRCS01 ;
            prmPRCS01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,8,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,4,0}
            } ;
            // def is static and is built only once. COALESCE(SteNroSequ, 0) means getShort never
            // sees a null.
            def= new CursorDef[] {
                new CursorDef("PRCS01", "SELECT COALESCE(SteNroSequ, 0) FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRCS01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The single column is read as a short into buf[0], which is PRCS01_SteNroSequ.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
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
                  // The five values are bound in placeholder order as int, short, short, int,
                  // short. Each cast must match the type execute boxed, or unboxing throws
                  // InvalidCastException.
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
