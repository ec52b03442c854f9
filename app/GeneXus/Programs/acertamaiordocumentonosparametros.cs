/*
 * Takes a number from garnorex316 and writes it into ParQtdDocu of the cpt005 row whose ParCod is
 * 1. It then marks cpt005 as updated in the smart cache and commits in cleanup. The procedure owns
 * pr_default, which initialize creates with the helper class below; that helper supplies the
 * single update cursor and binds its one parameter. The commit is issued only when cleanup is
 * reached.
 */
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   public class acertamaiordocumentonosparametros : GXProcedure
   {
      public acertamaiordocumentonosparametros( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         // Both constructors look up the "Default" data store, which is needed for the smart-cache
         // call after the update.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context. IsMain set to false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public acertamaiordocumentonosparametros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The queued instance has its own context and its own pr_default from initialize. The method
      /// returns before the update runs.
      /// </summary>
      public void executeSubmit( )
      {
         acertamaiordocumentonosparametros objacertamaiordocumentonosparametros;
         objacertamaiordocumentonosparametros = new acertamaiordocumentonosparametros();
         objacertamaiordocumentonosparametros.context.SetSubmitInitialConfig(context);
         objacertamaiordocumentonosparametros.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objacertamaiordocumentonosparametros);
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((acertamaiordocumentonosparametros)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // The update stores whatever value garnorex316 leaves in AV8NroMaiorDocumento.
         new garnorex316(context ).execute( ref  AV8NroMaiorDocumento) ;
         /* Using cursor P01TA2 */
         pr_default.execute(0, new Object[] {AV8NroMaiorDocumento});
         // Cursor 0 is closed right after the single update; no rows are read back.
         pr_default.close(0);
         // The table is flagged only after the update statement has run.
         dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under this procedure's name before any connection is closed, which matters when
         // IsMain causes the connections to be closed.
         context.CommitDataStores("acertamaiordocumentonosparametros",pr_default);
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
         // One empty buffer for cursor 0, since the update cursor fetches no columns.
         pr_default = new DataStoreProvider(context, new acertamaiordocumentonosparametros__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NroMaiorDocumento ;
      private int A754ParQtdDocu ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class acertamaiordocumentonosparametros__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[]{
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01TA2;
            prmP01TA2 = new Object[] {
            new ParDef("ParQtdDocu",GXType.Int32,6,0)
            };
            // The WHERE clause fixes ParCod = 1, so at most that one row changes. If no such row
            // exists, the statement changes nothing.
            def= new CursorDef[] {
                new CursorDef("P01TA2", "UPDATE cpt005 SET ParQtdDocu=:ParQtdDocu  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP01TA2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     // The cast matches the int passed from executePrivate; the parameter is
                     // declared Int32 with 6 digits.
                     stmt.SetParameter(1, (int)parms[0]);
                     return;
         }
      }

      public acertamaiordocumentonosparametros__default( ) : base()
      {
      }

   }

}
