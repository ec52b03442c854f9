/*
 * Runs a fixed series of one-time data maintenance steps, each keyed by a step code from "25.01A"
 * to "25.01F". For each code it calls pgsp097 with "VERIFICA SE JA RODOU" and runs the step's body
 * only when the returned flag equals "N". After the body it calls pgsp097 again with "MARCA COMO
 * JA RODADO" for the same code. Bodies mix calls to other procedures with cursors on pr_default,
 * and each cursor write is followed by a SmartCacheProvider.SetUpdated call for the table it
 * touches. Steps run in code order on one shared context, and cleanup commits the data stores once
 * at the end.
 */
using GeneXus.Data.PRParameters;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Metadata;
using System;

using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Procedure with no parameters; all working state lives in fields that initialize resets before
/// each run.
/// </summary>
public class pupg86 : GXProcedure
{
   /// <summary>
   /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain so
   /// cleanup also closes the connections.
   /// </summary>
   public pupg86( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Constructor for calls from another procedure: shares the caller's context and leaves IsMain
   /// false, so cleanup commits but leaves the caller's connections open.
   /// </summary>
   public pupg86( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// initialize must come before executePrivate, because it creates pr_default and the buffers the
   /// cursors fill.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the steps on a thread-pool thread in a fresh standalone instance that copies this
   /// context's submit settings; the call returns at once, and an exception from that run only
   /// reaches the event log through executePrivateCatch.
   /// </summary>
   public void executeSubmit( )
   {
      pupg86 executePrivateObj;
      executePrivateObj = new pupg86();
      executePrivateObj.context.SetSubmitInitialConfig(context);
      executePrivateObj.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), executePrivateObj);
   }

