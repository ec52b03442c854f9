/*
 * Three GeneXus procedures that share one calling pattern. A constructor either builds its own
 * context (IsMain true) or shares the caller's. execute runs initialize and then executePrivate,
 * and executeSubmit runs a fresh instance on the thread pool. executePrivate always ends in
 * cleanup. pgsp087 turns a date into a six-character year-month-day string. pupg68 and pupg78 each
 * run a fixed series of coded data steps on the Default data store, and each step sits between a
 * pgsp097 check call and a pgsp097 mark call that use the same code.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Works only on its date argument and opens no data store, so initialize and cleanup have no
   /// cursors to handle here.
   /// </summary>
   public class pgsp087 : GXProcedure {
      public pgsp087( )
      {
         // The context created here belongs to this instance, which is why IsMain is set and
         // cleanup later closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp087( IGxContext context )
      {
         // Shares the caller's context. IsMain false keeps cleanup from closing connections that
         // the caller still uses.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_DatEntrada ,
                           out string aP1_DataAMD )
      {
         this.AV12DatEntrada = aP0_DatEntrada;
         this.AV8DataAMD = "" ;
         // The input is stored before initialize runs, and initialize resets the context's error
         // code before the work starts.
         initialize();
         executePrivate();
         // The output is read back from the field that executePrivate filled.
         aP1_DataAMD=this.AV8DataAMD;
      }

      public string executeUdp( DateTime aP0_DatEntrada )
      {
         // The out argument lands in the aP1_DataAMD field, and the return value is read from
         // AV8DataAMD, which holds the same string.
         execute(aP0_DatEntrada, out aP1_DataAMD);
         return AV8DataAMD ;
      }

      public void executeSubmit( DateTime aP0_DatEntrada ,
                                 out string aP1_DataAMD )
      {
         // A separate instance with its own context does the work, so the pool thread never runs
         // on this instance's context.
         pgsp087 executePrivateObject = new pgsp087();
         executePrivateObject.AV12DatEntrada = aP0_DatEntrada;
         executePrivateObject.AV8DataAMD = "" ;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         // The call returns as soon as the work is queued. It does not wait for executePrivate to
         // finish.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(executePrivateObject));
         aP1_DataAMD=this.AV8DataAMD;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp087)stateInfo).executePrivate();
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
         /* Using cursors, make the data available at the application layer. */
         AV11Dia = (short)(DateTimeUtil.Day( AV12DatEntrada));
         AV10Mes = (short)(DateTimeUtil.Month( AV12DatEntrada));
         AV9Ano = (short)(DateTimeUtil.Year( AV12DatEntrada));
         // GeneXus Substring counts from 1, so positions 3 and 4 of the four-digit year give its
         // last two digits. Str pads the month and the day to two characters with leading spaces.
         // For 7 March 2024 this builds "24" + " 3" + " 7", which is "24 3 7".
         AV8DataAMD = StringUtil.Substring( StringUtil.Str( (decimal)(AV9Ano), 4, 0), 3, 2) + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + StringUtil.Str( (decimal)(AV11Dia), 2, 0);
         // Replacing the pad spaces with zeros turns "24 3 7" into "240307", six characters for
         // any four-digit year.
         AV8DataAMD = StringUtil.StringReplace( AV8DataAMD, " ", "0");
         // Both execute and the thread-pool path finish through cleanup, because it is called
         // here.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes the connections.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      private string AV8DataAMD ;
      private DateTime AV12DatEntrada ;
      private string aP1_DataAMD ;
   }

   /// <summary>
   /// Runs the steps coded 19.01C, 19.01D and 19.01E in that order. Their writes are not committed
   /// until cleanup.
   /// </summary>
   public class pupg68 : GXProcedure {
      public pupg68( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // dsDefault is kept beside pr_default for smart-cache updates and for the raw LOCK TABLE
         // commands.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pupg68( IGxContext context )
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
         // initialize rebuilds pr_default, the row buffers and the reader collection, so it must
         // run before executePrivate.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pupg68 executePrivateObject = new pupg68();
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(executePrivateObject));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupg68)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursors, make the data available at the application layer. */
         AV13RudCod = "19.01C";
         // The step body runs only when this call leaves "N" in AV12JaRodou. Any other answer
         // skips straight to the next code.
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            /* Using cursor P00N12 */
            pr_default.execute(0);
            // Cursor 0 has no output buffers in initialize, so it is executed and closed at once.
            pr_default.close(0);
            // Flags table T0020 as changed in the smart cache after the write, so that cached
            // reads of it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("T0020") ;
            new pbap002c(context ).execute( ) ;
            // The mark call comes after every write of the step, so a step that throws before this
            // point is not marked.
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "19.01D";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            AV11IndPrdBase = "2";
            AV19TipFormat = "M";
            // pbap002a takes both arguments by reference, which is why they are set to "2" and "M"
            // just before each call.
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV19TipFormat) ;
            /* Using cursor P00N13 */
            pr_default.execute(1);
            // Status 101 means the cursor has no more rows. Each readNext refills slot 0 of the
            // P00N13 buffers.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1039UsuNom = P00N13_A1039UsuNom[0];
               A124UsuCod = P00N13_A124UsuCod[0];
               AV14SdtItemLeitor = new SdtSdtLeitores(context);
               AV14SdtItemLeitor.gxTpr_Codleitor = A124UsuCod;
               // All user codes are collected and cursor 1 is closed before any per-user procedure
               // runs, so no cursor stays open during those calls.
               AV16SdtRolLeitor.Add(AV14SdtItemLeitor, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Collection items are addressed from 1 to Count.
            AV25GXV1 = 1;
            while ( AV25GXV1 <= AV16SdtRolLeitor.Count )
            {
               AV14SdtItemLeitor = (SdtSdtLeitores)((SdtSdtLeitores)AV16SdtRolLeitor.Item(AV25GXV1));
               AV20UsuCod = AV14SdtItemLeitor.gxTpr_Codleitor;
               // AV20UsuCod is a copy passed by reference, so pgsp030 cannot change the code
               // stored in the collection item.
               new pgsp030(context ).execute( ref  AV20UsuCod) ;
               AV25GXV1 = (int)(AV25GXV1+1);
            }
            // The flag is set once before the loop and then passed by reference to pgsp029 on
            // every pass.
            AV10IndPodeModificarLeitor = "N";
            AV26GXV2 = 1;
            while ( AV26GXV2 <= AV16SdtRolLeitor.Count )
            {
               AV14SdtItemLeitor = (SdtSdtLeitores)((SdtSdtLeitores)AV16SdtRolLeitor.Item(AV26GXV2));
               AV20UsuCod = AV14SdtItemLeitor.gxTpr_Codleitor;
               // The literal goes through the GXt_char1 temporary because a by-reference parameter
               // needs a variable.
               GXt_char1 = "DIR0007";
               new pgsp029(context ).execute( ref  AV20UsuCod, ref  GXt_char1, ref  AV10IndPodeModificarLeitor) ;
               // Only users for whom pgsp029 leaves the flag at "S" get the cursor 2 write, which
               // is keyed by the user code.
               if ( StringUtil.StrCmp(AV10IndPodeModificarLeitor, "S") == 0 )
               {
                  /* Using cursor P00N14 */
                  pr_default.execute(2, new Object[] {AV20UsuCod});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("GST002") ;
               }
               AV26GXV2 = (int)(AV26GXV2+1);
            }
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "19.01E";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV12JaRodou) ;
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            /* Using cursor P00N15 */
            pr_default.execute(3);
            // The break at the end of the body means only the first row of cursor 3 is handled.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A158CfgCod = P00N15_A158CfgCod[0];
               A425CfgValCont = P00N15_A425CfgValCont[0];
               // The value is kept for cursor 6. If cursor 3 returns no row, AV9CfgValConteudo
               // still holds what initialize set when cursor 6 runs.
               AV9CfgValConteudo = A425CfgValCont;
               /* Using cursor P00N16 */
               pr_default.execute(4, new Object[] {A158CfgCod});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("Grt002") ;
               /* Using cursor P00N17 */
               pr_default.execute(5, new Object[] {A158CfgCod});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
               // Leaves after the first row, so readNext is never called on cursor 3.
               if (true) break;
            }
            pr_default.close(3);
            AV11IndPrdBase = "2";
            AV19TipFormat = "M";
            // pbap002a runs between the per-row writes and cursor 6, with the same two arguments
            // as in step 19.01D.
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV19TipFormat) ;
            /* Using cursor P00N18 */
            pr_default.execute(6, new Object[] {AV9CfgValConteudo});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            /*
               INSERT RECORD ON TABLE T0001

            */
            cmdBuffer = " LOCK TABLE T0001 IN EXCLUSIVE MODE NOWAIT ";
            // Takes an exclusive lock on T0001 before cursor 7 inserts into it. NOWAIT makes the
            // database fail at once instead of waiting when another session holds a conflicting
            // lock.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // The two mask flags are combined, so both the lock-loop and the duplicate-key
            // conditions apply to this command.
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
            RGZ.ExecuteStmt();
            // Dropping the command does not release the lock. A table lock lasts until the
            // transaction ends, which is the commit in cleanup.
            RGZ.Drop();
            /* Using cursor P00N19 */
            pr_default.execute(7);
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV12JaRodou) ;
         }
         // Every path through the three steps reaches this call.
         cleanup();
      }

      public override void cleanup( )
      {
         // One commit covers every write that executePrivate made. If executePrivate throws, this
         // line is never reached.
         context.CommitDataStores( "pupg68", pr_default);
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
         AV13RudCod = "";
         AV12JaRodou = "";
         AV11IndPrdBase = "";
         AV19TipFormat = "";
         scmdbuf = "";
         // Each buffer array has a single slot, and each read overwrites it with the current row.
         P00N13_A1039UsuNom = new string[] {""} ;
         P00N13_A124UsuCod = new string[] {""} ;
         A1039UsuNom = "";
         A124UsuCod = "";
         AV14SdtItemLeitor = new SdtSdtLeitores(context);
         AV16SdtRolLeitor = new GXBaseCollection<SdtSdtLeitores>( context, "SdtLeitores", "Multiacervo");
         AV20UsuCod = "";
         AV10IndPodeModificarLeitor = "";
         GXt_char1 = "";
         P00N15_A158CfgCod = new string[] {""} ;
         P00N15_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV9CfgValConteudo = "";
         cmdBuffer = "";
         // The inner arrays follow cursor numbers 0 to 7. Only cursors 1 and 3 get output buffers,
         // and the rest return no columns.
         pr_default = new DataStoreProvider(context, new pupg68__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P00N13_A1039UsuNom, P00N13_A124UsuCod
               }
               , new Object[] {
               },
               new Object[] {
               P00N15_A158CfgCod, P00N15_A425CfgValCont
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
      }

      private int AV25GXV1 ;
      private int AV26GXV2 ;
      private string AV13RudCod ;
      private string AV12JaRodou ;
      private string AV11IndPrdBase ;
      private string AV19TipFormat ;
      private string scmdbuf ;
      private string A1039UsuNom ;
      private string A124UsuCod ;
      private string AV20UsuCod ;
      private string AV10IndPodeModificarLeitor ;
      private string GXt_char1 ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string AV9CfgValConteudo ;
      private string cmdBuffer ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00N13_A1039UsuNom ;
      private string[] P00N13_A124UsuCod ;
      private string[] P00N15_A158CfgCod ;
      private string[] P00N15_A425CfgValCont ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// Rebuilt in initialize, so on each run it holds only the users read by cursor 1.
      /// </summary>
      private GXBaseCollection<SdtSdtLeitores> AV16SdtRolLeitor ;
      private SdtSdtLeitores AV14SdtItemLeitor ;
   }

   /// <summary>
   /// Runs the steps 22.01A, 22.01B and 22.01C in order, each with the same check, work and mark
   /// pattern as pupg68.
   /// </summary>
   public class pupg78 : GXProcedure {
      public pupg78( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pupg78( IGxContext context )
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

      public void executeSubmit( )
      {
         pupg78 executePrivateObject = new pupg78();
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(executePrivateObject));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupg78)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursors, make the data available at the application layer. */
         AV8RudCod = "22.01A";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            // mudaversaomultiacervo runs first in this step, before the lock on T0001 and the
            // insert through cursor 0.
            new mudaversaomultiacervo(context ).execute( ) ;
            /*
               INSERT RECORD ON TABLE T0001

            */
            cmdBuffer = " LOCK TABLE T0001 IN EXCLUSIVE MODE NOWAIT ";
            // Locks T0001 exclusively, failing at once rather than waiting, and the lock is held
            // until the commit in cleanup.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Using cursor P00NB2 */
            pr_default.execute(0);
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
            /* Using cursor P00NB3 */
            pr_default.execute(1);
            // As in pupg68, the break below limits this loop to the first row of cursor 1.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A158CfgCod = P00NB3_A158CfgCod[0];
               A425CfgValCont = P00NB3_A425CfgValCont[0];
               // AV11Resto counts the characters after position 15. It is zero for values of 15
               // characters or fewer.
               AV10Tam = (short)(StringUtil.Len( A425CfgValCont));
               if ( ( AV10Tam > 15 ) )
               {
                  AV11Resto = (short)(AV10Tam-15);
               }
               else
               {
                  AV11Resto = 0;
               }
               // Writes S into position 15. For a 20-character value, Tam is 20 and Resto is 5, so
               // the result is characters 1 to 14, then S, then characters 16 to 20, still 20
               // long. For a 15-character value Resto is 0, and the first 14 characters come
               // before the S.
               A425CfgValCont = StringUtil.Substring( A425CfgValCont, 1, 14) + "S" + StringUtil.Substring( A425CfgValCont, 16, AV11Resto);
               /* Using cursor P00NB4 */
               pr_default.execute(2, new Object[] {A425CfgValCont, A158CfgCod});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
               if (true) break;
            }
            pr_default.close(1);
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "22.01B";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            // The Abt035 lock and insert happen only when this call returns "S".
            if ( StringUtil.StrCmp(new verificarseexisteintegracaofinanceira(context).executeUdp( ), "S") == 0 )
            {
               /*
                  INSERT RECORD ON TABLE Abt035

               */
               cmdBuffer = " LOCK TABLE Abt035 IN EXCLUSIVE MODE NOWAIT ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               /* Using cursor P00NB5 */
               pr_default.execute(3);
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("Abt035") ;
            }
            // This call sits outside the inner condition, so the step is marked whether or not the
            // Abt035 insert ran.
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "22.01C";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            /* Using cursor P00NB6 */
            pr_default.execute(4);
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1025UsuCampo1L = P00NB6_A1025UsuCampo1L[0];
               A124UsuCod = P00NB6_A124UsuCod[0];
               AV12SdtItemOperadores = new SdtSdtLeitores(context);
               AV12SdtItemOperadores.gxTpr_Codleitor = A124UsuCod;
               // Operators are gathered and cursor 4 is closed before pgsp030 runs for any of
               // them.
               AV13SdtRolOperadores.Add(AV12SdtItemOperadores, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            AV20GXV1 = 1;
            while ( AV20GXV1 <= AV13SdtRolOperadores.Count )
            {
               AV12SdtItemOperadores = (SdtSdtLeitores)((SdtSdtLeitores)AV13SdtRolOperadores.Item(AV20GXV1));
               // The trimmed code goes through the GXt_char1 temporary, so whatever pgsp030 does
               // to its argument never reaches the collection item.
               GXt_char1 = StringUtil.Trim( AV12SdtItemOperadores.gxTpr_Codleitor);
               new pgsp030(context ).execute( ref  GXt_char1) ;
               AV20GXV1 = (int)(AV20GXV1+1);
            }
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // All writes of the three steps, including the T0001 and Abt035 locks, end with this
         // single commit.
         context.CommitDataStores( "pupg78", pr_default);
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
         AV8RudCod = "";
         AV9JaRodou = "";
         cmdBuffer = "";
         scmdbuf = "";
         P00NB3_A158CfgCod = new string[] {""} ;
         P00NB3_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         P00NB6_A1025UsuCampo1L = new string[] {""} ;
         P00NB6_A124UsuCod = new string[] {""} ;
         A1025UsuCampo1L = "";
         A124UsuCod = "";
         AV12SdtItemOperadores = new SdtSdtLeitores(context);
         AV13SdtRolOperadores = new GXBaseCollection<SdtSdtLeitores>( context, "SdtLeitores", "Multiacervo");
         GXt_char1 = "";
         // Five cursor entries, 0 to 4. Only cursors 1 and 4 have output buffers.
         pr_default = new DataStoreProvider(context, new pupg78__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P00NB3_A158CfgCod, P00NB3_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NB6_A1025UsuCampo1L, P00NB6_A124UsuCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10Tam ;
      private short AV11Resto ;
      private int AV20GXV1 ;
      private string AV8RudCod ;
      private string AV9JaRodou ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string A1025UsuCampo1L ;
      private string A124UsuCod ;
      private string GXt_char1 ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00NB3_A158CfgCod ;
      private string[] P00NB3_A425CfgValCont ;
      private string[] P00NB6_A1025UsuCampo1L ;
      private string[] P00NB6_A124UsuCod ;
      /// <summary>
      /// Created anew in initialize, so it holds only the operators read by cursor 4 in the current
      /// run.
      /// </summary>
      private GXBaseCollection<SdtSdtLeitores> AV13SdtRolOperadores ;
      private SdtSdtLeitores AV12SdtItemOperadores ;
   }

}
