/*
 * Builds a summary of a library collection for one unit and date period, broken down by document
 * type, language, knowledge area and subarea, and stores it in the web session. executePrivate
 * reads document types from one cursor. For each type it walks the language list from
 * cargaidiomasemsdtparabi, and for each language it walks areas and their subareas. At each
 * combination S111 counts documents, copies and item rows, and S121 appends an entry when any item
 * row was counted. Extra passes repeat the count with subarea 0 and with area and subarea 0.
 * initialize must run before executePrivate, because it creates the collections, row buffers and
 * cursor provider.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   /// <summary>
   /// AV fields hold working values, A fields hold the current row's columns, and P01A9x arrays are
   /// the row buffers the cursors fill. All of them are shared by executePrivate, S111 and S121
   /// instead of being passed as arguments.
   /// </summary>
   public class gravasessaosdtacervogeralareaconhecimentosubarea : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates its own context and data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public gravasessaosdtacervogeralareaconhecimentosubarea() {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from other procedures: it reuses the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public gravasessaosdtacervogeralareaconhecimentosubarea( IGxContext context) {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( ) {
      }

      /// <summary>
      /// Runs synchronously on the calling thread. The two period bounds are only used by the
      /// innermost item query in S111.
      /// </summary>
      public void execute(short aP0_ParmCodUnidade ,
                          DateTime aP1_ParmDatPeriodoInicial ,
                          DateTime aP2_ParmDatPeriodoFinal )
      {
         this.AV14ParmCodUnidade = aP0_ParmCodUnidade;
         this.AV16ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AV15ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work in the background. A new standalone instance receives the arguments and
      /// the caller's submit configuration and is initialized here. Its executePrivate then runs on
      /// a pool thread, so this method returns before the session value is written.
      /// </summary>
      public void executeSubmit(short aP0_ParmCodUnidade ,
                                DateTime aP1_ParmDatPeriodoInicial ,
                                DateTime aP2_ParmDatPeriodoFinal )
      {
         gravasessaosdtacervogeralareaconhecimentosubarea objgravasessaosdtacervogeralareaconhecimentosubarea;
         objgravasessaosdtacervogeralareaconhecimentosubarea = new gravasessaosdtacervogeralareaconhecimentosubarea();
         objgravasessaosdtacervogeralareaconhecimentosubarea.AV14ParmCodUnidade = aP0_ParmCodUnidade;
         objgravasessaosdtacervogeralareaconhecimentosubarea.AV16ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         objgravasessaosdtacervogeralareaconhecimentosubarea.AV15ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         objgravasessaosdtacervogeralareaconhecimentosubarea.context.SetSubmitInitialConfig(context);
         objgravasessaosdtacervogeralareaconhecimentosubarea.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgravasessaosdtacervogeralareaconhecimentosubarea);
               }

      /// <summary>
      /// stateInfo is the instance built by executeSubmit, and that instance's executePrivate is
      /// the one that runs, not this object's.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravasessaosdtacervogeralareaconhecimentosubarea)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The previous summary is removed before the rebuild and set again only at the normal
         // end, so the key is not filled with partial results during the loops.
         AV25WebSession.Remove("BI_Multiacervo");
         AV23SdtRolAcervoTipoDocumento.Clear();
         AV10DataNula = DateTime.MinValue;
         // Fills AV27SdtRolIdioma with the language list. The inner loops run once per entry, so
         // an empty list gives an empty collection in the session.
         new cargaidiomasemsdtparabi(context ).execute( out  AV27SdtRolIdioma);
         /* Using cursor P01A92 */
         pr_default.execute(0);
         // Each type's code and description are kept in AV fields: S111 filters on the code, and
         // S121 labels entries with the description.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P01A92_A1TidCod[0];
            A942TidDes = P01A92_A942TidDes[0];
            AV24TidCod = A1TidCod;
            AV29TidDes = A942TidDes;
            AV33GXV1 = 1;
            // AV33GXV1 indexes the language collection from 1 to Count.
            while ( AV33GXV1 <= AV27SdtRolIdioma.Count )
            {
               AV26SdtItemIdioma = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV27SdtRolIdioma.Item(AV33GXV1));
               // The key is cut to its first three characters to form the language code used by
               // S111, and the text is cut to 30 characters for the entry label.
               AV11IdiCod = StringUtil.Substring( AV26SdtItemIdioma.gxTpr_Chave, 1, 3);
               AV28IdiDes = StringUtil.Substring( AV26SdtItemIdioma.gxTpr_Conteudo, 1, 30);
               /* Using cursor P01A93 */
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A7AcoNro = P01A93_A7AcoNro[0];
                  n7AcoNro = P01A93_n7AcoNro[0];
                  A192AcoDes = P01A93_A192AcoDes[0];
                  AV9AcoNro = A7AcoNro;
                  AV8AcoDes = A192AcoDes;
                  /* Using cursor P01A94 */
                  pr_default.execute(2, new Object[] {n7AcoNro, A7AcoNro});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A8SacNro = P01A94_A8SacNro[0];
                     n8SacNro = P01A94_n8SacNro[0];
                     A127SacNom = P01A94_A127SacNom[0];
                     AV21SacNro = A8SacNro;
                     AV20SacNom = A127SacNom;
                     // S111 reads AV24TidCod, AV11IdiCod, AV9AcoNro and AV21SacNro, and S121 then
                     // reads the labels and the counters S111 left. The two calls must therefore
                     // follow in this order, after these fields are set.
                     S111 ();
                     // Each early exit closes the cursor opened at its own nesting level before
                     // calling cleanup.
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        cleanup();
                        return  ;
                     }
                     S121 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        cleanup();
                        return  ;
                     }
                     pr_default.readNext(2);
                  }
                  // After the area's subareas, one more pass counts with subarea 0 under the label
                  // "Sem subárea". AV9AcoNro still holds the current area at this point.
                  pr_default.close(2);
                  AV21SacNro = 0;
                  AV20SacNom = "Sem subárea";
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return  ;
                  }
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return  ;
                  }
                  pr_default.readNext(1);
               }
               // After all areas, one pass with area and subarea both 0 is counted for the current
               // type and language. The labels set here are overwritten when the next language's
               // areas are read.
               pr_default.close(1);
               AV21SacNro = 0;
               AV20SacNom = "Sem subárea";
               AV9AcoNro = 0;
               AV8AcoDes = "Sem área de conhecimento";
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               AV33GXV1 = (int)(AV33GXV1+1);
            }
            // The type cursor advances only after every language has been handled for the current
            // type.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The whole collection is serialised once, after every loop has finished.
         AV25WebSession.Set("BI_Multiacervo", AV23SdtRolAcervoTipoDocumento.ToJSonString(false));
         cleanup();
      }

      /// <summary>
      /// Counts at three levels. QtdItens is every item row found. QtdExemplares is the number of
      /// copies with at least one item row. QtdDocumentos is the number of documents with at least
      /// one such copy. For example, one document with copies having 3 and 0 item rows gives items
      /// 3, copies 1 and documents 1.
      /// </summary>
      protected void S111( )
      {
         /* 'ACHATOTAISITENS' Routine */
         AV17QtdDocumentos = 0;
         // The counters are reset for every combination because S121 reads them right after this
         // routine.
         AV18QtdExemplares = 0;
         AV19QtdItens = 0;
         /* Using cursor P01A95 */
         pr_default.execute(3, new Object[] {AV24TidCod, AV11IdiCod, AV9AcoNro, AV21SacNro});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A5DocNro = P01A95_A5DocNro[0];
            A8SacNro = P01A95_A8SacNro[0];
            n8SacNro = P01A95_n8SacNro[0];
            A7AcoNro = P01A95_A7AcoNro[0];
            n7AcoNro = P01A95_n7AcoNro[0];
            A2IdiCod = P01A95_A2IdiCod[0];
            n2IdiCod = P01A95_n2IdiCod[0];
            A1TidCod = P01A95_A1TidCod[0];
            A506DocInd1 = P01A95_A506DocInd1[0];
            // The document flag starts at "N" for each document and is set by any copy that has
            // item rows.
            AV12IndAchouExemplar = "N";
            // Dynamic parameters for cursor 4 are registered just before it executes, in the same
            // pass over each document.
            pr_default.dynParam(4, new Object[]{ new Object[]{
                                                 AV14ParmCodUnidade ,
                                                 A16UndCod ,
                                                 A5DocNro } ,
                                                 new int[]{
                                                 2, 2, 3
                                                 }
            });
            /* Using cursor P01A96 */
            pr_default.execute(4, new Object[] {A5DocNro, AV14ParmCodUnidade});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A17DoeNroSequ = P01A96_A17DoeNroSequ[0];
               A16UndCod = P01A96_A16UndCod[0];
               A519DoeCampo1L = P01A96_A519DoeCampo1L[0];
               // The copy flag starts at "N" for each copy.
               AV13IndAchouItem = "N";
               /* Using cursor P01A97 */
               pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV16ParmDatPeriodoInicial, AV15ParmDatPeriodoFinal, AV10DataNula});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A28DvoDatEfet = P01A97_A28DvoDatEfet[0];
                  A542DvoDatbaix = P01A97_A542DvoDatbaix[0];
                  A22DvoNroVolu = P01A97_A22DvoNroVolu[0];
                  A23DvoNroTomo = P01A97_A23DvoNroTomo[0];
                  // Each item row adds one to the item total, while the copy itself is counted at
                  // most once.
                  AV19QtdItens = (int)(AV19QtdItens+1);
                  AV13IndAchouItem = "S";
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               // A copy counts as soon as it has one item row, and it also marks its document as
               // found.
               if ( StringUtil.StrCmp(AV13IndAchouItem, "S") == 0 )
               {
                  AV18QtdExemplares = (int)(AV18QtdExemplares+1);
                  AV12IndAchouExemplar = "S";
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // A document counts once if any of its copies had item rows.
            if ( StringUtil.StrCmp(AV12IndAchouExemplar, "S") == 0 )
            {
               AV17QtdDocumentos = (int)(AV17QtdDocumentos+1);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// An entry is written only when QtdItens is above zero, which also implies at least one copy
      /// and one document. Combinations with no item rows in the period leave no entry.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVARITEM' Routine */
         if ( AV19QtdItens > 0 )
         {
            // A new SDT is created for each entry and filled from the current labels and counters.
            AV22SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
            AV22SdtItemAcervoTipoDocumento.gxTpr_Tiddes = AV29TidDes;
            AV22SdtItemAcervoTipoDocumento.gxTpr_Idides = AV28IdiDes;
            AV22SdtItemAcervoTipoDocumento.gxTpr_Acodes = AV8AcoDes;
            AV22SdtItemAcervoTipoDocumento.gxTpr_Sacnom = AV20SacNom;
            AV22SdtItemAcervoTipoDocumento.gxTpr_Qtddocumentos = AV17QtdDocumentos;
            AV22SdtItemAcervoTipoDocumento.gxTpr_Qtdexemplares = AV18QtdExemplares;
            AV22SdtItemAcervoTipoDocumento.gxTpr_Qtditens = AV19QtdItens;
            AV23SdtRolAcervoTipoDocumento.Add(AV22SdtItemAcervoTipoDocumento, 0);
         }
      }

      /// <summary>
      /// Every exit path of executePrivate ends here. Connections are closed only for standalone
      /// instances, while exitApplication is called in both cases.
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
      /// Prepares the session handle, both collections, the row buffers and the cursor provider.
      /// execute and executeSubmit call it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV25WebSession = context.GetSession();
         AV23SdtRolAcervoTipoDocumento = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         AV10DataNula = DateTime.MinValue;
         AV27SdtRolIdioma = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         scmdbuf = "";
         // Each buffer array has one element, which a cursor fills on execute and readNext and the
         // loops then copy into the A fields.
         P01A92_A1TidCod = new string[] {""} ;
         P01A92_A942TidDes = new string[] {""} ;
         A1TidCod = "";
         A942TidDes = "";
         AV24TidCod = "";
         AV29TidDes = "";
         AV26SdtItemIdioma = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         AV11IdiCod = "";
         AV28IdiDes = "";
         P01A93_A7AcoNro = new short[1] ;
         P01A93_n7AcoNro = new bool[] {false} ;
         P01A93_A192AcoDes = new string[] {""} ;
         A192AcoDes = "";
         AV8AcoDes = "";
         P01A94_A7AcoNro = new short[1] ;
         P01A94_n7AcoNro = new bool[] {false} ;
         P01A94_A8SacNro = new short[1] ;
         P01A94_n8SacNro = new bool[] {false} ;
         P01A94_A127SacNom = new string[] {""} ;
         A127SacNom = "";
         AV20SacNom = "";
         P01A95_A5DocNro = new int[1] ;
         P01A95_A8SacNro = new short[1] ;
         P01A95_n8SacNro = new bool[] {false} ;
         P01A95_A7AcoNro = new short[1] ;
         P01A95_n7AcoNro = new bool[] {false} ;
         P01A95_A2IdiCod = new string[] {""} ;
         P01A95_n2IdiCod = new bool[] {false} ;
         P01A95_A1TidCod = new string[] {""} ;
         P01A95_A506DocInd1 = new string[] {""} ;
         A2IdiCod = "";
         A506DocInd1 = "";
         AV12IndAchouExemplar = "";
         P01A96_A5DocNro = new int[1] ;
         P01A96_A17DoeNroSequ = new short[1] ;
         P01A96_A16UndCod = new short[1] ;
         P01A96_A519DoeCampo1L = new string[] {""} ;
         A519DoeCampo1L = "";
         AV13IndAchouItem = "";
         P01A97_A5DocNro = new int[1] ;
         P01A97_A16UndCod = new short[1] ;
         P01A97_A17DoeNroSequ = new short[1] ;
         P01A97_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01A97_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01A97_A22DvoNroVolu = new int[1] ;
         P01A97_A23DvoNroTomo = new short[1] ;
         A28DvoDatEfet = DateTime.MinValue;
         A542DvoDatbaix = DateTime.MinValue;
         AV22SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
         // The buffer groups are listed in cursor order, so a group's position is the number
         // passed to execute, readNext and close: 0 for document types up to 5 for item rows.
         // Reordering the groups would send rows into the wrong buffers.
         pr_default = new DataStoreProvider(context, new gravasessaosdtacervogeralareaconhecimentosubarea__default(),
            new Object[][] {
                new Object[] {
               P01A92_A1TidCod, P01A92_A942TidDes
               }
               , new Object[] {
               P01A93_A7AcoNro, P01A93_A192AcoDes
               }
               , new Object[] {
               P01A94_A7AcoNro, P01A94_A8SacNro, P01A94_A127SacNom
               }
               , new Object[] {
               P01A95_A5DocNro, P01A95_A8SacNro, P01A95_n8SacNro, P01A95_A7AcoNro, P01A95_n7AcoNro, P01A95_A2IdiCod, P01A95_n2IdiCod, P01A95_A1TidCod, P01A95_A506DocInd1
               }
               , new Object[] {
               P01A96_A5DocNro, P01A96_A17DoeNroSequ, P01A96_A16UndCod, P01A96_A519DoeCampo1L
               }
               , new Object[] {
               P01A97_A5DocNro, P01A97_A16UndCod, P01A97_A17DoeNroSequ, P01A97_A28DvoDatEfet, P01A97_A542DvoDatbaix, P01A97_A22DvoNroVolu, P01A97_A23DvoNroTomo
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The unit code goes to the copy query and to cursor 4's dynamic parameters.
      /// </summary>
      private short AV14ParmCodUnidade ;
      private short A7AcoNro ;
      private short AV9AcoNro ;
      private short A8SacNro ;
      private short AV21SacNro ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      /// <summary>
      /// A 1-based position in AV27SdtRolIdioma.
      /// </summary>
      private int AV33GXV1 ;
      private int AV17QtdDocumentos ;
      private int AV18QtdExemplares ;
      private int AV19QtdItens ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A942TidDes ;
      private string AV24TidCod ;
      private string AV29TidDes ;
      private string AV11IdiCod ;
      private string AV28IdiDes ;
      private string A192AcoDes ;
      private string AV8AcoDes ;
      private string A127SacNom ;
      private string AV20SacNom ;
      private string A2IdiCod ;
      private string A506DocInd1 ;
      /// <summary>
      /// The flags hold "S" or "N" and are compared with StrCmp.
      /// </summary>
      private string AV12IndAchouExemplar ;
      private string A519DoeCampo1L ;
      private string AV13IndAchouItem ;
      private DateTime AV16ParmDatPeriodoInicial ;
      private DateTime AV15ParmDatPeriodoFinal ;
      /// <summary>
      /// The minimum date passed to the item query alongside the period bounds.
      /// </summary>
      private DateTime AV10DataNula ;
      private DateTime A28DvoDatEfet ;
      private DateTime A542DvoDatbaix ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private bool returnInSub ;
      private bool n2IdiCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers, bound to the cursors in initialize.
      /// </summary>
      private string[] P01A92_A1TidCod ;
      private string[] P01A92_A942TidDes ;
      private short[] P01A93_A7AcoNro ;
      private bool[] P01A93_n7AcoNro ;
      private string[] P01A93_A192AcoDes ;
      private short[] P01A94_A7AcoNro ;
      private bool[] P01A94_n7AcoNro ;
      private short[] P01A94_A8SacNro ;
      private bool[] P01A94_n8SacNro ;
      private string[] P01A94_A127SacNom ;
      private int[] P01A95_A5DocNro ;
      private short[] P01A95_A8SacNro ;
      private bool[] P01A95_n8SacNro ;
      private short[] P01A95_A7AcoNro ;
      private bool[] P01A95_n7AcoNro ;
      private string[] P01A95_A2IdiCod ;
      private bool[] P01A95_n2IdiCod ;
      private string[] P01A95_A1TidCod ;
      private string[] P01A95_A506DocInd1 ;
      private int[] P01A96_A5DocNro ;
      private short[] P01A96_A17DoeNroSequ ;
      private short[] P01A96_A16UndCod ;
      private string[] P01A96_A519DoeCampo1L ;
      private int[] P01A97_A5DocNro ;
      private short[] P01A97_A16UndCod ;
      private short[] P01A97_A17DoeNroSequ ;
      private DateTime[] P01A97_A28DvoDatEfet ;
      private DateTime[] P01A97_A542DvoDatbaix ;
      private int[] P01A97_A22DvoNroVolu ;
      private short[] P01A97_A23DvoNroTomo ;
      /// <summary>
      /// The web session whose "BI_Multiacervo" key receives the JSON summary.
      /// </summary>
      private GeneXus.Http.IGxSession AV25WebSession ;
      /// <summary>
      /// Summary entries appended by S121 and serialised at the end of executePrivate.
      /// </summary>
      private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV23SdtRolAcervoTipoDocumento ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV27SdtRolIdioma ;
      private SdtSdtAcervoTipoDocumento AV22SdtItemAcervoTipoDocumento ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV26SdtItemIdioma ;
   }

}
