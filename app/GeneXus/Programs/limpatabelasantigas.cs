/*
 * Empties eleven tables, T0014 through T0081, in one fixed order and commits the work once at the
 * end. For each table, executePrivate first takes an exclusive table lock with a one-off command.
 * It then runs the matching DELETE cursor from limpatabelasantigas__default and marks the table as
 * updated in the smart cache. Cursor index n in executePrivate, entry n of the def array and entry
 * n of the buffer list built by initialize must all name the same statement, so the three lists
 * have to change together. The procedure runs inline through execute or on a thread-pool worker
 * through executeSubmit.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Utils ;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure with no parameters and no result. initialize must run before executePrivate because
   /// it creates pr_default, and execute and executeSubmit both keep that order.
   /// </summary>
   public class limpatabelasantigas : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores. IsMain is true,
      /// so cleanup later closes the connections this instance opened.
      /// </summary>
      public limpatabelasantigas( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another procedure: reuses the caller's context and sets IsMain
      /// false, so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public limpatabelasantigas( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
      /// A fresh instance with its own context copies this context's submit settings, is
      /// initialized here and is handed to the thread pool as the callback state. The caller
      /// returns before any table is emptied.
      /// </summary>
      public void executeSubmit( )
      {
         limpatabelasantigas objlimpatabelasantigas;
         objlimpatabelasantigas = new limpatabelasantigas();
         objlimpatabelasantigas.context.SetSubmitInitialConfig(context);
         objlimpatabelasantigas.initialize();
         // executePrivateCatch casts the state back to the new instance and runs executePrivate on
         // that instance, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlimpatabelasantigas);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((limpatabelasantigas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Each block follows the same lock, delete, close and cache-mark order. Only cleanup at the
      /// end commits, so every lock taken here is held until that single commit.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00EZ2 */
         cmdBuffer=" LOCK TABLE T0014 IN EXCLUSIVE MODE NOWAIT ";
         // EXCLUSIVE mode keeps other sessions from writing to T0014 until this transaction ends.
         // NOWAIT makes the statement fail at once instead of waiting when another session holds a
         // conflicting lock.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         // The mask names the outcomes, not-found and lock conflicts, that are masked for this
         // lock statement; the DELETE cursors themselves are defined with GX_NOMASK.
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         // The command serves only this one statement; RGZ is dropped here and rebuilt for the
         // next table's lock.
         RGZ.Drop();
         // Cursor 0 is "DELETE FROM T0014" with no WHERE clause, so every row of the table is
         // removed. It returns no rows, so it is closed straight away.
         pr_default.execute(0);
         pr_default.close(0);
         // Marks T0014 as changed, so smart-cache results that read it are not served with the
         // deleted rows.
         dsDefault.SmartCacheProvider.SetUpdated("T0014") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ3 */
         cmdBuffer=" LOCK TABLE T0015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(1);
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("T0015") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ4 */
         cmdBuffer=" LOCK TABLE T0031 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(2);
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("T0031") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ5 */
         cmdBuffer=" LOCK TABLE T0032 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(3);
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("T0032") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ6 */
         cmdBuffer=" LOCK TABLE T0034 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(4);
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("T0034") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ7 */
         cmdBuffer=" LOCK TABLE T0035 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(5);
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("T0035") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ8 */
         cmdBuffer=" LOCK TABLE T0036 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(6);
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("T0036") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ9 */
         cmdBuffer=" LOCK TABLE T0038 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(7);
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("T0038") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ10 */
         cmdBuffer=" LOCK TABLE T0053 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(8);
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("T0053") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ11 */
         cmdBuffer=" LOCK TABLE T0054 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(9);
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0054") ;
         /* End optimized DELETE. */
         /* Using cursor P00EZ12 */
         cmdBuffer=" LOCK TABLE T0081 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Index 10 is the last def entry. Adding a table needs a new def entry, a new empty
         // buffer in initialize and a new block here with the next index.
         pr_default.execute(10);
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("T0081") ;
         /* End optimized DELETE. */
         cleanup();
      }

      /// <summary>
      /// Commits all eleven deletes in one call. Connections are closed only for a standalone run,
      /// before exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "limpatabelasantigas",pr_default);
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
         cmdBuffer = "";
         // Holds one empty buffer per cursor, because none of the eleven statements reads columns.
         // The count must stay equal to the number of cursor definitions.
         pr_default = new DataStoreProvider(context, new limpatabelasantigas__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         /* Execute Start event if defined. */
      }

      private string cmdBuffer ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Short-lived command for the current table lock, created and dropped once per table.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the statement definitions and binding callbacks that pr_default executes by index.
   /// </summary>
   public class limpatabelasantigas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Creates one UpdateCursor per definition, in def order, which is the index order
      /// executePrivate relies on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so the definitions are built lazily on the first getCursors call and then shared by
    /// every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Every parameter list is empty because no DELETE statement has a placeholder.
          Object[] prmP00EZ2;
          prmP00EZ2 = new Object[] {
          };
          Object[] prmP00EZ3;
          prmP00EZ3 = new Object[] {
          };
          Object[] prmP00EZ4;
          prmP00EZ4 = new Object[] {
          };
          Object[] prmP00EZ5;
          prmP00EZ5 = new Object[] {
          };
          Object[] prmP00EZ6;
          prmP00EZ6 = new Object[] {
          };
          Object[] prmP00EZ7;
          prmP00EZ7 = new Object[] {
          };
          Object[] prmP00EZ8;
          prmP00EZ8 = new Object[] {
          };
          Object[] prmP00EZ9;
          prmP00EZ9 = new Object[] {
          };
          Object[] prmP00EZ10;
          prmP00EZ10 = new Object[] {
          };
          Object[] prmP00EZ11;
          prmP00EZ11 = new Object[] {
          };
          Object[] prmP00EZ12;
          prmP00EZ12 = new Object[] {
          };
          def = new CursorDef[] {
              new CursorDef("P00EZ2", "DELETE FROM T0014", GxErrorMask.GX_NOMASK,prmP00EZ2)
             ,new CursorDef("P00EZ3", "DELETE FROM T0015", GxErrorMask.GX_NOMASK,prmP00EZ3)
             ,new CursorDef("P00EZ4", "DELETE FROM T0031", GxErrorMask.GX_NOMASK,prmP00EZ4)
             ,new CursorDef("P00EZ5", "DELETE FROM T0032", GxErrorMask.GX_NOMASK,prmP00EZ5)
             ,new CursorDef("P00EZ6", "DELETE FROM T0034", GxErrorMask.GX_NOMASK,prmP00EZ6)
             ,new CursorDef("P00EZ7", "DELETE FROM T0035", GxErrorMask.GX_NOMASK,prmP00EZ7)
             ,new CursorDef("P00EZ8", "DELETE FROM T0036", GxErrorMask.GX_NOMASK,prmP00EZ8)
             ,new CursorDef("P00EZ9", "DELETE FROM T0038", GxErrorMask.GX_NOMASK,prmP00EZ9)
             ,new CursorDef("P00EZ10", "DELETE FROM T0053", GxErrorMask.GX_NOMASK,prmP00EZ10)
             ,new CursorDef("P00EZ11", "DELETE FROM T0054", GxErrorMask.GX_NOMASK,prmP00EZ11)
             ,new CursorDef("P00EZ12", "DELETE FROM T0081", GxErrorMask.GX_NOMASK,prmP00EZ12)
          };
       }
    }

    /// <summary>
    /// Empty because no cursor here returns columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Empty because no statement here takes parameters.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
