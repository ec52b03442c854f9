/*
 * Deletes one deposit entry of a document and the rows that depend on it, and runs other
 * procedures to reverse the linked accounting entry and post-process the origin code. Each execute
 * entry point copies the key into fields. It then calls initialize, which builds pr_default over
 * garnorex045__default, and then executePrivate. executePrivate drives six cursors by index, and
 * getResults writes each fetched row into the one-element P002E* arrays, which executePrivate and
 * S1148 then copy into the A* fields. initialize must run before executePrivate, since pr_default
 * only exists after it. cleanup commits, closes connections when the instance owns them, and
 * exits.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Win;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Removes one deposit entry of a document, keyed by DocNro, UndCod and DoeNroSequ, along with
   /// its DADEPOSITOCA and DAPROYECCIONC rows. It reverses a linked accounting entry, then passes
   /// the origin code from pimp030 to garnorex329. This procedure issues its only commit in cleanup.
   /// </summary>
   public class garnorex045 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and loads its own context, and IsMain = true makes
      /// cleanup close that context's connections.
      /// </summary>
      public garnorex045( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, and IsMain = false leaves the
      /// connections open for the caller.
      /// </summary>
      public garnorex045( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The key values are copied back after the run because garnorex046 and pimp030 receive them
      /// by reference and may change them.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequencia )
      {
         this.AV20DocNro = aP0_DocNro;
         this.AV14UndCod = aP1_UndCod;
         this.AV15DoeNroSequencia = aP2_DoeNroSequencia;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV20DocNro;
         aP1_UndCod=this.AV14UndCod;
         aP2_DoeNroSequencia=this.AV15DoeNroSequencia;
      }

      /// <summary>
      /// Only two keys come in as parameters; the sequence number is read from the field
      /// aP2_DoeNroSequencia. The value returned is AV15DoeNroSequencia as it stands after the run.
      /// </summary>
      public short executeUdp( ref int aP0_DocNro ,
                               ref short aP1_UndCod )
      {
         this.AV20DocNro = aP0_DocNro;
         this.AV14UndCod = aP1_UndCod;
         this.AV15DoeNroSequencia = aP2_DoeNroSequencia;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV20DocNro;
         aP1_UndCod=this.AV14UndCod;
         aP2_DoeNroSequencia=this.AV15DoeNroSequencia;
         return AV15DoeNroSequencia ;
      }

      /// <summary>
      /// Runs a fresh instance on a pool thread and returns at once. initialize runs here on the
      /// calling thread, before queuing. The ref parameters are then set from this instance's
      /// fields, not from the queued one, so they do not show its results.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref short aP1_UndCod ,
                                 ref short aP2_DoeNroSequencia )
      {
         garnorex045 objpabp045;
         objpabp045 = new garnorex045();
         objpabp045.AV20DocNro = aP0_DocNro;
         objpabp045.AV14UndCod = aP1_UndCod;
         objpabp045.AV15DoeNroSequencia = aP2_DoeNroSequencia;
         objpabp045.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(  objpabp045.executePrivateCatch ));
         aP0_DocNro=this.AV20DocNro;
         aP1_UndCod=this.AV14UndCod;
         aP2_DoeNroSequencia=this.AV15DoeNroSequencia;
      }

      /// <summary>
      /// Pool-thread body: any exception is logged to the event log and not rethrown to the
      /// submitter.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Seeding "S" makes the first pass of the loop run.
         AV21IndExisteItem = "S";
         // Each pass locks and reads one DAECHEQUEDEP row for the key and hands its volume and
         // tomo to garnorex046. The loop ends only when the query returns no row, so it keeps going
         // for as long as a matching row remains after garnorex046.
         while ( StringUtil.StrCmp(AV21IndExisteItem, "S") == 0 )
         {
            // Reset each pass; only a fetched row sets it back to "S", and a pass with no row ends
            // the loop.
            AV21IndExisteItem = "N";
            /* Using cursor P002E2 */
            pr_default.execute(0, new Object[] {AV20DocNro, AV14UndCod, AV15DoeNroSequencia});
            // Status 101 means no row. The break takes only the first row in the ORDER BY: highest
            // DvoNroVolu, then highest DvoNroTomo, with nulls last. For example, rows (volume 2,
            // tomo 7) and (volume 3, tomo 1) yield volume 3, tomo 1.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A281DoeNroSequ = P002E2_A281DoeNroSequ[0];
               A922UndCod = P002E2_A922UndCod[0];
               A258DocNro = P002E2_A258DocNro[0];
               A315DvoNroTomb = P002E2_A315DvoNroTomb[0];
               A316DvoNroTomo = P002E2_A316DvoNroTomo[0];
               A317DvoNroVolu = P002E2_A317DvoNroVolu[0];
               AV21IndExisteItem = "S";
               AV22DvoNroVolume = A317DvoNroVolu;
               AV23DvoNroTomo = A316DvoNroTomo;
               break;
            }
            // The cursor is closed before garnorex046 runs, so no result set from cursor 0 stays
            // open during that call.
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV21IndExisteItem, "S") == 0 )
            {
               new garnorex046(context ).execute( ref  AV20DocNro, ref  AV14UndCod, ref  AV15DoeNroSequencia, ref  AV22DvoNroVolume, ref  AV23DvoNroTomo) ;
            }
         }
         /* Using cursor P002E3 */
         pr_default.execute(1, new Object[] {AV20DocNro, AV14UndCod, AV15DoeNroSequencia});
         // Walks every DAECHEQUEDEP row for the key. For each row, it deletes the row itself, its
         // DADEPOSITOCA rows, and its DAPROYECCIONC rows, and reverses any linked accounting entry
         // in between.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The row is copied out first because the DELETE that follows removes it from the
            // table, and later steps use these copied values.
            A96DoeValor = P002E3_A96DoeValor[0];
            A281DoeNroSequ = P002E3_A281DoeNroSequ[0];
            A922UndCod = P002E3_A922UndCod[0];
            A258DocNro = P002E3_A258DocNro[0];
            A278DoeDesObse = P002E3_A278DoeDesObse[0];
            A280DoeNroAssi = P002E3_A280DoeNroAssi[0];
            /* Using cursor P002E4 */
            pr_default.execute(2, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            // A DELETE returns no rows, so its cursor is closed right after it runs.
            pr_default.close(2);
            /* Using cursor P002E5 */
            pr_default.execute(3, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            pr_default.close(3);
            // Only a positive DoeNroAssi counts as a linked accounting entry; zero or less skips
            // S1148.
            if ( A280DoeNroAssi > 0 )
            {
               AV18AssNro = A280DoeNroAssi;
               S1148 ();
               // On an early return from the subroutine, cursor 1 is closed, and cleanup commits
               // the deletions done so far before leaving.
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
            }
            /* Using cursor P002E6 */
            pr_default.execute(4, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            // DAPROYECCIONC rows are deleted after the accounting step, so they still exist while
            // S1148 and ppep024 run.
            pr_default.close(4);
            // Fetches the next matching row; the loop ends when the status becomes 101.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Runs once after all rows are handled, even when none matched. AV19VncCodOrigem comes
         // back by reference from pimp030 and is the only input to garnorex329.
         new pimp030(context ).execute( ref  AV20DocNro, ref  AV14UndCod, ref  AV15DoeNroSequencia, ref  AV19VncCodOrigem) ;
         new garnorex329(context ).execute( ref  AV19VncCodOrigem) ;
         cleanup();
      }

      /// <summary>
      /// For the accounting number in AV18AssNro, it locks the DAASIENTOCONT rows with NOWAIT and
      /// passes each row's number and exercise number to ppep024. Because of NOWAIT, a row already
      /// locked by another session makes the database report an error at once instead of waiting.
      /// The AssNro must be set before the call.
      /// </summary>
      protected void S1148( )
      {
         /* Using cursor P002E7 */
         pr_default.execute(5, new Object[] {AV18AssNro});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A57AssNro = P002E7_A57AssNro[0];
            A9AexIndVige = P002E7_A9AexIndVige[0];
            A11AexNroExer = P002E7_A11AexNroExer[0];
            new ppep024(context ).execute( ref  A57AssNro, ref  A11AexNroExer) ;
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      protected void cleanup( )
      {
         // The deletions issued through this procedure's cursors become permanent here, on the
         // success path and on an early return alike.
         context.CommitDataStores("Garnorex045");
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context; a nested
         // instance leaves them to its caller.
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
      /// Each result array holds one element, because getResults overwrites element 0 for every
      /// fetched row. Strings start as "" so that no field is null before the first fetch.
      /// </summary>
      public override void initialize( )
      {
         AV21IndExisteItem = "";
         scmdbuf = "";
         P002E2_A281DoeNroSequ = new short[1] ;
         P002E2_A922UndCod = new short[1] ;
         P002E2_A258DocNro = new int[1] ;
         P002E2_A315DvoNroTomb = new int[1] ;
         P002E2_A316DvoNroTomo = new short[1] ;
         P002E2_A317DvoNroVolu = new int[1] ;
         P002E3_A96DoeValor = new decimal[1] ;
         P002E3_A281DoeNroSequ = new short[1] ;
         P002E3_A922UndCod = new short[1] ;
         P002E3_A258DocNro = new int[1] ;
         P002E3_A278DoeDesObse = new string[] {""} ;
         P002E3_A280DoeNroAssi = new int[1] ;
         A278DoeDesObse = "";
         AV19VncCodOrigem = "";
         P002E7_A57AssNro = new int[1] ;
         P002E7_A9AexIndVige = new string[] {""} ;
         P002E7_A11AexNroExer = new string[] {""} ;
         A9AexIndVige = "";
         A11AexNroExer = "";
         // The buffer lists must follow the cursor indices in garnorex045__default.getCursors and the
         // column order of each SELECT. The three empty lists belong to the DELETE cursors, which
         // return nothing.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex045__default(),
            new Object[][] {
                new Object[] {
               P002E2_A281DoeNroSequ, P002E2_A922UndCod, P002E2_A258DocNro, P002E2_A315DvoNroTomb, P002E2_A316DvoNroTomo, P002E2_A317DvoNroVolu
               }
               , new Object[] {
               P002E3_A96DoeValor, P002E3_A281DoeNroSequ, P002E3_A922UndCod, P002E3_A258DocNro, P002E3_A278DoeDesObse, P002E3_A280DoeNroAssi
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002E7_A57AssNro, P002E7_A9AexIndVige, P002E7_A11AexNroExer
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV14UndCod ;
      private short AV15DoeNroSequencia ;
      private short A281DoeNroSequ ;
      private short A922UndCod ;
      private short A316DvoNroTomo ;
      private short AV23DvoNroTomo ;
      private int AV20DocNro ;
      private int A258DocNro ;
      private int A315DvoNroTomb ;
      private int A317DvoNroVolu ;
      private int AV22DvoNroVolume ;
      private int A280DoeNroAssi ;
      private int AV18AssNro ;
      private int A57AssNro ;
      private decimal A96DoeValor ;
      private string AV21IndExisteItem ;
      private string scmdbuf ;
      private string A278DoeDesObse ;
      private string AV19VncCodOrigem ;
      private string A9AexIndVige ;
      private string A11AexNroExer ;
      private bool returnInSub ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequencia ;
      private IDataStoreProvider pr_default ;
      private short[] P002E2_A281DoeNroSequ ;
      private short[] P002E2_A922UndCod ;
      private int[] P002E2_A258DocNro ;
      private int[] P002E2_A315DvoNroTomb ;
      private short[] P002E2_A316DvoNroTomo ;
      private int[] P002E2_A317DvoNroVolu ;
      private decimal[] P002E3_A96DoeValor ;
      private short[] P002E3_A281DoeNroSequ ;
      private short[] P002E3_A922UndCod ;
      private int[] P002E3_A258DocNro ;
      private string[] P002E3_A278DoeDesObse ;
      private int[] P002E3_A280DoeNroAssi ;
      private int[] P002E7_A57AssNro ;
      private string[] P002E7_A9AexIndVige ;
      private string[] P002E7_A11AexNroExer ;
   }

   /// <summary>
   /// Cursor definitions for garnorex045. A cursor's position in getCursors is the index passed to
   /// pr_default.execute, readNext and close.
   /// </summary>
   public class garnorex045__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array sets the cursor indices: 0 and 1 are the DAECHEQUEDEP SELECTs, 2
      /// to 4 are the DELETEs, and 5 is the DAASIENTOCONT SELECT. executePrivate and S1148 depend
      /// on these indices.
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
      /// Each parameter array lists its values in the order of the placeholders in its SQL. The
      /// calls to pr_default.execute pass their Object[] in that same order: DocNro, then UndCod,
      /// then the sequence number.
      /// </summary>
      private void cursorDefinitions( )
      {
         initCursorParent(1);
         Object[] prmP002E2;
         prmP002E2 = new Object[] {
         new ParDef("AV20DocNro",GXType.Int32,9,0) ,
         new ParDef("AV14UndCod",GXType.Int16,9,0) ,
         new ParDef("AV15DoeNroSequencia",GXType.Int16,3,0)
         };
         Object[] prmP002E3;
         prmP002E3 = new Object[] {
         new ParDef("AV20DocNro",GXType.Int32,9,0) ,
         new ParDef("AV14UndCod",GXType.Int16,9,0) ,
         new ParDef("AV15DoeNroSequencia",GXType.Int16,3,0)
         };
         Object[] prmP002E4;
         prmP002E4 = new Object[] {
         new ParDef("DocNro",GXType.Int32,9,0) ,
         new ParDef("UndCod",GXType.Int16,9,0) ,
         new ParDef("DoeNroSequ",GXType.Int16,3,0)
         };
         Object[] prmP002E5;
         prmP002E5 = new Object[] {
         new ParDef("DocNro",GXType.Int32,9,0) ,
         new ParDef("UndCod",GXType.Int16,9,0) ,
         new ParDef("DoeNroSequ",GXType.Int16,3,0)
         };
         Object[] prmP002E6;
         prmP002E6 = new Object[] {
         new ParDef("DocNro",GXType.Int32,9,0) ,
         new ParDef("UndCod",GXType.Int16,9,0) ,
         new ParDef("DoeNroSequ",GXType.Int16,3,0)
         };
         Object[] prmP002E7;
         prmP002E7 = new Object[] {
         new ParDef("AV18AssNro",GXType.Int32,9,0)
         };
         // P002E2 locks the rows it reads with FOR UPDATE, and P002E7 adds NOWAIT. The three
         // DELETEs use the same key triple, but on DADEPOSITOCA and DAPROYECCIONC it is matched
         // against columns with other names.
         def= new CursorDef[] {
             new CursorDef("P002E2",
         "SELECT DoeNroSequ, UndCod, DocNro, DvoNroTomb, DvoNroTomo, DvoNroVolu FROM DAECHEQUEDEP WHERE DocNro = :AV20DocNro AND UndCod = :AV14UndCod AND DoeNroSequ = :AV15DoeNroSequencia ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu DESC NULLS LAST, DvoNroTomo DESC NULLS LAST  FOR UPDATE OF DAECHEQUEDEP ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002E2,1, GxCacheFrequency.OFF ,false,false )
         ,new CursorDef("P002E3",
         "SELECT DoeValor, DoeNroSequ, UndCod, DocNro, DoeDesObse, DoeNroAssi FROM DAECHEQUEDEP WHERE DocNro = :AV20DocNro AND UndCod = :AV14UndCod AND DoeNroSequ = :AV15DoeNroSequencia ORDER BY DocNro, UndCod, DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002E3,100, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("P002E4",
         "DELETE FROM DAECHEQUEDEP  WHERE DocNro = :DocNro AND UndCod = :UndCod AND DoeNroSequ = :DoeNroSequ", GxErrorMask.GX_NOMASK,prmP002E4)
         ,new CursorDef("P002E5",
         "DELETE FROM DADEPOSITOCA  WHERE DocNro = :DocNro AND DapUndCtaCte = :UndCod AND DapNroSequ = :DoeNroSequ", GxErrorMask.GX_NOMASK,prmP002E5)
         ,new CursorDef("P002E6",
         "DELETE FROM DAPROYECCIONC  WHERE DocNro = :DocNro AND PcnUndCtaCte = :UndCod AND PcnCtaDepNro = :DoeNroSequ", GxErrorMask.GX_NOMASK,prmP002E6)
         ,new CursorDef("P002E7",
         "SELECT AssNro, ExerIndVige, ExerNro FROM DAASIENTOCONT WHERE AssNro = :AV18AssNro ORDER BY AssNro , ExerIndVige  FOR UPDATE OF DAASIENTOCONT NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002E7,1, GxCacheFrequency.OFF ,true,false )
         };
      }

      /// <summary>
      /// Copies the current row into the buffers that initialize registered for that cursor. Column
      /// numbers start at 1 and follow the SELECT list, and buffer positions start at 0. For
      /// example, for cursor 1, DoeDesObse is column 5 and goes into buf[4]. The DELETE cursors 2
      /// to 4 have no case, because they return nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               case 1 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

      /// <summary>
      /// Reports true only for the SELECT cursors 0, 1 and 5, which are read with readNext; every
      /// other cursor index gets false.
      /// </summary>
      public bool getMultiple( short cursor )
      {
         switch ( cursor )
         {
               case 0 :
                  return true;
               case 1 :
                  return true;
               case 5 :
                  return true;
         }
         return false ;
      }

   }

}
