/*
 * Returns the TiuCod of the Emt011 row whose UsbCod matches the given code, right-trimmed, or ""
 * when no row matches. execute stores the code and clears the result, initialize wires a
 * DataStoreProvider to the helper GetTitleUnitCode__default, and executePrivate runs its single
 * cursor once, copies the first row if there is one, closes the cursor and calls cleanup. The
 * helper binds the code as a Char of width 20 and reads TiuCod as a string of width 15 into the
 * one-element array P01XC2_ATiuCod, which both classes share through the provider.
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
   /// The reader type (Emt011.TiuCod) of a reader, by the reader's code; empty when the reader is not registered.
   /// </summary>
   public class GetReaderTypeCode : GXProcedure
   {
      public GetReaderTypeCode( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
      }

      public GetReaderTypeCode( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_UsbCod ,
                           out string aP1_TiuCod )
      {
         this.AV8UsbCod = aP0_UsbCod;
         // The out argument must be assigned on every path, so the result starts as "" and stays
         // so when no row matches.
         this.AV9TiuCod = "";
         initialize();
         executePrivate();
         aP1_TiuCod=this.AV9TiuCod;
      }

      void executePrivate( )
      {
         /* Using cursor P01XC2 */
         pr_default.execute(0, new Object[] {AV8UsbCod});
         // The key is unique: at most one row.
         if ( pr_default.getStatus(0) != 101 )
         {
            // RTrim removes trailing spaces from the fixed-width value, so for example "AB"
            // followed by 13 spaces comes back as "AB".
            AV9TiuCod = StringUtil.RTrim( P01XC2_ATiuCod[0]);
         }
         pr_default.close(0);
         // cleanup runs before execute assigns aP1_TiuCod, which is safe because the value is
         // already in AV9TiuCod.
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
         AV9TiuCod = "";
         // A single slot, filled by getResults at index 0 on each fetch.
         P01XC2_ATiuCod = new string[1] ;
         pr_default = new DataStoreProvider(context, new GetTitleUnitCode__default(),
            new Object[][] {
                new Object[] {
               P01XC2_ATiuCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9TiuCod ;
      private string[] P01XC2_ATiuCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class GetTitleUnitCode__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call, when it is still
      /// null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XC2 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.Char,20,0}
            };
            def = new CursorDef[] {
                new CursorDef("P01XC2", "SELECT TiuCod FROM Emt011 WHERE UsbCod = :AV8UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XC2, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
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
                  // Bound as Char to match the Char type declared for the parameter in prmP01XC2.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }
   }

}
