/*
 * Looks up a reader type code in Emt010 through cursor P06A02 and returns its TiuTipPerm, or ""
 * when no row matches. The procedure class builds its provider in initialize from the helper class
 * retornatipoacessoebookdotipoleitor__default. The helper binds the 3-character code and copies
 * the two selected columns into one-slot buffers. executePrivate never resets the result itself.
 * It relies on execute setting it to "" before running, so the value stays empty when the cursor
 * finds nothing.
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
   /// Returns how a reader type may reach e-books (TiuTipPerm of Emt010); an unknown type gives "".
   /// </summary>
   public class retornatipoacessoebookdotipoleitor : GXProcedure
   {
      /// <summary>
      /// Entry point when run as a main program: it creates its own context, and cleanup closes the
      /// connections.
      /// </summary>
      public retornatipoacessoebookdotipoleitor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry point when called with the caller's context: IsMain false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public retornatipoacessoebookdotipoleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TiuCod,
                           out string aP1_TiuTipPermissaoConsulta )
      {
         this.AV8TiuCod = aP0_TiuCod;
         // This assignment is the only reset of the result. Without it, a second call that finds
         // no row would return the previous value.
         this.AV9TiuTipPerm = "";
         initialize();
         executePrivate();
         aP1_TiuTipPermissaoConsulta=this.AV9TiuTipPerm;
      }

      void executePrivate( )
      {
         /* Using cursor P06A02 */
         pr_default.execute(0, new Object[] {AV8TiuCod});
         // Status 101 means no row. The break means only the first row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9TiuTipPerm = P06A02_A1024TiuTipPerm[0];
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
         // The one-slot buffers are handed to the provider below, so they must exist before it is
         // built.
         P06A02_A883TiuCod = new string[] {""} ;
         P06A02_A1024TiuTipPerm = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornatipoacessoebookdotipoleitor__default(),
            new Object[][] {
                new Object[] {
               P06A02_A883TiuCod, P06A02_A1024TiuTipPerm
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TiuCod ;
      private string AV9TiuTipPerm ;
      private string[] P06A02_A883TiuCod ;
      private string[] P06A02_A1024TiuTipPerm ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The e-book access kind of one reader type.
   /// </summary>
   public class retornatipoacessoebookdotipoleitor__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06A02;
            prmP06A02 = new Object[] {
            new ParDef("AV8TiuCod",GXType.Char,3,0)
            };
            def = new CursorDef[] {
                 new CursorDef("P06A02", "SELECT TiuCod, TiuTipPerm FROM Emt010 WHERE TiuCod = :AV8TiuCod ORDER BY TiuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06A02, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // TiuCod is read 3 characters wide and TiuTipPerm 1 character wide, in SELECT
               // order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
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
                  // parms[0] is the reader type code passed by executePrivate.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
