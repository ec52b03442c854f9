/*
 * Finds the location code of one item of a copy, keyed by document number, unit, sequence, volume
 * and tome. execute copies the five keys into fields. initialize builds the provider around the
 * one-element PRLI01_LocCod buffer. executePrivate runs the cursor, keeps only the first row and
 * closes the cursor before cleanup. The helper class holds the SQL and binds the five keys in the
 * order they are passed. A stored null location is turned into 0 by the query itself.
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
   /// Returns the location code of an item (0 when the item is missing).
   /// </summary>
   public class retornalocaldeitemdeexemplar : GXProcedure
   {
      public retornalocaldeitemdeexemplar( )
      {
         // Standalone run: this uses its own context, and IsMain makes cleanup close the
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retornalocaldeitemdeexemplar( IGxContext context )
      {
         // Nested run: this shares the caller's context, whose connections cleanup leaves open.
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolu ,
                           short aP4_DvoNroTomo ,
                           out short aP5_LocCod )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVDvoNroVolu = aP3_DvoNroVolu;
         this.AVDvoNroTomo = aP4_DvoNroTomo;
         this.AVLocCod = 0;
         initialize();
         executePrivate();
         aP5_LocCod=this.AVLocCod;
      }

      void executePrivate( )
      {
         AVLocCod = 0;
         /* Using cursor PRLI01 */
         pr_default.execute(0, new Object[] {AVDocNro, AVUndCod, AVDoeNroSequ, AVDvoNroVolu, AVDvoNroTomo});
         // The loop runs at most once. The break keeps the first match, and status 101 (no row)
         // leaves the preset 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVLocCod = PRLI01_LocCod[0];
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
         PRLI01_LocCod = new short[] {0} ;
         // PRLI01_LocCod is the only buffer, so getResults writes the single selected column into
         // it.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornalocaldeitemdeexemplar__default(),
            new Object[][] {
                new Object[] {
               PRLI01_LocCod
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
      private short AVLocCod ;
      private IDataStoreProvider pr_default ;
      private short[] PRLI01_LocCod ;
   }

   /// <summary>
   /// Holds the PRLI01 cursor for retornalocaldeitemdeexemplar, a five-key lookup on T0050. Its
   /// definitions are built once and shared through a static field.
   /// </summary>
   public class retornalocaldeitemdeexemplar__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPRLI01 ;
            prmPRLI01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,8,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,4,0}
            } ;
            // COALESCE turns a null LocCod into 0, so a found row without a location gives the
            // same 0 as a missing row.
            def= new CursorDef[] {
                new CursorDef("PRLI01", "SELECT COALESCE(LocCod, 0) FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRLI01,1, GxCacheFrequency.OFF ,false,true )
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
                  // Positions 1 to 5 follow the order of the markers in the SQL and of the array
                  // executePrivate builds, so reordering either side binds keys to the wrong
                  // columns.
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
