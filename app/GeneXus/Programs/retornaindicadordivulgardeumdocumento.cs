/*
 * Looks up one document in T0008 by number and returns its DocIndDivu value, trimmed. The output
 * starts as "" and is only overwritten when cursor P00RD2 yields a row. Both constructors get the
 * "Default" data store; the parameterless one creates its own context and owns its connections.
 * initialize registers the buffer array that the helper class __default fills, binding the
 * document number as an Int32.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives a document's publication indicator (T0008.DocIndDivu: "S" when it may be shown);
   /// blank when there is no such document.
   /// </summary>
   public class retornaindicadordivulgardeumdocumento : GXProcedure
   {
      public retornaindicadordivulgardeumdocumento( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; because IsMain is false, cleanup does not close its
      /// connections.
      /// </summary>
      public retornaindicadordivulgardeumdocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_DocNro ,
                           out string aP1_DocIndDivu )
      {
         this.AV8DocNro = aP0_DocNro;
         // The blank default is what the caller gets when no row matches the number.
         this.AV9DocIndDivu = "" ;
         initialize();
         executePrivate();
         aP1_DocIndDivu=this.AV9DocIndDivu;
      }

      void executePrivate( )
      {
         /* Using cursor P00RD2 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // Status 101 ends the loop. The unconditional break below stops after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1DocIndDivu = P00RD2_A1DocIndDivu[0] ;
            // Trim removes any padding, so a stored " S " comes back as "S".
            AV9DocIndDivu = StringUtil.Trim( A1DocIndDivu);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closing the cursor right after the single read releases it before cleanup runs.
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
         // This one-element array is both the provider's result buffer and the place
         // executePrivate reads from. Replacing it after the provider is built would cut that
         // link.
         P00RD2_A1DocIndDivu = new string[] {""} ;
         A1DocIndDivu = "" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaindicadordivulgardeumdocumento__default(),
            new Object[][] {
                new Object[] {
               P00RD2_A1DocIndDivu
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private int AV8DocNro ;
      private string AV9DocIndDivu ;
      private string A1DocIndDivu ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00RD2_A1DocIndDivu ;
   }

   /// <summary>
   /// Holds the SQL for P00RD2 and the binding of the document number.
   /// </summary>
   public class retornaindicadordivulgardeumdocumento__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00RD2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,8,0}
            } ;
            // DocNro is matched by equality, so the ORDER BY only sets the order if several rows
            // share the number.
            def =  new CursorDef[] {
              new CursorDef("P00RD2", "SELECT DocIndDivu FROM T0008 WHERE DocNro = :AV8DocNro ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RD2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The parameter must arrive boxed as an int; any other boxed type makes the
                  // unboxing cast throw.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

   }

}
