/*
 * Reads one indicator from the parameters row and hands it to the caller through the out argument
 * of execute. execute resets the result, then calls initialize to bind the one-element result
 * arrays to the cursor helper. executePrivate then runs the query, copies the first row's value
 * and ends with cleanup. The helper class below holds the SQL text and moves column values into
 * those arrays by position, so both classes must agree on column order.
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
   /// Returns whether the broad search is on: the indicator ParInd10 of the parameters row (CPT005, ParCod 1). No row gives "N".
   /// </summary>
   public class retornaindicadorpesquisaabrangentedoparametro : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, so cleanup later closes its connections because
      /// IsMain is true.
      /// </summary>
      public retornaindicadorpesquisaabrangentedoparametro( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one; it shares the caller's context and IsMain stays
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public retornaindicadorpesquisaabrangentedoparametro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ParIndUsarPesquisaAbrangente )
      {
         this.AV8ParInd10 = "";
         initialize();
         executePrivate();
         aP0_ParIndUsarPesquisaAbrangente=this.AV8ParInd10;
      }

      void executePrivate( )
      {
         // Default kept when the query yields no row; a row whose column is null also gives "N"
         // through the COALESCE in the SQL.
         AV8ParInd10 = "N";
         /* Using cursor P06B02 */
         pr_default.execute(0);
         // Status 101 ends the loop; the break after the first copy means at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV8ParInd10 = P06B02_A1298ParInd10[0];
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone run closes connections, since a shared context still belongs to the
         // caller.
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
         P06B02_A3ParCod = new short[1] ;
         // Element 0 of each array is the slot getResults fills; the order of the arrays in the
         // list below must match the buf indexes used there.
         P06B02_A1298ParInd10 = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornaindicadorpesquisaabrangentedoparametro__default(),
            new Object[][] {
                new Object[] {
               P06B02_A3ParCod, P06B02_A1298ParInd10
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8ParInd10 ;
      private short[] P06B02_A3ParCod ;
      private string[] P06B02_A1298ParInd10 ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The broad-search indicator of the parameters row.
   /// </summary>
   public class retornaindicadorpesquisaabrangentedoparametro__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06B02;
            prmP06B02 = new Object[] {
            };
            def = new CursorDef[] {
                 new CursorDef("P06B02", "SELECT ParCod, COALESCE(ParInd10, 'N') FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06B02, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to buf[0], and column 2, read as one character, goes to buf[1].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

   }

}