   /// <summary>
   /// Thread-pool entry point: stateInfo is the instance queued by executeSubmit, and any exception
   /// is logged under "Design" instead of escaping the worker thread.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pupg86)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   protected void executePrivate( )
   {
      // Step 25.01A. The step code is the key for both the check call and the mark call to
      // pgsp097, so AV14RudCod must be set before each pair.
      AV14RudCod = "25.01A" ;
      new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV14RudCod, out  AV13JaRodou) ;
      if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
      {
         new incluirepositorioinstitucionalnotodo(context ).execute();
         S111 ();
         // If the subroutine asked to return, cleanup still commits and closes before leaving, and
         // the later steps and the mark for this code are skipped.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         new corrigefuncionamentocamposerie490e830(context ).execute();
         /* Using cursor P01RH2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row of cursor 0 out of the P01RH2 buffers; the five key fields
            // are passed back to cursor 1 to address the same row.
            A874SatValSubc = P01RH2_A874SatValSubc[0] ;
            A264SatValRecu = P01RH2_A264SatValRecu[0] ;
            A255AtdNro = P01RH2_A255AtdNro[0] ;
            A259CatNroSeqC = P01RH2_A259CatNroSeqC[0] ;
            A260CatNroRepC = P01RH2_A260CatNroRepC[0] ;
            A261SatNroSeqS = P01RH2_A261SatNroSeqS[0] ;
            A262SatNroRepS = P01RH2_A262SatNroRepS[0] ;
            AV20SatValRecuperacao = GeneXus.Utils.LVCharUtil.GetLineWrap(A874SatValSubc,1,(short)(40)) ;
            new garnorex016(context ).execute(  AV20SatValRecuperacao,  40, out  AV20SatValRecuperacao) ;
            // The new value goes to cursor 1 as its first parameter, followed by the five key
            // fields in the order they were read.
            A264SatValRecu = AV20SatValRecuperacao ;
            /* Using cursor P01RH3 */
            pr_default.execute(1, new Object[] {A264SatValRecu, A255AtdNro, A259CatNroSeqC, A260CatNroRepC, A261SatNroSeqS, A262SatNroRepS});
            // Cursor 1 is closed at once so it can run again for the next row of cursor 0.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("MAT015");
            /* End For each line. */
            pr_default.readNext(0);
         }
         // The loop ends when getStatus reports 101 for cursor 0, and only then is the cursor
         // closed.
         pr_default.close(0);
         new atualizaconfiguracaogeral(context ).execute( "ORD-TITULO",  "P") ;
         // The mark call comes last, so if any earlier call in the step throws, the code stays
         // unmarked.
         new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV14RudCod, out  AV13JaRodou) ;
      }
      // Step 25.01B: cursor 2 runs with no parameters, then cargadireitos.
      AV14RudCod = "25.01B" ;
      new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV14RudCod, out  AV13JaRodou) ;
      if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
      {
         /* Optimized UPDATE. */
         /* Using cursor P01RH4 */
         pr_default.execute(2);
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("gst001");
         /* End optimized UPDATE. */
         new cargadireitos(context ).execute();
         new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV14RudCod, out  AV13JaRodou) ;
      }
      AV14RudCod = "25.01C" ;
      new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV14RudCod, out  AV13JaRodou) ;
      if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
      {
         /* Using cursor P01RH5 */
         cmdBuffer = " LOCK TABLE Emt010 IN EXCLUSIVE MODE NOWAIT ";
         // Step 25.01C takes an exclusive NOWAIT lock on Emt010 through a direct command before
         // cursor 3 runs; the command object is dropped right after the statement executes.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(3);
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("Emt010");
         new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV14RudCod, out  AV13JaRodou) ;
      }
      AV14RudCod = "25.01D" ;
      new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV14RudCod, out  AV13JaRodou) ;
      if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
      {
         // Step 25.01D: the value from retornaconfiguracaomultaaviso is passed to cursor 4 before
         // apagaconfiguracao runs with "MULTAAVISO", so this read has to come first.
         new retornaconfiguracaomultaaviso(context ).execute( out  AV21IndInformaMulta) ;
         pr_default.execute(4, new Object[] {AV21IndInformaMulta});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("GST017");
         new apagaconfiguracao(context ).execute( "MULTAAVISO") ;
         new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV14RudCod, out  AV13JaRodou) ;
      }
      AV14RudCod = "25.01E" ;
      new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV14RudCod, out  AV13JaRodou) ;
      if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
      {
         // Step 25.01E only calls one procedure before marking the code.
         new criamensagempadraoparaautocadastroleitor(context ).execute();
         new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV14RudCod, out  AV13JaRodou) ;
      }
      AV14RudCod = "25.01F" ;
      new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV14RudCod, out  AV13JaRodou) ;
      if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
      {
         // Step 25.01F: runs acertamaiordocumentonosparametros and cursor 5, then cargadireitos
         // and pbap002e with "COMPLETA".
         new acertamaiordocumentonosparametros(context ).execute();
         pr_default.execute(5);
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("gst001");
         new cargadireitos(context ).execute();
         new pbap002e(context ).execute( "COMPLETA") ;
         new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV14RudCod, out  AV13JaRodou) ;
      }
      // cleanup runs whether or not any step's body ran.
      cleanup();
   }

   /// <summary>
   /// Walks cursor 6 and, for each row, opens cursor 7 keyed by its document number, unit and
   /// sequence, then writes the row's A403DoeValor into the matching row through cursor 8.
   /// </summary>
   protected void S111( )
   {
      pr_default.execute(6);
      while ( (pr_default.getStatus(6) != 101) )
      {
         A403DoeValor = P01RH8_A403DoeValor[0] ;
         A17DoeNroSequ = P01RH8_A17DoeNroSequ[0] ;
         A16UndCod = P01RH8_A16UndCod[0] ;
         A5DocNro = P01RH8_A5DocNro[0] ;
         pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1143DvoValUnit = P01RH9_A1143DvoValUnit[0] ;
            n1143DvoValUnit = P01RH9_n1143DvoValUnit[0] ;
            A23DvoNroTomo = P01RH9_A23DvoNroTomo[0] ;
            A22DvoNroVolu = P01RH9_A22DvoNroVolu[0] ;
            // Copies the outer value and clears the null flag so cursor 8 writes a value rather
            // than null; for example DoeValor 12.50 on doc 10, unit 3, sequence 1 sets DvoValUnit
            // to 12.50 on the first volume and tomo row found for that key.
            A1143DvoValUnit = A403DoeValor ;
            n1143DvoValUnit = false ;
            pr_default.execute(8, new Object[] {n1143DvoValUnit, A1143DvoValUnit, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("T0050");
            // Only the first row of cursor 7 is updated for each outer row; the loop exits after
            // one pass.
            if (true) break;
         }
         pr_default.close(7);
         pr_default.readNext(6);
      }
      pr_default.close(6);
   }

   /// <summary>
   /// Commits through pr_default first, then closes the connections only when this instance owns
   /// its context.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "pupg86",pr_default);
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
   /// Resets the fields and builds pr_default with one buffer list per cursor; each list's position
   /// must match its cursor number, as P01RH8 sits at index 6 and P01RH9 at index 7 for the
   /// execute(6) and execute(7) calls.
   /// </summary>
   public override void initialize( )
   {
      AV14RudCod = "" ;
      AV13JaRodou = "" ;
      scmdbuf = "" ;
      P01RH2_A874SatValSubc = new String[] {""} ;
      P01RH2_A264SatValRecu = new String[] {""} ;
      P01RH2_A255AtdNro = new int[1] ;
      P01RH2_A259CatNroSeqC = new short[1] ;
      P01RH2_A260CatNroRepC = new short[1] ;
      P01RH2_A261SatNroSeqS = new short[1] ;
      P01RH2_A262SatNroRepS = new short[1] ;
      A874SatValSubc = "" ;
      A264SatValRecu = "" ;
      AV20SatValRecuperacao = "" ;
      cmdBuffer = "" ;
      AV21IndInformaMulta = "" ;
      P01RH8_A403DoeValor = new decimal[1] ;
      P01RH8_A17DoeNroSequ = new short[1] ;
      P01RH8_A16UndCod = new short[1] ;
      P01RH8_A5DocNro = new int[1] ;
      P01RH9_A5DocNro = new int[1] ;
      P01RH9_A16UndCod = new short[1] ;
      P01RH9_A17DoeNroSequ = new short[1] ;
      P01RH9_A1143DvoValUnit = new decimal[1] ;
      P01RH9_n1143DvoValUnit = new bool[] {false} ;
      P01RH9_A23DvoNroTomo = new short[1] ;
      P01RH9_A22DvoNroVolu = new int[1] ;
      pr_default = new DataStoreProvider(context, new pupg86__default(),
         new Object[][] {
             new Object[] {
            P01RH2_A874SatValSubc, P01RH2_A264SatValRecu, P01RH2_A255AtdNro, P01RH2_A259CatNroSeqC, P01RH2_A260CatNroRepC, P01RH2_A261SatNroSeqS, P01RH2_A262SatNroRepS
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
            P01RH8_A403DoeValor, P01RH8_A17DoeNroSequ, P01RH8_A16UndCod, P01RH8_A5DocNro
            }
            , new Object[] {
            P01RH9_A5DocNro, P01RH9_A16UndCod, P01RH9_A17DoeNroSequ, P01RH9_A1143DvoValUnit, P01RH9_n1143DvoValUnit, P01RH9_A23DvoNroTomo, P01RH9_A22DvoNroVolu
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private short A259CatNroSeqC ;
   private short A260CatNroRepC ;
   private short A261SatNroSeqS ;
   private short A262SatNroRepS ;
   private short A17DoeNroSequ ;
   private short A16UndCod ;
   private short A23DvoNroTomo ;
   private int A255AtdNro ;
   private int A5DocNro ;
   private int A22DvoNroVolu ;
   private decimal A403DoeValor ;
   private decimal A1143DvoValUnit ;
   private String AV14RudCod ;
   private String AV13JaRodou ;
   private String scmdbuf ;
   private String A264SatValRecu ;
   private String AV20SatValRecuperacao ;
   private String cmdBuffer ;
   private String AV21IndInformaMulta ;
   private bool returnInSub ;
   private bool n1143DvoValUnit ;
   private String A874SatValSubc ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private String[] P01RH2_A874SatValSubc ;
   private String[] P01RH2_A264SatValRecu ;
   private int[] P01RH2_A255AtdNro ;
   private short[] P01RH2_A259CatNroSeqC ;
   private short[] P01RH2_A260CatNroRepC ;
   private short[] P01RH2_A261SatNroSeqS ;
   private short[] P01RH2_A262SatNroRepS ;
   private GeneXus.Data.ADO.GxCommand RGZ ;
   private decimal[] P01RH8_A403DoeValor ;
   private short[] P01RH8_A17DoeNroSequ ;
   private short[] P01RH8_A16UndCod ;
   private int[] P01RH8_A5DocNro ;
   private int[] P01RH9_A5DocNro ;
   private short[] P01RH9_A16UndCod ;
   private short[] P01RH9_A17DoeNroSequ ;
   private decimal[] P01RH9_A1143DvoValUnit ;
   private bool[] P01RH9_n1143DvoValUnit ;
   private short[] P01RH9_A23DvoNroTomo ;
   private int[] P01RH9_A22DvoNroVolu ;
}

}
