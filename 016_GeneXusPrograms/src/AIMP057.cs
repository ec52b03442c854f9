/*
 * Builds a list of readers' situations for a range of unit codes. retornasituacaotodososleitores
 * first reads every user whose SetCod falls in the range. It then checks each user against their
 * loans with EpiIndDevo 'N' and against Abt035 rows. For each loan it calls
 * desfrangalhacampolivredeunidadedepositaria to split the loan unit's fixed-position UndCampo1L
 * text into a day count, two location codes and an indicator. A qualifying user is recorded once,
 * as "E", "M", or "A" when both checks matched. retornasituacaotodososleitores__default holds the
 * three SQL cursors: it binds their parameters and copies each fetched row into single-element
 * arrays that the procedure reads after every fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Async;
namespace GeneXus.Programs {
/// <summary>
/// desfrangalhacampolivredeunidadedepositaria
/// </summary>
public class desfrangalhacampolivredeunidadedepositaria : GXProcedure
{
   /// <summary>
   /// Standalone entry point: it creates and owns a fresh context and sets IsMain, so cleanup will
   /// close the connections this instance opened.
   /// </summary>
   public desfrangalhacampolivredeunidadedepositaria( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetTheme("GeneXusX");
   }

   /// <summary>
   /// Nested entry point that shares the caller's context. IsMain is false, so cleanup leaves the
   /// caller's connections open. This matters because retornasituacaotodososleitores calls this
   /// once per loan row while its own cursor is still open.
   /// </summary>
   public desfrangalhacampolivredeunidadedepositaria( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous call. The outputs are reset to 0 and "" before parsing, so every call starts from
   /// the same state, and the parsed values are copied out only after executePrivate finishes.
   /// </summary>
   public void execute( string aP0_ParmCampo1Livre ,
                        out short aP1_ParmQtdDiasVencimentoMulta ,
                        out short aP2_ParmCodLocalizacaoDe ,
                        out short aP3_ParmCodLocalizacaoPara ,
                        out string aP4_UndIndEmprestimoVencPendencia )
   {
      this.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
      this.AV12ParmQtdDiasVencimentoMulta = 0 ;
      this.AV13ParmCodLocalizacaoDe = 0 ;
      this.AV14ParmCodLocalizacaoPara = 0 ;
      this.AV15UndIndEmprestimoVencPendencia = "" ;
      initialize();
      executePrivate();
      aP1_ParmQtdDiasVencimentoMulta=this.AV12ParmQtdDiasVencimentoMulta;
      aP2_ParmCodLocalizacaoDe=this.AV13ParmCodLocalizacaoDe;
      aP3_ParmCodLocalizacaoPara=this.AV14ParmCodLocalizacaoPara;
      aP4_UndIndEmprestimoVencPendencia=this.AV15UndIndEmprestimoVencPendencia;
   }

   /// <summary>
   /// Same flow as execute, but the indicator comes back as the return value instead of through a
   /// fourth out parameter.
   /// </summary>
   public string executeUdp( string aP0_ParmCampo1Livre ,
                             out short aP1_ParmQtdDiasVencimentoMulta ,
                             out short aP2_ParmCodLocalizacaoDe ,
                             out short aP3_ParmCodLocalizacaoPara )
   {
      this.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
      this.AV12ParmQtdDiasVencimentoMulta = 0 ;
      this.AV13ParmCodLocalizacaoDe = 0 ;
      this.AV14ParmCodLocalizacaoPara = 0 ;
      this.AV15UndIndEmprestimoVencPendencia = "" ;
      initialize();
      executePrivate();
      aP1_ParmQtdDiasVencimentoMulta=this.AV12ParmQtdDiasVencimentoMulta;
      aP2_ParmCodLocalizacaoDe=this.AV13ParmCodLocalizacaoDe;
      aP3_ParmCodLocalizacaoPara=this.AV14ParmCodLocalizacaoPara;
      aP4_UndIndEmprestimoVencPendencia=this.AV15UndIndEmprestimoVencPendencia;
      return AV15UndIndEmprestimoVencPendencia ;
   }

   /// <summary>
   /// Sets up a new instance, queues its executePrivateCatch on the thread pool and returns without
   /// waiting for the queued run to finish.
   /// </summary>
   public void executeSubmit( string aP0_ParmCampo1Livre ,
                              out short aP1_ParmQtdDiasVencimentoMulta ,
                              out short aP2_ParmCodLocalizacaoDe ,
                              out short aP3_ParmCodLocalizacaoPara ,
                              out string aP4_UndIndEmprestimoVencPendencia )
   {
      desfrangalhacampolivredeunidadedepositaria objdesfrangalhacampolivredeunidadedepositaria;
      objdesfrangalhacampolivredeunidadedepositaria = new desfrangalhacampolivredeunidadedepositaria();
      objdesfrangalhacampolivredeunidadedepositaria.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
      objdesfrangalhacampolivredeunidadedepositaria.AV12ParmQtdDiasVencimentoMulta = 0 ;
      objdesfrangalhacampolivredeunidadedepositaria.AV13ParmCodLocalizacaoDe = 0 ;
      objdesfrangalhacampolivredeunidadedepositaria.AV14ParmCodLocalizacaoPara = 0 ;
      objdesfrangalhacampolivredeunidadedepositaria.AV15UndIndEmprestimoVencPendencia = "" ;
      objdesfrangalhacampolivredeunidadedepositaria.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objdesfrangalhacampolivredeunidadedepositaria.executePrivateCatch));
      aP1_ParmQtdDiasVencimentoMulta=this.AV12ParmQtdDiasVencimentoMulta;
      aP2_ParmCodLocalizacaoDe=this.AV13ParmCodLocalizacaoDe;
      aP3_ParmCodLocalizacaoPara=this.AV14ParmCodLocalizacaoPara;
      aP4_UndIndEmprestimoVencPendencia=this.AV15UndIndEmprestimoVencPendencia;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception
         // left unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   /// <summary>
   /// Splits the input by 1-based position: characters 1–2 give the day count, 3–5 the
   /// from-location, 6–8 the to-location, and character 9 the indicator. The numeric slices are
   /// parsed with "." as the decimal separator and cast to short. For example, "05012034N" yields
   /// 5, 12, 34 and "N".
   /// </summary>
   private void executePrivate( )
   {
      AV12ParmQtdDiasVencimentoMulta = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 1, 2), "."));
      AV13ParmCodLocalizacaoDe = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 3, 3), "."));
      AV14ParmCodLocalizacaoPara = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 6, 3), "."));
      AV15UndIndEmprestimoVencPendencia = StringUtil.Substring( AV8ParmCampo1Livre, 9, 1);
      // A negative day count is clamped to 0, so callers never get a value below zero from this
      // parse.
      if ( ! (AV12ParmQtdDiasVencimentoMulta>=0) )
      {
         AV12ParmQtdDiasVencimentoMulta = 0 ;
      }
      // The indicator is normalised to exactly "N" or "S": any value other than "N" becomes "S".
      // Callers can therefore test for those two values alone.
      if ( ! ( StringUtil.StrCmp(AV15UndIndEmprestimoVencPendencia, "N") == 0 ) )
      {
         AV15UndIndEmprestimoVencPendencia = "S" ;
      }
      // cleanup runs at the end of every parse, so each call ends in exitApplication whether it
      // was started standalone or nested.
      cleanup();
   }

   /// <summary>
   /// Connections are closed only when this instance created its own context. A nested instance
   /// leaves the shared connections to its caller.
   /// </summary>
   protected void cleanup( )
   {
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
      context.Gx_err = 0;
   }

   /// <summary>
   /// Working copies of the parsed values. execute and executeUdp copy them to the out parameters
   /// after executePrivate returns.
   /// </summary>
   private short AV12ParmQtdDiasVencimentoMulta ;
   private short AV13ParmCodLocalizacaoDe ;
   private short AV14ParmCodLocalizacaoPara ;
   private string AV8ParmCampo1Livre ;
   private string AV15UndIndEmprestimoVencPendencia ;
   private short aP1_ParmQtdDiasVencimentoMulta ;
   private short aP2_ParmCodLocalizacaoDe ;
   private short aP3_ParmCodLocalizacaoPara ;
   private string aP4_UndIndEmprestimoVencPendencia ;
}

/// <summary>
/// retornaSituacaoTodosOsLeitores
/// </summary>
public class retornasituacaotodososleitores : GXProcedure
{
   /// <summary>
   /// Also fetches the "Default" data store. The cursors that pr_default builds in initialize run
   /// against that store.
   /// </summary>
   public retornasituacaotodososleitores( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetTheme("GeneXusX");
   }

   /// <summary>
   /// Shares the caller's context and takes its "Default" store. With IsMain false, cleanup will
   /// not close connections this instance does not own.
   /// </summary>
   public retornasituacaotodososleitores( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// The result collection is created fresh before initialize. executePrivate fills it only
   /// through S1148, and the caller receives it after the run ends.
   /// </summary>
   public void execute( short aP0_ParmCodUnidadeIni ,
                        short aP1_ParmCodUnidadeFim ,
                        out IGxCollection aP2_SdtRolSituacaoLeitores )
   {
      this.AV8ParmCodUnidadeIni = aP0_ParmCodUnidadeIni;
      this.AV9ParmCodUnidadeFim = aP1_ParmCodUnidadeFim;
      this.AV11SdtRolSituacaoLeitores = new GxObjectCollection(context, "SdtSituacaoLeitores", "Multiacervo", "SdtSdtSituacaoLeitores", "GeneXus.Programs") ;
      initialize();
      executePrivate();
      aP2_SdtRolSituacaoLeitores=this.AV11SdtRolSituacaoLeitores;
   }

   /// <summary>
   /// Same flow as execute, with the collection returned as the function value.
   /// </summary>
   public IGxCollection executeUdp( short aP0_ParmCodUnidadeIni ,
                                    short aP1_ParmCodUnidadeFim )
   {
      this.AV8ParmCodUnidadeIni = aP0_ParmCodUnidadeIni;
      this.AV9ParmCodUnidadeFim = aP1_ParmCodUnidadeFim;
      this.AV11SdtRolSituacaoLeitores = new GxObjectCollection(context, "SdtSituacaoLeitores", "Multiacervo", "SdtSdtSituacaoLeitores", "GeneXus.Programs") ;
      initialize();
      executePrivate();
      aP2_SdtRolSituacaoLeitores=this.AV11SdtRolSituacaoLeitores;
      return AV11SdtRolSituacaoLeitores ;
   }

   /// <summary>
   /// Queues a new instance on the thread pool with its own fresh collection and returns without
   /// waiting for it.
   /// </summary>
   public void executeSubmit( short aP0_ParmCodUnidadeIni ,
                              short aP1_ParmCodUnidadeFim ,
                              out IGxCollection aP2_SdtRolSituacaoLeitores )
   {
      retornasituacaotodososleitores objretornasituacaotodososleitores;
      objretornasituacaotodososleitores = new retornasituacaotodososleitores();
      objretornasituacaotodososleitores.AV8ParmCodUnidadeIni = aP0_ParmCodUnidadeIni;
      objretornasituacaotodososleitores.AV9ParmCodUnidadeFim = aP1_ParmCodUnidadeFim;
      objretornasituacaotodososleitores.AV11SdtRolSituacaoLeitores = new GxObjectCollection(context, "SdtSituacaoLeitores", "Multiacervo", "SdtSdtSituacaoLeitores", "GeneXus.Programs") ;
      objretornasituacaotodososleitores.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objretornasituacaotodososleitores.executePrivateCatch));
      aP2_SdtRolSituacaoLeitores=this.AV11SdtRolSituacaoLeitores;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception
         // left unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   /// <summary>
   /// Runs three passes over shared state. It builds a worklist of users, marks users with a
   /// qualifying loan "E", then marks users with a matching Abt035 row "M", merging both marks in
   /// S1148.
   /// </summary>
   private void executePrivate( )
   {
      AV15DataNula = DateTime.MinValue;
      /* Using cursor P01EV2 */
      pr_default.execute(0, new Object[] {AV8ParmCodUnidadeIni, AV9ParmCodUnidadeFim});
      // First pass: every user row whose SetCod lies in the range, inclusive at both ends, is
      // copied into the AV13SdtRolLeitores worklist as "N". The worklist is never returned; only
      // users later passed to S1148 reach the output.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A779SetCod = P01EV2_A779SetCod[0];
         n779SetCod = P01EV2_n779SetCod[0];
         A927UsbCampo1L = P01EV2_A927UsbCampo1L[0];
         A787UsbCod = P01EV2_A787UsbCod[0];
         AV12SdtItemLeitores = new SdtSdtSituacaoLeitores(context);
         AV12SdtItemLeitores.gxTpr_Codigo_usuario_c14 = A787UsbCod;
         AV12SdtItemLeitores.gxTpr_Codigo_unidade_n3 = A779SetCod;
         AV12SdtItemLeitores.gxTpr_Situacao_c1 = "N";
         AV13SdtRolLeitores.Add(AV12SdtItemLeitores, 0);
         pr_default.readNext(0);
      }
      pr_default.close(0);
      AV27GXV1 = 1;
      while ( AV27GXV1 <= AV13SdtRolLeitores.Count )
      {
         AV12SdtItemLeitores = (SdtSdtSituacaoLeitores)((SdtSdtSituacaoLeitores)AV13SdtRolLeitores.Item(AV27GXV1));
         AV14UsbCod = AV12SdtItemLeitores.gxTpr_Codigo_usuario_c14;
         AV19SetCod = AV12SdtItemLeitores.gxTpr_Codigo_unidade_n3;
         /* Using cursor P01EV3 */
         pr_default.execute(1, new Object[] {AV14UsbCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A922UndCod = P01EV3_A922UndCod[0];
            A358EpiIndDevo = P01EV3_A358EpiIndDevo[0];
            A353EpiCodBibU = P01EV3_A353EpiCodBibU[0];
            A921UndCampo1L = P01EV3_A921UndCampo1L[0];
            A355EpiDatDevP = P01EV3_A355EpiDatDevP[0];
            A364EptNroSequ = P01EV3_A364EptNroSequ[0];
            A359EpiNroTomb = P01EV3_A359EpiNroTomb[0];
            A921UndCampo1L = P01EV3_A921UndCampo1L[0];
            // Parses the loan unit's UndCampo1L through the shared context. Only the indicator is
            // used below; the day count and location outputs are discarded.
            new desfrangalhacampolivredeunidadedepositaria(context ).execute(  A921UndCampo1L, out  AV20UndDiasVenc, out  AV21UndCodLocDE, out  AV22UndCodLocPARA, out  AV23UndIndEmprestimoPendencia) ;
            // Indicator "S" counts any loan from this cursor, while "N" counts a loan only if its
            // due date is on or before Gx_date. For example, with "N", a due date of yesterday
            // marks the user "E", while a due date of tomorrow is skipped and the next loan is
            // checked.
            if ( ( ( StringUtil.StrCmp(AV23UndIndEmprestimoPendencia, "N") == 0 ) && ( A355EpiDatDevP <= Gx_date ) ) || ( StringUtil.StrCmp(AV23UndIndEmprestimoPendencia, "S") == 0 ) )
            {
               AV18IndSituacao = "E";
               /* Execute user subroutine: 'REGISTRA ITEM LEITOR' */
               S1148 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
               // One qualifying loan settles the user, so the remaining loans are not read and the
               // cursor is closed right after.
               if (true) break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         AV27GXV1 = (int)(AV27GXV1+1);
      }
      // Third pass: P01EV4 returns at most one Abt035 row for the user whose CrcDatBaix equals
      // AV15DataNula. If such a row exists, the user is marked "M".
      AV30GXV2 = 1;
      while ( AV30GXV2 <= AV13SdtRolLeitores.Count )
      {
         AV12SdtItemLeitores = (SdtSdtSituacaoLeitores)((SdtSdtSituacaoLeitores)AV13SdtRolLeitores.Item(AV30GXV2));
         AV14UsbCod = AV12SdtItemLeitores.gxTpr_Codigo_usuario_c14;
         AV19SetCod = AV12SdtItemLeitores.gxTpr_Codigo_unidade_n3;
         /* Using cursor P01EV4 */
         pr_default.execute(2, new Object[] {AV14UsbCod, AV15DataNula});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A787UsbCod = P01EV4_A787UsbCod[0];
            A152CrcDatBaix = P01EV4_A152CrcDatBaix[0];
            A156CrcDesHist = P01EV4_A156CrcDesHist[0];
            A157CrcNroSeq = P01EV4_A157CrcNroSeq[0];
            AV18IndSituacao = "M";
            /* Execute user subroutine: 'REGISTRA ITEM LEITOR' */
            S1148 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               this.cleanup();
               if (true) return;
            }
            if (true) break;
         }
         // The cursor is closed after each user, so cursor 2 can be reopened with the next user's
         // parameters.
         pr_default.close(2);
         AV30GXV2 = (int)(AV30GXV2+1);
      }
      cleanup();
   }

   /// <summary>
   /// Merges the situation in AV18IndSituacao for AV14UsbCod into the result collection. If the
   /// user is already listed with a different letter, the entry becomes "A". For example, "E" from
   /// the loan pass followed by "M" gives "A", and a later "M" against "A" still differs, so it
   /// stays "A". The routine may overwrite AV18IndSituacao, so each caller sets it right before
   /// calling.
   /// </summary>
   protected void S1148( )
   {
      /* 'REGISTRA ITEM LEITOR' Routine */
      AV16IndExiste = "N";
      AV32GXV3 = 1;
      while ( AV32GXV3 <= AV11SdtRolSituacaoLeitores.Count )
      {
         AV10SdtItemSituacaoLeitores = (SdtSdtSituacaoLeitores)((SdtSdtSituacaoLeitores)AV11SdtRolSituacaoLeitores.Item(AV32GXV3));
         // The scan stops at the first entry with the same user code, so each user has at most one
         // entry as long as entries are added only here.
         if ( StringUtil.StrCmp(AV10SdtItemSituacaoLeitores.gxTpr_Codigo_usuario_c14, AV14UsbCod) == 0 )
         {
            if ( StringUtil.StrCmp(AV10SdtItemSituacaoLeitores.gxTpr_Situacao_c1, AV18IndSituacao) != 0 )
            {
               AV18IndSituacao = "A" ;
            }
            AV10SdtItemSituacaoLeitores.gxTpr_Situacao_c1 = AV18IndSituacao;
            AV16IndExiste = "S" ;
            if (true) break;
         }
         AV32GXV3 = (int)(AV32GXV3+1);
      }
      // If no entry exists yet, a new one is appended. Its unit code comes from AV19SetCod, which
      // was taken from the worklist item being processed.
      if ( StringUtil.StrCmp(AV16IndExiste, "N") == 0 )
      {
         AV10SdtItemSituacaoLeitores = new SdtSdtSituacaoLeitores(context);
         AV10SdtItemSituacaoLeitores.gxTpr_Codigo_usuario_c14 = AV14UsbCod;
         AV10SdtItemSituacaoLeitores.gxTpr_Codigo_unidade_n3 = AV19SetCod;
         AV10SdtItemSituacaoLeitores.gxTpr_Situacao_c1 = AV18IndSituacao;
         AV11SdtRolSituacaoLeitores.Add(AV10SdtItemSituacaoLeitores, 0);
      }
   }

   protected void cleanup( )
   {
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
   /// Allocates the single-element fetch buffers. The same array objects are handed to
   /// DataStoreProvider, so each fetch overwrites element 0 and executePrivate reads the current
   /// row from there. Within each inner group, the array order must match the buf indexes in
   /// getResults, and the three groups must match cursor numbers 0, 1 and 2.
   /// </summary>
   public override void initialize( )
   {
      AV15DataNula = DateTime.MinValue;
      scmdbuf = "" ;
      P01EV2_A779SetCod = new int[1] ;
      P01EV2_n779SetCod = new bool[] {false} ;
      P01EV2_A927UsbCampo1L = new string[] {""} ;
      P01EV2_A787UsbCod = new string[] {""} ;
      A927UsbCampo1L = "" ;
      A787UsbCod = "" ;
      AV12SdtItemLeitores = new SdtSdtSituacaoLeitores(context);
      AV13SdtRolLeitores = new GxObjectCollection(context, "SdtSituacaoLeitores", "Multiacervo", "SdtSdtSituacaoLeitores", "GeneXus.Programs");
      AV14UsbCod = "" ;
      P01EV3_A922UndCod = new short[1] ;
      P01EV3_A358EpiIndDevo = new string[] {""} ;
      P01EV3_A353EpiCodBibU = new string[] {""} ;
      P01EV3_A921UndCampo1L = new string[] {""} ;
      P01EV3_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
      P01EV3_A364EptNroSequ = new long[1] ;
      P01EV3_A359EpiNroTomb = new int[1] ;
      A358EpiIndDevo = "" ;
      A353EpiCodBibU = "" ;
      A921UndCampo1L = "" ;
      A355EpiDatDevP = DateTime.MinValue;
      AV23UndIndEmprestimoPendencia = "" ;
      Gx_date = DateTime.MinValue;
      AV18IndSituacao = "" ;
      P01EV4_A787UsbCod = new string[] {""} ;
      P01EV4_A152CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
      P01EV4_A156CrcDesHist = new string[] {""} ;
      P01EV4_A157CrcNroSeq = new int[1] ;
      A152CrcDatBaix = DateTime.MinValue;
      A156CrcDesHist = "" ;
      AV16IndExiste = "" ;
      AV10SdtItemSituacaoLeitores = new SdtSdtSituacaoLeitores(context);
      pr_default = new DataStoreProvider(context, new retornasituacaotodososleitores__default(),
         new Object[][] {
             new Object[] {
            P01EV2_A779SetCod, P01EV2_n779SetCod, P01EV2_A927UsbCampo1L, P01EV2_A787UsbCod
            }
            , new Object[] {
            P01EV3_A922UndCod, P01EV3_A358EpiIndDevo, P01EV3_A353EpiCodBibU, P01EV3_A921UndCampo1L, P01EV3_A355EpiDatDevP, P01EV3_A364EptNroSequ, P01EV3_A359EpiNroTomb
            }
            , new Object[] {
            P01EV4_A787UsbCod, P01EV4_A152CrcDatBaix, P01EV4_A156CrcDesHist, P01EV4_A157CrcNroSeq
            }
         }
      );
      // Today's date is captured once here, so every due-date comparison in one run uses the same
      // day even if the run crosses midnight.
      Gx_date = DateTimeUtil.Today( );
      Gx_date = DateTimeUtil.Today( );
      context.Gx_err = 0;
   }

   private short AV8ParmCodUnidadeIni ;
   private short AV9ParmCodUnidadeFim ;
   private short A922UndCod ;
   private short AV20UndDiasVenc ;
   private short AV21UndCodLocDE ;
   private short AV22UndCodLocPARA ;
   private int A779SetCod ;
   private int AV27GXV1 ;
   private int AV19SetCod ;
   private int A359EpiNroTomb ;
   private int AV30GXV2 ;
   private int A157CrcNroSeq ;
   private int AV32GXV3 ;
   private long A364EptNroSequ ;
   private string scmdbuf ;
   private string A927UsbCampo1L ;
   private string A787UsbCod ;
   private string AV14UsbCod ;
   private string A358EpiIndDevo ;
   private string A353EpiCodBibU ;
   private string A921UndCampo1L ;
   private string AV23UndIndEmprestimoPendencia ;
   private string AV18IndSituacao ;
   private string A156CrcDesHist ;
   private string AV16IndExiste ;
   private DateTime A355EpiDatDevP ;
   private DateTime AV15DataNula ;
   private DateTime Gx_date ;
   private DateTime A152CrcDatBaix ;
   private bool n779SetCod ;
   private bool returnInSub ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private int[] P01EV2_A779SetCod ;
   private bool[] P01EV2_n779SetCod ;
   private string[] P01EV2_A927UsbCampo1L ;
   private string[] P01EV2_A787UsbCod ;
   private short[] P01EV3_A922UndCod ;
   private string[] P01EV3_A358EpiIndDevo ;
   private string[] P01EV3_A353EpiCodBibU ;
   private string[] P01EV3_A921UndCampo1L ;
   private DateTime[] P01EV3_A355EpiDatDevP ;
   private long[] P01EV3_A364EptNroSequ ;
   private int[] P01EV3_A359EpiNroTomb ;
   private string[] P01EV4_A787UsbCod ;
   private DateTime[] P01EV4_A152CrcDatBaix ;
   private string[] P01EV4_A156CrcDesHist ;
   private int[] P01EV4_A157CrcNroSeq ;
   private IGxCollection aP2_SdtRolSituacaoLeitores ;
   /// <summary>
   /// Output collection. Only users who matched at least one check are added, each carrying "E",
   /// "M" or "A".
   /// </summary>
   [ObjectCollection(ItemType=typeof( SdtSdtSituacaoLeitores ))]
   private IGxCollection AV11SdtRolSituacaoLeitores ;
   /// <summary>
   /// Worklist built by the first pass. Both later passes walk it by 1-based index up to Count.
   /// </summary>
   [ObjectCollection(ItemType=typeof( SdtSdtSituacaoLeitores ))]
   private IGxCollection AV13SdtRolLeitores ;
   private SdtSdtSituacaoLeitores AV12SdtItemLeitores ;
   private SdtSdtSituacaoLeitores AV10SdtItemSituacaoLeitores ;
}

