/*
 * Returns the fields of one item and article of a document as a collection sorted by a text key.
 * paqp032 finds the document type, and retornacodigodicionariomarcdotipodocumento maps that type
 * to a dictionary code. Cursor 0 reads the field rows for the document, item and article. For each
 * row, cursor 1 fetches the label from that dictionary, and an entry is added holding the field's
 * sequence, its repetition and a key built from label plus repetition. The collection is sorted
 * once all rows are in, and executePrivate then calls cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GxClasses.Web;

namespace GeneXus.Programs {
   public class retornacamposordenadosdoregistrobibliografico : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context and loaded data stores; IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public retornacamposordenadosdoregistrobibliografico( )
      {
         /* Constructor for the main program */
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public retornacamposordenadosdoregistrobibliografico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection is created before the run, so a document with no matching field rows yields
      /// an empty collection. initialize must come before executePrivate because it builds the
      /// cursor buffers and the provider.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           int aP1_CedNroItem ,
                           short aP2_CedNroArtigo ,
                           out GXBaseCollection<SdtSdtCamposDoDocumento> aP3_SdtRolCampos )
      {
         this.AV10DocNro = aP0_DocNro;
         this.AV9CedNroItem = aP1_CedNroItem;
         this.AV8CedNroArtigo = aP2_CedNroArtigo;
         this.AV12SdtRolCampos = new GXBaseCollection<SdtSdtCamposDoDocumento>( context, "SdtCamposDoDocumento", "Multiacervo") ;
         initialize();
         executePrivate();
         aP3_SdtRolCampos=this.AV12SdtRolCampos;
      }

      public GXBaseCollection<SdtSdtCamposDoDocumento> executeUdp( int aP0_DocNro ,
                                                                   int aP1_CedNroItem ,
                                                                   short aP2_CedNroArtigo )
      {
         // The out argument only fills a sink field, and the result is read back from
         // AV12SdtRolCampos.
         execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArtigo, out aP3_SdtRolCampos);
         return AV12SdtRolCampos ;
      }

      /// <summary>
      /// The queued instance fills its own new collection on a pool thread. aP3_SdtRolCampos
      /// receives this instance's collection, not that one, so it does not carry the background
      /// result.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 int aP1_CedNroItem ,
                                 short aP2_CedNroArtigo ,
                                 out GXBaseCollection<SdtSdtCamposDoDocumento> aP3_SdtRolCampos )
      {
         retornacamposordenadosdoregistrobibliografico objretornacamposordenadosdoregistrobibliografico;
         objretornacamposordenadosdoregistrobibliografico = new retornacamposordenadosdoregistrobibliografico();
         objretornacamposordenadosdoregistrobibliografico.AV10DocNro = aP0_DocNro;
         objretornacamposordenadosdoregistrobibliografico.AV9CedNroItem = aP1_CedNroItem;
         objretornacamposordenadosdoregistrobibliografico.AV8CedNroArtigo = aP2_CedNroArtigo;
         objretornacamposordenadosdoregistrobibliografico.AV12SdtRolCampos = new GXBaseCollection<SdtSdtCamposDoDocumento>( context, "SdtCamposDoDocumento", "Multiacervo") ;
         objretornacamposordenadosdoregistrobibliografico.context.SetSubmitInitialConfig(context);
         objretornacamposordenadosdoregistrobibliografico.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornacamposordenadosdoregistrobibliografico);
         aP3_SdtRolCampos=this.AV12SdtRolCampos;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornacamposordenadosdoregistrobibliografico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The dictionary code found here is the key for every label lookup in cursor 1, so both
         // calls must come before the loop.
         new paqp032(context ).execute(  AV10DocNro, out  AV13TidCod, out  AV14TidDes) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV13TidCod, out  AV16TidCodDicionarioMarc, out  AV15TidCodArtigosDicionarioMarc) ;
         /* Using cursor P01812 */
         pr_default.execute(0, new Object[] {AV10DocNro, AV9CedNroItem, AV8CedNroArtigo});
         // Status 101 marks the end of the field rows for this document, item and article.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A243CedNroSeqC = P01812_A243CedNroSeqC[0];
            A242CedNroArti = P01812_A242CedNroArti[0];
            A241CedNroItem = P01812_A241CedNroItem[0];
            A5DocNro = P01812_A5DocNro[0];
            A417CedVal1Ind = P01812_A417CedVal1Ind[0];
            A244CedNroRepC = P01812_A244CedNroRepC[0];
            // Reset for each field, so a field with no dictionary entry gets "???" rather than the
            // label of the row before it.
            AV17DicNroEtiqueta = "???";
            /* Using cursor P01813 */
            pr_default.execute(1, new Object[] {AV16TidCodDicionarioMarc, A243CedNroSeqC});
            // Only the first dictionary row for this code and sequence is used, because the loop
            // breaks at once.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A199DicNroSequ = P01813_A199DicNroSequ[0];
               A198DicTipMate = P01813_A198DicTipMate[0];
               A201DicNroEtiq = P01813_A201DicNroEtiq[0];
               AV17DicNroEtiqueta = A201DicNroEtiq;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Each field row gets its own entry object.
            AV11SdtItemCampos = new SdtSdtCamposDoDocumento(context);
            AV11SdtItemCampos.gxTpr_Nroseqcampo = A243CedNroSeqC;
            AV11SdtItemCampos.gxTpr_Nrorepcampo = A244CedNroRepC;
            // The key is the label followed by the repetition number. Str formats the number to
            // width 3 with no decimals, and PadL fills it on the left with "0" to three
            // characters. Because the number always takes the same width, repetition 2 sorts
            // before 10 under label "245", which plain text "2" and "10" would not.
            AV11SdtItemCampos.gxTpr_Valordenacao = AV17DicNroEtiqueta + StringUtil.PadL( StringUtil.Str( (decimal)(A244CedNroRepC), 3, 0), 3, "0");
            AV12SdtRolCampos.Add(AV11SdtItemCampos, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Sorting happens once, after every row is added, so entries are returned in key order,
         // not in the order the cursor read them.
         AV12SdtRolCampos.Sort("ValOrdenacao");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone run closes the connections; a shared context stays open for its
         // caller.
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
      /// Each one-element array is the buffer that the provider fills for one column on every
      /// fetch, and the loop copies index 0 into the matching A fields.
      /// </summary>
      public override void initialize( )
      {
         AV13TidCod = "";
         AV14TidDes = "";
         AV16TidCodDicionarioMarc = "";
         AV15TidCodArtigosDicionarioMarc = "";
         scmdbuf = "";
         P01812_A243CedNroSeqC = new short[1] ;
         P01812_A242CedNroArti = new short[1] ;
         P01812_A241CedNroItem = new int[1] ;
         P01812_A5DocNro = new int[1] ;
         P01812_A417CedVal1Ind = new string[] {""} ;
         P01812_A244CedNroRepC = new short[1] ;
         A417CedVal1Ind = "";
         AV17DicNroEtiqueta = "";
         P01813_A199DicNroSequ = new short[1] ;
         P01813_A198DicTipMate = new string[] {""} ;
         P01813_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         AV11SdtItemCampos = new SdtSdtCamposDoDocumento(context);
         // Entry 0 of the outer array holds the buffers for cursor 0 and entry 1 holds those for
         // cursor 1. These match the numbers passed to execute, getStatus, readNext and close.
         pr_default = new DataStoreProvider(context, new retornacamposordenadosdoregistrobibliografico__default(),
            new Object[][] {
                new Object[] {
               P01812_A243CedNroSeqC, P01812_A242CedNroArti, P01812_A241CedNroItem, P01812_A5DocNro, P01812_A417CedVal1Ind, P01812_A244CedNroRepC
               }
               , new Object[] {
               P01813_A199DicNroSequ, P01813_A198DicTipMate, P01813_A201DicNroEtiq
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8CedNroArtigo ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A244CedNroRepC ;
      private short A199DicNroSequ ;
      private int AV10DocNro ;
      private int AV9CedNroItem ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private string AV13TidCod ;
      private string AV14TidDes ;
      private string AV16TidCodDicionarioMarc ;
      private string AV15TidCodArtigosDicionarioMarc ;
      private string scmdbuf ;
      private string A417CedVal1Ind ;
      /// <summary>
      /// Label of the current field, or "???" when the dictionary has no row for it.
      /// </summary>
      private string AV17DicNroEtiqueta ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01812_A243CedNroSeqC ;
      private short[] P01812_A242CedNroArti ;
      private int[] P01812_A241CedNroItem ;
      private int[] P01812_A5DocNro ;
      private string[] P01812_A417CedVal1Ind ;
      private short[] P01812_A244CedNroRepC ;
      private short[] P01813_A199DicNroSequ ;
      private string[] P01813_A198DicTipMate ;
      private string[] P01813_A201DicNroEtiq ;
      private GXBaseCollection<SdtSdtCamposDoDocumento> aP3_SdtRolCampos ;
      /// <summary>
      /// Result collection, filled one entry per field row and sorted by ValOrdenacao before it is
      /// returned.
      /// </summary>
      private GXBaseCollection<SdtSdtCamposDoDocumento> AV12SdtRolCampos ;
      private SdtSdtCamposDoDocumento AV11SdtItemCampos ;
   }

}
