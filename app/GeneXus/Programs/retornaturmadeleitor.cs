/*
 * Reads a reader's UsbTurma from Emt011 by UsbCod and returns it trimmed through an out parameter.
 * Only the first row of the cursor is read, because the loop body sets the value and then breaks.
 * The helper class defines the query, binds the 14-character code, and reads UsbCod and UsbTurma
 * at widths 14 and 30.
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
   /// Returns the class (UsbTurma) of a reader of Emt011; an unknown reader gives "".
   /// </summary>
   public class retornaturmadeleitor : GXProcedure
   {
      public retornaturmadeleitor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public retornaturmadeleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsbCod,
                           out string aP1_UsbTurma )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV9UsbTurma = "";
         initialize();
         executePrivate();
         aP1_UsbTurma=this.AV9UsbTurma;
      }

      void executePrivate( )
      {
         /* Using cursor P06T02 */
         pr_default.execute(0, new Object[] {AV8UsbCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Trim strips the padding from the fixed-width column, so "3A" padded to 30 characters
            // comes back as "3A".
            AV9UsbTurma = StringUtil.Trim( P06T02_A1019UsbTurma[0]);
            // Leaves after the first row. UsbCod is both the filter and the sort key, so any
            // further rows would have the same code.
            if (true) break;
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
         P06T02_A70UsbCod = new string[] {""} ;
         P06T02_A1019UsbTurma = new string[] {""} ;
         // The array group follows the SELECT order: buf[0] receives UsbCod and buf[1] receives
         // UsbTurma.
         pr_default = new DataStoreProvider(context, new retornaturmadeleitor__default(),
            new Object[][] {
                new Object[] {
               P06T02_A70UsbCod, P06T02_A1019UsbTurma
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9UsbTurma ;
      private string[] P06T02_A70UsbCod ;
      private string[] P06T02_A1019UsbTurma ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The class of one reader.
   /// </summary>
   public class retornaturmadeleitor__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so it is built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06T02;
            prmP06T02 = new Object[] {
            new ParDef("AV8UsbCod",GXType.Char,14,0)
            };
            def = new CursorDef[] {
                 new CursorDef("P06T02", "SELECT UsbCod, UsbTurma FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06T02, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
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
                  // The reader code is bound at position 1, the query's only placeholder.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