/// <summary>
/// Supplies the three cursor definitions. Their position in getCursors is the cursor number used by
/// pr_default.execute, getResults and setParameters.
/// </summary>
public class retornasituacaotodososleitores__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      };
   }

   /// <summary>
   /// Static, so the definitions are built on the first getCursors call and then shared by every
   /// instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01EV2;
         // Parameter descriptors. Each name matches a placeholder in the SQL, and their order
         // matches the positional binding in setParameters.
         prmP01EV2 = new Object[] {
         new Object[] {"AV8ParmCodUnidadeIni",Oracle.DataAccess.Client.OracleDbType.Int16,3,0} ,
         new Object[] {"AV9ParmCodUnidadeFim",Oracle.DataAccess.Client.OracleDbType.Int16,3,0}
         } ;
         Object[] prmP01EV3;
         prmP01EV3 = new Object[] {
         new Object[] {"AV14UsbCod",Oracle.DataAccess.Client.OracleDbType.Char,14,0}
         } ;
         Object[] prmP01EV4;
         prmP01EV4 = new Object[] {
         new Object[] {"AV14UsbCod",Oracle.DataAccess.Client.OracleDbType.Char,14,0} ,
         new Object[] {"AV15DataNula",Oracle.DataAccess.Client.OracleDbType.Date,8,0}
         } ;
         // P01EV2 returns users in SetCod order within the inclusive range. P01EV3 joins each loan
         // to its unit to get UndCampo1L and keeps only rows with EpiIndDevo 'N'. P01EV4 wraps its
         // query in Oracle's rownum <= 1, so it yields at most one row.
         def= new CursorDef[] {
             new CursorDef("P01EV2", "SELECT SetCod, UsbCampo1L, UsbCod FROM Emt011 WHERE (SetCod >= :AV8ParmCodUnidadeIni) AND (SetCod <= :AV9ParmCodUnidadeFim) ORDER BY SetCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EV2,10,0,false,false )
            ,new CursorDef("P01EV3", "SELECT T1.UndCod, T1.EpiIndDevo, T1.EpiCodBibU, T2.UndCampo1L, T1.EpiDatDevP, T1.EptNroSequ, T1.EpiNroTomb FROM (Abt019 T1 INNER JOIN T0048 T2 ON T2.UndCod = T1.UndCod) WHERE T1.EpiCodBibU = :AV14UsbCod and T1.EpiIndDevo = 'N' ORDER BY T1.EpiCodBibU, T1.EpiIndDevo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EV3,10,0,true,false )
            ,new CursorDef("P01EV4", "SELECT * FROM (SELECT UsbCod, CrcDatBaix, CrcDesHist, CrcNroSeq FROM Abt035 WHERE UsbCod = :AV14UsbCod and CrcDatBaix = :AV15DataNula ORDER BY UsbCod, CrcDatBaix) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EV4,1,0,true,true )
         };
      }
   }

   /// <summary>
   /// Copies columns by their 1-based ordinal into element 0 of the matching buffer. For cursor 0
   /// it also records whether SetCod was null. The string lengths passed in give each column's
   /// fixed width.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 10);
               ((string[]) buf[3])[0] = rslt.getString(3, 14);
               break;
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               ((string[]) buf[2])[0] = rslt.getString(3, 14);
               ((string[]) buf[3])[0] = rslt.getString(4, 100);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((long[]) buf[5])[0] = rslt.getLong(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               break;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 30);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               break;
      }
   }

   /// <summary>
   /// Binds parameters by position from the Object[] given to execute. The casts unbox, so a boxed
   /// value must match its type exactly: cursor 0 needs two shorts, and a boxed int there would
   /// throw InvalidCastException.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               break;
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
            case 2 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameter(2, (DateTime)parms[1]);
               break;
      }
   }

}
}
