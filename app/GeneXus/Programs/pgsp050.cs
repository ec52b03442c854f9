/*
 * Marks one unit as the operator's current one by updating that operator's rows in T0088.
 * executePrivate runs the two update cursors of pgsp050__default in order: it first clears the
 * indicator on every row of the operator, then sets it on the chosen unit. It commits before
 * cleanup, which closes connections only when the class runs standalone.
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
   /// Makes the chosen unit the operator's working unit: its operator-unit row gets the movement
   /// indicator "S" and the operator's other units get "N" (pmip063 reads the "S" row back).
   /// </summary>
   public class pgsp050 : GXProcedure
   {
      public pgsp050( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pgsp050( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Neither argument is changed; both come back as passed.
      /// </summary>
      public void execute( ref string aP0_UsuCod ,
                           ref short aP1_UndCod )
      {
         this.AVUsuCod = aP0_UsuCod;
         this.AVUndCod = aP1_UndCod;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AVUsuCod;
         aP1_UndCod=this.AVUndCod;
      }

      /// <summary>
      /// The order matters, because running the second update first would let the first one reset
      /// the chosen row to "N". If the operator has no row for that unit, every one of the
      /// operator's rows ends at "N".
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P05001 */
         pr_default.execute(0, new Object[] {AVUsuCod});
         pr_default.close(0);
         /* Using cursor P05002 */
         pr_default.execute(1, new Object[] {AVUsuCod, AVUndCod});
         pr_default.close(1);
         // Commits both updates at once, after the second one has run.
         context.CommitDataStores("pgsp050");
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
         // Two empty buffer sets, one per update cursor, in getCursors order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp050__default(),
            new Object[][] {
                new Object[] {
               
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVUsuCod ;
      private short AVUndCod ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp050__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Built once on first use and shared by all instances; def[0] clears the indicator and
      /// def[1] sets it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP05001 ;
            prmP05001 = new Object[] {
            new Object[] {"UsuCod",GXType.VarChar,100,0}
            } ;
            Object[] prmP05002 ;
            prmP05002 = new Object[] {
            new Object[] {"UsuCod",GXType.VarChar,100,0} ,
            new Object[] {"UndCod",GXType.Int16,4,0}
            } ;
            // For example, an operator with units 1, 2 and 3 and UndCod 2 ends with units 1 and 3
            // at "N" and unit 2 at "S" after both statements.
            def= new CursorDef[] {
                new CursorDef("P05001", "UPDATE T0088 SET OpuIndMovi='N'  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,prmP05001)
               ,new CursorDef("P05002", "UPDATE T0088 SET OpuIndMovi='S'  WHERE UsuCod = :UsuCod and UndCod = :UndCod", GxErrorMask.GX_NOMASK,prmP05002)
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
         // The operator code binds as text and the unit code as a 16-bit integer, in the order of
         // the placeholders.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
