/*
 * Clears one patron's penalties in three steps. It deletes the T0083 settlement rows whose
 * CrcNroSeq belongs to the patron's Abt035 receivables, deletes those Abt035 rows, then sets the
 * patron's UsbDatSusp in Emt011 to null. ExecuteImpl runs the three update cursors of
 * garnorex146__default in that order and tells the smart cache after each one that the table
 * changed. cleanup then commits all three together. The patron row itself stays in Emt011.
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
   /// Removes every penalty of a patron: the receivables with their settlements, and the suspension date.
   /// </summary>
   public class garnorex146 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and sets IsMain, so cleanup closes the
      /// connections.
      /// </summary>
      public garnorex146( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context, and cleanup leaves that caller's connections open.
      /// </summary>
      public garnorex146( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_UsbCod )
      {
         this.AV8UsbCod = aP0_UsbCod;
         initialize();
         ExecuteImpl();
         aP0_UsbCod=this.AV8UsbCod;
      }

      /// <summary>
      /// The order matters. The T0083 delete finds its rows through a subquery on Abt035, so once
      /// the Abt035 rows are gone it would match nothing and the settlements would remain.
      /// </summary>
      void ExecuteImpl( )
      {
         pr_default.execute(0, new Object[] {AV8UsbCod});
         pr_default.close(0);
         // Marks T0083 as changed in the smart cache so that cached reads of that table are
         // refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("T0083");
         pr_default.execute(1, new Object[] {AV8UsbCod});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("Abt035");
         pr_default.execute(2, new Object[] {AV8UsbCod});
         pr_default.close(2);
         // A patron with no receivables simply has zero rows affected by the deletes; the update
         // still clears the suspension date.
         dsDefault.SmartCacheProvider.SetUpdated("Emt011");
         cleanup();
      }

      public override void cleanup( )
      {
         // The three statements are committed here in one call, after all of them have run.
         context.CommitDataStores("garnorex146",pr_default);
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
         // Three empty buffers, one per cursor, since none of the statements returns columns.
         pr_default = new DataStoreProvider(context, new garnorex146__default(),
            new Object[][] {
                new Object[] {
               
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string aP0_UsbCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex146__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// The field is static, so the three definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YK2;
            prmP01YK2 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            Object[] prmP01YK3;
            prmP01YK3 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            Object[] prmP01YK4;
            prmP01YK4 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            // Each statement takes the patron code as its only parameter, declared as a
            // 14-character NChar.
            def= new CursorDef[] {
             new CursorDef("P01YK2", "DELETE FROM T0083  WHERE CrcNroSeq IN (SELECT CrcNroSeq FROM Abt035 WHERE UsbCod = :AV8UsbCod)", GxErrorMask.GX_NOMASK,prmP01YK2)
            ,new CursorDef("P01YK3", "DELETE FROM Abt035  WHERE UsbCod = :AV8UsbCod", GxErrorMask.GX_NOMASK,prmP01YK3)
            ,new CursorDef("P01YK4", "UPDATE Emt011 SET UsbDatSusp=NULL  WHERE UsbCod = :AV8UsbCod", GxErrorMask.GX_NOMASK,prmP01YK4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Every cursor binds the same patron code at position 1.
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
