/*
 * Finds a patron row in Emt011 by its 14-character code and returns the UsbEndElet column with
 * leading and trailing spaces removed. When no row is returned the output stays empty. execute
 * records the code, initialize wires the provider to two string buffers, and ExecuteImpl opens
 * cursor 0, copies the value through A1003UsbEndElet and then calls cleanup. The __default class
 * binds the code as a fixed-length character parameter and writes UsbCod and UsbEndElet into the
 * buffers in that order.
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
   /// Returns the e-mail address to use for a patron: the address on the patron record, trimmed (blank when the patron is unknown).
   /// </summary>
   public class retornaemailfinalaserusadoparaleitor : GXProcedure
   {
      /// <summary>
      /// Standalone: creates a new context, loads the data stores and sets the default theme, and
      /// IsMain makes cleanup close the connections.
      /// </summary>
      public retornaemailfinalaserusadoparaleitor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested call: uses the caller's context and leaves its connections open.
      /// </summary>
      public retornaemailfinalaserusadoparaleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UsbCod ,
                           out string aP1_UsbValEmail )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV9UsbValEmail = "";
         // Must precede ExecuteImpl, because pr_default does not exist until initialize runs.
         initialize();
         ExecuteImpl();
         aP1_UsbValEmail=this.AV9UsbValEmail;
      }

      void ExecuteImpl( )
      {
         pr_default.execute(0, new Object[] {AV8UsbCod});
         if ( (pr_default.getStatus(0) != 101) )
         {
            A1003UsbEndElet = P01XE2_A1003UsbEndElet[0];
            // Trim drops spaces at both ends, so a stored "  abc  " is returned as "abc" and an
            // all-space column becomes empty.
            AV9UsbValEmail = StringUtil.Trim( A1003UsbEndElet);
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
         A52UsbCod = "";
         A1003UsbEndElet = "";
         // Slot 0 takes UsbCod and slot 1 takes UsbEndElet, matching getResults; swapping them
         // would return the code instead of the address.
         P01XE2_A52UsbCod = new string[] {""} ;
         P01XE2_A1003UsbEndElet = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornaemailfinalaserusadoparaleitor__default(),
            new Object[][] {
                new Object[] {
               P01XE2_A52UsbCod, P01XE2_A1003UsbEndElet
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9UsbValEmail ;
      private string A52UsbCod ;
      private string A1003UsbEndElet ;
      private string aP1_UsbValEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XE2_A52UsbCod ;
      private string[] P01XE2_A1003UsbEndElet ;
   }

   public class retornaemailfinalaserusadoparaleitor__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the definition is built once and then reused.
         if ( def == null )
         {
            Object[] prmP01XE2;
            prmP01XE2 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XE2", "SELECT UsbCod, UsbEndElet FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XE2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // getString reads fixed widths: 14 characters for the code and 100 for the address.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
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
                  // SetParameterChar binds the code as the NChar of length 14 declared in
                  // cursorDefinitions.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
