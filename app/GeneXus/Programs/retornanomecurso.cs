/*
 * Looks up a course's name by its code and returns it through an out parameter. execute stores the
 * code and calls initialize, which binds the one-element buffer PRNC01_CurNom to cursor 0 of
 * retornanomecurso__default. executePrivate then runs that cursor, copies the first row's name and
 * closes it. The helper class holds the SQL, binds the code as parameter 1 and writes column 1 of
 * each fetched row into the buffer.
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
   /// Returns the name of a course, blank when unknown.
   /// </summary>
   public class retornanomecurso : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, so cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public retornanomecurso( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Called from another procedure: shares the caller's context, and cleanup leaves its
      /// connections open.
      /// </summary>
      public retornanomecurso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize has to run before executePrivate because it creates pr_default, which
      /// executePrivate uses.
      /// </summary>
      public void execute( int aP0_CurCod ,
                           out string aP1_CurNom )
      {
         this.AVCurCod = aP0_CurCod;
         this.AVCurNom = "";
         initialize();
         executePrivate();
         aP1_CurNom=this.AVCurNom;
      }

      void executePrivate( )
      {
         AVCurNom = "";
         /* Using cursor PRNC01 */
         pr_default.execute(0, new Object[] {AVCurCod});
         // Status 101 marks that no row was fetched, and the name then stays "". The break keeps
         // only the first row, even if the code matched several.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVCurNom = PRNC01_CurNom[0];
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
         PRNC01_CurNom = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornanomecurso__default(),
            new Object[][] {
                new Object[] {
               PRNC01_CurNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVCurCod ;
      private string AVCurNom ;
      private IDataStoreProvider pr_default ;
      private string[] PRNC01_CurNom ;
   }

   public class retornanomecurso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static, so the definition is built on the first call and shared by every later
      /// instance.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPRNC01 ;
            prmPRNC01 = new Object[] {
            new Object[] {"CurCod",GXType.Int32,8,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PRNC01", "SELECT CurNom FROM T0069 WHERE CurCod = :CurCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRNC01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 of the SELECT, CurNom, goes into slot 0 of the first buffer, which is
               // PRNC01_CurNom.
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
                  // Binds the course code to :CurCod, the only placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
