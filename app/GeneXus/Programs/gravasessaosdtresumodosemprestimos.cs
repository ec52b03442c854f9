/*
 * Builds a loan summary for a date range and stores it as JSON in the web session under
 * "BI_Multiacervo". The outer cursor reads loans withdrawn between the start date and the last
 * second of the end date. For each loan, the inner cursor reads its items, passing the loan
 * sequence and the unit code. Each item is counted into a group keyed by user type description,
 * language description, an age band or class, and the first three characters of the subject code.
 * The work runs through execute, or through executeSubmit on a pool thread, and initialize must
 * run first because it creates the session handle, the collection and the cursor buffers.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System.Collections.Generic;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object holding all loop state in fields, so one instance serves one run.
   /// </summary>
   public class gravasessaosdtresumodosemprestimos : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and sets IsMain, so cleanup will close
      /// that context's database connections.
      /// </summary>
      public gravasessaosdtresumodosemprestimos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context, and IsMain false leaves
      /// the connections open for the caller.
      /// </summary>
      public gravasessaosdtresumodosemprestimos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: the parameters are copied into fields before initialize, which does not
      /// touch them, so executePrivate sees them.
      /// </summary>
      public void execute( short aP0_ParmCodUnidade ,
                           DateTime aP1_ParmDatPeriodoInicial ,
                           DateTime aP2_ParmDatPeriodoFinal ,
                           String aP3_ParmTipVisualizacao )
      {
         this.AV18ParmCodUnidade = aP0_ParmCodUnidade;
         this.AV20ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AV19ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         this.AV34ParmTipVisualizacao = aP3_ParmTipVisualizacao;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: a separate instance gets its own context configured from this one and is
      /// queued on the thread pool, so this call returns before the summary is written and the
      /// result is only visible later in the session.
      /// </summary>
      public void executeSubmit( short aP0_ParmCodUnidade ,
                                 DateTime aP1_ParmDatPeriodoInicial ,
                                 DateTime aP2_ParmDatPeriodoFinal ,
                                 String aP3_ParmTipVisualizacao )
      {
         gravasessaosdtresumodosemprestimos objgravasessaosdtresumodosemprestimos;
         objgravasessaosdtresumodosemprestimos = new gravasessaosdtresumodosemprestimos();
         objgravasessaosdtresumodosemprestimos.AV18ParmCodUnidade = aP0_ParmCodUnidade;
         objgravasessaosdtresumodosemprestimos.AV20ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         objgravasessaosdtresumodosemprestimos.AV19ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         objgravasessaosdtresumodosemprestimos.AV34ParmTipVisualizacao = aP3_ParmTipVisualizacao;
         objgravasessaosdtresumodosemprestimos.context.SetSubmitInitialConfig(context);
         objgravasessaosdtresumodosemprestimos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgravasessaosdtresumodosemprestimos);
      }

      /// <summary>
      /// stateInfo is the queued instance from executeSubmit, not this object.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gravasessaosdtresumodosemprestimos)stateInfo).executePrivate();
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
         // Removing the key first means that while the loops run, or if an exception stops them,
         // the session holds no summary rather than an older one.
         AV33WebSession.Remove("BI_Multiacervo");
         AV27SdtRolConsultas.Clear();
         // The end date is widened to 23:59:59 of that day so loans timestamped during the final
         // day still fall inside the range; an end date of any day becomes that day at 23:59:59.
         AV37DthPeriodoFinal = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV19ParmDatPeriodoFinal)), (int)(DateTimeUtil.Month( AV19ParmDatPeriodoFinal)), (int)(DateTimeUtil.Day( AV19ParmDatPeriodoFinal)), 23, 59, 59);
         /* Using cursor P01BE2 */
         pr_default.execute(0, new Object[] {AV20ParmDatPeriodoInicial, AV37DthPeriodoFinal});
         // The provider reports status 101 once no row is left, which ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each read overwrites element 0 of the buffer arrays registered in initialize, so the
            // values are copied into fields before the next read replaces them.
            A52UsbCod = P01BE2_A52UsbCod[0];
            A51TiuCod = P01BE2_A51TiuCod[0];
            A61EptNroSequ = P01BE2_A61EptNroSequ[0];
            A62EptDatReti = P01BE2_A62EptDatReti[0];
            A956TiuDes = P01BE2_A956TiuDes[0];
            A992UsbDatNasc = P01BE2_A992UsbDatNasc[0];
            A1019UsbTurma = P01BE2_A1019UsbTurma[0];
            A51TiuCod = P01BE2_A51TiuCod[0];
            A992UsbDatNasc = P01BE2_A992UsbDatNasc[0];
            A1019UsbTurma = P01BE2_A1019UsbTurma[0];
            A956TiuDes = P01BE2_A956TiuDes[0];
            AV38EptDatRetirada = A62EptDatReti;
            AV30TiuDes = A956TiuDes;
            AV31UsbDatNascimento = A992UsbDatNasc;
            AV32UsbTurma = A1019UsbTurma;
            // Picks the third grouping key part: "EI" computes an age band, "ET" uses the class;
            // any other value leaves it unchanged, so it keeps the empty string from initialize or
            // the previous loan's value.
            if ( StringUtil.StrCmp(AV34ParmTipVisualizacao, "EI") == 0 )
            {
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV34ParmTipVisualizacao, "ET") == 0 )
            {
               AV35DscIdadeOuTurma = A1019UsbTurma;
            }
            /* Using cursor P01BE3 */
            pr_default.execute(1, new Object[] {A61EptNroSequ, AV18ParmCodUnidade});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A5DocNro = P01BE3_A5DocNro[0];
               A2IdiCod = P01BE3_A2IdiCod[0];
               n2IdiCod = P01BE3_n2IdiCod[0];
               A16UndCod = P01BE3_A16UndCod[0];
               A64EpiCodBibU = P01BE3_A64EpiCodBibU[0];
               A13DocCodAssu = P01BE3_A13DocCodAssu[0];
               A668IdiDes = P01BE3_A668IdiDes[0];
               A63EpiNroTomb = P01BE3_A63EpiNroTomb[0];
               A2IdiCod = P01BE3_A2IdiCod[0];
               n2IdiCod = P01BE3_n2IdiCod[0];
               A13DocCodAssu = P01BE3_A13DocCodAssu[0];
               A668IdiDes = P01BE3_A668IdiDes[0];
               // With the 1-based StringUtil.Substring, a subject code such as "813.4" gives
               // "813", so all items under the same three-character class share a group.
               AV17NroClassificacao = StringUtil.Substring( A13DocCodAssu, 1, 3);
               AV13IdiDes = A668IdiDes;
               // Flag that records whether a matching group was found, as "N" or "S".
               AV14IndAchou = "N";
               AV43GXV1 = 1;
               // Linear search over the collection with 1-based Item indexes, so the cost grows
               // with the number of groups for every item read.
               while ( AV43GXV1 <= AV27SdtRolConsultas.Count )
               {
                  AV26SdtItemConsultas = ((SdtSdtAcervoTipoDocumento)AV27SdtRolConsultas.Item(AV43GXV1));
                  if ( ( StringUtil.StrCmp(AV26SdtItemConsultas.gxTpr_Tiddes, AV30TiuDes) == 0 ) && ( StringUtil.StrCmp(AV26SdtItemConsultas.gxTpr_Idides, AV13IdiDes) == 0 ) && ( StringUtil.StrCmp(AV26SdtItemConsultas.gxTpr_Acodes, AV35DscIdadeOuTurma) == 0 ) && ( StringUtil.StrCmp(AV26SdtItemConsultas.gxTpr_Sacnom, AV17NroClassificacao) == 0 ) )
                  {
                     // Each match raises the item count by one, and the break stops at the first
                     // match. Since a group is created only when none matches, each key
                     // combination occurs at most once.
                     AV26SdtItemConsultas.gxTpr_Qtditens = (int)(AV26SdtItemConsultas.gxTpr_Qtditens+1);
                     AV14IndAchou = "S";
                     if (true) break;
                  }
                  AV43GXV1 = (int)(AV43GXV1+1);
               }
               if ( StringUtil.StrCmp(AV14IndAchou, "N") == 0 )
               {
                  // A new group starts with one item, while its document and copy counts are set
                  // to 0 and are not computed by this procedure.
                  AV26SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
                  AV26SdtItemConsultas.gxTpr_Tiddes = AV30TiuDes;
                  AV26SdtItemConsultas.gxTpr_Idides = AV13IdiDes;
                  AV26SdtItemConsultas.gxTpr_Acodes = AV35DscIdadeOuTurma;
                  AV26SdtItemConsultas.gxTpr_Sacnom = AV17NroClassificacao;
                  AV26SdtItemConsultas.gxTpr_Qtddocumentos = 0;
                  AV26SdtItemConsultas.gxTpr_Qtdexemplares = 0;
                  AV26SdtItemConsultas.gxTpr_Qtditens = 1;
                  AV27SdtRolConsultas.Add(AV26SdtItemConsultas, 0);
               }
               // The inner cursor is advanced to the end and closed before the outer cursor moves
               // on, so cursor 1 can be executed again with the next loan's sequence.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The whole collection is serialized into the session only after both loops finish, so
         // readers never see a partial summary.
         AV33WebSession.Set("BI_Multiacervo", AV27SdtRolConsultas.ToJSonString(false));
         cleanup();
      }

      /// <summary>
      /// Maps the borrower's age on the withdrawal date, not today, to a text band; the birth
      /// date's time is reset first. For example, someone aged 9 when borrowing gets "De 8 a 10",
      /// and someone aged 51 gets "De 51 em diante".
      /// </summary>
      protected void S111( )
      {
         GXt_dtime1 = DateTimeUtil.ResetTime( AV31UsbDatNascimento ) ;
         AV36ValIdade = (short)(DateTimeUtil.Age(GXt_dtime1,AV38EptDatRetirada));
         // Testing "not greater than 4" places ages 0 to 4 in the first band, together with any
         // negative age from a birth date after the withdrawal.
         if ( ! ( AV36ValIdade > 4 ) )
         {
            AV35DscIdadeOuTurma = "De 0 a 4";
         }
         else if ( ( AV36ValIdade > 4 ) && ( AV36ValIdade <= 7 ) )
         {
            AV35DscIdadeOuTurma = "De 5 a 7";
         }
         else if ( ( AV36ValIdade > 7 ) && ( AV36ValIdade <= 10 ) )
         {
            AV35DscIdadeOuTurma = "De 8 a 10";
         }
         else if ( ( AV36ValIdade > 10 ) && ( AV36ValIdade <= 15 ) )
         {
            AV35DscIdadeOuTurma = "De 11 a 15";
         }
         else if ( ( AV36ValIdade > 15 ) && ( AV36ValIdade <= 20 ) )
         {
            AV35DscIdadeOuTurma = "De 16 a 20";
         }
         else if ( ( AV36ValIdade > 20 ) && ( AV36ValIdade <= 50 ) )
         {
            AV35DscIdadeOuTurma = "De 21 a 50";
         }
         else if ( AV36ValIdade > 50 )
         {
            AV35DscIdadeOuTurma = "De 51 em diante";
         }
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context. A nested call leaves them
      /// to the caller.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the session handle, the result collection and the one-element buffers. Every run
      /// must call it before executePrivate, because the provider built at its end is bound to
      /// these array instances.
      /// </summary>
      public override void initialize( )
      {
         AV33WebSession = context.GetSession();
         AV27SdtRolConsultas = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         AV37DthPeriodoFinal = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P01BE2_A52UsbCod = new string[] {""} ;
         P01BE2_A51TiuCod = new string[] {""} ;
         P01BE2_A61EptNroSequ = new long[1] ;
         P01BE2_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
         P01BE2_A956TiuDes = new string[] {""} ;
         P01BE2_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         P01BE2_A1019UsbTurma = new string[] {""} ;
         A52UsbCod = "";
         A51TiuCod = "";
         A62EptDatReti = (DateTime)(DateTime.MinValue);
         A956TiuDes = "";
         A992UsbDatNasc = DateTime.MinValue;
         A1019UsbTurma = "";
         AV38EptDatRetirada = (DateTime)(DateTime.MinValue);
         AV30TiuDes = "";
         AV31UsbDatNascimento = (DateTime)(DateTime.MinValue);
         AV32UsbTurma = "";
         AV35DscIdadeOuTurma = "";
         P01BE3_A5DocNro = new int[1] ;
         P01BE3_A2IdiCod = new string[] {""} ;
         P01BE3_n2IdiCod = new bool[] {false} ;
         P01BE3_A61EptNroSequ = new long[1] ;
         P01BE3_A16UndCod = new short[1] ;
         P01BE3_A64EpiCodBibU = new string[] {""} ;
         P01BE3_A13DocCodAssu = new string[] {""} ;
         P01BE3_A668IdiDes = new string[] {""} ;
         P01BE3_A63EpiNroTomb = new int[1] ;
         A2IdiCod = "";
         A64EpiCodBibU = "";
         A13DocCodAssu = "";
         A668IdiDes = "";
         AV17NroClassificacao = "";
         AV13IdiDes = "";
         AV14IndAchou = "";
         AV26SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
         GXt_dtime1 = DateTime.MinValue;
         // The provider fills these arrays by position for cursor 0 and cursor 1. The order of
         // each array list must match the columns the matching cursor returns.
         pr_default = new DataStoreProvider(context, new gravasessaosdtresumodosemprestimos__default(),
            new Object[][] {
                new Object[] {
               P01BE2_A52UsbCod, P01BE2_A51TiuCod, P01BE2_A61EptNroSequ, P01BE2_A62EptDatReti, P01BE2_A956TiuDes, P01BE2_A992UsbDatNasc, P01BE2_A1019UsbTurma
               }
               , new Object[] {
               P01BE3_A5DocNro, P01BE3_A2IdiCod, P01BE3_n2IdiCod, P01BE3_A61EptNroSequ, P01BE3_A16UndCod, P01BE3_A64EpiCodBibU, P01BE3_A13DocCodAssu, P01BE3_A668IdiDes, P01BE3_A63EpiNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18ParmCodUnidade ;
      private short A16UndCod ;
      private short AV36ValIdade ;
      private int A5DocNro ;
      private int A63EpiNroTomb ;
      private int AV43GXV1 ;
      private long A61EptNroSequ ;
      private string AV34ParmTipVisualizacao ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A51TiuCod ;
      private string A956TiuDes ;
      private string A1019UsbTurma ;
      private string AV30TiuDes ;
      private string AV32UsbTurma ;
      /// <summary>
      /// Third part of the grouping key, kept across loans because it is only reassigned for "EI"
      /// or "ET".
      /// </summary>
      private string AV35DscIdadeOuTurma ;
      private string A2IdiCod ;
      private string A64EpiCodBibU ;
      private string A13DocCodAssu ;
      private string A668IdiDes ;
      private string AV17NroClassificacao ;
      private string AV13IdiDes ;
      private string AV14IndAchou ;
      private DateTime AV37DthPeriodoFinal ;
      private DateTime A62EptDatReti ;
      private DateTime AV38EptDatRetirada ;
      private DateTime GXt_dtime1 ;
      private DateTime AV20ParmDatPeriodoInicial ;
      private DateTime AV19ParmDatPeriodoFinal ;
      private DateTime A992UsbDatNasc ;
      private DateTime AV31UsbDatNascimento ;
      private bool returnInSub ;
      private bool n2IdiCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01BE2_A52UsbCod ;
      private string[] P01BE2_A51TiuCod ;
      private long[] P01BE2_A61EptNroSequ ;
      private DateTime[] P01BE2_A62EptDatReti ;
      private string[] P01BE2_A956TiuDes ;
      private DateTime[] P01BE2_A992UsbDatNasc ;
      private string[] P01BE2_A1019UsbTurma ;
      private int[] P01BE3_A5DocNro ;
      private string[] P01BE3_A2IdiCod ;
      private bool[] P01BE3_n2IdiCod ;
      private long[] P01BE3_A61EptNroSequ ;
      private short[] P01BE3_A16UndCod ;
      private string[] P01BE3_A64EpiCodBibU ;
      private string[] P01BE3_A13DocCodAssu ;
      private string[] P01BE3_A668IdiDes ;
      private int[] P01BE3_A63EpiNroTomb ;
      /// <summary>
      /// One entry per distinct key combination, whose item count grows as matching items are read.
      /// </summary>
      private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV27SdtRolConsultas ;
      private SdtSdtAcervoTipoDocumento AV26SdtItemConsultas ;
      private IGxSession AV33WebSession ;
   }

}
