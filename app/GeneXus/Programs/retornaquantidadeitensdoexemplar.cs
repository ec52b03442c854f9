/*
 * Counts the T0050 rows of one copy, identified by document number, unit code and copy sequence,
 * and returns the count through an out parameter. execute stores the three keys. initialize sets
 * up the provider and its one-element buffer. executePrivate runs the COUNT(*) cursor defined by
 * the __default helper, takes the first row and leaves at once, then calls cleanup.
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
   /// Counts the items of a copy.
   /// </summary>
   public class retornaquantidadeitensdoexemplar : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and loads its own context; IsMain true makes cleanup close its
      /// connections.
      /// </summary>
      public retornaquantidadeitensdoexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open on cleanup.
      /// </summary>
      public retornaquantidadeitensdoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           out int aP3_QtdItens )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVQtdItens = 0;
         initialize();
         executePrivate();
         aP3_QtdItens=this.AVQtdItens;
      }

      void executePrivate( )
      {
         // Reset so that the result is 0 if no row comes back.
         AVQtdItens = 0;
         /* Using cursor PRQI01 */
         pr_default.execute(0, new Object[] {AVDocNro, AVUndCod, AVDoeNroSequ});
         // The loop ends in an unconditional break, so at most one row is read; COUNT(*) returns a
         // single row, so the body runs once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A copy with three item rows gives a count row of 3, which is returned.
            AVQtdItens = PRQI01_Qtd[0];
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
         // The buffer getResults fills; its element 0 starts at 0.
         PRQI01_Qtd = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaquantidadeitensdoexemplar__default(),
            new Object[][] {
                new Object[] {
               PRQI01_Qtd
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private short AVUndCod ;
      private short AVDoeNroSequ ;
      private int AVQtdItens ;
      private IDataStoreProvider pr_default ;
      private int[] PRQI01_Qtd ;
   }

   public class retornaquantidadeitensdoexemplar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, shared by all instances and filled only while null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPRQI01 ;
            prmPRQI01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0}
            } ;
            // The three placeholders appear in the order DocNro, UndCod, DoeNroSequ, which is the
            // order setParameters binds them.
            def= new CursorDef[] {
                new CursorDef("PRQI01", "SELECT COUNT(*) FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRQI01,1, GxCacheFrequency.OFF ,false,true )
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
         switch ( cursor )
         {
               case 0 :
                  // Each cast must match the boxed type executePrivate passes (int, short, short);
                  // unboxing to a different type throws.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}
