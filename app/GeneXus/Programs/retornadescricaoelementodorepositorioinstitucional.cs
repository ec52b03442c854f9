/*
 * Looks up one row of T0127 by an integer sequence number and returns its RpiDscGera column with
 * trailing spaces removed, or an empty string when no row comes back. execute stores the argument
 * and calls initialize to build the data-store provider around a one-slot result buffer.
 * executePrivate then opens cursor 0, copies the value and runs cleanup. The nested __default
 * class supplies the SQL text, binds the number as the only parameter and writes the fetched
 * column into that buffer, so the two classes must agree on buffer order and on cursor index 0.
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
   /// The general description (T0127.RpiDscGera) of one element of the institutional repository, by its number; empty when there is no such element.
   /// </summary>
   public class retornadescricaoelementodorepositorioinstitucional : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its context, so IsMain is true and cleanup
      /// later closes the connections this procedure opened.
      /// </summary>
      public retornadescricaoelementodorepositorioinstitucional( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
      }

      /// <summary>
      /// Called from another program: it shares the caller's context and data store, and IsMain
      /// false leaves those connections open on cleanup.
      /// </summary>
      public retornadescricaoelementodorepositorioinstitucional( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_RpiNroSequencia ,
                           out string aP1_RpiDscGera )
      {
         this.AV8RpiNroSequencia = aP0_RpiNroSequencia;
         this.AV9RpiDscGera = "";
         // initialize must run before executePrivate, because it creates pr_default and the buffer
         // that the cursor writes into.
         initialize();
         executePrivate();
         aP1_RpiDscGera=this.AV9RpiDscGera;
      }

      void executePrivate( )
      {
         /* Using cursor P01XB2 */
         pr_default.execute(0, new Object[] {AV8RpiNroSequencia});
         // The key is unique: at most one row.
         if ( pr_default.getStatus(0) != 101 )
         {
            // RTrim removes trailing spaces only, so any leading spaces in the stored value are
            // kept.
            AV9RpiDscGera = StringUtil.RTrim( P01XB2_ARpiDscGera[0]);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV9RpiDscGera = "";
         P01XB2_ARpiDscGera = new string[1] ;
         pr_default = new DataStoreProvider(context, new retornadescricaoelementodorepositorioinstitucional__default(),
            new Object[][] {
                new Object[] {
               P01XB2_ARpiDscGera
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8RpiNroSequencia ;
      private string AV9RpiDscGera ;
      private string[] P01XB2_ARpiDscGera ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornadescricaoelementodorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the cursor definition is built on the first call and reused by every
         // later instance.
         if ( def == null )
         {
            Object[] prmP01XB2 = new Object[] {
            new Object[] {"AV8RpiNroSequencia",GXType.Int32,8,0}
            };
            def = new CursorDef[] {
                new CursorDef("P01XB2", "SELECT RpiDscGera FROM T0127 WHERE RpiNroSequ = :AV8RpiNroSequencia ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XB2, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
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
                  // parms[0] is AV8RpiNroSequencia as passed to pr_default.execute, and it binds
                  // to the query's single placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }
   }

}
