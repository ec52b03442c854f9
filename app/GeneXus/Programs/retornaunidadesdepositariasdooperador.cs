/*
 * Collects every UndCod linked to a user code in T0088 into a new collection of shorts, in
 * ascending order. execute stores the code and runs initialize to build the provider and its
 * one-element buffer. executePrivate then opens cursor 0, appends the buffered value for each
 * fetched row and closes the cursor. The helper class holds the query, binds the user code and
 * copies the single column into the buffer.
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
   /// Lists the holding units an operator is linked to (T0088).
   /// </summary>
   public class retornaunidadesdepositariasdooperador : GXProcedure
   {
      public retornaunidadesdepositariasdooperador( )
      {
         // This constructor makes its own context, so IsMain is true and cleanup closes the
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retornaunidadesdepositariasdooperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UsuCod ,
                           out GxSimpleCollection<short> aP1_RolUnidades )
      {
         this.AVUsuCod = aP0_UsuCod;
         // The list is cleared here and then replaced by a new collection in executePrivate, so a
         // user with no rows gets an empty collection, not null.
         this.AVRolUnidades = null;
         initialize();
         executePrivate();
         aP1_RolUnidades=this.AVRolUnidades;
      }

      void executePrivate( )
      {
         AVRolUnidades = new GxSimpleCollection<short>();
         /* Using cursor PRUD01 */
         pr_default.execute(0, new Object[] {AVUsuCod});
         // Status 101 ends the loop; when the first fetch finds nothing, the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffer is overwritten on each fetch, so its value must be appended before
            // readNext moves on. A code stored twice in the table is added twice.
            AVRolUnidades.Add(PRUD01_UndCod[0]);
            pr_default.readNext(0);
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
         // One slot is enough because rows are read one at a time into index 0.
         PRUD01_UndCod = new short[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaunidadesdepositariasdooperador__default(),
            new Object[][] {
                new Object[] {
               PRUD01_UndCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVUsuCod ;
      private GxSimpleCollection<short> AVRolUnidades ;
      private IDataStoreProvider pr_default ;
      private short[] PRUD01_UndCod ;
   }

   public class retornaunidadesdepositariasdooperador__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPRUD01 ;
            prmPRUD01 = new Object[] {
            new Object[] {"UsuCod",GXType.VarChar,100,0}
            } ;
            // The WHERE clause fixes UsuCod, so the rows are in effect ordered by UndCod alone:
            // codes 7, 2 and 5 come back as 2, 5, 7.
            def= new CursorDef[] {
                new CursorDef("PRUD01", "SELECT UndCod FROM T0088 WHERE UsuCod = :UsuCod ORDER BY UsuCod, UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRUD01,100, GxCacheFrequency.OFF ,false,false )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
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
                  // The user code fills the only placeholder, at position 1.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
