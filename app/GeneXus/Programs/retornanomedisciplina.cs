/*
 * Looks up a discipline's name from a course code and a discipline number. execute stores both
 * keys and calls initialize, which ties the buffer PRND01_DcpNom to the query's single column.
 * executePrivate then runs cursor 0, keeps the first row's name and closes the cursor.
 * retornanomedisciplina__default holds the SQL and moves values in and out: setParameters binds
 * the two keys in placeholder order, and getResults copies DcpNom into the buffer.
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
   /// Returns the name of a discipline of a course, blank when unknown.
   /// </summary>
   public class retornanomedisciplina : GXProcedure
   {
      public retornanomedisciplina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close the caller's connections.
      /// </summary>
      public retornanomedisciplina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_CurCod ,
                           short aP1_DcpNro ,
                           out string aP2_DcpNom )
      {
         this.AVCurCod = aP0_CurCod;
         this.AVDcpNro = aP1_DcpNro;
         this.AVDcpNom = "";
         initialize();
         executePrivate();
         aP2_DcpNom=this.AVDcpNom;
      }

      void executePrivate( )
      {
         // Cleared here, so a course and number with no row return "" rather than any earlier
         // value.
         AVDcpNom = "";
         /* Using cursor PRND01 */
         pr_default.execute(0, new Object[] {AVCurCod, AVDcpNro});
         // Status 101 means the key pair matched no row. Otherwise only the first row is taken.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVDcpNom = PRND01_DcpNom[0];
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
         PRND01_DcpNom = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornanomedisciplina__default(),
            new Object[][] {
                new Object[] {
               PRND01_DcpNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVCurCod ;
      private short AVDcpNro ;
      private string AVDcpNom ;
      private IDataStoreProvider pr_default ;
      private string[] PRND01_DcpNom ;
   }

   public class retornanomedisciplina__default : DataStoreHelperBase, IDataStoreHelper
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
            // The entries follow the placeholders in order: CurCod as a 32-bit integer, then
            // DcpNro as a 16-bit one.
            Object[] prmPRND01 ;
            prmPRND01 = new Object[] {
            new Object[] {"CurCod",GXType.Int32,8,0} ,
            new Object[] {"DcpNro",GXType.Int16,4,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PRND01", "SELECT DcpNom FROM T0070 WHERE CurCod = :CurCod and DcpNro = :DcpNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRND01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // DcpNom, the only selected column, is read as varchar into slot 0 of the buffer
               // bound in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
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
                  // The casts must match the boxed types that executePrivate puts in the array, an
                  // int and a short. Unboxing to any other type throws InvalidCastException.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
