/*
 * Runs a series of one-time data upgrade steps against the default data store, each tagged by a
 * step code such as "17.02A". pupg63.executePrivate asks pgsp097 about each code and runs that
 * step only when the answer is "N". A step is a mix of deletes, updates and calls to other
 * procedures, and afterwards pgsp097 is called again with "MARCA COMO JA RODADO". The SQL lives in
 * pupg63__default, whose cursors are addressed by index through the DataStoreProvider built in
 * initialize. pbap002c__default is a separate cursor helper with a lookup and an insert on T0020.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper for T0020: cursor 0 reads one program row by code and cursor 1 inserts a full
   /// row; callers address them by these indexes.
   /// </summary>
   public class pbap002c__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance of this
      /// helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // def must be filled before the cursors wrap it, and the array order here fixes the index
         // each caller passes.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BH2;
            // One parameter, an 8-character code bound to the WHERE clause of the lookup.
            prmP00BH2 = new Object[] {
            new Object[] {"AV11PrgCodAux",GXType.Char,8,0}
            };
            Object[] prmP00BH3;
            // Five parameters in the column order of the INSERT, with char widths 8, 34, 20, 1 and
            // 4.
            prmP00BH3 = new Object[] {
            new Object[] {"PrgCod",GXType.Char,8,0} ,
            new Object[] {"PrgDesLong",GXType.Char,34,0} ,
            new Object[] {"PrgDesAbre",GXType.Char,20,0} ,
            new Object[] {"PrgIndSegu",GXType.Char,1,0} ,
            new Object[] {"PrgDesVers",GXType.Char,4,0}
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00BH2", "SELECT PrgCod, PrgDesAbre FROM T0020 WHERE PrgCod = :AV11PrgCodAux ORDER BY PrgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BH2,1, GxCacheFrequency.OFF,false,true ),
                new GeneXus.Data.NTier.ADO.CursorDef("P00BH3", "INSERT INTO T0020(PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers) VALUES(:PrgCod, :PrgDesLong, :PrgDesAbre, :PrgIndSegu, :PrgDesVers)", GxErrorMask.GX_NOMASK, prmP00BH3)
             };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the single fetched row into slot 0 of each caller buffer: column 1 read as
               // 8 characters, column 2 as 20.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 8);
                  ((String[]) buf[1])[0] = rslt.getString(2, 20);
                  return;
      }
   }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // parms must hold five strings in the same order as the INSERT columns; each is
               // bound by position 1 to 5.
               case 1 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  return;
      }
   }

   }
   /// <summary>
   /// Upgrade procedure whose steps run in a fixed order, each guarded by its own step code, so a
   /// rerun skips the steps already marked.
   /// </summary>
   public class pupg63 : GeneXus.Procedure.GXProcedure
   {
      public pupg63( )
      {
         // Builds its own context and data stores; IsMain true makes cleanup close the connections
         // at the end.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and connection, and with IsMain false cleanup leaves those
      /// connections open for the caller.
      /// </summary>
      public pupg63( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because it creates pr_default and the fetch buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance takes the submit configuration and is initialized on the calling thread,
      /// then executePrivate runs on a thread-pool thread.
      /// </summary>
      public void executeSubmit( )
      {
         pupg63 executePupg63 = new pupg63();
         executePupg63.context.SetSubmitInitialConfig(context);
         executePupg63.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executePupg63);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg63)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Each step sets AV13RudCod first, because both pgsp097 calls for that step read it.
         AV13RudCod = "17.02A";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         // Step A deletes the GST017 row keyed 'ID-VERSAO ' through cursor 0, then calls pmap014
         // with "AUT" and pmap044.
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            /* Using cursor P00MW2 */
            pr_default.execute(0);
            pr_default.close(0);
            // Flags GST017 as changed in the smart cache after the delete, as every write below
            // does for its own table.
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            GXt_char1 = "AUT";
            new pmap014(context ).execute( ref  GXt_char1) ;
            new pmap044(context ).execute( ) ;
            /* Using cursor P00MW3 */
            pr_default.execute(1);
            // Walks the Grt003 rows of table 'PREFCOMPRW', locked FOR UPDATE NOWAIT; status 101
            // ends the loop when no rows remain.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A161TgeCodTabe = P00MW3_A161TgeCodTabe[0];
               A935TgeValCont = P00MW3_A935TgeValCont[0];
               A162TgeCodChav = P00MW3_A162TgeCodChav[0];
               // Pads to a fixed 200 characters: "ABC" becomes "ABC" followed by 197 spaces.
               AV14TgeValConteudo = StringUtil.Trim( A935TgeValCont) + StringUtil.Space( 200);
               AV14TgeValConteudo = StringUtil.Substring( AV14TgeValConteudo, 1, 200);
               // Puts "N" at position 13 and keeps the length at 200 (12 + 1 + 187); for "ABC"
               // this gives "ABC", 9 spaces, "N" and 187 spaces.
               AV14TgeValConteudo = StringUtil.Substring( AV14TgeValConteudo, 1, 12) + "N" + StringUtil.Substring( AV14TgeValConteudo, 14, 187);
               A935TgeValCont = AV14TgeValConteudo;
               /* Using cursor P00MW4 */
               pr_default.execute(2, new Object[] {A935TgeValCont, A161TgeCodTabe, A162TgeCodChav});
               // The update is keyed by both table and key code, so only the row just fetched
               // changes.
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("Grt003");
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The step is marked only after the loop finishes, so an exception thrown earlier
            // leaves it unmarked for the next run.
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "17.02B";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         // Steps B and D only call pbap002a with "2" and "M". The arguments go by ref, which is
         // why they are reset before every call.
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            AV11IndPrdBase = "2";
            AV15TipFormat = "M";
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV15TipFormat) ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "17.02C";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            AV11IndPrdBase = "2";
            AV15TipFormat = "M";
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV15TipFormat) ;
            /* Using cursor P00MW5 */
            pr_default.execute(3);
            // The break after the first pass means only the first SENHA-EMPR row is handled. With
            // no row, AV10IndPedeSenha keeps the "" set in initialize.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A158CfgCod = P00MW5_A158CfgCod[0];
               A425CfgValCont = P00MW5_A425CfgValCont[0];
               // Keeps only the first character, upper-cased: a value starting with "s" yields
               // "S".
               AV10IndPedeSenha = StringUtil.Upper( StringUtil.Substring( A425CfgValCont, 1, 1));
               /* Using cursor P00MW6 */
               pr_default.execute(4, new Object[] {A158CfgCod});
               // Deletes the configuration row that was just read, keyed by its CfgCod.
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
            /* Execute SQL Default Command req. */
            cmdBuffer=" LOCK TABLE T0048 IN EXCLUSIVE MODE NOWAIT ";
            // Takes an exclusive NOWAIT lock on T0048 before the table-wide update that follows.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // The error mask is set before ExecuteStmt so it applies to this lock statement.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASKNOERR | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Using cursor P00MW7 */
            pr_default.execute(5, new Object[] {AV10IndPedeSenha});
            // P00MW7 has no WHERE clause, so it writes AV10IndPedeSenha into UndCampo1L of every
            // T0048 row.
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("T0048");
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "17.02D";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            AV11IndPrdBase = "2";
            AV15TipFormat = "M";
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV15TipFormat) ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "17.02E";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            /* Using cursor P00MW8 */
            pr_default.execute(6);
            // As in step C, only the first FORMA-CONS row is handled before the break.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A158CfgCod = P00MW8_A158CfgCod[0];
               A425CfgValCont = P00MW8_A425CfgValCont[0];
               // Splits the saved value: for "AB…", AV20TidTipColunaChamada gets "B" and
               // AV21CfgValConteudo gets "A".
               AV20TidTipColunaChamada = StringUtil.Substring( A425CfgValCont, 2, 1);
               AV21CfgValConteudo = StringUtil.Substring( A425CfgValCont, 1, 1);
               /* Using cursor P00MW9 */
               pr_default.execute(7, new Object[] {A158CfgCod});
               // Removes FORMA-CONS from GST017 and, through cursor 8, from Grt002.
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Using cursor P00MW10 */
               pr_default.execute(8, new Object[] {A158CfgCod});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("Grt002");
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(6);
            /* Execute SQL Default Command req. */
            cmdBuffer=" LOCK TABLE T0001 IN EXCLUSIVE MODE NOWAIT ";
            // Exclusive NOWAIT lock on T0001 before updating all of its rows.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASKNOERR | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Using cursor P00MW11 */
            pr_default.execute(9, new Object[] {AV20TidTipColunaChamada});
            // Every T0001 row keeps the first 9 characters of TidCampo2L and gets
            // AV20TidTipColunaChamada as the 10th: "123456789X" with "B" becomes "123456789B".
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
            // Commits the deletes and the T0001 change before pbap002a runs, and commits again
            // after it returns.
            context.CommitDataStores("pupg63",pr_default);
            AV11IndPrdBase = "2";
            AV15TipFormat = "M";
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV15TipFormat) ;
            context.CommitDataStores("pupg63",pr_default);
            /* Using cursor P00MW12 */
            pr_default.execute(10);
            // Reads FORMA-CONS again after pbap002a; only the first row found is rewritten.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A158CfgCod = P00MW12_A158CfgCod[0];
               A425CfgValCont = P00MW12_A425CfgValCont[0];
               // Replaces the fetched value with the single character saved in AV21CfgValConteudo
               // before the rewrite.
               A425CfgValCont = AV21CfgValConteudo;
               GX_msglist.addItem("retornando conteudo original de FORMA-CONS");
               /* Using cursor P00MW13 */
               pr_default.execute(11, new Object[] {A425CfgValCont, A158CfgCod});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(10);
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         // cleanup runs after every step, whether or not any step was pending.
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         // Commits pending work first; connections are closed only when this instance owns its
         // context.
         context.CommitDataStores("pupg63",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Resets all work variables and builds pr_default, so it must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV13RudCod = "";
         AV12JaRodou = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00MW3_A161TgeCodTabe = new string[] {""} ;
         P00MW3_A935TgeValCont = new string[] {""} ;
         P00MW3_A162TgeCodChav = new string[] {""} ;
         A161TgeCodTabe = "";
         A935TgeValCont = "";
         A162TgeCodChav = "";
         AV14TgeValConteudo = "";
         AV11IndPrdBase = "";
         AV15TipFormat = "";
         P00MW5_A158CfgCod = new string[] {""} ;
         P00MW5_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV10IndPedeSenha = "";
         cmdBuffer = "";
         A984UndCampo1L = "";
         P00MW8_A158CfgCod = new string[] {""} ;
         P00MW8_A425CfgValCont = new string[] {""} ;
         AV20TidTipColunaChamada = "";
         AV21CfgValConteudo = "";
         P00MW12_A158CfgCod = new string[] {""} ;
         P00MW12_A425CfgValCont = new string[] {""} ;
         // One buffer group per cursor, in the same order as pupg63__default.getCursors. Only the
         // ForEach cursors 1, 3, 6 and 10 get arrays, and getResults fills them.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pupg63__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00MW3_A161TgeCodTabe, P00MW3_A935TgeValCont, P00MW3_A162TgeCodChav
               }
               , new Object[] {
               }
               , new Object[] {
               P00MW5_A158CfgCod, P00MW5_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MW8_A158CfgCod, P00MW8_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MW12_A158CfgCod, P00MW12_A425CfgValCont
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Code of the step now being checked or marked.
      /// </summary>
      private string AV13RudCod ;
      /// <summary>
      /// Answer from pgsp097; the step runs only when it equals "N".
      /// </summary>
      private string AV12JaRodou ;
      /// <summary>
      /// By-ref argument passed to pmap014.
      /// </summary>
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A161TgeCodTabe ;
      private string A935TgeValCont ;
      private string A162TgeCodChav ;
      /// <summary>
      /// Work copy of TgeValCont, rebuilt to 200 characters.
      /// </summary>
      private string AV14TgeValConteudo ;
      private string AV11IndPrdBase ;
      private string AV15TipFormat ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      /// <summary>
      /// First character of SENHA-EMPR, written into T0048.
      /// </summary>
      private string AV10IndPedeSenha ;
      /// <summary>
      /// SQL text for the LOCK TABLE commands.
      /// </summary>
      private string cmdBuffer ;
      private string A984UndCampo1L ;
      /// <summary>
      /// Second character of FORMA-CONS, written into T0001.
      /// </summary>
      private string AV20TidTipColunaChamada ;
      /// <summary>
      /// First character of FORMA-CONS, restored at the end of step E.
      /// </summary>
      private string AV21CfgValConteudo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot fetch buffers, overwritten with each row read by the matching cursor.
      /// </summary>
      private string[] P00MW3_A161TgeCodTabe ;
      private string[] P00MW3_A935TgeValCont ;
      private string[] P00MW3_A162TgeCodChav ;
      private string[] P00MW5_A158CfgCod ;
      private string[] P00MW5_A425CfgValCont ;
      private string[] P00MW8_A158CfgCod ;
      private string[] P00MW8_A425CfgValCont ;
      private string[] P00MW12_A158CfgCod ;
      private string[] P00MW12_A425CfgValCont ;
      /// <summary>
      /// Command object for the lock statements; it is dropped after each execution.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
   }

   /// <summary>
   /// Cursor set used by pupg63; the index each caller passes to pr_default selects an entry of
   /// def.
   /// </summary>
   public class pupg63__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and built lazily on the first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indexes 1, 3, 6 and 10 are row-fetching cursors; all the others are deletes or updates.
         return new GeneXus.Data.NTier.ICursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MW2;
            prmP00MW2 = new Object[] {
            };
            Object[] prmP00MW3;
            prmP00MW3 = new Object[] {
            };
            Object[] prmP00MW4;
            // Order is new value, table code, key code, matching the UPDATE placeholders.
            prmP00MW4 = new Object[] {
            new Object[] {"TgeValCont",GXType.Char,200,0} ,
            new Object[] {"TgeCodTabe",GXType.Char,10,0} ,
            new Object[] {"TgeCodChav",GXType.Char,30,0}
            };
            Object[] prmP00MW5;
            prmP00MW5 = new Object[] {
            };
            Object[] prmP00MW6;
            prmP00MW6 = new Object[] {
            new Object[] {"CfgCod",GXType.Char,10,0}
            };
            Object[] prmP00MW7;
            prmP00MW7 = new Object[] {
            new Object[] {"UndCampo1L",GXType.Char,100,0}
            };
            Object[] prmP00MW8;
            prmP00MW8 = new Object[] {
            };
            Object[] prmP00MW9;
            prmP00MW9 = new Object[] {
            new Object[] {"CfgCod",GXType.Char,10,0}
            };
            Object[] prmP00MW10;
            prmP00MW10 = new Object[] {
            new Object[] {"CfgCod",GXType.Char,10,0}
            };
            Object[] prmP00MW11;
            prmP00MW11 = new Object[] {
            new Object[] {"AV20TidTipColunaChamada",GXType.Char,1,0}
            };
            Object[] prmP00MW12;
            prmP00MW12 = new Object[] {
            };
            Object[] prmP00MW13;
            // Order is new value (150 characters), then key, as in the UPDATE text.
            prmP00MW13 = new Object[] {
            new Object[] {"CfgValCont",GXType.Char,150,0} ,
            new Object[] {"CfgCod",GXType.Char,10,0}
            };
            // The SELECT cursors lock the rows they fetch (FOR UPDATE NOWAIT), so the following
            // delete or update on the same row cannot be interleaved by another session.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00MW2", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW3", "SELECT TgeCodTabe, TgeValCont, TgeCodChav FROM Grt003 WHERE TgeCodTabe = 'PREFCOMPRW' ORDER BY TgeCodTabe  FOR UPDATE OF TgeValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MW3,1, GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW4", "UPDATE Grt003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW4)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW5", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'SENHA-EMPR' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MW5,1, GxCacheFrequency.OFF,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW6", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW6)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW7", "UPDATE T0048 SET UndCampo1L=:UndCampo1L ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW7)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW8", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'FORMA-CONS' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MW8,1, GxCacheFrequency.OFF,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW9", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW9)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW10", "DELETE FROM Grt002  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW10)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW11", "UPDATE T0001 SET TidCampo2L=SUBSTR(TidCampo2L, 1, 9) || :AV20TidTipColunaChamada ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW11)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW12", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'FORMA-CONS' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MW12,1, GxCacheFrequency.OFF,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MW13", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MW13)
             };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // Grt003 row: table code as 10 characters, value as 200, key as 30.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
               // Cursors 3, 6 and 10 share one shape: CfgCod as 10 characters and CfgValCont as
               // 150.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
      }
   }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         switch ( cursor )
         {
               // parms come in as value, table code, key code.
               case 2 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  return;
               // Cursors 4, 7 and 8 each bind one CfgCod for a delete.
               case 4 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // Binds the single value for the T0048 update.
               case 5 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               case 7 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               case 8 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // Binds the one character appended after position 9 of TidCampo2L.
               case 9 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // Value first, then the CfgCod key.
               case 11 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  return;
      }
   }

   }

}
