/*
 * Deletes every DocumentosSessao row whose DcsIdSessao equals the given session id, then commits.
 * execute stores the id and calls initialize, which creates the data store provider over
 * pgsp072__default. It then calls executePrivate, which runs the DELETE as cursor 0, closes it,
 * commits and cleans up. The helper class holds that single update cursor and binds the session id
 * as its only parameter. An id with no rows deletes nothing.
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
   /// Empties the list of documents kept for a session id (DocumentosSessao), which the query
   /// viewer of the collection listing reads with the parameter ParmIdSessao.
   /// </summary>
   public class pgsp072 : GXProcedure
   {
      public pgsp072( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pgsp072( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before executePrivate because pr_default is created there.
      /// </summary>
      public void execute( string aP0_SessaoId )
      {
         this.AVSessaoId = aP0_SessaoId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P07201 */
         pr_default.execute(0, new Object[] {AVSessaoId});
         pr_default.close(0);
         // The commit makes the delete lasting before cleanup.
         context.CommitDataStores("pgsp072");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with its own context closes the connections. A caller's context
         // keeps them open.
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
         // The DELETE returns no columns, so its result-buffer array is empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp072__default(),
            new Object[][] {
                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVSessaoId ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp072__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmP07201 ;
            // The only parameter is declared as VarChar of length 100. setParameters case 0 binds
            // it.
            prmP07201 = new Object[] {
            new Object[] {"DcsIdSessao",GXType.VarChar,100,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P07201", "DELETE FROM DocumentosSessao  WHERE DcsIdSessao = :DcsIdSessao", GxErrorMask.GX_NOMASK,prmP07201)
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
               case 0 :
                  // parms[0] is AVSessaoId as passed in executePrivate, bound to :DcsIdSessao.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
