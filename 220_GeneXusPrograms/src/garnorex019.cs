/*
 * Checks whether the person identified by AV26ParmCodLeitor may take out one more item of loan
 * category AV13CaeCod in unit AV22UndCod. It answers through the "S"/"N" flag AV19TemErro and the
 * text AV18Mensagem. executePrivate reads two limits and the category's name and accumulation
 * flag, and lets aplicaduplicidadeprazoouquantidade adjust the limits. It then walks every row of
 * cursor P009O5 for that code to count the category's rows and those counted toward the general
 * limit, and compares the counts with the limits. Callers use execute, executeUdp or
 * executeSubmit, and each of these runs initialize before executePrivate so the cursor buffers
 * exist when the cursors are read.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class garnorex019 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain set to true makes cleanup close
      /// this context's connections.
      /// </summary>
      public garnorex019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public garnorex019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs the check, then copies the fields back, so every
      /// ref argument can come back changed, above all aP6_TemErro and aP7_Mensagem.
      /// </summary>
      public void execute( string aP0_ParmCodLeitor ,
                           ref short aP1_UndCod ,
                           ref string aP2_TiuCod ,
                           ref short aP3_CaeCod ,
                           ref string aP4_TipProcess ,
                           ref string aP5_TipFuncao ,
                           ref string aP6_TemErro ,
                           ref string aP7_Mensagem )
      {
         this.AV26ParmCodLeitor = aP0_ParmCodLeitor;
         this.AV22UndCod = aP1_UndCod;
         this.A51TiuCod = aP2_TiuCod;
         this.AV13CaeCod = aP3_CaeCod;
         this.AV20TipProcess = aP4_TipProcess;
         this.AV21TipFuncao = aP5_TipFuncao;
         this.AV19TemErro = aP6_TemErro;
         this.AV18Mensagem = aP7_Mensagem;
         // initialize allocates the cursor buffers and pr_default, which executePrivate needs.
         initialize();
         executePrivate();
         aP1_UndCod=this.AV22UndCod;
         aP2_TiuCod=this.A51TiuCod;
         aP3_CaeCod=this.AV13CaeCod;
         aP4_TipProcess=this.AV20TipProcess;
         aP5_TipFuncao=this.AV21TipFuncao;
         aP6_TemErro=this.AV19TemErro;
         aP7_Mensagem=this.AV18Mensagem;
      }

      /// <summary>
      /// Passes the private field aP7_Mensagem as the message argument, so the message starts from
      /// that field rather than from the caller, and returns the message as the function result.
      /// </summary>
      public string executeUdp( string aP0_ParmCodLeitor ,
                                ref short aP1_UndCod ,
                                ref string aP2_TiuCod ,
                                ref short aP3_CaeCod ,
                                ref string aP4_TipProcess ,
                                ref string aP5_TipFuncao ,
                                ref string aP6_TemErro )
      {
         execute(aP0_ParmCodLeitor, ref aP1_UndCod, ref aP2_TiuCod, ref aP3_CaeCod, ref aP4_TipProcess, ref aP5_TipFuncao, ref aP6_TemErro, ref aP7_Mensagem);
         return AV18Mensagem ;
      }

      /// <summary>
      /// Runs the check on a new instance on a pool thread and returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodLeitor ,
                                 ref short aP1_UndCod ,
                                 ref string aP2_TiuCod ,
                                 ref short aP3_CaeCod ,
                                 ref string aP4_TipProcess ,
                                 ref string aP5_TipFuncao ,
                                 ref string aP6_TemErro ,
                                 ref string aP7_Mensagem )
      {
         garnorex019 objpabp019;
         objpabp019 = new garnorex019();
         objpabp019.AV26ParmCodLeitor = aP0_ParmCodLeitor;
         objpabp019.AV22UndCod = aP1_UndCod;
         objpabp019.A51TiuCod = aP2_TiuCod;
         objpabp019.AV13CaeCod = aP3_CaeCod;
         objpabp019.AV20TipProcess = aP4_TipProcess;
         objpabp019.AV21TipFuncao = aP5_TipFuncao;
         objpabp019.AV19TemErro = aP6_TemErro;
         objpabp019.AV18Mensagem = aP7_Mensagem;
         // The new instance made its own context in its constructor; this gives it the submit
         // settings taken from the caller's context.
         objpabp019.context.SetSubmitInitialConfig(context);
         objpabp019.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp019);
         // These values come from this instance's fields, not from the queued copy, so they do not
         // carry the background check's result.
         aP1_UndCod=this.AV22UndCod;
         aP2_TiuCod=this.A51TiuCod;
         aP3_CaeCod=this.AV13CaeCod;
         aP4_TipProcess=this.AV20TipProcess;
         aP5_TipFuncao=this.AV21TipFuncao;
         aP6_TemErro=this.AV19TemErro;
         aP7_Mensagem=this.AV18Mensagem;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         try
         {
            ((garnorex019)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Resets the outputs to no error and an empty message, then fills the limits before
      /// counting. Example: category limit 3 with 3 matching rows gives 3 &gt;= 3 and an error, but
      /// for "RENOVAR#" the count drops to 2 and the category check passes.
      /// </summary>
      void executePrivate( )
      {
         AV15QtdRetiradaPorCategoria = 0;
         AV18Mensagem = "";
         AV19TemErro = "N";
         /* Using cursor P009O2 */
         pr_default.execute(0, new Object[] {AV22UndCod, A51TiuCod});
         // Takes only the first row; with no row, AV14QtdMaxPermitida keeps the value it already
         // had.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A16UndCod = P009O2_A16UndCod[0];
            A420CeuQtdMaxI = P009O2_A420CeuQtdMaxI[0];
            AV14QtdMaxPermitida = A420CeuQtdMaxI;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P009O3 */
         pr_default.execute(1, new Object[] {AV22UndCod, A51TiuCod, AV13CaeCod});
         // Reads the per-category limit for unit, AV13CaeCod and A51TiuCod from the first row
         // only.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A24CaeCod = P009O3_A24CaeCod[0];
            A16UndCod = P009O3_A16UndCod[0];
            A412CecQtdMaxI = P009O3_A412CecQtdMaxI[0];
            AV10QtdPermitidoPorCategoria = A412CecQtdMaxI;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         AV27QtdPrazoAuxiliar = 0;
         // Both limits are passed by ref, so this call can replace the values just read before
         // they are checked below.
         new aplicaduplicidadeprazoouquantidade(context ).execute(  AV26ParmCodLeitor,  "QUANT",  ref  AV27QtdPrazoAuxiliar,  ref  AV14QtdMaxPermitida,  ref  AV10QtdPermitidoPorCategoria) ;
         AV23CaeNom = "";
         /* Using cursor P009O4 */
         pr_default.execute(2, new Object[] {AV13CaeCod});
         // Gets the category's name for the messages and its accumulation flag, which decides
         // below whether the general limit applies.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A24CaeCod = P009O4_A24CaeCod[0];
            A190CaeNom = P009O4_A190CaeNom[0];
            A1066CaeIndAcum = P009O4_A1066CaeIndAcum[0];
            n1066CaeIndAcum = P009O4_n1066CaeIndAcum[0];
            AV23CaeNom = A190CaeNom;
            AV24CaeIndAcumulaQuantidade = A1066CaeIndAcum;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // A category limit of zero rejects at once, before any row is counted, and skips the
         // later checks.
         if ( 0 == AV10QtdPermitidoPorCategoria )
         {
            AV19TemErro = "S";
            AV18Mensagem = "Categoria de empréstimo \"" + StringUtil.Trim( AV23CaeNom) + "\" não liberada para este leitor";
            this.cleanup();
            if (true) return;
         }
         AV11DatNula = DateTime.MinValue;
         AV15QtdRetiradaPorCategoria = 0;
         AV16QtdGeralRetiradas = 0;
         /* Using cursor P009O5 */
         pr_default.execute(3, new Object[] {AV26ParmCodLeitor});
         // Reads every row of the cursor for this code and counts each in up to two totals, which
         // are independent of each other.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A5DocNro = P009O5_A5DocNro[0];
            A16UndCod = P009O5_A16UndCod[0];
            A17DoeNroSequ = P009O5_A17DoeNroSequ[0];
            A22DvoNroVolu = P009O5_A22DvoNroVolu[0];
            A23DvoNroTomo = P009O5_A23DvoNroTomo[0];
            A66EpiIndDevo = P009O5_A66EpiIndDevo[0];
            A64EpiCodBibU = P009O5_A64EpiCodBibU[0];
            A579EpiDatDevP = P009O5_A579EpiDatDevP[0];
            A24CaeCod = P009O5_A24CaeCod[0];
            A1066CaeIndAcum = P009O5_A1066CaeIndAcum[0];
            n1066CaeIndAcum = P009O5_n1066CaeIndAcum[0];
            A61EptNroSequ = P009O5_A61EptNroSequ[0];
            A63EpiNroTomb = P009O5_A63EpiNroTomb[0];
            A24CaeCod = P009O5_A24CaeCod[0];
            A1066CaeIndAcum = P009O5_A1066CaeIndAcum[0];
            n1066CaeIndAcum = P009O5_n1066CaeIndAcum[0];
            // A row adds to the category count only when its category equals the requested one.
            if ( A24CaeCod == AV13CaeCod )
            {
               AV15QtdRetiradaPorCategoria = (short)(AV15QtdRetiradaPorCategoria+1);
            }
            // A row adds to the general count only when its own category has the accumulation flag
            // "S", whatever its category is.
            if ( StringUtil.StrCmp(A1066CaeIndAcum, "S") == 0 )
            {
               AV16QtdGeralRetiradas = (short)(AV16QtdGeralRetiradas+1);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // For "RENOVAR#", one row of the requested category is taken off both counts, but only if
         // that category count is above zero.
         if ( StringUtil.StrCmp(AV21TipFuncao, "RENOVAR#") == 0 )
         {
            if ( AV15QtdRetiradaPorCategoria > 0 )
            {
               AV15QtdRetiradaPorCategoria = (short)(AV15QtdRetiradaPorCategoria-1);
               AV16QtdGeralRetiradas = (short)(AV16QtdGeralRetiradas-1);
            }
         }
         // The general limit is checked only when the requested category itself has the
         // accumulation flag "S".
         if ( StringUtil.StrCmp(AV24CaeIndAcumulaQuantidade, "S") == 0 )
         {
            if ( AV16QtdGeralRetiradas >= AV14QtdMaxPermitida )
            {
               AV19TemErro = "S";
               AV18Mensagem = "Limite geral de retiradas esgotado!";
            }
         }
         // Runs after the general check, so when both limits are reached this category message
         // replaces the general one.
         if ( AV15QtdRetiradaPorCategoria >= AV10QtdPermitidoPorCategoria )
         {
            AV19TemErro = "S";
            AV18Mensagem = "Limite de retiradas esgotado para a categoria \"" + StringUtil.Trim( AV23CaeNom) + "\"";
         }
         this.cleanup();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Each buffer holds one element, because the provider fills one row at a time into position
      /// 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P009O2_A51TiuCod = new string[] {""} ;
         P009O2_A16UndCod = new short[1] ;
         P009O2_A420CeuQtdMaxI = new short[1] ;
         P009O3_A51TiuCod = new string[] {""} ;
         P009O3_A24CaeCod = new short[1] ;
         P009O3_A16UndCod = new short[1] ;
         P009O3_A412CecQtdMaxI = new short[1] ;
         AV23CaeNom = "";
         /* Using cursor P009O4 */
         P009O4_A24CaeCod = new short[1] ;
         P009O4_A190CaeNom = new string[] {""} ;
         P009O4_A1066CaeIndAcum = new string[] {""} ;
         P009O4_n1066CaeIndAcum = new bool[] {false} ;
         A190CaeNom = "";
         A1066CaeIndAcum = "";
         AV24CaeIndAcumulaQuantidade = "";
         AV11DatNula = DateTime.MinValue;
         /* Using cursor P009O5 */
         P009O5_A5DocNro = new int[1] ;
         P009O5_A16UndCod = new short[1] ;
         P009O5_A17DoeNroSequ = new short[1] ;
         P009O5_A22DvoNroVolu = new int[1] ;
         P009O5_A23DvoNroTomo = new short[1] ;
         P009O5_A66EpiIndDevo = new string[] {""} ;
         P009O5_A64EpiCodBibU = new string[] {""} ;
         P009O5_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P009O5_A24CaeCod = new short[1] ;
         P009O5_A1066CaeIndAcum = new string[] {""} ;
         P009O5_n1066CaeIndAcum = new bool[] {false} ;
         P009O5_A61EptNroSequ = new long[1] ;
         P009O5_A63EpiNroTomb = new int[1] ;
         A66EpiIndDevo = "";
         A64EpiCodBibU = "";
         A579EpiDatDevP = DateTime.MinValue;
         // The four groups bind cursors 0 to 3 (P009O2 to P009O5) to their buffers in the order of
         // the columns that are read.
         pr_default = new DataStoreProvider(context, new garnorex019__default(),
            new Object[][] {
                new Object[] {
               P009O2_A51TiuCod, P009O2_A16UndCod, P009O2_A420CeuQtdMaxI
               }
               , new Object[] {
               P009O3_A51TiuCod, P009O3_A24CaeCod, P009O3_A16UndCod, P009O3_A412CecQtdMaxI
               }
               , new Object[] {
               P009O4_A24CaeCod, P009O4_A190CaeNom, P009O4_A1066CaeIndAcum, P009O4_n1066CaeIndAcum
               }
               , new Object[] {
               P009O5_A5DocNro, P009O5_A16UndCod, P009O5_A17DoeNroSequ, P009O5_A22DvoNroVolu, P009O5_A23DvoNroTomo, P009O5_A66EpiIndDevo, P009O5_A64EpiCodBibU, P009O5_A579EpiDatDevP, P009O5_A24CaeCod, P009O5_A1066CaeIndAcum,
               P009O5_n1066CaeIndAcum, P009O5_A61EptNroSequ, P009O5_A63EpiNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV22UndCod ;
      private short AV13CaeCod ;
      /// <summary>
      /// Count of the code's rows in the requested category; it is compared with
      /// AV10QtdPermitidoPorCategoria.
      /// </summary>
      private short AV15QtdRetiradaPorCategoria ;
      private short A16UndCod ;
      private short A420CeuQtdMaxI ;
      /// <summary>
      /// General limit from P009O2, possibly changed by aplicaduplicidadeprazoouquantidade.
      /// </summary>
      private short AV14QtdMaxPermitida ;
      private short A24CaeCod ;
      private short A412CecQtdMaxI ;
      /// <summary>
      /// Per-category limit; zero means the category is rejected outright.
      /// </summary>
      private short AV10QtdPermitidoPorCategoria ;
      /// <summary>
      /// Set to zero before each run and passed by ref to aplicaduplicidadeprazoouquantidade; its
      /// value is not read afterwards.
      /// </summary>
      private short AV27QtdPrazoAuxiliar ;
      /// <summary>
      /// Count of rows whose category has flag "S"; it is compared with AV14QtdMaxPermitida only
      /// when the requested category also has "S".
      /// </summary>
      private short AV16QtdGeralRetiradas ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int A63EpiNroTomb ;
      private long A61EptNroSequ ;
      private string AV26ParmCodLeitor ;
      private string A51TiuCod ;
      private string AV20TipProcess ;
      private string AV21TipFuncao ;
      private string AV19TemErro ;
      private string AV18Mensagem ;
      private string scmdbuf ;
      private string AV23CaeNom ;
      private string A190CaeNom ;
      private string A1066CaeIndAcum ;
      private string AV24CaeIndAcumulaQuantidade ;
      private string A66EpiIndDevo ;
      private string A64EpiCodBibU ;
      private DateTime A579EpiDatDevP ;
      private DateTime AV11DatNula ;
      private bool n1066CaeIndAcum ;
      private IGxDataStore dsDefault ;
      private short aP1_UndCod ;
      private string aP2_TiuCod ;
      private short aP3_CaeCod ;
      private string aP4_TipProcess ;
      private string aP5_TipFuncao ;
      private string aP6_TemErro ;
      private string aP7_Mensagem ;
      private IDataStoreProvider pr_default ;
      private string[] P009O2_A51TiuCod ;
      private short[] P009O2_A16UndCod ;
      private short[] P009O2_A420CeuQtdMaxI ;
      private string[] P009O3_A51TiuCod ;
      private short[] P009O3_A24CaeCod ;
      private short[] P009O3_A16UndCod ;
      private short[] P009O3_A412CecQtdMaxI ;
      private short[] P009O4_A24CaeCod ;
      private string[] P009O4_A190CaeNom ;
      private string[] P009O4_A1066CaeIndAcum ;
      private bool[] P009O4_n1066CaeIndAcum ;
      private int[] P009O5_A5DocNro ;
      private short[] P009O5_A16UndCod ;
      private short[] P009O5_A17DoeNroSequ ;
      private int[] P009O5_A22DvoNroVolu ;
      private short[] P009O5_A23DvoNroTomo ;
      private string[] P009O5_A66EpiIndDevo ;
      private string[] P009O5_A64EpiCodBibU ;
      private DateTime[] P009O5_A579EpiDatDevP ;
      private short[] P009O5_A24CaeCod ;
      private string[] P009O5_A1066CaeIndAcum ;
      private bool[] P009O5_n1066CaeIndAcum ;
      private long[] P009O5_A61EptNroSequ ;
      private int[] P009O5_A63EpiNroTomb ;
   }

}
