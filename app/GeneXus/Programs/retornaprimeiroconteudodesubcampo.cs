/*
 * Looks up one subfield occurrence of a stored record by document, item, article, field sequence
 * and subfield sequence. It hands back the entity type and code stored on that occurrence,
 * together with the content that pmap025 returns for that pair. Callers use execute with out
 * parameters, or executeUdp, which returns only the content. The three outputs start as empty
 * strings, so a subfield with no matching row gives three empty strings. initialize must run
 * before executePrivate because it builds the buffers and the data store provider the query reads
 * into.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the first occurrence of one subfield of a stored record (document, item, article, field
   /// and subfield sequences of the MARC dictionary): the entity type and code the subfield points to,
   /// and its content read from that entity. All three are empty when the record has no such subfield.
   /// </summary>
   public class retornaprimeiroconteudodesubcampo : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections this instance opened.
      /// </summary>
      public retornaprimeiroconteudodesubcampo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and connections, so IsMain stays false and
      /// cleanup leaves those connections open for the caller.
      /// </summary>
      public retornaprimeiroconteudodesubcampo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Copies the five keys into fields and clears the outputs before initialize and
      /// executePrivate run. The outputs are read back from the fields afterwards, so they stay
      /// empty when no row matches.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           int aP1_ParmNroItem ,
                           short aP2_ParmNroArtigo ,
                           short aP3_ParmNroSeqCampo ,
                           short aP4_ParmNroSeqSubcampo ,
                           out string aP5_ScdTipEntidade ,
                           out string aP6_ScdCodEntidade ,
                           out string aP7_CvdValConteudo )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV9ParmNroItem = aP1_ParmNroItem;
         this.AV10ParmNroArtigo = aP2_ParmNroArtigo;
         this.AV11ParmNroSeqCampo = aP3_ParmNroSeqCampo;
         this.AV12ParmNroSeqSubcampo = aP4_ParmNroSeqSubcampo;
         this.AV13ScdTipEntidade = "" ;
         this.AV14ScdCodEntidade = "" ;
         this.AV15CvdValConteudo = "" ;
         initialize();
         executePrivate();
         aP5_ScdTipEntidade=this.AV13ScdTipEntidade;
         aP6_ScdCodEntidade=this.AV14ScdCodEntidade;
         aP7_CvdValConteudo=this.AV15CvdValConteudo;
      }

      /// <summary>
      /// Function-style form that returns the content, while type and code still come out through
      /// out parameters. The content's out slot is the private aP7 field.
      /// </summary>
      public string executeUdp( int aP0_ParmNroDocumento ,
                               int aP1_ParmNroItem ,
                               short aP2_ParmNroArtigo ,
                               short aP3_ParmNroSeqCampo ,
                               short aP4_ParmNroSeqSubcampo ,
                               out string aP5_ScdTipEntidade ,
                               out string aP6_ScdCodEntidade )
      {
         execute(aP0_ParmNroDocumento, aP1_ParmNroItem, aP2_ParmNroArtigo, aP3_ParmNroSeqCampo, aP4_ParmNroSeqSubcampo, out aP5_ScdTipEntidade, out aP6_ScdCodEntidade, out aP7_CvdValConteudo);
         return AV15CvdValConteudo ;
      }

      void executePrivate( )
      {
         AV13ScdTipEntidade = "";
         AV14ScdCodEntidade = "";
         AV15CvdValConteudo = "";
         /* Using cursor P00FA2 */
         pr_default.execute(0, new Object[] {AV8ParmNroDocumento, AV9ParmNroItem, AV10ParmNroArtigo, AV11ParmNroSeqCampo, AV12ParmNroSeqSubcampo});
         // A status of 101 ends the loop before any row is read, which is the no-match case.
         // Otherwise the buffers hold the first matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only index 0 is read: each buffer array has one slot, which the provider fills with
            // the current row.
            A248ScdTipEnti = P00FA2_A248ScdTipEnti[0];
            A249ScdCodEnti = P00FA2_A249ScdCodEnti[0];
            AV13ScdTipEntidade = A248ScdTipEnti;
            AV14ScdCodEntidade = A249ScdCodEnti;
            // The text itself lives in the entity the subfield points to.
            new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV15CvdValConteudo) ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The loop leaves after its first row with no readNext, so only the first matching
         // occurrence counts. Cursor 0 is closed here on both the match and the no-match path.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// exitApplication always runs, but connections close only when this instance created its own
      /// context. executePrivate calls this as its last step.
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

      public override void initialize( )
      {
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         // Ten one-slot arrays in the column order the cursor's result reader fills. Reordering
         // them would put columns into the wrong arrays.
         P00FA2_A245ScdNroSeqS = new short[1] ;
         P00FA2_A240CedNroSeqC = new short[1] ;
         P00FA2_A239CedNroArti = new short[1] ;
         P00FA2_A238CedNroItem = new int[1] ;
         P00FA2_A5DocNro = new int[1] ;
         P00FA2_A248ScdTipEnti = new string[] {""} ;
         P00FA2_A249ScdCodEnti = new string[] {""} ;
         P00FA2_A246ScdNroRepS = new short[1] ;
         P00FA2_A247ScdNroAgru = new short[1] ;
         P00FA2_A241CedNroRepC = new short[1] ;
         // The index in the outer array is the cursor number used by execute, getStatus and close,
         // so this buffer set belongs to cursor 0.
         pr_default = new DataStoreProvider(context, new retornaprimeiroconteudodesubcampo__default(),
            new Object[][] {
               new Object[] {
               P00FA2_A245ScdNroSeqS, P00FA2_A240CedNroSeqC, P00FA2_A239CedNroArti, P00FA2_A238CedNroItem, P00FA2_A5DocNro, P00FA2_A248ScdTipEnti, P00FA2_A249ScdCodEnti, P00FA2_A246ScdNroRepS, P00FA2_A247ScdNroAgru, P00FA2_A241CedNroRepC
               }
            }
         );
         // The error code on the shared context is reset before the query runs.
         context.Gx_err = 0;
      }

      private int AV8ParmNroDocumento ;
      private int AV9ParmNroItem ;
      private short AV10ParmNroArtigo ;
      private short AV11ParmNroSeqCampo ;
      private short AV12ParmNroSeqSubcampo ;
      private string AV13ScdTipEntidade ;
      private string AV14ScdCodEntidade ;
      private string AV15CvdValConteudo ;
      private string aP5_ScdTipEntidade ;
      private string aP6_ScdCodEntidade ;
      private string aP7_CvdValConteudo ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private short[] P00FA2_A245ScdNroSeqS ;
      private short[] P00FA2_A240CedNroSeqC ;
      private short[] P00FA2_A239CedNroArti ;
      private int[] P00FA2_A238CedNroItem ;
      private int[] P00FA2_A5DocNro ;
      private string[] P00FA2_A248ScdTipEnti ;
      private string[] P00FA2_A249ScdCodEnti ;
      private short[] P00FA2_A246ScdNroRepS ;
      private short[] P00FA2_A247ScdNroAgru ;
      private short[] P00FA2_A241CedNroRepC ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }


}
