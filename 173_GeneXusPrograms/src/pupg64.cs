/*
 * Runs a one-time database upgrade in three steps, keyed "17.03A", "17.03B" and "17.03C". Each
 * step runs only when pgsp097 reports it has not run yet, and pgsp097 marks it as run once its
 * statements finish. The pupg64 procedure drives the steps and keeps current row values, null
 * flags and work variables in fields. pupg64__default supplies the SQL for each numbered cursor
 * and copies fetched columns into the single-row buffer arrays that initialize registers with the
 * provider. After each statement that changes a table, the matching smart-cache entry is marked
 * updated; initialize must run before executePrivate, and cleanup, called at its end, commits the
 * work and for a standalone run closes the connections.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Data.Common;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose database work goes through pr_default cursors addressed by index, plus two
   /// ad-hoc lock commands held in RGZ.
   /// </summary>
   public class pupg64 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its own data stores, so IsMain is true
      /// and cleanup closes the connections this instance opened.
      /// </summary>
      public pupg64( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and its Default data store; IsMain is false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pupg64( IGxContext context )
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
      /// Runs the procedure asynchronously on a fresh standalone instance that copies the submit
      /// configuration from this context. That instance is initialized here and its executePrivate
      /// runs on a thread-pool thread, so this call returns before any database work is done.
      /// </summary>
      public void executeSubmit( )
      {
         pupg64 objpupg64;
         objpupg64 = new pupg64();
         objpupg64.context.SetSubmitInitialConfig(context);
         objpupg64.initialize();
         // The worker instance is passed as the state object; executePrivateCatch casts it back
         // and runs it, so the instance that queued the work does none of it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpupg64);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupg64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Each step follows the same pattern: check with the step key in AV13RudCod, run the
      /// statements only when the answer is "N", then record the key. A recorded step is skipped,
      /// so a second run does only the steps not yet recorded; any answer other than "N" also skips
      /// the step.
      /// </summary>
      void executePrivate( )
      {
         AV13RudCod = "17.03A";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV13RudCod, out  AV12JaRodou) ;
         // Step A runs the statement of cursor 0, marks GST017 as changed in the cache, then calls
         // pbap002a with "2" and "M" passed by reference before recording the step.
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            /* Using cursor P00MX2 */
            pr_default.execute(0);
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            AV11IndPrdBase = "2";
            AV15TipFormat = "M";
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV15TipFormat) ;
            new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "17.03B";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV13RudCod, out  AV12JaRodou) ;
         // Step B touches, in order, aqt006_i, the BIBLIABRX row of GST017, every T0048 unit,
         // every aqt001 row, T0094, Abt020, abt021, Emt010 and Mgd019, and then calls pbap002a
         // with the same arguments as step A.
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            /* Using cursor P00MX3 */
            pr_default.execute(1);
            // Cursor 1 deletes aqt006_i rows whose left-trimmed cod_iso is shorter than three
            // characters; cursor 2 sets cod_iso to '0' followed by its right-trimmed value where
            // the left-trimmed length is exactly two.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            /* Optimized UPDATE. */
            /* Using cursor P00MX4 */
            pr_default.execute(2);
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            /* End optimized UPDATE. */
            /* Using cursor P00MX5 */
            pr_default.execute(3);
            // Cursor 3 selects the GST017 rows whose CfgCod is 'BIBLIABRX'; the loop body ends in
            // break, so at most the first row is handled. When no row comes back the status is 101
            // at once and AV22IndResDisp keeps the empty value set by initialize.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A158CfgCod = P00MX5_A158CfgCod[0];
               A425CfgValCont = P00MX5_A425CfgValCont[0];
               // Keeps only the first character of the trimmed value, upper-cased: "  sim" trims
               // to "sim", whose first character "s" becomes "S". Cursor 4 then writes that single
               // character back as the row's CfgValCont, limited by ROWCOUNT 1 to one row.
               AV22IndResDisp = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( A425CfgValCont), 1, 1));
               /* Using cursor P00MX6 */
               pr_default.execute(4, new Object[] {AV22IndResDisp, A158CfgCod});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               break;
            }
            pr_default.close(3);
            /* Using cursor P00MX7 */
            pr_default.execute(5);
            // Cursor 5 walks every T0048 row ordered by UndCod; cursor 6 rewrites that row's two
            // indicators by UndCod before readNext moves on.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1058UndIndRese = P00MX7_A1058UndIndRese[0];
               n1058UndIndRese = P00MX7_n1058UndIndRese[0];
               A984UndCampo1L = P00MX7_A984UndCampo1L[0];
               A1059UndIndPede = P00MX7_A1059UndIndPede[0];
               n1059UndIndPede = P00MX7_n1059UndIndPede[0];
               A16UndCod = P00MX7_A16UndCod[0];
               // UndIndRese gets the same value on every unit: "S" only when the configuration
               // character read above is "S", otherwise "N", including when no configuration row
               // was found and AV22IndResDisp is empty.
               if ( StringUtil.StrCmp(AV22IndResDisp, "S") == 0 )
               {
                  A1058UndIndRese = "S";
                  n1058UndIndRese = false;
               }
               else
               {
                  A1058UndIndRese = "N";
                  n1058UndIndRese = false;
               }
               // UndIndPede comes from the first character of UndCampo1L, upper-cased, and
               // anything but "S" collapses to "N": "s" gives "S", while "x" or a blank gives "N".
               AV23UndIndPedeSenhaEmprestimo = StringUtil.Upper( StringUtil.Substring( A984UndCampo1L, 1, 1));
               if ( StringUtil.StrCmp(AV23UndIndPedeSenhaEmprestimo, "S") != 0 )
               {
                  AV23UndIndPedeSenhaEmprestimo = "N";
               }
               A1059UndIndPede = AV23UndIndPedeSenhaEmprestimo;
               // Clearing the null flags makes cursor 6 store the values rather than null; each
               // flag is passed just before its value, matching the parameter order in prmP00MX8.
               n1059UndIndPede = false;
               /* Using cursor P00MX8 */
               pr_default.execute(6, new Object[] {n1058UndIndRese, A1058UndIndRese, n1059UndIndPede, A1059UndIndPede, A16UndCod});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("T0048");
               pr_default.readNext(5);
            }
            pr_default.close(5);
            /* Using cursor P00MX9 */
            pr_default.execute(7);
            // Cursor 7 walks every aqt001 row ordered by SlcNro, and cursor 8 updates SlcCodLeit
            // on that row by SlcNro.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A903SlcDesLocP = P00MX9_A903SlcDesLocP[0];
               A1045SlcCodLeit = P00MX9_A1045SlcCodLeit[0];
               n1045SlcCodLeit = P00MX9_n1045SlcCodLeit[0];
               A147SlcNro = P00MX9_A147SlcNro[0];
               // Only a non-blank SlcDesLocP replaces SlcCodLeit, cut to its first 14 characters,
               // the width of the SlcCodLeit parameter; a 20-character value keeps characters 1 to
               // 14. A blank one leaves the value and null flag as read, so the update writes back
               // what was already stored.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A903SlcDesLocP)) )
               {
                  A1045SlcCodLeit = StringUtil.Substring( A903SlcDesLocP, 1, 14);
                  n1045SlcCodLeit = false;
               }
               /* Using cursor P00MX10 */
               pr_default.execute(8, new Object[] {n1045SlcCodLeit, A1045SlcCodLeit, A147SlcNro});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("aqt001");
               pr_default.readNext(7);
            }
            pr_default.close(7);
            /* Using cursor P00MX11 */
            pr_default.execute(9);
            // Cursor 9 deletes T0094 rows whose DgoCodInt is not zero, and rows with DgoCodInt
            // zero whose DgoCod is not among the Abt009BibliDoc values of Abt009.
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("T0094");
            /* Using cursor P00MX12 */
            pr_default.execute(10);
            // Cursor 10 deletes Abt020 rows whose Abt020Aco is not among the Abt018Cod values of
            // Abt018.
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("Abt020");
            /* Using cursor P00MX13 */
            cmdBuffer=" LOCK TABLE abt021 IN EXCLUSIVE MODE NOWAIT ";
            // The exclusive NOWAIT lock on abt021 is sent as its own command on the Default
            // connection, with the same error mask as the cursors, and dropped before cursor 11
            // runs; Emt010 gets the same treatment below before cursor 12.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = (GxErrorMask)GxErrorMask.GX_NOMASK | (GxErrorMask)GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            pr_default.execute(11);
            pr_default.close(11);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
            /* Using cursor P00MX14 */
            cmdBuffer=" LOCK TABLE Emt010 IN EXCLUSIVE MODE NOWAIT ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = (GxErrorMask)GxErrorMask.GX_NOMASK | (GxErrorMask)GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            pr_default.execute(12);
            pr_default.close(12);
            dsDefault.SmartCacheProvider.SetUpdated("Emt010");
            /* Using cursor P00MX15 */
            pr_default.execute(13);
            // Cursor 13 deletes Mgd019 rows whose Mgd019ObsCod is not zero, and rows with
            // Mgd019ObsCod zero whose Mgd019MtcLote is not among the Mtc001Lote values of Mtc001.
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            AV11IndPrdBase = "2";
            AV15TipFormat = "M";
            new pbap002a(context ).execute( ref  AV11IndPrdBase, ref  AV15TipFormat) ;
            new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV13RudCod, out  AV12JaRodou) ;
         }
         AV13RudCod = "17.03C";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV13RudCod, out  AV12JaRodou) ;
         // Step C normalizes UndInd1 on every T0048 unit, runs pmap014 for five codes and then
         // criadicionariosdosistema, and finally calls corrigeordemsubcampodeumdicionario once for
         // each material type collected from AAT019.
         if ( StringUtil.StrCmp(AV12JaRodou, "N") == 0 )
         {
            /* Using cursor P00MX16 */
            pr_default.execute(14);
            while ( (pr_default.getStatus(14) != 101) )
            {
               A1050UndInd1 = P00MX16_A1050UndInd1[0];
               n1050UndInd1 = P00MX16_n1050UndInd1[0];
               A16UndCod = P00MX16_A16UndCod[0];
               // Any UndInd1 other than "N" becomes "S", null or blank included; "N" is kept, and
               // cursor 15 writes the row back in both cases.
               if ( StringUtil.StrCmp(A1050UndInd1, "N") != 0 )
               {
                  A1050UndInd1 = "S";
                  n1050UndInd1 = false;
               }
               /* Using cursor P00MX17 */
               pr_default.execute(15, new Object[] {n1050UndInd1, A1050UndInd1, A16UndCod});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("T0048");
               pr_default.readNext(14);
            }
            pr_default.close(14);
            // Each code goes in its own GXt_char variable because pmap014 takes it by reference;
            // the values it leaves there are not read afterwards.
            GXt_char1 = "GER";
            new pmap014(context ).execute( ref  GXt_char1) ;
            GXt_char2 = "MNT";
            new pmap014(context ).execute( ref  GXt_char2) ;
            GXt_char3 = "PPT";
            new pmap014(context ).execute( ref  GXt_char3) ;
            GXt_char4 = "APP";
            new pmap014(context ).execute( ref  GXt_char4) ;
            GXt_char5 = "AUT";
            new pmap014(context ).execute( ref  GXt_char5) ;
            new criadicionariosdosistema(context ).execute() ;
            // Starting the previous type at "GER" and adding only when the type changes yields
            // each distinct type once, because cursor 16 sorts by DicTipMate, and GER rows are
            // never added. Types GER, GER, MNT, MNT, PPT give the list MNT, PPT.
            AV24DicTipMaterialAnterior = "GER";
            AV25RolTipDicionario.Clear();
            /* Using cursor P00MX18 */
            pr_default.execute(16);
            while ( (pr_default.getStatus(16) != 101) )
            {
               A198DicTipMate = P00MX18_A198DicTipMate[0];
               A469DicNomCamp = P00MX18_A469DicNomCamp[0];
               A199DicNroSequ = P00MX18_A199DicNroSequ[0];
               if ( StringUtil.StrCmp(A198DicTipMate, AV24DicTipMaterialAnterior) != 0 )
               {
                  AV25RolTipDicionario.Add(A198DicTipMate, 0);
                  AV24DicTipMaterialAnterior = A198DicTipMate;
               }
               pr_default.readNext(16);
            }
            pr_default.close(16);
            AV42GXV1 = 1;
            // AV42GXV1 runs from 1 to Count, so items are read by one-based position. An empty
            // list means no correction call, but the step is still recorded.
            while ( AV42GXV1 <= AV25RolTipDicionario.Count )
            {
               AV26DicTipMaterial = AV25RolTipDicionario.GetString(AV42GXV1);
               new corrigeordemsubcampodeumdicionario(context ).execute(  AV26DicTipMaterial) ;
               AV42GXV1 = (int)(AV42GXV1+1);
            }
            new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV13RudCod, out  AV12JaRodou) ;
         }
         cleanup();
      }

      /// <summary>
      /// Commits every data store under the name "pupg64" before closing cursors. Connections are
      /// closed only for a standalone instance, and exitApplication then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupg64",pr_default);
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
      /// Resets every field and creates one-element arrays, each of which receives one fetched row
      /// at a time. The provider receives one buffer group per cursor index, in the same order
      /// getResults fills them: index 5 gets the six P00MX7 arrays that case 5 writes as buf[0] to
      /// buf[5]. Cursors that return no columns get empty groups.
      /// </summary>
      public override void initialize( )
      {
         AV13RudCod = "";
         AV12JaRodou = "";
         AV11IndPrdBase = "";
         AV15TipFormat = "";
         scmdbuf = "";
         P00MX5_A158CfgCod = new string[] {""} ;
         P00MX5_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV22IndResDisp = "";
         P00MX7_A1058UndIndRese = new string[] {""} ;
         P00MX7_n1058UndIndRese = new bool[] {false} ;
         P00MX7_A984UndCampo1L = new string[] {""} ;
         P00MX7_A1059UndIndPede = new string[] {""} ;
         P00MX7_n1059UndIndPede = new bool[] {false} ;
         P00MX7_A16UndCod = new short[1] ;
         A1058UndIndRese = "";
         A984UndCampo1L = "";
         A1059UndIndPede = "";
         AV23UndIndPedeSenhaEmprestimo = "";
         P00MX9_A903SlcDesLocP = new string[] {""} ;
         P00MX9_A1045SlcCodLeit = new string[] {""} ;
         P00MX9_n1045SlcCodLeit = new bool[] {false} ;
         P00MX9_A147SlcNro = new int[1] ;
         A903SlcDesLocP = "";
         A1045SlcCodLeit = "";
         cmdBuffer = "";
         P00MX16_A1050UndInd1 = new string[] {""} ;
         P00MX16_n1050UndInd1 = new bool[] {false} ;
         P00MX16_A16UndCod = new short[1] ;
         A1050UndInd1 = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV24DicTipMaterialAnterior = "";
         AV25RolTipDicionario = new GxSimpleCollection<string>();
         P00MX18_A198DicTipMate = new string[] {""} ;
         P00MX18_A469DicNomCamp = new string[] {""} ;
         P00MX18_A199DicNroSequ = new short[1] ;
         A198DicTipMate = "";
         A469DicNomCamp = "";
         AV26DicTipMaterial = "";
         pr_default = new DataStoreProvider(context, new pupg64__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MX5_A158CfgCod, P00MX5_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               P00MX7_A1058UndIndRese, P00MX7_n1058UndIndRese, P00MX7_A984UndCampo1L, P00MX7_A1059UndIndPede, P00MX7_n1059UndIndPede, P00MX7_A16UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00MX9_A903SlcDesLocP, P00MX9_A1045SlcCodLeit, P00MX9_n1045SlcCodLeit, P00MX9_A147SlcNro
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
               P00MX16_A1050UndInd1, P00MX16_n1050UndInd1, P00MX16_A16UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00MX18_A198DicTipMate, P00MX18_A469DicNomCamp, P00MX18_A199DicNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A16UndCod ;
      private short A199DicNroSequ ;
      private int A147SlcNro ;
      private int AV42GXV1 ;
      private string AV13RudCod ;
      private string AV12JaRodou ;
      private string AV11IndPrdBase ;
      private string AV15TipFormat ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string AV22IndResDisp ;
      private string A1058UndIndRese ;
      private string A984UndCampo1L ;
      private string A1059UndIndPede ;
      private string AV23UndIndPedeSenhaEmprestimo ;
      private string A903SlcDesLocP ;
      private string A1045SlcCodLeit ;
      private string cmdBuffer ;
      private string A1050UndInd1 ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV24DicTipMaterialAnterior ;
      private string A198DicTipMate ;
      private string A469DicNomCamp ;
      private string AV26DicTipMaterial ;
      /// <summary>
      /// Each null flag pairs with the same-numbered column value: it is loaded from wasNull, and
      /// it is passed just before that value in an update, where false stores the value rather than
      /// null.
      /// </summary>
      private bool n1058UndIndRese ;
      private bool n1059UndIndPede ;
      private bool n1045SlcCodLeit ;
      private bool n1050UndInd1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers filled by getResults with the current row of their cursor; the
      /// loops copy them into the matching A fields before using them.
      /// </summary>
      private string[] P00MX5_A158CfgCod ;
      private string[] P00MX5_A425CfgValCont ;
      private string[] P00MX7_A1058UndIndRese ;
      private bool[] P00MX7_n1058UndIndRese ;
      private string[] P00MX7_A984UndCampo1L ;
      private string[] P00MX7_A1059UndIndPede ;
      private bool[] P00MX7_n1059UndIndPede ;
      private short[] P00MX7_A16UndCod ;
      private string[] P00MX9_A903SlcDesLocP ;
      private string[] P00MX9_A1045SlcCodLeit ;
      private bool[] P00MX9_n1045SlcCodLeit ;
      private int[] P00MX9_A147SlcNro ;
      /// <summary>
      /// Holds the ad-hoc lock command, built anew for each lock and dropped after it runs.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private string[] P00MX16_A1050UndInd1 ;
      private bool[] P00MX16_n1050UndInd1 ;
      private short[] P00MX16_A16UndCod ;
      private string[] P00MX18_A198DicTipMate ;
      private string[] P00MX18_A469DicNomCamp ;
      private short[] P00MX18_A199DicNroSequ ;
      private GxSimpleCollection<string> AV25RolTipDicionario ;
   }

   /// <summary>
   /// Data-store helper that holds the SQL and parameter definitions for the 17 cursors pupg64
   /// addresses by index.
   /// </summary>
   public class pupg64__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position n in the returned array is the cursor that pr_default.execute(n) runs, so the
      /// entry order must match def and the indexes used in pupg64. Entries 1, 3, 5, 7, 14 and 16
      /// are built as ForEachCursor, the rest as UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
       };
    }

    /// <summary>
    /// Built by the first cursorDefinitions call and kept as a static, shared by every helper
    /// instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00MX2;
          prmP00MX2 = new Object[] {
          };
          Object[] prmP00MX3;
          prmP00MX3 = new Object[] {
          };
          Object[] prmP00MX4;
          prmP00MX4 = new Object[] {
          };
          Object[] prmP00MX5;
          prmP00MX5 = new Object[] {
          };
          Object[] prmP00MX6;
          prmP00MX6 = new Object[] {
          new ParDef("AV22IndResDisp",GXType.NChar,1,0) ,
          new ParDef("A158CfgCod",GXType.Char,40,0){Nullable=true}
          };
          Object[] prmP00MX7;
          prmP00MX7 = new Object[] {
          };
          Object[] prmP00MX8;
          prmP00MX8 = new Object[] {
          new ParDef("n1058UndIndRese",GXType.Boolean,4,0) ,
          new ParDef("A1058UndIndRese",GXType.NChar,1,0) ,
          new ParDef("n1059UndIndPede",GXType.Boolean,4,0) ,
          new ParDef("A1059UndIndPede",GXType.NChar,1,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmP00MX9;
          prmP00MX9 = new Object[] {
          };
          // Parameter lists give names, types and widths in the order values are passed to
          // execute: prmP00MX10 expects the null flag, then the 14-character code, then the 32-bit
          // SlcNro.
          Object[] prmP00MX10;
          prmP00MX10 = new Object[] {
          new ParDef("n1045SlcCodLeit",GXType.Boolean,4,0) ,
          new ParDef("A1045SlcCodLeit",GXType.Char,14,0){Nullable=true} ,
          new ParDef("A147SlcNro",GXType.Int32,9,0)
          };
          Object[] prmP00MX11;
          prmP00MX11 = new Object[] {
          };
          Object[] prmP00MX12;
          prmP00MX12 = new Object[] {
          };
          Object[] prmP00MX13;
          prmP00MX13 = new Object[] {
          };
          Object[] prmP00MX14;
          prmP00MX14 = new Object[] {
          };
          Object[] prmP00MX15;
          prmP00MX15 = new Object[] {
          };
          Object[] prmP00MX16;
          prmP00MX16 = new Object[] {
          };
          Object[] prmP00MX17;
          prmP00MX17 = new Object[] {
          new ParDef("n1050UndInd1",GXType.Boolean,4,0) ,
          new ParDef("A1050UndInd1",GXType.NChar,1,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmP00MX18;
          prmP00MX18 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P00MX2", "select GX_INS_DOCSTD(null, 6 , 'ATUALIZA O CAMPO Abt019.Abt019DocNiv' ) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX2)
             ,new CursorDef("P00MX3", "delete from aqt006_i   where length(ltrim(\"cod_iso\")) < 3 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX3)
             ,new CursorDef("P00MX4", "UPDATE aqt006_i   SET \"cod_iso\"='0' || rtrim( \"cod_iso\")   WHERE length(ltrim(\"cod_iso\")) = 2", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX4)
             ,new CursorDef("P00MX5", "SELECT [CfgCod], [CfgValCont] FROM [GST017] WHERE [CfgCod] = 'BIBLIABRX' ORDER BY [CfgCod]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX5)
             ,new CursorDef("P00MX6", "SET  ROWCOUNT 1  UPDATE [GST017] SET [CfgValCont]=@AV22IndResDisp  WHERE [CfgCod] = @CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX6)
             ,new CursorDef("P00MX7", "SELECT [UndIndRese], [UndCampo1L], [UndIndPede], [UndCod] FROM [T0048] ORDER BY [UndCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX7)
             ,new CursorDef("P00MX8", "UPDATE [T0048] SET [UndIndRese]=@UndIndRese, [UndIndPede]=@UndIndPede  WHERE [UndCod] = @UndCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX8)
             ,new CursorDef("P00MX9", "SELECT [SlcDesLocP], [SlcCodLeit], [SlcNro] FROM [aqt001] ORDER BY [SlcNro]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX9)
             ,new CursorDef("P00MX10", "UPDATE [aqt001] SET [SlcCodLeit]=@SlcCodLeit  WHERE [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX10)
             ,new CursorDef("P00MX11", "delete from [T0094]  where (NOT [DgoCodInt] = 0) OR ([DgoCodInt] = 0 AND NOT [DgoCod] in ( SELECT [Abt009BibliDoc] from [Abt009] ) )", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX11)
             ,new CursorDef("P00MX12", "delete from [Abt020]  where NOT [Abt020Aco] in ( SELECT [Abt018Cod] from [Abt018] )", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX12)
             ,new CursorDef("P00MX13", "", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX13)
             ,new CursorDef("P00MX14", "", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX14)
             ,new CursorDef("P00MX15", "delete from [Mgd019]  where (NOT [Mgd019ObsCod] = 0) OR ([Mgd019ObsCod] = 0 AND NOT [Mgd019MtcLote] in ( SELECT [Mtc001Lote] from [Mtc001] ) )", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX15)
             ,new CursorDef("P00MX16", "SELECT [UndInd1], [UndCod] FROM [T0048] ORDER BY [UndCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX16)
             ,new CursorDef("P00MX17", "UPDATE [T0048] SET [UndInd1]=@UndInd1  WHERE [UndCod] = @UndCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MX17)
             ,new CursorDef("P00MX18", "SELECT [DicTipMate], [DicNomCamp], [DicNroSequ] FROM [AAT019] ORDER BY [DicTipMate], [DicNroSequ]  OPTION (FAST 100)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MX18)
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers registered in initialize for that cursor index. Only
    /// indexes 3, 5, 7, 14 and 16 return columns; any other index matches no case and leaves the
    /// buffers unchanged. Each null flag is read with wasNull right after its column, and string
    /// widths follow the column widths, such as 40 characters for CfgCod.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // UndCampo1L is read as a single character, which is all that the step B loop uses of
             // it.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 1);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                return;
             // SlcDesLocP is read as a long varchar, so it can be longer than the 14 characters
             // later kept in SlcCodLeit.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 14);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                return;
             case 14 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                return;
             case 16 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

 }

}
