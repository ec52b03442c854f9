/*
 * Deletes one entry of T0074 and the data tied to it, identified by the key DocNro, UndCod and
 * DoeNroSequencia. First it calls garnorex046 again and again while a T0072 row still joins to
 * that entry. It then locks and deletes the T0074 row and its T0079 rows, and runs ppep024 over
 * the T0048 rows of the entry's DoeNroAssi. It sets DocSitua to 2 in T0049, then calls pimp030 and
 * garnorex329. All these steps share one context and commit together in cleanup, and
 * garnorex045__default supplies the SQL cursors that pr_default runs by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class garnorex045 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and it sets
      /// IsMain so that cleanup also closes the connections it opened.
      /// </summary>
      public garnorex045( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context and so its
      /// transaction, and IsMain stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex045( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread. initialize must run before executePrivate because it creates
      /// pr_default and the row buffers that the cursors fill.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequencia )
      {
         this.AV20DocNro = aP0_DocNro;
         this.AV14UndCod = aP1_UndCod;
         this.AV15DoeNroSequencia = aP2_DoeNroSequencia;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a thread-pool thread in a new instance that takes the caller's submit
      /// configuration. It returns before the work is done and reports no result or error to the
      /// caller.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 short aP1_UndCod ,
                                 short aP2_DoeNroSequencia )
      {
         garnorex045 objpabp045;
         objpabp045 = new garnorex045();
         objpabp045.AV20DocNro = aP0_DocNro;
         objpabp045.AV14UndCod = aP1_UndCod;
         objpabp045.AV15DoeNroSequencia = aP2_DoeNroSequencia;
         objpabp045.context.SetSubmitInitialConfig(context);
         objpabp045.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp045);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex045)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The flag starts at "S" so the loop runs at least once; each pass re-reads the copy and
         // stops only when the read finds no row, so garnorex046 is called once per pass until nothing
         // is returned.
         AV21IndExisteItem = "S";
         while ( StringUtil.StrCmp(AV21IndExisteItem, "S") == 0 )
         {
            AV21IndExisteItem = "N";
            /* Using cursor P00242 */
            pr_default.execute(0, new Object[] {AV20DocNro, AV14UndCod, AV15DoeNroSequencia});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // P00242 is an INNER JOIN, so a copy with no T0072 row returns no row and
               // garnorex046 is not called for it.
               A17DoeNroSequ = P00242_A17DoeNroSequ[0];
               A16UndCod = P00242_A16UndCod[0];
               A5DocNro = P00242_A5DocNro[0];
               A27DvoNroTomb = P00242_A27DvoNroTomb[0];
               A23DvoNroTomo = P00242_A23DvoNroTomo[0];
               A22DvoNroVolu = P00242_A22DvoNroVolu[0];
               AV21IndExisteItem = "S";
               // Volume and tomo are copied into separate variables because garnorex046 takes them
               // by ref and must not overwrite the A* column fields.
               AV22DvoNroVolume = A22DvoNroVolu;
               AV23DvoNroTomo = A23DvoNroTomo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed before garnorex046 runs, so each pass of the outer loop runs
            // P00242 again and sees what the last call left in the database.
            pr_default.close(0);
            // The loop ends only if each garnorex046 call removes or changes the row P00242 found. If
            // it leaves that row in place, the same volume and tomo are read again and the loop
            // never ends.
            if ( StringUtil.StrCmp(AV21IndExisteItem, "S") == 0 )
            {
               new garnorex046(context ).execute( ref  AV20DocNro, ref  AV14UndCod, ref  AV15DoeNroSequencia, ref  AV22DvoNroVolume, ref  AV23DvoNroTomo) ;
            }
         }
         /* Using cursor P00243 */
         pr_default.execute(1, new Object[] {AV20DocNro, AV14UndCod, AV15DoeNroSequencia});
         // The loop body runs at most once, since the key matches a single T0074 entry and the
         // loop breaks after the first row. If the entry is missing, the deletes and the status
         // update are all skipped, but pimp030 and garnorex329 still run.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A17DoeNroSequ = P00243_A17DoeNroSequ[0];
            A16UndCod = P00243_A16UndCod[0];
            A5DocNro = P00243_A5DocNro[0];
            A529DoeDesObse = P00243_A529DoeDesObse[0];
            A21DoeNroAssi = P00243_A21DoeNroAssi[0];
            /* Using cursor P00244 */
            pr_default.execute(2, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            pr_default.close(2);
            // Marks T0074 as changed so that cached query results for the table are not reused.
            // The same is done for T0079 and T0049 after their statements.
            dsDefault.SmartCacheProvider.SetUpdated("T0074");
            /* Using cursor P00245 */
            pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("T0079");
            // S111 runs only for a positive DoeNroAssi. With zero or a negative value, no T0048
            // rows are visited.
            if ( A21DoeNroAssi > 0 )
            {
               AV18AssNro = A21DoeNroAssi;
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
            }
            /* Using cursor P00246 */
            pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("T0049");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 1 is also closed on the early-return path, so it is closed whichever way the
         // loop ends.
         pr_default.close(1);
         // pimp030 receives the copy key and fills AV19VncCodOrigem by reference, which is then
         // passed to garnorex329. The order matters because garnorex329 needs that value.
         new pimp030(context ).execute( ref  AV20DocNro, ref  AV14UndCod, ref  AV15DoeNroSequencia, ref  AV19VncCodOrigem) ;
         new garnorex329(context ).execute( ref  AV19VncCodOrigem) ;
         cleanup();
      }

      /// <summary>
      /// Visits every T0048 row whose AssNro equals AV18AssNro, locking each through FOR UPDATE.
      /// For each row it passes AssNro and AexNroExer by ref to ppep024, and readNext moves to the
      /// next row until status 101 means no more rows.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00247 */
         pr_default.execute(5, new Object[] {AV18AssNro});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A207AssNro = P00247_A207AssNro[0];
            A340AexIndVige = P00247_A340AexIndVige[0];
            A208AexNroExer = P00247_A208AexNroExer[0];
            new ppep024(context ).execute( ref  A207AssNro, ref  A208AexNroExer) ;
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Commits every change this run made under the name garnorex045, including the work done by
      /// the procedures it called with the shared context. It closes connections only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("garnorex045",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each cursor buffer is a one-element array that getResults overwrites for each fetched row.
      /// The groups passed to DataStoreProvider follow the cursor order 0 to 5, and cursors 2 to 4
      /// get empty groups because they return no rows.
      /// </summary>
      public override void initialize( )
      {
         AV21IndExisteItem = "";
         scmdbuf = "";
         P00242_A17DoeNroSequ = new short[1] ;
         P00242_A16UndCod = new short[1] ;
         P00242_A5DocNro = new int[1] ;
         P00242_A27DvoNroTomb = new int[1] ;
         P00242_A23DvoNroTomo = new short[1] ;
         P00242_A22DvoNroVolu = new int[1] ;
         P00243_A17DoeNroSequ = new short[1] ;
         P00243_A16UndCod = new short[1] ;
         P00243_A5DocNro = new int[1] ;
         P00243_A529DoeDesObse = new string[] {""} ;
         P00243_A21DoeNroAssi = new int[1] ;
         A529DoeDesObse = "";
         AV19VncCodOrigem = "";
         P00247_A207AssNro = new int[1] ;
         P00247_A340AexIndVige = new string[] {""} ;
         P00247_A208AexNroExer = new string[] {""} ;
         A340AexIndVige = "";
         A208AexNroExer = "";
         pr_default = new DataStoreProvider(context, new garnorex045__default(),
            new Object[][] {
                new Object[] {
               P00242_A17DoeNroSequ, P00242_A16UndCod, P00242_A5DocNro, P00242_A27DvoNroTomb, P00242_A23DvoNroTomo, P00242_A22DvoNroVolu
               }
               , new Object[] {
               P00243_A17DoeNroSequ, P00243_A16UndCod, P00243_A5DocNro, P00243_A529DoeDesObse, P00243_A21DoeNroAssi
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00247_A207AssNro, P00247_A340AexIndVige, P00247_A208AexNroExer
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV* fields hold the arguments and working values. A* fields hold the columns of the row
      /// last copied out of a cursor buffer.
      /// </summary>
      private short AV14UndCod ;
      private short AV15DoeNroSequencia ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A23DvoNroTomo ;
      private short AV23DvoNroTomo ;
      private int AV20DocNro ;
      private int A5DocNro ;
      private int A27DvoNroTomb ;
      private int A22DvoNroVolu ;
      private int AV22DvoNroVolume ;
      private int A21DoeNroAssi ;
      private int AV18AssNro ;
      private int A207AssNro ;
      private string AV21IndExisteItem ;
      private string scmdbuf ;
      private string A529DoeDesObse ;
      private string AV19VncCodOrigem ;
      private string A340AexIndVige ;
      private string A208AexNroExer ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0, in the order of its SELECT list. Each fetch replaces element 0.
      /// </summary>
      private short[] P00242_A17DoeNroSequ ;
      private short[] P00242_A16UndCod ;
      private int[] P00242_A5DocNro ;
      private int[] P00242_A27DvoNroTomb ;
      private short[] P00242_A23DvoNroTomo ;
      private int[] P00242_A22DvoNroVolu ;
      private short[] P00243_A17DoeNroSequ ;
      private short[] P00243_A16UndCod ;
      private int[] P00243_A5DocNro ;
      private string[] P00243_A529DoeDesObse ;
      private int[] P00243_A21DoeNroAssi ;
      private int[] P00247_A207AssNro ;
      private string[] P00247_A340AexIndVige ;
      private string[] P00247_A208AexNroExer ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter definitions and the result mapping for the cursors that
   /// garnorex045 runs by index.
   /// </summary>
   public class garnorex045__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in this array is the index used in pr_default.execute.
      /// Positions 2 to 4 are update cursors for the DELETE and UPDATE statements, and the others
      /// read rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is built on the first call to cursorDefinitions and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00242;
          // The sequence parameter is marked Nullable for P00242 and P00243 but not for the delete
          // and update statements.
          prmP00242 = new Object[] {
          new ParDef("@AV20DocNro",GXType.Int32,6,0) ,
          new ParDef("@AV14UndCod",GXType.Int16,4,0) ,
          new ParDef("@AV15DoeNroSequencia",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmP00243;
          prmP00243 = new Object[] {
          new ParDef("@AV20DocNro",GXType.Int32,6,0) ,
          new ParDef("@AV14UndCod",GXType.Int16,4,0) ,
          new ParDef("@AV15DoeNroSequencia",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmP00244;
          prmP00244 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,6,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@DoeNroSequ",GXType.Int16,4,0)
          };
          Object[] prmP00245;
          prmP00245 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,6,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@DoeNroSequ",GXType.Int16,4,0)
          };
          Object[] prmP00246;
          prmP00246 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,6,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@DoeNroSequ",GXType.Int16,4,0)
          };
          Object[] prmP00247;
          prmP00247 = new Object[] {
          new ParDef("@AV18AssNro",GXType.Int32,6,0)
          };
          // The order of entries here must match getCursors and the index numbers in garnorex045.
          // For example, index 3 runs P00245, the T0079 delete. P00242 uses COALESCE so that a
          // null volume, tomo or DvoNroTomb in T0072 arrives as 0.
          def= new CursorDef[] {
              new CursorDef("P00242", "SELECT T1.DoeNroSequ, T1.UndCod, T1.DocNro, COALESCE( T2.DvoNroTomb, 0) AS DvoNroTomb, COALESCE( T2.DvoNroTomo, 0) AS DvoNroTomo, COALESCE( T2.DvoNroVolu, 0) AS DvoNroVolu FROM (T0074 T1 INNER JOIN T0072 T2 ON T2.UndCod = T1.UndCod AND T2.DocNro = T1.DocNro AND T2.DvoNroSequ = T1.DoeNroSequ) WHERE T1.DocNro = @AV20DocNro and T1.UndCod = @AV14UndCod and T1.DoeNroSequ = @AV15DoeNroSequencia ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ  FOR UPDATE OF T2",true, GxErrorMask.GX_NOMASK, false, this,prmP00242,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00243", "SELECT DoeNroSequ, UndCod, DocNro, DoeDesObse, DoeNroAssi FROM T0074 WHERE DocNro = @AV20DocNro and UndCod = @AV14UndCod and DoeNroSequ = @AV15DoeNroSequencia ORDER BY DocNro, UndCod, DoeNroSequ  FOR UPDATE OF T0074",true, GxErrorMask.GX_NOMASK, false, this,prmP00243,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00244", "DELETE FROM T0074  WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prmP00244)
             ,new CursorDef("P00245", "DELETE FROM T0079  WHERE DocNro = @DocNro AND UndCod = @UndCod AND DeoNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prmP00245)
             ,new CursorDef("P00246", "UPDATE T0049 SET DocSitua=2  WHERE DocNro = @DocNro AND UndCod = @UndCod AND DocNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prmP00246)
             ,new CursorDef("P00247", "SELECT AssNro, AexIndVige, AexNroExer FROM T0048 WHERE AssNro = @AV18AssNro ORDER BY AssNro  FOR UPDATE OF T0048",true, GxErrorMask.GX_NOMASK, false, this,prmP00247,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers set up by initialize. Columns are read by their
    /// 1-based position in the SELECT list. Update cursors 2 to 4 have no case because they return
    /// no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P00242 returns DoeNroSequ, UndCod, DocNro, DvoNroTomb, DvoNroTomo and DvoNroVolu,
             // read in that order as short, short, int, int, short and int.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             // P00243 returns DoeDesObse as a string read with a length of 254, and DoeNroAssi as
             // an int.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 254);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             // P00247 returns AexIndVige and AexNroExer, each read as a string of length 1.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                return;
       }
    }
 }

}
