/*
 * Runs a one-time database update step guarded by a run code. It asks pgsp097 whether code
 * "19.01B" has run, and only when the answer is "N" does it execute a fixed sequence of cursor
 * statements through pr_default, call pbap002c and pbap002a, and then mark the code as run. Values
 * read by earlier cursors, such as a document number and two configuration values, are kept in
 * fields and passed as parameters to later writes. After each write the affected table is marked
 * as updated in the data store's smart cache. cleanup commits the work whether or not the step
 * ran, and initialize must run first because it creates pr_default.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pupg67 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and IsMain set to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pupg67( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context and transaction, so IsMain is false and
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public pupg67( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread. initialize has to come first because it creates
      /// pr_default and the result buffers that executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the step in the background: a fresh instance copies the submit settings from this
      /// context and is initialized on the calling thread. Only executePrivate runs on the thread
      /// pool, and this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( )
      {
         pupg67 objpupg67;
         objpupg67 = new pupg67();
         objpupg67.context.SetSubmitInitialConfig(context);
         objpupg67.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpupg67));
      }

      void executePrivateCatch(  object stateInfo )
      {
         try
         {
            ((pupg67)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // The run code is the key pgsp097 uses both to check and to record that this step has
         // been applied. The same value is passed again at the end.
         AV11RudCod = "19.01B";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV11RudCod, out  AV10JaRodou) ;
         // Only the exact answer "N" runs the update. Any other answer, including an empty one,
         // skips straight to cleanup.
         if ( StringUtil.StrCmp(AV10JaRodou, "N") == 0 )
         {
            /* Using cursor P00N2 */
            pr_default.execute(0);
            pr_default.close(0);
            // Marks GST017 as changed in the smart cache so later cached reads of that table are
            // not served stale.
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            /* Using cursor P00N3 */
            pr_default.execute(1);
            // Only the first row of cursor 1 is handled, because the loop body always ends with a
            // break.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A158CfgCod = P00N03_A158CfgCod[0];
               A425CfgValCont = P00N03_A425CfgValCont[0];
               // Substring positions are 1-based here. For a stored value "ABCDE001234",
               // characters 6 to 11 give "001234", which parses to 1234 and is kept as the
               // document number for cursor 3.
               AV24NroDocumentoPadrao = (int)(NumberUtil.Val( StringUtil.Substring( A425CfgValCont, 6, 6), "."));
               AV23CfgValConteudo = StringUtil.Substring( A425CfgValCont, 1, 5);
               // Only the first five characters are written back, so "ABCDE001234" is stored as
               // "ABCDE".
               A425CfgValCont = AV23CfgValConteudo;
               /* Using cursor P00N4 */
               pr_default.execute(2, new Object[] {A425CfgValCont, A158CfgCod});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            new pbap002c(context ).execute();
            AV21IndPrdBase = "2";
            AV22TipFormat = "M";
            new pbap002a(context ).execute( ref  AV21IndPrdBase, ref  AV22TipFormat) ;
            // Takes an exclusive lock on T0001 before cursor 3 writes it. NOWAIT makes the
            // statement fail at once rather than wait if another session holds a conflicting lock.
            cmdBuffer = " LOCK TABLE T0001 IN EXCLUSIVE MODE NOWAIT ";
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // The mask tells the command which not-found and lock conditions it should tolerate.
            // The command is dropped right after it runs because cmdBuffer and RGZ are reused for
            // the second lock.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /* Using cursor P00N5 */
            pr_default.execute(3, new Object[] {n1107TidNroDocu, AV24NroDocumentoPadrao});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
            /* Using cursor P00N6 */
            pr_default.execute(4);
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            /* Using cursor P00N7 */
            pr_default.execute(5);
            while ( (pr_default.getStatus(5) != 101) )
            {
               A983UcpValCont = P00N07_A983UcpValCont[0];
               A52UsbCod = P00N07_A52UsbCod[0];
               A88UcpCodCamp = P00N07_A88UcpCodCamp[0];
               // The field code picks the sequence number: "SENHA#" gives 2, "DIGITA" gives 3, and
               // any other code, including an empty one, gives 999.
               if ( StringUtil.StrCmp(A88UcpCodCamp, "SENHA#") == 0 )
               {
                  AV25UsnNroSeq = 2;
               }
               else if ( StringUtil.StrCmp(A88UcpCodCamp, "DIGITA") == 0 )
               {
                  AV25UsnNroSeq = 3;
               }
               else
               {
                  AV25UsnNroSeq = 999;
               }
               A59UsnNroSeq = AV25UsnNroSeq;
               A1022UsnDesAnot = A983UcpValCont;
               A60UsnValRecu = A983UcpValCont;
               // Clearing the null flag makes cursor 6 write the value as non-null, even when it
               // is an empty string.
               n60UsnValRecu = false;
               /* Using cursor P00N8 */
               pr_default.execute(6, new Object[] {A52UsbCod, A59UsnNroSeq, A1022UsnDesAnot, n60UsnValRecu, A60UsnValRecu});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("EMT014");
               // Status 1 from the write means it was rejected. Gx_err and Gx_emsg are overwritten
               // on every row, so after the loop they reflect only the last row, and a rejected
               // row does not stop the loop.
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
            /* Using cursor P00N9 */
            pr_default.execute(7);
            // Only the first row of cursor 7 is used, as with cursor 1. If it returns none,
            // AV27RddDscURL keeps its empty initial value.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A158CfgCod = P00N09_A158CfgCod[0];
               A425CfgValCont = P00N09_A425CfgValCont[0];
               AV27RddDscURL = A425CfgValCont;
               /* Using cursor P00N10 */
               pr_default.execute(8, new Object[] {A158CfgCod});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(7);
            /* Using cursor P00N11 */
            pr_default.execute(9);
            // Same single-row pattern as cursor 7, here capturing the physical path value.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A158CfgCod = P00N011_A158CfgCod[0];
               A425CfgValCont = P00N011_A425CfgValCont[0];
               AV28RddDscCaminhoFisico = A425CfgValCont;
               /* Using cursor P00N12 */
               pr_default.execute(10, new Object[] {A158CfgCod});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(9);
            // Builds one row with sequence 1 from the two captured values. The annotation and
            // indicator are set to empty strings with their null flags cleared, so they are stored
            // as empty rather than null.
            A301RddNroSequ = 1;
            A1115RddDscAnot = "";
            n1115RddDscAnot = false;
            A1113RddDscCami = AV28RddDscCaminhoFisico;
            n1113RddDscCami = false;
            A1112RddDscURL = AV27RddDscURL;
            n1112RddDscURL = false;
            A1114RddInd1 = "";
            n1114RddInd1 = false;
            /* Using cursor P00N13 */
            pr_default.execute(11, new Object[] {A301RddNroSequ, n1112RddDscURL, A1112RddDscURL, n1113RddDscCami, A1113RddDscCami, n1114RddInd1, A1114RddInd1, n1115RddDscAnot, A1115RddDscAnot});
            pr_default.close(11);
            dsDefault.SmartCacheProvider.SetUpdated("T0105");
            // The same rejected-write check as cursor 6, applied once to the T0105 insert.
            if ( (pr_default.getStatus(11) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* Using cursor P00N14 */
            pr_default.execute(12);
            pr_default.close(12);
            dsDefault.SmartCacheProvider.SetUpdated("T0062");
            // The same exclusive NOWAIT lock pattern, here guarding the T0048 statement of cursor
            // 13.
            cmdBuffer = " LOCK TABLE T0048 IN EXCLUSIVE MODE NOWAIT ";
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /* Using cursor P00N15 */
            pr_default.execute(13);
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("T0048");
            /* Using cursor P00N16 */
            pr_default.execute(14);
            while ( (pr_default.getStatus(14) != 101) )
            {
               A474DisCampo1L = P00N016_A474DisCampo1L[0];
               A205DisIndObri = P00N016_A205DisIndObri[0];
               n205DisIndObri = P00N016_n205DisIndObri[0];
               A198DicTipMate = P00N016_A198DicTipMate[0];
               A199DicNroSequ = P00N016_A199DicNroSequ[0];
               A202DisNroSequ = P00N016_A202DisNroSequ[0];
               // Only an exact "S" keeps the flag at "S". Any other value, including empty, stores
               // "N", and the flag is always written as non-null.
               if ( StringUtil.StrCmp(A474DisCampo1L, "S") == 0 )
               {
                  A205DisIndObri = "S";
                  n205DisIndObri = false;
               }
               else
               {
                  A205DisIndObri = "N";
                  n205DisIndObri = false;
               }
               /* Using cursor P00N17 */
               pr_default.execute(15, new Object[] {n205DisIndObri, A205DisIndObri, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("MAT002");
               pr_default.readNext(14);
            }
            pr_default.close(14);
            // Records the run code as done. This is reached only if every earlier statement
            // completed without throwing, so a failed run is retried next time.
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV11RudCod, out  AV10JaRodou) ;
         }
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name before closing anything. Connections
      /// are closed only for a standalone instance, so an embedded call leaves its caller's
      /// connection usable.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupg67",pr_default);
         CloseOpenCursors();
         if (IsMain){ context.CloseConnections(); }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and result buffer, then binds pr_default to the cursor set. The outer
      /// array is indexed by cursor number 0 to 15, and only cursors 1, 5, 7, 9 and 14 get output
      /// buffers, whose element 0 the read loops copy from.
      /// </summary>
      public override void initialize( )
      {
         AV11RudCod = "";
         AV10JaRodou = "";
         scmdbuf = "";
         P00N03_A158CfgCod = new string[] {""} ;
         P00N03_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV23CfgValConteudo = "";
         AV21IndPrdBase = "";
         AV22TipFormat = "";
         cmdBuffer = "";
         P00N07_A983UcpValCont = new string[] {""} ;
         P00N07_A52UsbCod = new string[] {""} ;
         P00N07_A88UcpCodCamp = new string[] {""} ;
         A983UcpValCont = "";
         A52UsbCod = "";
         A88UcpCodCamp = "";
         A1022UsnDesAnot = "";
         A60UsnValRecu = "";
         Gx_emsg = "";
         P00N09_A158CfgCod = new string[] {""} ;
         P00N09_A425CfgValCont = new string[] {""} ;
         AV27RddDscURL = "";
         P00N011_A158CfgCod = new string[] {""} ;
         P00N011_A425CfgValCont = new string[] {""} ;
         AV28RddDscCaminhoFisico = "";
         A1115RddDscAnot = "";
         A1113RddDscCami = "";
         A1112RddDscURL = "";
         A1114RddInd1 = "";
         P00N016_A474DisCampo1L = new string[] {""} ;
         P00N016_A205DisIndObri = new string[] {""} ;
         P00N016_n205DisIndObri = new bool[] {false} ;
         P00N016_A198DicTipMate = new string[] {""} ;
         P00N016_A199DicNroSequ = new short[1] ;
         P00N016_A202DisNroSequ = new short[1] ;
         A474DisCampo1L = "";
         A205DisIndObri = "";
         A198DicTipMate = "";
         pr_default = new DataStoreProvider(context, new pupg67__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00N03_A158CfgCod, P00N03_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00N07_A983UcpValCont, P00N07_A52UsbCod, P00N07_A88UcpCodCamp
               }
               , new Object[] {
               }
               , new Object[] {
               P00N09_A158CfgCod, P00N09_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               P00N011_A158CfgCod, P00N011_A425CfgValCont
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
               P00N016_A474DisCampo1L, P00N016_A205DisIndObri, P00N016_n205DisIndObri, P00N016_A198DicTipMate, P00N016_A199DicNroSequ, P00N016_A202DisNroSequ
               }
               , new Object[] {
               }
            }
         );
         // Starts with no error so a skipped run reports success.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Sequence number chosen per row of cursor 5 from its field code: 2, 3 or 999.
      /// </summary>
      private short AV25UsnNroSeq ;
      private short A59UsnNroSeq ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      /// <summary>
      /// Document number parsed from characters 6 to 11 of the first configuration value, and used
      /// as a parameter of cursor 3.
      /// </summary>
      private int AV24NroDocumentoPadrao ;
      private int A1107TidNroDocu ;
      private int GX_INS20 ;
      private int GX_INS165 ;
      private int A301RddNroSequ ;
      private string AV11RudCod ;
      private string AV10JaRodou ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string AV23CfgValConteudo ;
      private string AV21IndPrdBase ;
      private string AV22TipFormat ;
      private string cmdBuffer ;
      private string A983UcpValCont ;
      private string A52UsbCod ;
      private string A88UcpCodCamp ;
      private string A60UsnValRecu ;
      private string Gx_emsg ;
      private string AV27RddDscURL ;
      private string AV28RddDscCaminhoFisico ;
      private string A1113RddDscCami ;
      private string A1112RddDscURL ;
      private string A1114RddInd1 ;
      private string A474DisCampo1L ;
      private string A205DisIndObri ;
      private string A198DicTipMate ;
      private bool n1107TidNroDocu ;
      private bool n60UsnValRecu ;
      private bool n1115RddDscAnot ;
      private bool n1113RddDscCami ;
      private bool n1112RddDscURL ;
      private bool n1114RddInd1 ;
      private bool n205DisIndObri ;
      private string A1022UsnDesAnot ;
      private string A1115RddDscAnot ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays that the provider fills with the current row of cursor 1 on each
      /// execute or readNext.
      /// </summary>
      private string[] P00N03_A158CfgCod ;
      private string[] P00N03_A425CfgValCont ;
      private GxCommand RGZ ;
      private string[] P00N07_A983UcpValCont ;
      private string[] P00N07_A52UsbCod ;
      private string[] P00N07_A88UcpCodCamp ;
      private string[] P00N09_A158CfgCod ;
      private string[] P00N09_A425CfgValCont ;
      private string[] P00N011_A158CfgCod ;
      private string[] P00N011_A425CfgValCont ;
      private string[] P00N016_A474DisCampo1L ;
      private string[] P00N016_A205DisIndObri ;
      private bool[] P00N016_n205DisIndObri ;
      private string[] P00N016_A198DicTipMate ;
      private short[] P00N016_A199DicNroSequ ;
      private short[] P00N016_A202DisNroSequ ;
   }

}
