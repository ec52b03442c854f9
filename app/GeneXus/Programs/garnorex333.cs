/*
 * Appends one settlement entry to the T0083 table for the receivable in Abt035 identified by
 * CrcNroSeq, then runs follow-up work. garnorex333 reads the Abt035 row and its user code, scans
 * that receivable's existing T0083 entries to find the last sequence number, and inserts a new row
 * numbered one higher from the caller's values. After committing, it calls garnorex334 for the
 * same receivable. When the caller's flag is "S" and the configured application for integration
 * type 1 is "MENTOR", it also passes the settlement to pgrp005. garnorex333__default holds the
 * three SQL statements and binds their parameters and result buffers.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Search;
using System.Threading;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// Every call into this procedure fills the AV fields from its arguments, and executePrivate
   /// works only on those fields. initialize must run before executePrivate, because it creates
   /// pr_default and the cursor buffers.
   /// </summary>
   public class garnorex333 : GXProcedure
   {
      private short AV34MbaCod ;
      private short AV10CrbCodUnidDepositaria ;
      private short A81CrcTipRece ;
      private short AV14CrbNroSeq ;
      /// <summary>
      /// Holds the sequence number of the T0083 row being read or inserted; P00E83 fills it during
      /// the scan and P00E84 writes it back out.
      /// </summary>
      private short A141CrbNroSeq ;
      private short A106MbaCod ;
      /// <summary>
      /// Maps to CrbCodUnid, the third nullable column that the insert always sends with a value.
      /// </summary>
      private short A143CrbCodUnid ;
      private short AV27IaeTipIntegracao ;
      private int AV18CrcNroSeq ;
      private int A77CrcNroSeq ;
      private int GX_INS66 ;
      private int AV26IaeNroPorta ;
      private decimal AV16CrbValBaixa ;
      private decimal AV17CrbValDeducao ;
      private decimal AV15CrbValAcrescimo ;
      private decimal A436CrbValBaix ;
      private decimal A437CrbValDedu ;
      private decimal A435CrbValAcre ;
      private decimal AV19CrcValReceber ;
      private string AV11CrbCodUsuario ;
      private string AV31IndDeveIntegrar ;
      private string scmdbuf ;
      private string A52UsbCod ;
      /// <summary>
      /// Holds the user code copied from the Abt035 row, so it is still available for the pgrp005
      /// call after the cursor closes.
      /// </summary>
      private string AV38UsbCod ;
      private string A434CrbIndCanc ;
      private string A432CrbCodUsua ;
      private string Gx_emsg ;
      private string AV24IaeNomAplicacao ;
      private string AV25IaeNomServidor ;
      private string AV23IaeIndRequerAutenticacao ;
      private string AV28IaeTipMetodoAutenticacao ;
      private string AV29IaeValBaseUrlDominio ;
      private string AV22IaeIndProtocoloSeguro ;
      private string AV21IaeCodUsuario ;
      private string AV30IaeValSenha ;
      private string AV40IaeIndDebugar ;
      private string AV41IaeCampo1Livre ;
      private string AV42IaeCampo2Livre ;
      private string AV43IaeInd2Livre ;
      private string AV44IaeDscIdentificacao ;
      private string AV45IaeInd3Livre ;
      private string AV46IaeInd4Livre ;
      private string AV48IaeDscTipoIntegracao ;
      private DateTime AV12CrbDatBaixa ;
      private DateTime A142CrbDatBaix ;
      private DateTime AV20DatVencimento ;
      /// <summary>
      /// These n-prefixed flags mark a column as SQL NULL when true; setParameters reads them to
      /// choose between setNull and a real value.
      /// </summary>
      private bool n434CrbIndCanc ;
      private bool n436CrbValBaix ;
      private bool n437CrbValDedu ;
      private bool n435CrbValAcre ;
      private bool n433CrbDscBaix ;
      private bool n432CrbCodUsua ;
      private bool n143CrbCodUnid ;
      private string AV13CrbDscBaixa ;
      private string A433CrbDscBaix ;
      private string AV47IaeDscEndereco ;
      private IGxDataStore dsDefault ;
      private int aP0_CrcNroSeq ;
      private DateTime aP1_CrbDatBaixa ;
      private decimal aP2_CrbValBaixa ;
      private decimal aP3_CrbValDeducao ;
      private decimal aP4_CrbValAcrescimo ;
      private short aP5_MbaCod ;
      private string aP6_CrbDscBaixa ;
      private string aP7_CrbCodUsuario ;
      private short aP8_CrbCodUnidDepositaria ;
      private string aP9_IndDeveIntegrar ;
      /// <summary>
      /// Created in initialize. Cursor index 0 is the Abt035 read, 1 is the T0083 scan, and 2 is
      /// the insert, following the order of getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each of these is a one-element array that getResults overwrites for every row fetched, so
      /// only the current row's values are held.
      /// </summary>
      private int[] P00E82_A77CrcNroSeq ;
      private short[] P00E82_A81CrcTipRece ;
      private string[] P00E82_A52UsbCod ;
      private int[] P00E83_A77CrcNroSeq ;
      private string[] P00E83_A434CrbIndCanc ;
      private bool[] P00E83_n434CrbIndCanc ;
      private short[] P00E83_A141CrbNroSeq ;
      /// <summary>
      /// Builds its own context and loads the data stores. Setting IsMain to true makes cleanup
      /// close the connections at the end.
      /// </summary>
      public garnorex333( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so its commits and connections belong to the caller. IsMain
      /// is false, so cleanup leaves the connections open.
      /// </summary>
      public garnorex333( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_CrcNroSeq ,
                           ref DateTime aP1_CrbDatBaixa ,
                           ref decimal aP2_CrbValBaixa ,
                           ref decimal aP3_CrbValDeducao ,
                           ref decimal aP4_CrbValAcrescimo ,
                           ref short aP5_MbaCod ,
                           ref string aP6_CrbDscBaixa ,
                           ref string aP7_CrbCodUsuario ,
                           ref short aP8_CrbCodUnidDepositaria ,
                           ref string aP9_IndDeveIntegrar )
      {
         // The arguments are copied into fields because executePrivate takes no parameters and
         // reads only these fields.
         this.AV18CrcNroSeq = aP0_CrcNroSeq;
         this.AV12CrbDatBaixa = aP1_CrbDatBaixa;
         this.AV16CrbValBaixa = aP2_CrbValBaixa;
         this.AV17CrbValDeducao = aP3_CrbValDeducao;
         this.AV15CrbValAcrescimo = aP4_CrbValAcrescimo;
         this.AV34MbaCod = aP5_MbaCod;
         this.AV13CrbDscBaixa = aP6_CrbDscBaixa;
         this.AV11CrbCodUsuario = aP7_CrbCodUsuario;
         this.AV10CrbCodUnidDepositaria = aP8_CrbCodUnidDepositaria;
         this.AV31IndDeveIntegrar = aP9_IndDeveIntegrar;
         initialize();
         executePrivate();
         // Copies the fields back into the ref arguments. executePrivate does not reassign them,
         // so the caller normally gets back what it passed in.
         aP0_CrcNroSeq=this.AV18CrcNroSeq;
         aP1_CrbDatBaixa=this.AV12CrbDatBaixa;
         aP2_CrbValBaixa=this.AV16CrbValBaixa;
         aP3_CrbValDeducao=this.AV17CrbValDeducao;
         aP4_CrbValAcrescimo=this.AV15CrbValAcrescimo;
         aP5_MbaCod=this.AV34MbaCod;
         aP6_CrbDscBaixa=this.AV13CrbDscBaixa;
         aP7_CrbCodUsuario=this.AV11CrbCodUsuario;
         aP8_CrbCodUnidDepositaria=this.AV10CrbCodUnidDepositaria;
         aP9_IndDeveIntegrar=this.AV31IndDeveIntegrar;
      }

      /// <summary>
      /// Passes the instance field aP9_IndDeveIntegrar as the tenth argument and returns
      /// AV31IndDeveIntegrar as it stands after execute.
      /// </summary>
      public string executeUdp( ref int aP0_CrcNroSeq ,
                                ref DateTime aP1_CrbDatBaixa ,
                                ref decimal aP2_CrbValBaixa ,
                                ref decimal aP3_CrbValDeducao ,
                                ref decimal aP4_CrbValAcrescimo ,
                                ref short aP5_MbaCod ,
                                ref string aP6_CrbDscBaixa ,
                                ref string aP7_CrbCodUsuario ,
                                ref short aP8_CrbCodUnidDepositaria )
      {
         execute(ref aP0_CrcNroSeq, ref aP1_CrbDatBaixa, ref aP2_CrbValBaixa, ref aP3_CrbValDeducao, ref aP4_CrbValAcrescimo, ref aP5_MbaCod, ref aP6_CrbDscBaixa, ref aP7_CrbCodUsuario, ref aP8_CrbCodUnidDepositaria, ref aP9_IndDeveIntegrar);
         return AV31IndDeveIntegrar ;
      }

      public void executeSubmit( ref int aP0_CrcNroSeq ,
                                 ref DateTime aP1_CrbDatBaixa ,
                                 ref decimal aP2_CrbValBaixa ,
                                 ref decimal aP3_CrbValDeducao ,
                                 ref decimal aP4_CrbValAcrescimo ,
                                 ref short aP5_MbaCod ,
                                 ref string aP6_CrbDscBaixa ,
                                 ref string aP7_CrbCodUsuario ,
                                 ref short aP8_CrbCodUnidDepositaria ,
                                 ref string aP9_IndDeveIntegrar )
      {
         garnorex333 objpabp333;
         // The background run works on a separate instance with its own context built by the
         // parameterless constructor, so it does not share state with this object.
         objpabp333 = new garnorex333();
         objpabp333.AV18CrcNroSeq = aP0_CrcNroSeq;
         objpabp333.AV12CrbDatBaixa = aP1_CrbDatBaixa;
         objpabp333.AV16CrbValBaixa = aP2_CrbValBaixa;
         objpabp333.AV17CrbValDeducao = aP3_CrbValDeducao;
         objpabp333.AV15CrbValAcrescimo = aP4_CrbValAcrescimo;
         objpabp333.AV34MbaCod = aP5_MbaCod;
         objpabp333.AV13CrbDscBaixa = aP6_CrbDscBaixa;
         objpabp333.AV11CrbCodUsuario = aP7_CrbCodUsuario;
         objpabp333.AV10CrbCodUnidDepositaria = aP8_CrbCodUnidDepositaria;
         objpabp333.AV31IndDeveIntegrar = aP9_IndDeveIntegrar;
         // Copies submit settings from the caller's context into the new instance's context before
         // it is initialized.
         objpabp333.context.SetSubmitInitialConfig(context);
         objpabp333.initialize();
         // executePrivateCatch runs on a pool thread with the new instance as its state object,
         // and this method returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp333);
         // These values come from this instance's fields, not from the queued run, so the caller
         // gets nothing back from the background work.
         aP0_CrcNroSeq=this.AV18CrcNroSeq;
         aP1_CrbDatBaixa=this.AV12CrbDatBaixa;
         aP2_CrbValBaixa=this.AV16CrbValBaixa;
         aP3_CrbValDeducao=this.AV17CrbValDeducao;
         aP4_CrbValAcrescimo=this.AV15CrbValAcrescimo;
         aP5_MbaCod=this.AV34MbaCod;
         aP6_CrbDscBaixa=this.AV13CrbDscBaixa;
         aP7_CrbCodUsuario=this.AV11CrbCodUsuario;
         aP8_CrbCodUnidDepositaria=this.AV10CrbCodUnidDepositaria;
         aP9_IndDeveIntegrar=this.AV31IndDeveIntegrar;
      }

      /// <summary>
      /// Called only from executeSubmit's pool thread; stateInfo is the garnorex333 instance that
      /// was prepared there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex333)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Order matters: read the parent, find the next sequence, insert, commit, call garnorex334,
      /// run the optional integration, then clean up.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00E82 */
         pr_default.execute(0, new Object[] {AV18CrcNroSeq});
         // Status 101 means no more rows. If no Abt035 row matches, the loop body never runs and
         // AV14CrbNroSeq keeps its current field value, which is 0 on a new instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A77CrcNroSeq = P00E82_A77CrcNroSeq[0];
            A81CrcTipRece = P00E82_A81CrcTipRece[0];
            A52UsbCod = P00E82_A52UsbCod[0];
            // Kept in a field for the later pgrp005 call.
            AV38UsbCod = A52UsbCod;
            // Reset before the scan, so a receivable with no T0083 rows gets sequence 1 after the
            // increment below.
            AV14CrbNroSeq = 0;
            /* Using cursor P00E83 */
            pr_default.execute(1, new Object[] {A77CrcNroSeq});
            // P00E83 returns rows ordered by CrbNroSeq, so after the loop AV14CrbNroSeq holds the
            // highest value. Every row counts, whatever its CrbIndCanc. For example, existing rows
            // 1, 2 and 3 leave 3 here, and the new row gets 4.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A434CrbIndCanc = P00E83_A434CrbIndCanc[0];
               n434CrbIndCanc = P00E83_n434CrbIndCanc[0];
               A141CrbNroSeq = P00E83_A141CrbNroSeq[0];
               AV14CrbNroSeq = A141CrbNroSeq;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The cast back to short is needed because the addition is done in int.
            AV14CrbNroSeq = (short)(AV14CrbNroSeq+1);
            // Ends the outer loop after the first Abt035 row, so only one receivable is handled
            // per call.
            break;
         }
         pr_default.close(0);
         // The key uses the caller's CrcNroSeq, not the value read from Abt035, so the insert
         // still runs when no parent row was found.
         A77CrcNroSeq = AV18CrcNroSeq;
         A141CrbNroSeq = AV14CrbNroSeq;
         A142CrbDatBaix = AV12CrbDatBaixa;
         A436CrbValBaix = AV16CrbValBaixa;
         // Clearing each null flag makes the insert send the real value, even when it is zero or
         // an empty string.
         n436CrbValBaix = false;
         A437CrbValDedu = AV17CrbValDeducao;
         n437CrbValDedu = false;
         A435CrbValAcre = AV15CrbValAcrescimo;
         n435CrbValAcre = false;
         // Every new entry starts with CrbIndCanc set to "N".
         A434CrbIndCanc = "N";
         n434CrbIndCanc = false;
         A106MbaCod = AV34MbaCod;
         A433CrbDscBaix = AV13CrbDscBaixa;
         n433CrbDscBaix = false;
         A432CrbCodUsua = AV11CrbCodUsuario;
         n432CrbCodUsua = false;
         A143CrbCodUnid = AV10CrbCodUnidDepositaria;
         n143CrbCodUnid = false;
         /* Using cursor P00E84 */
         pr_default.execute(2, new Object[] {A77CrcNroSeq, A141CrbNroSeq, A142CrbDatBaix, n436CrbValBaix, A436CrbValBaix, n437CrbValDedu, A437CrbValDedu, n435CrbValAcre, A435CrbValAcre, n434CrbIndCanc, A434CrbIndCanc, A106MbaCod, n433CrbDscBaix, A433CrbDscBaix, n432CrbCodUsua, A432CrbCodUsua, n143CrbCodUnid, A143CrbCodUnid});
         pr_default.close(2);
         // Marks T0083 as changed in the data store's smart cache, so cached reads of that table
         // are not reused after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("T0083");
         // A status of 1 from the insert is reported through context.Gx_err and the GXM_noupdate
         // message. Execution then continues, and the commit and follow-up calls below still run.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // The commit comes before garnorex334 and the external notification, so the new entry is
         // persisted even if either of those later fails.
         context.CommitDataStores( "garnorex333",pr_default);
         // Receives AV18CrcNroSeq by reference on the same context, so anything garnorex334 writes
         // is committed by cleanup.
         new garnorex334(context ).execute( ref  AV18CrcNroSeq) ;
         // Integration runs only when the flag is exactly "S". Any other value, including an empty
         // string, skips it.
         if ( StringUtil.StrCmp(AV31IndDeveIntegrar, "S") == 0 )
         {
            // Integration type 1 selects which server configuration retornaconfiguracoesservidor
            // returns; only the application name is checked below.
            AV27IaeTipIntegracao = 1;
            new retornaconfiguracoesservidor(context ).execute(  AV27IaeTipIntegracao, out  AV24IaeNomAplicacao, out  AV25IaeNomServidor, out  AV26IaeNroPorta, out  AV23IaeIndRequerAutenticacao, out  AV28IaeTipMetodoAutenticacao, out  AV29IaeValBaseUrlDominio, out  AV22IaeIndProtocoloSeguro, out  AV21IaeCodUsuario, out  AV30IaeValSenha, out  AV40IaeIndDebugar, out  AV41IaeCampo1Livre, out  AV42IaeCampo2Livre, out  AV43IaeInd2Livre, out  AV44IaeDscIdentificacao, out  AV45IaeInd3Livre, out  AV46IaeInd4Livre, out  AV47IaeDscEndereco, out  AV48IaeDscTipoIntegracao) ;
            // pgrp005 is called only when the configured application name is exactly "MENTOR".
            if ( StringUtil.StrCmp(AV24IaeNomAplicacao, "MENTOR") == 0 )
            {
               // For this "BAIXA" call, the due date and the amount receivable are sent as
               // DateTime.MinValue and 0, while the settlement date, amount and deduction come
               // from the caller.
               AV20DatVencimento = DateTime.MinValue;
               AV19CrcValReceber = 0;
               new pgrp005(context ).execute(  "BAIXA",  AV18CrcNroSeq,  AV38UsbCod,  AV12CrbDatBaixa,  AV20DatVencimento,  AV19CrcValReceber,  AV16CrbValBaixa,  AV17CrbValDeducao) ;
            }
         }
         // cleanup commits a second time and may close connections, so nothing should be added
         // after this call.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits changes still pending on the context after the earlier commit.
         context.CommitDataStores( "garnorex333",pr_default);
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its connections, so only
         // that one closes them.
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
      /// Also runs before each background execution. It recreates the buffers and pr_default, but
      /// it does not reset the AV input fields or AV14CrbNroSeq.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has exactly one element because getResults always writes to index 0.
         P00E82_A77CrcNroSeq = new int[1] ;
         P00E82_A81CrcTipRece = new short[1] ;
         P00E82_A52UsbCod = new string[] {""} ;
         A52UsbCod = "";
         AV38UsbCod = "";
         P00E83_A77CrcNroSeq = new int[1] ;
         P00E83_A434CrbIndCanc = new string[] {""} ;
         P00E83_n434CrbIndCanc = new bool[] {false} ;
         P00E83_A141CrbNroSeq = new short[1] ;
         A434CrbIndCanc = "";
         A142CrbDatBaix = (DateTime)(DateTime.MinValue);
         A433CrbDscBaix = "";
         A432CrbCodUsua = "";
         Gx_emsg = "";
         AV24IaeNomAplicacao = "";
         AV25IaeNomServidor = "";
         AV23IaeIndRequerAutenticacao = "";
         AV28IaeTipMetodoAutenticacao = "";
         AV29IaeValBaseUrlDominio = "";
         AV22IaeIndProtocoloSeguro = "";
         AV21IaeCodUsuario = "";
         AV30IaeValSenha = "";
         AV40IaeIndDebugar = "";
         AV41IaeCampo1Livre = "";
         AV42IaeCampo2Livre = "";
         AV43IaeInd2Livre = "";
         AV44IaeDscIdentificacao = "";
         AV45IaeInd3Livre = "";
         AV46IaeInd4Livre = "";
         AV47IaeDscEndereco = "";
         AV48IaeDscTipoIntegracao = "";
         AV20DatVencimento = (DateTime)(DateTime.MinValue);
         // Each inner array lists, in cursor order, the buffers that getResults fills by index.
         // The third is empty because the insert returns no rows.
         pr_default = new DataStoreProvider(context, new garnorex333__default(),
            new Object[][] {
                new Object[] {
               P00E82_A77CrcNroSeq, P00E82_A81CrcTipRece, P00E82_A52UsbCod
               }
               , new Object[] {
               P00E83_A77CrcNroSeq, P00E83_A434CrbIndCanc, P00E83_n434CrbIndCanc, P00E83_A141CrbNroSeq
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the SQL text, the parameter definitions and the buffer mapping that pr_default uses
   /// for the three cursors.
   /// </summary>
   public class garnorex333__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The array position of each cursor is the index that executePrivate passes to
         // pr_default.execute.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Without this check the definitions would be rebuilt every time getCursors is called.
         if ( def == null )
         {
            Object[] prmP00E82;
            prmP00E82 = new Object[] {
            new ParDef("AV18CrcNroSeq",GXType.Int32,7,0)
            };
            Object[] prmP00E83;
            prmP00E83 = new Object[] {
            new ParDef("CrcNroSeq",GXType.Int32,7,0)
            };
            // The order of these ParDef entries matches the placeholders in the INSERT and the
            // parameter positions 1 to 11 used in setParameters.
            Object[] prmP00E84;
            prmP00E84 = new Object[] {
            new ParDef("CrcNroSeq",GXType.Int32,7,0) ,
            new ParDef("CrbNroSeq",GXType.Int16,3,0) ,
            new ParDef("CrbDatBaix",GXType.DateTime,10,5) ,
            new ParDef("CrbValBaix",GXType.Number,11,2) ,
            new ParDef("CrbValDedu",GXType.Number,11,2) ,
            new ParDef("CrbValAcre",GXType.Number,11,2) ,
            new ParDef("CrbIndCanc",GXType.Char,1,0) ,
            new ParDef("MbaCod",GXType.Int16,3,0) ,
            new ParDef("CrbDscBaix",GXType.Clob,10240,0) ,
            new ParDef("CrbCodUsua",GXType.Char,6,0) ,
            new ParDef("CrbCodUnid",GXType.Int16,3,0)
            };

            // P00E83's ORDER BY CrbNroSeq is what makes the last row fetched the highest sequence.
            // Changing that ordering breaks the numbering in executePrivate.
            def= new CursorDef[] {
                new CursorDef("P00E82", "SELECT CrcNroSeq, CrcTipRece, UsbCod FROM Abt035 WHERE CrcNroSeq = :AV18CrcNroSeq ORDER BY CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E82,1, GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P00E83", "SELECT CrcNroSeq, CrbIndCanc, CrbNroSeq FROM T0083 WHERE CrcNroSeq = :CrcNroSeq ORDER BY CrcNroSeq, CrbNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E83,100, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P00E84", "INSERT INTO T0083(CrcNroSeq, CrbNroSeq, CrbDatBaix, CrbValBaix, CrbValDedu, CrbValAcre, CrbIndCanc, MbaCod, CrbDscBaix, CrbCodUsua, CrbCodUnid) VALUES(:CrcNroSeq, :CrbNroSeq, :CrbDatBaix, :CrbValBaix, :CrbValDedu, :CrbValAcre, :CrbIndCanc, :MbaCod, :CrbDscBaix, :CrbCodUsua, :CrbCodUnid)", GxErrorMask.GX_NOMASK,prmP00E84)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position, in the order of the SELECT. UsbCod is read as a
               // string of length 14.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // For nullable columns, parms holds a flag followed by its value. For example,
               // parms[3] decides whether parameter 4 is NULL, and parms[4] supplies it otherwise;
               // the same pattern holds for parameters 5, 6, 7, 9, 10 and 11.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterDatetime(3, (DateTime)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (decimal)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (decimal)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (decimal)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(7, (string)parms[10]);
                  }
                  // MbaCod is not nullable, so parms[11] is bound directly with no flag before it.
                  stmt.SetParameter(8, (short)parms[11]);
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 9 , SqlDbType.Text );
                  }
                  else
                  {
                     // CrbDscBaix is bound as a long text value, matching its Clob definition of
                     // up to 10240 characters.
                     stmt.SetParameterLVChar(9, (string)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 10 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(10, (string)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 11 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(11, (short)parms[17]);
                  }
                  return;
         }
      }

   }

}
