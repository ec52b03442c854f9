/*
 * Runs one fixed SQL UPDATE that writes a constant version text into the GST017 row whose CfgCod
 * is 'ID-VERSAO ', adding a message to the message list before and after it. execute calls
 * initialize, which builds the data store provider around the apversao__default cursor helper,
 * then executePrivate runs that cursor and calls cleanup to commit. initialize must run before
 * executePrivate, because pr_default is created there. executeSubmit does the same work on a
 * thread-pool thread with a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class apversao : GXProcedure
   {
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default;

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public apversao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from other code: shares the caller's context, and IsMain is false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public apversao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void cleanup( )
      {
         // The commit runs before the cursors close, so the UPDATE is saved under the name
         // "pversao".
         context.CommitDataStores("pversao",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         apversao objapversao;
         objapversao = new apversao();
         // The new instance takes its submit settings from this context and is initialized on the
         // calling thread before it is queued.
         objapversao.context.SetSubmitInitialConfig(context);
         objapversao.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapversao);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apversao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P01042 */
         GX_msglist.addItem("Este procedimento retornará a versao para 13-1");	
         // Cursor 0 is the only cursor; it is the parameterless UPDATE and returns no rows.
         pr_default.execute(0);
         pr_default.close(0);
         // Records that GST017 changed, so the smart cache does not treat its earlier contents as
         // current.
         dsDefault.SmartCacheProvider.SetUpdated( "GST017" ) ;
         GX_msglist.addItem("Procedimento executado com sucesso");	
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The single empty array matches the one cursor, which takes no parameters.
         pr_default = new DataStoreProvider(context, new apversao__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   public class apversao__default: DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the cursor definition is built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP01042;
            prmP01042 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P01042", "UPDATE GST017 SET CfgValCont='MultiAcervo Versão 13.1'  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01042)
             };
         }
      }

      /// <summary>
      /// Empty, because the UPDATE returns no rows and has no parameters to set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
