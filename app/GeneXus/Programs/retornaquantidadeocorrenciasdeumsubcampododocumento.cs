/*
 * Counts how many times one subfield occurs under one tag for a given document, item and article.
 * executePrivate first gets the document's type code, then that type's two dictionary codes, and
 * picks one of them by item number. It then has pmap092 turn the tag and subfield codes, within
 * that dictionary, into two sequence numbers. Those numbers, together with the document, item and
 * article, are the five parameters of a single COUNT query, and its result is added to a zeroed
 * short. The __default helper builds that query once in a static array, binds the five parameters
 * in order and reads the count into a one-element buffer.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Win;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.WebSockets.SignalR;
using GeneXus.Xml;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that counts how many occurrences of one subfield a tag has in a catalogue entry,
   /// picked out by document, item and article numbers.
   /// </summary>
   public class retornaquantidadeocorrenciasdeumsubcampododocumento : GXProcedure
   {
      public retornaquantidadeocorrenciasdeumsubcampododocumento( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // A cloned context is used, and DisconnectAtCleanup is set, so this call gets its own
         // connection state instead of sharing the caller's.
         this.context = context.UtlClone();
         IsMain = false;
		 dsDefault = 	this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry point: it creates a new context and loads its data stores, and IsMain is
      /// true so that cleanup closes the connections this instance opened.
      /// </summary>
      public retornaquantidadeocorrenciasdeumsubcampododocumento( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = 	context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The five inputs are copied into fields and the result starts at 0. initialize then clears
      /// the dictionary strings and builds the provider, and only after that may executePrivate run
      /// the lookups and the query.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           int aP1_ParmNroItem ,
                           short aP2_ParmNroArtigo ,
                           string aP3_ParmNroEtiqueta ,
                           string aP4_ParmCodSubcampo ,
                           out short aP5_ParmQtdOcorrencias )
      {
         this.AV14ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV22ParmNroItem = aP1_ParmNroItem;
         this.AV23ParmNroArtigo = aP2_ParmNroArtigo;
         this.AV10ParmNroEtiqueta = aP3_ParmNroEtiqueta;
         this.AV12ParmCodSubcampo = aP4_ParmCodSubcampo;
         this.AV24ParmQtdOcorrencias = 0 ;
         initialize();
         executePrivate();
         aP5_ParmQtdOcorrencias=this.AV24ParmQtdOcorrencias;
      }

      /// <summary>
      /// aP5_ParmQtdOcorrencias serves only as the out target, and the count is returned from
      /// AV24ParmQtdOcorrencias, which execute has just filled.
      /// </summary>
      public short executeUdp( int aP0_ParmNroDocumento ,
                               int aP1_ParmNroItem ,
                               short aP2_ParmNroArtigo ,
                               string aP3_ParmNroEtiqueta ,
                               string aP4_ParmCodSubcampo )
      {
         execute(aP0_ParmNroDocumento, aP1_ParmNroItem, aP2_ParmNroArtigo, aP3_ParmNroEtiqueta, aP4_ParmCodSubcampo, out aP5_ParmQtdOcorrencias);
         return AV24ParmQtdOcorrencias ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 int aP1_ParmNroItem ,
                                 short aP2_ParmNroArtigo ,
                                 string aP3_ParmNroEtiqueta ,
                                 string aP4_ParmCodSubcampo ,
                                 out short aP5_ParmQtdOcorrencias )
      {
         retornaquantidadeocorrenciasdeumsubcampododocumento objretornaquantidadeocorrenciasdeumsubcampododocumento;
         objretornaquantidadeocorrenciasdeumsubcampododocumento = new retornaquantidadeocorrenciasdeumsubcampododocumento();
         objretornaquantidadeocorrenciasdeumsubcampododocumento.AV14ParmNroDocumento = aP0_ParmNroDocumento;
         objretornaquantidadeocorrenciasdeumsubcampododocumento.AV22ParmNroItem = aP1_ParmNroItem;
         objretornaquantidadeocorrenciasdeumsubcampododocumento.AV23ParmNroArtigo = aP2_ParmNroArtigo;
         objretornaquantidadeocorrenciasdeumsubcampododocumento.AV10ParmNroEtiqueta = aP3_ParmNroEtiqueta;
         objretornaquantidadeocorrenciasdeumsubcampododocumento.AV12ParmCodSubcampo = aP4_ParmCodSubcampo;
         objretornaquantidadeocorrenciasdeumsubcampododocumento.AV24ParmQtdOcorrencias = 0 ;
         objretornaquantidadeocorrenciasdeumsubcampododocumento.context.SetSubmitInitialConfig(context);
         objretornaquantidadeocorrenciasdeumsubcampododocumento.initialize();
         // Background submit: the out value is read from this instance, so it is still 0 when the
         // method returns.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaquantidadeocorrenciasdeumsubcampododocumento);
         aP5_ParmQtdOcorrencias=this.AV24ParmQtdOcorrencias;
      }

      /// <summary>
      /// Exceptions from the background copy are logged to the event log and swallowed, so
      /// executeSubmit's caller is never told that the count failed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaquantidadeocorrenciasdeumsubcampododocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The document's type chooses the dictionary, and the dictionary turns the tag and
         // subfield codes into the sequence numbers that the count query filters on.
         new retornatipodedocumento(context ).execute(  AV14ParmNroDocumento, out  AV19TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV19TidCod, out  AV21TidCodDicionarioMarc, out  AV20TidCodArtigosDicionarioMarc) ;
         // Item 0 means the document-level entry and uses the type's main dictionary; any other
         // item uses the articles dictionary.
         if ( 0 == AV22ParmNroItem )
         {
            AV25CodDicionario = AV21TidCodDicionarioMarc;
         }
         else
         {
            AV25CodDicionario = AV20TidCodArtigosDicionarioMarc;
         }
         // pmap092 takes the chosen dictionary code, the tag and the subfield code, and returns
         // two shorts: the tag's sequence number and the subfield's sequence number. These become
         // the fourth and fifth query parameters.
         new pmap092(context ).execute(  AV25CodDicionario,  AV10ParmNroEtiqueta,  AV12ParmCodSubcampo, out  AV11DicNroSequencia, out  AV13DisNroSequenciaSubcampo) ;
         // COUNT(*) returns one row even when nothing matches, so the result is 0 and not empty;
         // counts above 32767 do not fit the short result.
         AV24ParmQtdOcorrencias = 0;
         /* Using cursor P01S82 */
         pr_default.execute(0, new Object[] {AV14ParmNroDocumento, AV22ParmNroItem, AV23ParmNroArtigo, AV11DicNroSequencia, AV13DisNroSequenciaSubcampo});
         // Only element 0 of the buffer is read, because the COUNT query yields a single row that
         // getResults writes there.
         cV24ParmQtdOcorrencias = P01S82_AV24ParmQtdOcorrencias[0];
         pr_default.close(0);
         // The count is added to the 0 set above, so the result is just the count; for example, 3
         // matching rows give 0 + 3 = 3.
         this.AV24ParmQtdOcorrencias = (short)(this.AV24ParmQtdOcorrencias+cV24ParmQtdOcorrencias);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; with a
         // passed-in context the cloned context from the constructor is in use.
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
         AV19TidCod = "";
         AV21TidCodDicionarioMarc = "";
         AV20TidCodArtigosDicionarioMarc = "";
         AV25CodDicionario = "";
         scmdbuf = "";
         // One-element buffer that the provider hands to getResults as buf[0], which receives the
         // COUNT value.
         P01S82_AV24ParmQtdOcorrencias = new short[1] ;
         pr_default = new DataStoreProvider(context, new retornaquantidadeocorrenciasdeumsubcampododocumento__default(),
            new Object[][] {
                new Object[] {
               P01S82_AV24ParmQtdOcorrencias
               }
            }
         );
         // The error code is cleared so that a failure left on the context from an earlier call is
         // not reported as a failure of this one.
         context.Gx_err = 0;
      }

      private short AV23ParmNroArtigo ;
      private short AV24ParmQtdOcorrencias ;
      private short AV11DicNroSequencia ;
      private short AV13DisNroSequenciaSubcampo ;
      private short cV24ParmQtdOcorrencias ;
      private int AV14ParmNroDocumento ;
      private int AV22ParmNroItem ;
      private string AV10ParmNroEtiqueta ;
      private string AV12ParmCodSubcampo ;
      private string AV19TidCod ;
      private string AV21TidCodDicionarioMarc ;
      private string AV20TidCodArtigosDicionarioMarc ;
      private string AV25CodDicionario ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01S82_AV24ParmQtdOcorrencias ;
      private short aP5_ParmQtdOcorrencias ;
   }

   /// <summary>
   /// Data store helper for this procedure: it holds the one count query, binds its parameters and
   /// reads its result back into the procedure's buffer.
   /// </summary>
   public class retornaquantidadeocorrenciasdeumsubcampododocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are made sure to exist before a single ForEachCursor is built over the
      /// count query, which is cursor number 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on first use and then shared by every instance of this
    /// helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01S82;
          // The order and types here must match setParameters and the query text: two Int32 values
          // (document and item) and then three Int16 values (article, tag sequence and subfield
          // sequence).
          prmP01S82 = new Object[] {
          new ParDef("AV14ParmNroDocumento",GXType.Int32,6,0) ,
          new ParDef("AV22ParmNroItem",GXType.Int32,6,0) ,
          new ParDef("AV23ParmNroArtigo",GXType.Int16,4,0) ,
          new ParDef("AV11DicNroSequencia",GXType.Int16,4,0) ,
          new ParDef("AV13DisNroSequenciaSubcampo",GXType.Int16,3,0)
          };
          // The filter matches document, item, article, tag sequence and subfield sequence, so
          // item and article must be 0 to count document-level occurrences.
          def = new CursorDef[] {
              new CursorDef("P01S82", "SELECT COUNT(*) FROM MAT012 WHERE (DocNro = :AV14ParmNroDocumento and CedNroItem = :AV22ParmNroItem and CedNroArti = :AV23ParmNroArtigo and CedNroSeqC = :AV11DicNroSequencia) AND (ScdNroSeqS = :AV13DisNroSequenciaSubcampo) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01S82,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Column 1 of the single result row is read as a short into buf[0][0], which is the array
    /// registered in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Only cursor 0 is handled, so any other cursor number reads or binds nothing.
       switch ( cursor )
       {
             case 0 :
                // Positions 1 to 5 follow the order of the object array that executePrivate
                // passes, and each cast expects the type declared for that position in prmP01S82.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
       }
    }

 }

}
