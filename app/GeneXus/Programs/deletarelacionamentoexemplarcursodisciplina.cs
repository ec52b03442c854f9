/*
 * Deletes the T0074 bibliography rows that match all five key values passed to execute, then
 * commits. execute stores the arguments, and initialize builds the provider on an update cursor
 * that has no result buffers. executePrivate then runs the delete, closes the cursor and commits
 * before cleanup. The helper class at the end holds the DELETE statement and binds the five values
 * in key order.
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
   /// Removes a copy from the bibliography of a course discipline (T0074).
   /// </summary>
   public class deletarelacionamentoexemplarcursodisciplina : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it creates its own context and loads the data stores, and IsMain
      /// makes cleanup close the connections.
      /// </summary>
      public deletarelacionamentoexemplarcursodisciplina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Nested constructor: it runs inside the caller's context, so cleanup leaves its connections
      /// open.
      /// </summary>
      public deletarelacionamentoexemplarcursodisciplina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_CurCod ,
                           short aP4_DcpNro )
      {
         // The arguments are stored before initialize, which does not touch these fields, so the
         // values survive into executePrivate.
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVCurCod = aP3_CurCod;
         this.AVDcpNro = aP4_DcpNro;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor PDRE01 */
         pr_default.execute(0, new Object[] {AVDocNro, AVUndCod, AVDoeNroSequ, AVCurCod, AVDcpNro});
         // No status or row count is read after the delete, so a key that matches no row goes on
         // to the commit the same way as one that matches.
         pr_default.close(0);
         // The commit follows the close, so the delete is made permanent before cleanup may close
         // the connections.
         context.CommitDataStores("deletarelacionamentoexemplarcursodisciplina");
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

      /// <summary>
      /// The single empty buffer row matches cursor 0, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.deletarelacionamentoexemplarcursodisciplina__default(),
            new Object[][] {
                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private short AVUndCod ;
      private short AVDoeNroSequ ;
      private int AVCurCod ;
      private short AVDcpNro ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the DELETE statement and binds its key values; PDRE01 is wrapped as an UpdateCursor, so
   /// it runs once per execute and fetches nothing.
   /// </summary>
   public class deletarelacionamentoexemplarcursodisciplina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into the static def and reused by every instance.
         if ( def == null )
         {
            Object[] prmPDRE01 ;
            prmPDRE01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"CurCod",GXType.Int32,8,0} ,
            new Object[] {"DcpNro",GXType.Int16,4,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PDRE01", "DELETE FROM T0074  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and CurCod = :CurCod and DcpNro = :DcpNro", GxErrorMask.GX_NOMASK,prmPDRE01)
            };
         }
      }

      /// <summary>
      /// No cases here, because the only cursor is a DELETE and returns no rows.
      /// </summary>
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
               case 0 :
                  // Binds document, unit, copy sequence, course and discipline in that order; each
                  // int or short cast must match what executePrivate boxes into the array.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }

   }

}
