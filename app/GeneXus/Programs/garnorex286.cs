/*
 * Moves a reader code forward through the Emt011 codes. execute copies both ref arguments into
 * fields, initialize ties a one-element result buffer to the single cursor, and executePrivate
 * picks a base code from the direction, runs the cursor and copies any fetched code back before
 * cleanup. The base is empty for the first reader and the current code for the next one. The
 * direction is handed back as it came in.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Reader navigation, the forward half of garnorex287: with "PRIMEIRO" it returns the lowest reader
   /// code, with "PROXIMO" the reader code just after the given one. The code stays as given when there
   /// is no such reader, and any other direction leaves it unchanged. tmit015 reloads itself on the code.
   /// </summary>
   public class garnorex286 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its context, so IsMain true lets cleanup close
      /// the connections opened here.
      /// </summary>
      public garnorex286( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public garnorex286( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the result
      /// buffer that the cursor fills.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_TipNavegacao )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV10TipNavegacao = aP1_TipNavegacao;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV8UsbCod;
         aP1_TipNavegacao=this.AV10TipNavegacao;
      }

      void executePrivate( )
      {
         // Trim lets a direction padded with blanks, such as " PROXIMO ", still match.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV10TipNavegacao), "PRIMEIRO") == 0 )
         {
            AV9UsbCodBase = "";
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV10TipNavegacao), "PROXIMO") == 0 )
         {
            AV9UsbCodBase = AV8UsbCod;
         }
         else
         {
            // With an unknown direction no query runs, and execute hands the code back as
            // received.
            cleanup();
            return;
         }
         /* Using cursor P00552 */
         pr_default.execute(0, new Object[] {AV9UsbCodBase});
         // Status 101 means the cursor found no row. AV8UsbCod then keeps its input, so PROXIMO
         // from the highest code returns that same code.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The query is TOP 1, so the first row is the only one; break ends the loop after it.
            AV8UsbCod = P00552_A52UsbCod[0];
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
         AV9UsbCodBase = "";
         // getResults fills this buffer on each fetch, and the provider links it to cursor 0 by
         // its position in the array.
         P00552_A52UsbCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex286__default(),
            new Object[][] {
                new Object[] {
               P00552_A52UsbCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9UsbCodBase ;
      private string AV10TipNavegacao ;
      private IDataStoreProvider pr_default ;
      private string[] P00552_A52UsbCod ;
   }

   /// <summary>The cursor of garnorex286: the lowest reader code above the given one.</summary>
   public class garnorex286__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and shared by every instance through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00552;
            prmP00552 = new Object[] {
            new Object[] {"@AV9UsbCodBase",SqlDbType.Char,14,0}
            };
            // A strict greater-than with ascending order yields the immediate successor. For
            // example, with codes A, B and C and base B, the cursor returns C.
            def= new CursorDef[] {
                new CursorDef("P00552", "SELECT TOP 1 UsbCod FROM Emt011 WHERE UsbCod > @AV9UsbCodBase ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00552,1, GxCacheFrequency.OFF ,false,true )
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
                  // The base code is bound as Char(14) to @AV9UsbCodBase.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }
   }

}
