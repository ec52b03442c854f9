/*
 * Lists the documents linked to a given document number, with each one's number and trimmed title,
 * as a collection of SdtSdtEstruturaDocumentoArquivistico items. The procedure runs one cursor
 * over SecaoDoSubgrupoSerieDoc through the helper class at the end of the file. The helper
 * supplies the SQL text and copies each row into one-element buffer arrays owned by the procedure.
 * The caller's text flag decides whether documents whose check by
 * indicasedocumentoarquivisticopossuifilhos returns "N" are left out. initialize must run before
 * executePrivate, because it creates those buffers and the data store provider that fills them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Mail;
using System.Threading;
namespace GeneXus.Programs
{
   /// <summary>
   /// Callers can run it inline through execute or executeUdp, or on a pool thread through
   /// executeSubmit.
   /// </summary>
   public class retornaestruturadescendentededocumentoarquivistico : GXProcedure
   {
      /// <summary>
      /// Uses the caller's context, and IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public retornaestruturadescendentededocumentoarquivistico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Builds its own context and loads the data stores, and IsMain is true, so cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public retornaestruturadescendentededocumentoarquivistico( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Takes the document number and a text flag, runs the query and hands back the filled
      /// collection through the out parameter.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           string aP1_ParmIndIncluItemDocumental ,
                           out GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> aP2_SdtRolDocumentosArquivistico )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV13ParmIndIncluItemDocumental = aP1_ParmIndIncluItemDocumental;
         // A new collection on each call, so results from an earlier call on the same instance are
         // not returned again.
         this.AV12SdtRolDocumentosArquivistico = new GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico>( context, "SdtEstruturaDocumentoArquivistico", "Multiacervo") ;
         initialize();
         executePrivate();
         aP2_SdtRolDocumentosArquivistico=this.AV12SdtRolDocumentosArquivistico;
      }

      public GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> executeUdp( int aP0_ParmNroDocumento ,
                                                                                string aP1_ParmIndIncluItemDocumental )
      {
         // Routes the out value into the aP2 field and returns the same collection that execute
         // filled.
         execute(aP0_ParmNroDocumento, aP1_ParmIndIncluItemDocumental, out aP2_SdtRolDocumentosArquivistico);
         return AV12SdtRolDocumentosArquivistico ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 string aP1_ParmIndIncluItemDocumental ,
                                 out GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> aP2_SdtRolDocumentosArquivistico )
      {
         // A separate instance gets the parameters, so the worker thread keeps its own cursor
         // buffers and state apart from this object.
         retornaestruturadescendentededocumentoarquivistico objretornaestruturadescendentededocumentoarquivistico;
         objretornaestruturadescendentededocumentoarquivistico = new retornaestruturadescendentededocumentoarquivistico();
         objretornaestruturadescendentededocumentoarquivistico.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         objretornaestruturadescendentededocumentoarquivistico.AV13ParmIndIncluItemDocumental = aP1_ParmIndIncluItemDocumental;
         objretornaestruturadescendentededocumentoarquivistico.AV12SdtRolDocumentosArquivistico = new GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico>( context, "SdtEstruturaDocumentoArquivistico", "Multiacervo") ;
         // Copies the submit settings from the calling context into the new instance's context
         // before the work is queued.
         objretornaestruturadescendentededocumentoarquivistico.context.SetSubmitInitialConfig(context);
         objretornaestruturadescendentededocumentoarquivistico.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaestruturadescendentededocumentoarquivistico);
         aP2_SdtRolDocumentosArquivistico=this.AV12SdtRolDocumentosArquivistico;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaestruturadescendentededocumentoarquivistico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Shared by the inline and submitted paths, and it ends in cleanup, so each instance runs
      /// this only once.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P01GH2 */
         AV12SdtRolDocumentosArquivistico.Clear();
         // Turns the number into text for the char entity column. Str pads it to six places and
         // Trim removes the padding, so 42 becomes "42".
         AV16ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumento), 6, 0));
         // The parameters go in the same order as the ParDef list: the entity text first, then the
         // number. The number is excluded, so the document never lists itself.
         pr_default.execute(0, new Object[] {AV16ScdCodEntidade, AV8ParmNroDocumento});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each pass reads the row the provider just copied into element 0 of every buffer
            // array.
            A5DocNro = P01GH2_A5DocNro[0];
            A249ScdCodEnti = P01GH2_A249ScdCodEnti[0];
            A248ScdTipEnti = P01GH2_A248ScdTipEnti[0];
            A241CedNroItem = P01GH2_A241CedNroItem[0];
            A242CedNroArti = P01GH2_A242CedNroArti[0];
            A243CedNroSeqC = P01GH2_A243CedNroSeqC[0];
            A244CedNroRepC = P01GH2_A244CedNroRepC[0];
            A245ScdNroAgru = P01GH2_A245ScdNroAgru[0];
            A246ScdNroSeqS = P01GH2_A246ScdNroSeqS[0];
            A247ScdNroRepS = P01GH2_A247ScdNroRepS[0];
            // Defaults to adding the row. Only a caller flag of "N" triggers the per-document
            // check. So flag "S" adds every row, while flag "N" drops rows whose check returns
            // "N".
            AV15IndAdicionaDocumento = "S";
            if ( StringUtil.StrCmp(AV13ParmIndIncluItemDocumental, "N") == 0 )
            {
               new indicasedocumentoarquivisticopossuifilhos(context ).execute(  A5DocNro, out  AV14IndPossuiFilhos) ;
               if ( StringUtil.StrCmp(AV14IndPossuiFilhos, "N") == 0 )
               {
                  AV15IndAdicionaDocumento = "N";
               }
            }
            if ( StringUtil.StrCmp(AV15IndAdicionaDocumento, "S") == 0 )
            {
               AV11SdtItemDocumentosArquivistico = new SdtSdtEstruturaDocumentoArquivistico(context);
               AV11SdtItemDocumentosArquivistico.gxTpr_Docnro = A5DocNro;
               GXt_char1 = "";
               // Fetches the title by document number. Trim removes the padding before the title
               // is stored on the item.
               new retornatitulosubtitulodedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
               AV11SdtItemDocumentosArquivistico.gxTpr_Doctitulo = StringUtil.Trim( GXt_char1);
               AV12SdtRolDocumentosArquivistico.Add(AV11SdtItemDocumentosArquivistico, 0);
            }
            // Moves to the next row. The loop condition reads the status this call sets.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Always runs, and IsMain alone decides whether connections close, because a shared
         // context belongs to the caller.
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
      /// Sets every variable and buffer to empty, then builds pr_default over these buffers.
      /// </summary>
      public override void initialize( )
      {
         AV16ScdCodEntidade = "";
         scmdbuf = "";
         P01GH2_A5DocNro = new int[1] ;
         P01GH2_A249ScdCodEnti = new string[] {""} ;
         P01GH2_A248ScdTipEnti = new string[] {""} ;
         P01GH2_A241CedNroItem = new int[1] ;
         P01GH2_A242CedNroArti = new short[1] ;
         P01GH2_A243CedNroSeqC = new short[1] ;
         P01GH2_A244CedNroRepC = new short[1] ;
         P01GH2_A245ScdNroAgru = new short[1] ;
         P01GH2_A246ScdNroSeqS = new short[1] ;
         P01GH2_A247ScdNroRepS = new short[1] ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         AV15IndAdicionaDocumento = "";
         AV14IndPossuiFilhos = "";
         AV11SdtItemDocumentosArquivistico = new SdtSdtEstruturaDocumentoArquivistico(context);
         GXt_char1 = "";
         // The order of the arrays is the buf index order used in getResultsForRealHandle, and it
         // must follow the SELECT column order.
         pr_default = new DataStoreProvider(context, new retornaestruturadescendentededocumentoarquivistico__default(),
            new Object[][] {
                new Object[] {
               P01GH2_A5DocNro, P01GH2_A249ScdCodEnti, P01GH2_A248ScdTipEnti, P01GH2_A241CedNroItem, P01GH2_A242CedNroArti, P01GH2_A243CedNroSeqC, P01GH2_A244CedNroRepC, P01GH2_A245ScdNroAgru, P01GH2_A246ScdNroSeqS, P01GH2_A247ScdNroRepS
               }
            }
         );
         // Clears any error code left on the context before the query runs.
         context.Gx_err = 0;
      }

      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A245ScdNroAgru ;
      private short A246ScdNroSeqS ;
      private short A247ScdNroRepS ;
      private int AV8ParmNroDocumento ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private string AV13ParmIndIncluItemDocumental ;
      private string AV16ScdCodEntidade ;
      private string scmdbuf ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string AV15IndAdicionaDocumento ;
      private string AV14IndPossuiFilhos ;
      private string GXt_char1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the cursor overwrites with each fetched row.
      /// </summary>
      private int[] P01GH2_A5DocNro ;
      private string[] P01GH2_A249ScdCodEnti ;
      private string[] P01GH2_A248ScdTipEnti ;
      private int[] P01GH2_A241CedNroItem ;
      private short[] P01GH2_A242CedNroArti ;
      private short[] P01GH2_A243CedNroSeqC ;
      private short[] P01GH2_A244CedNroRepC ;
      private short[] P01GH2_A245ScdNroAgru ;
      private short[] P01GH2_A246ScdNroSeqS ;
      private short[] P01GH2_A247ScdNroRepS ;
      /// <summary>
      /// Only the target for the out argument in executeUdp. The value is read back from
      /// AV12SdtRolDocumentosArquivistico.
      /// </summary>
      private GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> aP2_SdtRolDocumentosArquivistico ;
      private GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> AV12SdtRolDocumentosArquivistico ;
      private SdtSdtEstruturaDocumentoArquivistico AV11SdtItemDocumentosArquivistico ;
   }

   /// <summary>
   /// Gives the provider the cursor definition and copies the reader columns into the procedure's
   /// buffers.
   /// </summary>
   public class retornaestruturadescendentededocumentoarquivistico__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built on the first getCursors call and reused by every later
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01GH2;
            // Widths follow the columns: 15 characters for the entity code and six digits for the
            // number.
            prmP01GH2 = new Object[] {
            new ParDef("AV16ScdCodEntidade",GXType.Char,15,0) ,
            new ParDef("AV8ParmNroDocumento",GXType.Int32,6,0)
            };
            // NOLOCK reads without shared locks, so rows from transactions that have not committed
            // can show up. The ORDER BY sets the order of the items in the returned collection.
            def= new CursorDef[] {
                new CursorDef("P01GH2", "SELECT [DocNro], [ScdCodEnti], [ScdTipEnti], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS] FROM [SecaoDoSubgrupoSerieDoc] WITH (NOLOCK) WHERE ([ScdCodEnti] = @AV16ScdCodEntidade) AND ([DocNro] <> @AV8ParmNroDocumento) ORDER BY [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS], [DocNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GH2,0,GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public override void getResultsForRealHandle( int cursor ,
                                                    IFieldGetter rdr ,
                                                    Object[] buf )
      {
         switch ( cursor )
         {
               // Reader positions start at 1 and follow the SELECT list. The string lengths 15 and
               // 3 match the two char columns.
               case 0 :
                  ((int[]) buf[0])[0] = rdr.getInt(1);
                  ((string[]) buf[1])[0] = rdr.getString(2, 15);
                  ((string[]) buf[2])[0] = rdr.getString(3, 3);
                  ((int[]) buf[3])[0] = rdr.getInt(4);
                  ((short[]) buf[4])[0] = rdr.getShort(5);
                  ((short[]) buf[5])[0] = rdr.getShort(6);
                  ((short[]) buf[6])[0] = rdr.getShort(7);
                  ((short[]) buf[7])[0] = rdr.getShort(8);
                  ((short[]) buf[8])[0] = rdr.getShort(9);
                  ((short[]) buf[9])[0] = rdr.getShort(10);
                  break;
         }
      }

   }

}
