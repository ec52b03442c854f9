/*
 * Returns how many rows of Abt020 belong to the given UsbCod with ResIndCanc 'A'. execute stores
 * the code, and initialize creates the provider with a one-element count buffer. executePrivate
 * opens cursor PG0581 from garnorex058__default, copies the count and calls cleanup, and execute
 * hands the count back through the out parameter.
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
   /// Counts the active reservations (ResIndCanc "A") of a reader.
   /// </summary>
   public class garnorex058 : GXProcedure
   {
      /// <summary>
      /// Standalone form with its own context; because IsMain is true, cleanup closes its
      /// connections.
      /// </summary>
      public garnorex058( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public garnorex058( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UsbCod ,
                           out short aP1_QtdReservasAtivas )
      {
         this.AVUsbCod = aP0_UsbCod;
         this.AVQtdReservasAtivas = 0;
         initialize();
         executePrivate();
         aP1_QtdReservasAtivas=this.AVQtdReservasAtivas;
      }

      void executePrivate( )
      {
         AVQtdReservasAtivas = 0;
         /* Using cursor PG0581 */
         pr_default.execute(0, new Object[] {AVUsbCod});
         // COUNT(*) yields one row even when nothing matches, so the body runs once and the break
         // ends the loop after it. The 0 set above remains only if the cursor reports status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVQtdReservasAtivas = (short)(PG0581_Qtd[0]);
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
         // Starts at 0 and is overwritten by getResults with column 1 of the count query.
         PG0581_Qtd = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex058__default(),
            new Object[][] {
                new Object[] {
               PG0581_Qtd
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVUsbCod ;
      private short AVQtdReservasAtivas ;
      private IDataStoreProvider pr_default ;
      private int[] PG0581_Qtd ;
   }

   /// <summary>
   /// Holds the single COUNT query and binds UsbCod as a VarChar of up to 100 characters.
   /// </summary>
   public class garnorex058__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPG0581 ;
            prmPG0581 = new Object[] {
            new Object[] {"UsbCod",GXType.VarChar,100,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PG0581", "SELECT COUNT(*) FROM Abt020 WHERE UsbCod = :UsbCod and ResIndCanc = 'A' ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPG0581,1, GxCacheFrequency.OFF ,false,true )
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
                  // parms[0] is the UsbCod string passed by executePrivate; a value of another
                  // type would make this cast throw.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
