/*
 * Works out the next supplier code by reading MAX(ForCod) from Abt022 through a single cursor.
 * executePrivate starts from 1 and replaces it only when the aggregate returned a non-null value.
 * garnorex028__default supplies the SQL and copies the value and its null flag into the buffers
 * prepared by initialize.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives a new supplier its code: the highest supplier code (Abt022) plus one, 1 when there is
   /// none yet. The code comes back in the argument.
   /// </summary>
   public class garnorex028 : GXProcedure
   {
      public garnorex028( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex028( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The incoming value is ignored because executePrivate overwrites it before querying. The
      /// ref argument only carries the result back.
      /// </summary>
      public void execute( ref int aP0_ForCod )
      {
         this.AV8ForCod = aP0_ForCod;
         initialize();
         executePrivate();
         aP0_ForCod=this.AV8ForCod;
      }

      void executePrivate( )
      {
         // Covers the empty table: MAX over no rows yields NULL, wasNull sets the flag, and the
         // code stays 1.
         AV8ForCod = 1;
         /* Using cursor P02R82 */
         pr_default.execute(0);
         if ( (pr_default.getStatus(0) != 101) && ! P02R82_n18ForCod[0] )
         {
            // Example: a highest existing code of 41 gives 42.
            AV8ForCod = P02R82_A18ForCod[0] + 1;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The run only reads, so there is nothing to commit. Connections close only when this run
         // created its own context.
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
         P02R82_A18ForCod = new int[1] ;
         // Null-flag buffer, set from wasNull in getResults, so that a NULL maximum is never taken
         // as a real code.
         P02R82_n18ForCod = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new garnorex028__default(),
            new Object[][] {
                new Object[] {
               P02R82_A18ForCod, P02R82_n18ForCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ForCod ;
      private int[] P02R82_A18ForCod ;
      private bool[] P02R82_n18ForCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex028__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02R82;
            prmP02R82 = new Object[] {
            };
            // No parameters, and the aggregate yields a single row.
            def = new CursorDef[] {
                new CursorDef("P02R82", "SELECT MAX(ForCod) FROM Abt022 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02R82, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The null flag, not the int, is what tells executePrivate that the table held no
               // codes.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

      /// <summary>
      /// The only cursor has no placeholders, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
