/*
 * Looks up a reader type in Emt010 by its code and returns the TiuDes column unchanged, or an
 * empty string when no row matches. execute records the code and calls initialize, which binds two
 * string buffers to the provider. executePrivate then reads the first matching row from cursor 0
 * and finishes with cleanup. The __default class carries the SQL, binds the code as a varchar
 * parameter and copies TiuDes and TiuCod into the buffers in that order.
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
   /// Returns the description of a reader type, blank when the type is unknown.
   /// </summary>
   public class retornadescricaotipoleitor : GXProcedure
   {
      /// <summary>
      /// Standalone construction: the procedure owns the context, and cleanup closes its
      /// connections.
      /// </summary>
      public retornadescricaotipoleitor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Nested construction: the caller's context is reused and left open afterwards.
      /// </summary>
      public retornadescricaotipoleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TiuCod ,
                           out string aP1_TiuDes )
      {
         this.AVTiuCod = aP0_TiuCod;
         this.AVTiuDes = "";
         // pr_default only exists after initialize, so this call must precede executePrivate.
         initialize();
         executePrivate();
         aP1_TiuDes=this.AVTiuDes;
      }

      void executePrivate( )
      {
         /* Using cursor PRETORN1 */
         pr_default.execute(0, new Object[] {AVTiuCod});
         // This is a first-row read. The break ends the loop after one assignment, so with
         // duplicate codes the lowest in TiuCod order wins.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVTiuDes = PRETORN1_TiuDes[0];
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
         // Slot order here must follow getResults, where column 1 goes to TiuDes and column 2 to
         // TiuCod.
         PRETORN1_TiuDes = new string[] {""} ;
         PRETORN1_TiuCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornadescricaotipoleitor__default(),
            new Object[][] {
                new Object[] {
               PRETORN1_TiuDes, PRETORN1_TiuCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVTiuCod ;
      private string AVTiuDes ;
      private IDataStoreProvider pr_default ;
      private string[] PRETORN1_TiuDes ;
      private string[] PRETORN1_TiuCod ;
   }

   public class retornadescricaotipoleitor__default : DataStoreHelperBase, IDataStoreHelper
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
         // Created once on the first call, then the static array is reused by every instance.
         if ( def == null )
         {
            Object[] prmPRETORN1 ;
            prmPRETORN1 = new Object[] {
            new Object[] {"TiuCod",GXType.VarChar,100,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PRETORN1", "SELECT TiuDes, TiuCod FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRETORN1,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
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
                  // Binds AVTiuCod to the :TiuCod placeholder by position.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
