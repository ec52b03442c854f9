/*
 * Counts the rows read between two dates, grouped by a year/month label, a type description and a
 * category picked by the visualization code, and stores the counts as JSON in the web session
 * under "BI_Multiacervo". executePrivate walks cursor 0 and, for each of its rows, walks cursor 1
 * with that row's sequence number and the unit code as parameters. Each inner row either adds one
 * to the matching group in the collection or appends a new group. execute runs this on the calling
 * thread, and executeSubmit runs it on a new instance from the thread pool. initialize must run
 * before executePrivate, because it creates the session, the collection and the data store
 * provider that fills the buffer arrays.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class gravasessaosdtacervogeralevolucaomensalemprestimos : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so IsMain is true and cleanup will close this context's
      /// connections.
      /// </summary>
      public gravasessaosdtacervogeralevolucaomensalemprestimos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gravasessaosdtacervogeralevolucaomensalemprestimos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( short aP0_ParmCodUnidade ,
                           DateTime aP1_ParmDatPeriodoInicial ,
                           DateTime aP2_ParmDatPeriodoFinal ,
                           string aP3_ParmTipVisualizacao )
      {
         this.AV9ParmCodUnidade = aP0_ParmCodUnidade;
         this.AV17ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AV18ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         this.AV46ParmTipVisualizacao = aP3_ParmTipVisualizacao;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The background run uses a new instance built by the parameterless constructor, so it gets
      /// its own context rather than the caller's. Parameters are copied and initialize is called
      /// before the work item is queued.
      /// </summary>
      public void executeSubmit( short aP0_ParmCodUnidade ,
                                 DateTime aP1_ParmDatPeriodoInicial ,
                                 DateTime aP2_ParmDatPeriodoFinal ,
                                 string aP3_ParmTipVisualizacao )
      {
         gravasessaosdtacervogeralevolucaomensalemprestimos objgravasessaosdtacervogeralevolucaomensalemprestimos;
         objgravasessaosdtacervogeralevolucaomensalemprestimos = new gravasessaosdtacervogeralevolucaomensalemprestimos();
         objgravasessaosdtacervogeralevolucaomensalemprestimos.AV9ParmCodUnidade = aP0_ParmCodUnidade;
         objgravasessaosdtacervogeralevolucaomensalemprestimos.AV17ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         objgravasessaosdtacervogeralevolucaomensalemprestimos.AV18ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         objgravasessaosdtacervogeralevolucaomensalemprestimos.AV46ParmTipVisualizacao = aP3_ParmTipVisualizacao;
         objgravasessaosdtacervogeralevolucaomensalemprestimos.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objgravasessaosdtacervogeralevolucaomensalemprestimos.executePrivateCatch ));
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // The old value is removed before any reading, so a run that stops before the final Set
         // leaves no earlier result in the session.
         AV16WebSession.Remove("BI_Multiacervo");
         AV42SdtRolConsultas.Clear();
         // Moves the final date to 23:59:59 of the same day, so an end bound on this value covers
         // that whole day: day D becomes D at 23:59:59, while the initial date is passed as given.
         AV47DthPeriodoFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV18ParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AV18ParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AV18ParmDatPeriodoFinal)), 23, 59, 59);
         pr_default.execute(0, new Object[] {AV17ParmDatPeriodoInicial, AV47DthPeriodoFinal});
         // Status 101 is the end-of-rows signal for the cursor, and each readNext at the bottom
         // refills index 0 of the P01BB2 arrays.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A787UsbCod = P01BB2_A787UsbCod[0];
            A883TiuCod = P01BB2_A883TiuCod[0];
            A364EptNroSequ = P01BB2_A364EptNroSequ[0];
            A362EptDatReti = P01BB2_A362EptDatReti[0];
            A884TiuDes = P01BB2_A884TiuDes[0];
            A930UsbDatNasc = P01BB2_A930UsbDatNasc[0];
            A960UsbTurma = P01BB2_A960UsbTurma[0];
            A883TiuCod = P01BB2_A883TiuCod[0];
            A930UsbDatNasc = P01BB2_A930UsbDatNasc[0];
            A960UsbTurma = P01BB2_A960UsbTurma[0];
            A884TiuDes = P01BB2_A884TiuDes[0];
            AV40EptDatRetirada = A362EptDatReti;
            AV37TiuDes = A884TiuDes;
            AV38UsbDatNascimento = A930UsbDatNasc;
            // The category depends on the visualization code. For "MI" it is an age band, for "MT"
            // the class value, and for "MG" both the type and the category become "Geral", so all
            // rows fall into one group per month. "ME" and "MP" are set per item in the inner
            // loop. Any other code keeps the category from the previous row, or "" on the first
            // row.
            if ( StringUtil.StrCmp(AV46ParmTipVisualizacao, "MI") == 0 )
            {
               S1164 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV46ParmTipVisualizacao, "MT") == 0 )
            {
               AV45DscIdadeOuTurma = A960UsbTurma;
            }
            else if ( StringUtil.StrCmp(AV46ParmTipVisualizacao, "MG") == 0 )
            {
               AV37TiuDes = "Geral";
               AV45DscIdadeOuTurma = "Geral";
            }
            // Builds the month label as year "/" zero-padded month, so year Y and month 3 give
            // "Y/03". The padding keeps every label at two month digits for the exact match below.
            AV29DscData = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV40EptDatRetirada)), 10, 0)) + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV40EptDatRetirada)), 10, 0)), 2, "0");
            // Cursor 1 is reopened for each outer row with that row's sequence number, so it must
            // be closed before the outer cursor advances.
            pr_default.execute(1, new Object[] {A364EptNroSequ, AV9ParmCodUnidade});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A258DocNro = P01BB3_A258DocNro[0];
               A281DoeNroSequ = P01BB3_A281DoeNroSequ[0];
               A317DvoNroVolu = P01BB3_A317DvoNroVolu[0];
               A316DvoNroTomo = P01BB3_A316DvoNroTomo[0];
               A79CaeCod = P01BB3_A79CaeCod[0];
               A922UndCod = P01BB3_A922UndCod[0];
               A353EpiCodBibU = P01BB3_A353EpiCodBibU[0];
               A84CaeNom = P01BB3_A84CaeNom[0];
               A1099EpiTipEmpr = P01BB3_A1099EpiTipEmpr[0];
               n1099EpiTipEmpr = P01BB3_n1099EpiTipEmpr[0];
               A359EpiNroTomb = P01BB3_A359EpiNroTomb[0];
               A79CaeCod = P01BB3_A79CaeCod[0];
               A84CaeNom = P01BB3_A84CaeNom[0];
               // "ME" takes the category from each inner row's name, so items of one outer row can
               // land in different groups.
               if ( StringUtil.StrCmp(AV46ParmTipVisualizacao, "ME") == 0 )
               {
                  AV45DscIdadeOuTurma = A84CaeNom;
               }
               if ( StringUtil.StrCmp(AV46ParmTipVisualizacao, "MP") == 0 )
               {
                  // Maps the one-letter kind to a label. Any value other than N, E, B or R,
                  // including an empty one, is grouped as "Tipo não previsto".
                  if ( StringUtil.StrCmp(A1099EpiTipEmpr, "N") == 0 )
                  {
                     AV45DscIdadeOuTurma = "Normal";
                  }
                  else if ( StringUtil.StrCmp(A1099EpiTipEmpr, "E") == 0 )
                  {
                     AV45DscIdadeOuTurma = "Especial";
                  }
                  else if ( StringUtil.StrCmp(A1099EpiTipEmpr, "B") == 0 )
                  {
                     AV45DscIdadeOuTurma = "Entre bibliotecas";
                  }
                  else if ( StringUtil.StrCmp(A1099EpiTipEmpr, "R") == 0 )
                  {
                     AV45DscIdadeOuTurma = "Renovação";
                  }
                  else
                  {
                     AV45DscIdadeOuTurma = "Tipo não previsto";
                  }
               }
               // Linear search of the collection, using a 1-based index. A group matches when the
               // trimmed month label, category and type all equal the current ones. The first
               // match is incremented and the search stops, so the work grows with the number of
               // groups already found.
               AV25IndAchouItem = "N";
               AV53GXV1 = 1;
               while ( AV53GXV1 <= AV42SdtRolConsultas.Count )
               {
                  AV43SdtItemConsultas = ((SdtSdtAcervoTipoDocumento)AV42SdtRolConsultas.Item(AV53GXV1));
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV43SdtItemConsultas.gxTpr_Acodes), StringUtil.Trim( AV29DscData)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV43SdtItemConsultas.gxTpr_Idides), StringUtil.Trim( AV45DscIdadeOuTurma)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV43SdtItemConsultas.gxTpr_Tiddes), StringUtil.Trim( AV37TiuDes)) == 0 ) )
                  {
                     AV43SdtItemConsultas.gxTpr_Qtditens = AV43SdtItemConsultas.gxTpr_Qtditens + 1;
                     AV25IndAchouItem = "S";
                     break;
                  }
                  AV53GXV1 = (int)(AV53GXV1+1);
               }
               // Nothing matched, so a new group starts at count 1. The name and the document and
               // copy counts stay empty or zero, because this procedure only fills Qtditens.
               if ( StringUtil.StrCmp(AV25IndAchouItem, "N") == 0 )
               {
                  AV43SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
                  AV43SdtItemConsultas.gxTpr_Tiddes = AV37TiuDes;
                  AV43SdtItemConsultas.gxTpr_Idides = AV45DscIdadeOuTurma;
                  AV43SdtItemConsultas.gxTpr_Acodes = AV29DscData;
                  AV43SdtItemConsultas.gxTpr_Sacnom = "";
                  AV43SdtItemConsultas.gxTpr_Qtddocumentos = 0;
                  AV43SdtItemConsultas.gxTpr_Qtdexemplares = 0;
                  AV43SdtItemConsultas.gxTpr_Qtditens = 1;
                  AV42SdtRolConsultas.Add(AV43SdtItemConsultas, 0);
               }
               pr_default.readNext(1);
            }
            // Closing cursor 1 here lets the next outer row execute it again with new parameters.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The session receives the whole collection as JSON only after both cursors are done. If
         // no rows were read, it holds an empty collection.
         AV16WebSession.Set("BI_Multiacervo", AV42SdtRolConsultas.ToJSonString());
         cleanup();
      }

      /// <summary>
      /// Works out the age at the row's date from the birth date, with its time part dropped, and
      /// maps it to a band. Age 7 gives "De 5 a 7", age 8 gives "De 8 a 10" and age 51 gives "De 51
      /// em diante". Any age of 4 or less, including a negative one, falls into "De 0 a 4".
      /// </summary>
      protected void S1164( )
      {
         GXt_dtime1 = DateTimeUtil.ResetTime( AV38UsbDatNascimento ) ;
         AV44ValIdade = (short)(DateTimeUtil.Age( GXt_dtime1, AV40EptDatRetirada));
         if ( AV44ValIdade <= 4 )
         {
            AV45DscIdadeOuTurma = "De 0 a 4";
         }
         else if ( ( AV44ValIdade > 4 ) && ( AV44ValIdade <= 7 ) )
         {
            AV45DscIdadeOuTurma = "De 5 a 7";
         }
         else if ( ( AV44ValIdade > 7 ) && ( AV44ValIdade <= 10 ) )
         {
            AV45DscIdadeOuTurma = "De 8 a 10";
         }
         else if ( ( AV44ValIdade > 10 ) && ( AV44ValIdade <= 15 ) )
         {
            AV45DscIdadeOuTurma = "De 11 a 15";
         }
         else if ( ( AV44ValIdade > 15 ) && ( AV44ValIdade <= 20 ) )
         {
            AV45DscIdadeOuTurma = "De 16 a 20";
         }
         else if ( ( AV44ValIdade > 20 ) && ( AV44ValIdade <= 50 ) )
         {
            AV45DscIdadeOuTurma = "De 21 a 50";
         }
         else if ( AV44ValIdade > 50 )
         {
            AV45DscIdadeOuTurma = "De 51 em diante";
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context, and
      /// exitApplication runs on every path that reaches here.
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
         AV16WebSession = new GxWebSession( context);
         // Collection of SdtSdtAcervoTipoDocumento groups. It starts empty for each run and is
         // emptied again at the start of executePrivate.
         AV42SdtRolConsultas = new GxObjectCollection( context, "SdtAcervoTipoDocumento", "Multiacervo", "SdtSdtAcervoTipoDocumento", "GeneXus.Programs");
         AV47DthPeriodoFinal = DateTime.MinValue;
         scmdbuf = "";
         P01BB2_A787UsbCod = new string[] {""} ;
         P01BB2_A883TiuCod = new string[] {""} ;
         P01BB2_A364EptNroSequ = new long[1] ;
         P01BB2_A362EptDatReti = new DateTime[] {DateTime.MinValue} ;
         P01BB2_A884TiuDes = new string[] {""} ;
         P01BB2_A930UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         P01BB2_A960UsbTurma = new string[] {""} ;
         A787UsbCod = "";
         A883TiuCod = "";
         A362EptDatReti = DateTime.MinValue;
         A884TiuDes = "";
         A930UsbDatNasc = DateTime.MinValue;
         A960UsbTurma = "";
         AV40EptDatRetirada = DateTime.MinValue;
         AV37TiuDes = "";
         AV38UsbDatNascimento = DateTime.MinValue;
         AV45DscIdadeOuTurma = "";
         AV29DscData = "";
         P01BB3_A258DocNro = new int[1] ;
         P01BB3_A281DoeNroSequ = new short[1] ;
         P01BB3_A317DvoNroVolu = new int[1] ;
         P01BB3_A316DvoNroTomo = new short[1] ;
         P01BB3_A79CaeCod = new short[1] ;
         P01BB3_A364EptNroSequ = new long[1] ;
         P01BB3_A922UndCod = new short[1] ;
         P01BB3_A353EpiCodBibU = new string[] {""} ;
         P01BB3_A84CaeNom = new string[] {""} ;
         P01BB3_A1099EpiTipEmpr = new string[] {""} ;
         P01BB3_n1099EpiTipEmpr = new bool[] {false} ;
         P01BB3_A359EpiNroTomb = new int[1] ;
         A353EpiCodBibU = "";
         A84CaeNom = "";
         A1099EpiTipEmpr = "";
         AV25IndAchouItem = "";
         AV43SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
         GXt_dtime1 = DateTime.MinValue;
         // Registers the buffer arrays for cursor 0 and cursor 1. They are matched to each
         // cursor's columns by position, so their order here decides which field each column lands
         // in. The fetched values are read back from index 0.
         pr_default = new DataStoreProvider(context, new gravasessaosdtacervogeralevolucaomensalemprestimos__default(),
            new Object[][] {
                new Object[] {
               P01BB2_A787UsbCod, P01BB2_A883TiuCod, P01BB2_A364EptNroSequ, P01BB2_A362EptDatReti, P01BB2_A884TiuDes, P01BB2_A930UsbDatNasc, P01BB2_A960UsbTurma
               }
               , new Object[] {
               P01BB3_A258DocNro, P01BB3_A281DoeNroSequ, P01BB3_A317DvoNroVolu, P01BB3_A316DvoNroTomo, P01BB3_A79CaeCod, P01BB3_A364EptNroSequ, P01BB3_A922UndCod, P01BB3_A353EpiCodBibU, P01BB3_A84CaeNom, P01BB3_A1099EpiTipEmpr,
               P01BB3_n1099EpiTipEmpr, P01BB3_A359EpiNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Unit code passed as the second parameter of cursor 1.
      /// </summary>
      private short AV9ParmCodUnidade ;
      private short A281DoeNroSequ ;
      private short A316DvoNroTomo ;
      private short A79CaeCod ;
      private short A922UndCod ;
      private short AV44ValIdade ;
      private int A258DocNro ;
      private int A317DvoNroVolu ;
      private int A359EpiNroTomb ;
      /// <summary>
      /// 1-based index used while searching the collection.
      /// </summary>
      private int AV53GXV1 ;
      private long A364EptNroSequ ;
      /// <summary>
      /// Visualization code: MI, MT, MG, ME or MP as handled in executePrivate.
      /// </summary>
      private string AV46ParmTipVisualizacao ;
      private string scmdbuf ;
      private string A787UsbCod ;
      private string A883TiuCod ;
      private string A884TiuDes ;
      private string A960UsbTurma ;
      private string AV37TiuDes ;
      /// <summary>
      /// Current category label. It is shared between the outer and inner loops and with S1164, and
      /// it keeps its value across rows unless a branch sets it.
      /// </summary>
      private string AV45DscIdadeOuTurma ;
      private string AV29DscData ;
      private string A353EpiCodBibU ;
      private string A84CaeNom ;
      private string A1099EpiTipEmpr ;
      /// <summary>
      /// "S" once a matching group was found for the current item, otherwise "N".
      /// </summary>
      private string AV25IndAchouItem ;
      private DateTime AV47DthPeriodoFinal ;
      private DateTime A362EptDatReti ;
      private DateTime AV40EptDatRetirada ;
      private DateTime GXt_dtime1 ;
      private DateTime AV17ParmDatPeriodoInicial ;
      private DateTime AV18ParmDatPeriodoFinal ;
      private DateTime A930UsbDatNasc ;
      private DateTime AV38UsbDatNascimento ;
      /// <summary>
      /// When true after S1164, executePrivate closes cursor 0 and returns before writing the
      /// session.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Flag fetched with A1099EpiTipEmpr by cursor 1. This procedure does not consult it.
      /// </summary>
      private bool n1099EpiTipEmpr ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01BB2_A787UsbCod ;
      private string[] P01BB2_A883TiuCod ;
      private long[] P01BB2_A364EptNroSequ ;
      private DateTime[] P01BB2_A362EptDatReti ;
      private string[] P01BB2_A884TiuDes ;
      private DateTime[] P01BB2_A930UsbDatNasc ;
      private string[] P01BB2_A960UsbTurma ;
      private int[] P01BB3_A258DocNro ;
      private short[] P01BB3_A281DoeNroSequ ;
      private int[] P01BB3_A317DvoNroVolu ;
      private short[] P01BB3_A316DvoNroTomo ;
      private short[] P01BB3_A79CaeCod ;
      private long[] P01BB3_A364EptNroSequ ;
      private short[] P01BB3_A922UndCod ;
      private string[] P01BB3_A353EpiCodBibU ;
      private string[] P01BB3_A84CaeNom ;
      private string[] P01BB3_A1099EpiTipEmpr ;
      private bool[] P01BB3_n1099EpiTipEmpr ;
      private int[] P01BB3_A359EpiNroTomb ;
      private GxWebSession AV16WebSession ;
      /// <summary>
      /// The attribute records the item type of the collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtAcervoTipoDocumento ))]
      private IGxCollection AV42SdtRolConsultas ;
      private SdtSdtAcervoTipoDocumento AV43SdtItemConsultas ;
   }
}
