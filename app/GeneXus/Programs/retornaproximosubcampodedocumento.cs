/*
 * Finds the next subcampo to offer for one item and article of a document. It collects the campo
 * and subcampo pairs the document already has, takes the highest one by their joined sort key, and
 * returns the first pair in the chosen dictionary that sorts after it. The document row decides
 * which dictionary applies, based on whether the item number is zero. execute and executeUdp do
 * the work on the caller's thread, while executeSubmit does it on a pool thread with a new
 * instance. initialize must run before executePrivate, and cleanup closes connections only when
 * the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class retornaproximosubcampodedocumento : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates a context, loads the data stores and
      /// sets IsMain, so cleanup later closes the connections it opened.
      /// </summary>
      public retornaproximosubcampodedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls the procedure: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public retornaproximosubcampodedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The inputs are copied into fields before initialize and executePrivate run, and the
      /// outputs are read back from fields afterwards, so these steps must stay in this order. When
      /// no dictionary pair follows the last pair found, the outputs keep the defaults set at the
      /// start of executePrivate.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           int aP1_CedNroItem ,
                           short aP2_CedNroArtigo ,
                           out string aP3_ParmCodCampo ,
                           out string aP4_ParmCodSubcampo )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV11CedNroItem = aP1_CedNroItem;
         this.AV12CedNroArtigo = aP2_CedNroArtigo;
         this.AV9ParmCodCampo = "" ;
         this.AV10ParmCodSubcampo = "" ;
         initialize();
         executePrivate();
         aP3_ParmCodCampo=this.AV9ParmCodCampo;
         aP4_ParmCodSubcampo=this.AV10ParmCodSubcampo;
      }

      /// <summary>
      /// Does the same work as execute, but returns the subcampo and passes the campo back through
      /// the out parameter. The subcampo out value from execute is stored in a field.
      /// </summary>
      public string executeUdp( int aP0_DocNro ,
                                int aP1_CedNroItem ,
                                short aP2_CedNroArtigo ,
                                out string aP3_ParmCodCampo )
      {
         execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArtigo, out aP3_ParmCodCampo, out aP4_ParmCodSubcampo);
         return AV10ParmCodSubcampo ;
      }

      /// <summary>
      /// The work runs on a new instance queued to the thread pool with this context's submit
      /// configuration, so this call returns without waiting. The out values are read from this
      /// instance's fields at that moment, not from the queued object.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 int aP1_CedNroItem ,
                                 short aP2_CedNroArtigo ,
                                 out string aP3_ParmCodCampo ,
                                 out string aP4_ParmCodSubcampo )
      {
         retornaproximosubcampodedocumento objretornaproximosubcampodedocumento;
         objretornaproximosubcampodedocumento = new retornaproximosubcampodedocumento();
         objretornaproximosubcampodedocumento.AV8DocNro = aP0_DocNro;
         objretornaproximosubcampodedocumento.AV11CedNroItem = aP1_CedNroItem;
         objretornaproximosubcampodedocumento.AV12CedNroArtigo = aP2_CedNroArtigo;
         objretornaproximosubcampodedocumento.AV9ParmCodCampo = "" ;
         objretornaproximosubcampodedocumento.AV10ParmCodSubcampo = "" ;
         objretornaproximosubcampodedocumento.context.SetSubmitInitialConfig(context);
         objretornaproximosubcampodedocumento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaproximosubcampodedocumento);
         aP3_ParmCodCampo=this.AV9ParmCodCampo;
         aP4_ParmCodSubcampo=this.AV10ParmCodSubcampo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaproximosubcampodedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // These defaults are what the caller gets when no dictionary pair sorts after the last
         // pair already in the document.
         AV9ParmCodCampo = "";
         AV10ParmCodSubcampo = "a";
         /* Using cursor P018Y2 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // Only the first document row is used, because the loop breaks after one pass. If there
         // is no row, the dictionary code stays empty as set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P018Y2_A1TidCod[0];
            A5DocNro = P018Y2_A5DocNro[0];
            A506DocInd1 = P018Y2_A506DocInd1[0];
            A939TidCodDici = P018Y2_A939TidCodDici[0];
            A938TidCodArti = P018Y2_A938TidCodArti[0];
            A939TidCodDici = P018Y2_A939TidCodDici[0];
            A938TidCodArti = P018Y2_A938TidCodArti[0];
            // An item number of zero selects the first dictionary code column, and any other item
            // number selects the second.
            if ( 0 == AV11CedNroItem )
            {
               AV17TidCodDicionarioMarc = A939TidCodDici;
            }
            else
            {
               AV17TidCodDicionarioMarc = A938TidCodArti;
            }
            break;
         }
         pr_default.close(0);
         /* Using cursor P018Y3 */
         pr_default.execute(1, new Object[] {AV8DocNro, AV11CedNroItem, AV12CedNroArtigo});
         // For each subfield row of this document, item and article, the inner cursor looks up its
         // campo and subcampo codes in the chosen dictionary using the two sequence numbers. Only
         // the first match is taken, and a row with no match adds nothing to the list.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A246ScdNroSeqS = P018Y3_A246ScdNroSeqS[0];
            A243CedNroSeqC = P018Y3_A243CedNroSeqC[0];
            A242CedNroArti = P018Y3_A242CedNroArti[0];
            A241CedNroItem = P018Y3_A241CedNroItem[0];
            A5DocNro = P018Y3_A5DocNro[0];
            A248ScdTipEnti = P018Y3_A248ScdTipEnti[0];
            A247ScdNroRepS = P018Y3_A247ScdNroRepS[0];
            A245ScdNroAgru = P018Y3_A245ScdNroAgru[0];
            A244CedNroRepC = P018Y3_A244CedNroRepC[0];
            /* Using cursor P018Y4 */
            pr_default.execute(2, new Object[] {AV17TidCodDicionarioMarc, A243CedNroSeqC, A246ScdNroSeqS});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A199DicNroSequ = P018Y4_A199DicNroSequ[0];
               A202DisNroSequ = P018Y4_A202DisNroSequ[0];
               A198DicTipMate = P018Y4_A198DicTipMate[0];
               A204DisTipEnti = P018Y4_A204DisTipEnti[0];
               A201DicNroEtiq = P018Y4_A201DicNroEtiq[0];
               A203DisCodSubc = P018Y4_A203DisCodSubc[0];
               A201DicNroEtiq = P018Y4_A201DicNroEtiq[0];
               AV15SdtItemSubcamposDocumento = new SdtSdtCamposMarc(context);
               AV15SdtItemSubcamposDocumento.gxTpr_Codigocampo = A201DicNroEtiq;
               AV15SdtItemSubcamposDocumento.gxTpr_Codigosubcampo = A203DisCodSubc;
               AV15SdtItemSubcamposDocumento.gxTpr_Conteudo = "";
               // The sort key is the campo followed by the subcampo, so "245" and "b" give "245b".
               // Sorting on it orders pairs by campo first, then by subcampo.
               AV15SdtItemSubcamposDocumento.gxTpr_Valorordenacao = A201DicNroEtiq + A203DisCodSubc;
               AV16SdtRolSubcamposDocumento.Add(AV15SdtItemSubcamposDocumento, 0);
               break;
            }
            pr_default.close(2);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // After sorting, the last element holds the highest pair in the document. The position
         // passed to Add earlier has no effect on this result.
         AV16SdtRolSubcamposDocumento.Sort("ValorOrdenacao");
         AV20NroLinhas = (short)(AV16SdtRolSubcamposDocumento.Count);
         // Collection indices start at 1, so Item(AV20NroLinhas) is the last element. With no
         // subfields, three blanks and one blank serve as the last pair, so the search below
         // returns the first dictionary pair whose campo compares greater than blanks.
         if ( AV20NroLinhas > 0 )
         {
            AV21CodUltimoCampo = ((SdtSdtCamposMarc)AV16SdtRolSubcamposDocumento.Item(AV20NroLinhas)).gxTpr_Codigocampo;
            AV22CodUltimoSubcampo = ((SdtSdtCamposMarc)AV16SdtRolSubcamposDocumento.Item(AV20NroLinhas)).gxTpr_Codigosubcampo;
         }
         else
         {
            AV21CodUltimoCampo = "   ";
            AV22CodUltimoSubcampo = " ";
         }
         /* Using cursor P018Y5 */
         pr_default.execute(3, new Object[] {AV17TidCodDicionarioMarc});
         // Reads every row for the dictionary code without breaking early, which builds the full
         // list of candidate pairs.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A203DisCodSubc = P018Y5_A203DisCodSubc[0];
            A475DisIndAtiv = P018Y5_A475DisIndAtiv[0];
            A467DicIndAtiv = P018Y5_A467DicIndAtiv[0];
            A198DicTipMate = P018Y5_A198DicTipMate[0];
            A201DicNroEtiq = P018Y5_A201DicNroEtiq[0];
            A199DicNroSequ = P018Y5_A199DicNroSequ[0];
            A202DisNroSequ = P018Y5_A202DisNroSequ[0];
            A467DicIndAtiv = P018Y5_A467DicIndAtiv[0];
            A201DicNroEtiq = P018Y5_A201DicNroEtiq[0];
            AV18SdtItemSubcamposDicionario = new SdtSdtCamposMarc(context);
            AV18SdtItemSubcamposDicionario.gxTpr_Codigocampo = A201DicNroEtiq;
            AV18SdtItemSubcamposDicionario.gxTpr_Codigosubcampo = A203DisCodSubc;
            AV18SdtItemSubcamposDicionario.gxTpr_Conteudo = "";
            AV18SdtItemSubcamposDicionario.gxTpr_Valorordenacao = A201DicNroEtiq + A203DisCodSubc;
            AV19SdtRolSubcamposDicionario.Add(AV18SdtItemSubcamposDicionario, 0);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         AV19SdtRolSubcamposDicionario.Sort("ValorOrdenacao");
         AV29GXV1 = 1;
         // Walks the sorted dictionary list from index 1 and stops at the first pair after the
         // last pair found, meaning the same campo with a greater subcampo, or any greater campo.
         // For example, if the last pair is 245/b and the dictionary holds 245a, 245b, 245c and
         // 246a, the result is 245/c. If the last pair is 245/c, the result is 246/a.
         while ( AV29GXV1 <= AV19SdtRolSubcamposDicionario.Count )
         {
            AV18SdtItemSubcamposDicionario = ((SdtSdtCamposMarc)AV19SdtRolSubcamposDicionario.Item(AV29GXV1));
            if ( ( StringUtil.StrCmp(AV18SdtItemSubcamposDicionario.gxTpr_Codigocampo, AV21CodUltimoCampo) == 0 ) && ( StringUtil.StrCmp(AV18SdtItemSubcamposDicionario.gxTpr_Codigosubcampo, AV22CodUltimoSubcampo) > 0 ) || ( StringUtil.StrCmp(AV18SdtItemSubcamposDicionario.gxTpr_Codigocampo, AV21CodUltimoCampo) > 0 ) )
            {
               AV9ParmCodCampo = AV18SdtItemSubcamposDicionario.gxTpr_Codigocampo;
               AV10ParmCodSubcampo = AV18SdtItemSubcamposDicionario.gxTpr_Codigosubcampo;
               if (true) break;
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         // cleanup runs only after both outputs are set, and it ends the run.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections, so a shared context
         // stays open for its caller.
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
      /// Creates the one-element buffers that each cursor fills row by row and the provider that
      /// binds them. Each group of arrays is positional and must follow the column order of its
      /// cursor. This must run before executePrivate, which depends on pr_default.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P018Y2_A1TidCod = new string[] {""} ;
         P018Y2_A5DocNro = new int[1] ;
         P018Y2_A506DocInd1 = new string[] {""} ;
         P018Y2_A939TidCodDici = new string[] {""} ;
         P018Y2_A938TidCodArti = new string[] {""} ;
         A1TidCod = "";
         A506DocInd1 = "";
         A939TidCodDici = "";
         A938TidCodArti = "";
         AV17TidCodDicionarioMarc = "";
         P018Y3_A246ScdNroSeqS = new short[1] ;
         P018Y3_A243CedNroSeqC = new short[1] ;
         P018Y3_A242CedNroArti = new short[1] ;
         P018Y3_A241CedNroItem = new int[1] ;
         P018Y3_A5DocNro = new int[1] ;
         P018Y3_A248ScdTipEnti = new string[] {""} ;
         P018Y3_A247ScdNroRepS = new short[1] ;
         P018Y3_A245ScdNroAgru = new short[1] ;
         P018Y3_A244CedNroRepC = new short[1] ;
         A248ScdTipEnti = "";
         P018Y4_A199DicNroSequ = new short[1] ;
         P018Y4_A202DisNroSequ = new short[1] ;
         P018Y4_A198DicTipMate = new string[] {""} ;
         P018Y4_A204DisTipEnti = new string[] {""} ;
         P018Y4_A201DicNroEtiq = new string[] {""} ;
         P018Y4_A203DisCodSubc = new string[] {""} ;
         A198DicTipMate = "";
         A204DisTipEnti = "";
         A201DicNroEtiq = "";
         A203DisCodSubc = "";
         AV15SdtItemSubcamposDocumento = new SdtSdtCamposMarc(context);
         AV16SdtRolSubcamposDocumento = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "Multiacervo");
         AV21CodUltimoCampo = "";
         AV22CodUltimoSubcampo = "";
         P018Y5_A203DisCodSubc = new string[] {""} ;
         P018Y5_A475DisIndAtiv = new string[] {""} ;
         P018Y5_A467DicIndAtiv = new string[] {""} ;
         P018Y5_A198DicTipMate = new string[] {""} ;
         P018Y5_A201DicNroEtiq = new string[] {""} ;
         P018Y5_A199DicNroSequ = new short[1] ;
         P018Y5_A202DisNroSequ = new short[1] ;
         A475DisIndAtiv = "";
         A467DicIndAtiv = "";
         AV18SdtItemSubcamposDicionario = new SdtSdtCamposMarc(context);
         AV19SdtRolSubcamposDicionario = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "Multiacervo");
         pr_default = new DataStoreProvider(context, new retornaproximosubcampodedocumento__default(),
            new Object[][] {
                new Object[] {
               P018Y2_A1TidCod, P018Y2_A5DocNro, P018Y2_A506DocInd1, P018Y2_A939TidCodDici, P018Y2_A938TidCodArti
               }
               , new Object[] {
               P018Y3_A246ScdNroSeqS, P018Y3_A243CedNroSeqC, P018Y3_A242CedNroArti, P018Y3_A241CedNroItem, P018Y3_A5DocNro, P018Y3_A248ScdTipEnti, P018Y3_A247ScdNroRepS, P018Y3_A245ScdNroAgru, P018Y3_A244CedNroRepC
               }
               , new Object[] {
               P018Y4_A199DicNroSequ, P018Y4_A202DisNroSequ, P018Y4_A198DicTipMate, P018Y4_A204DisTipEnti, P018Y4_A201DicNroEtiq, P018Y4_A203DisCodSubc
               }
               , new Object[] {
               P018Y5_A203DisCodSubc, P018Y5_A475DisIndAtiv, P018Y5_A467DicIndAtiv, P018Y5_A198DicTipMate, P018Y5_A201DicNroEtiq, P018Y5_A199DicNroSequ, P018Y5_A202DisNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12CedNroArtigo ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      /// <summary>
      /// Number of pairs found in the document, also used as the 1-based index of the last pair
      /// after sorting.
      /// </summary>
      private short AV20NroLinhas ;
      private int AV8DocNro ;
      private int AV11CedNroItem ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      /// <summary>
      /// 1-based index for the loop over the dictionary list.
      /// </summary>
      private int AV29GXV1 ;
      private string AV10ParmCodSubcampo ;
      private string AV9ParmCodCampo ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A506DocInd1 ;
      private string A939TidCodDici ;
      private string A938TidCodArti ;
      /// <summary>
      /// Dictionary code taken from the document row; it is the key for the lookup cursor and for
      /// the full dictionary read.
      /// </summary>
      private string AV17TidCodDicionarioMarc ;
      private string A248ScdTipEnti ;
      private string A198DicTipMate ;
      private string A204DisTipEnti ;
      private string A201DicNroEtiq ;
      private string A203DisCodSubc ;
      /// <summary>
      /// Campo and subcampo of the highest pair already in the document, or blanks when there is
      /// none.
      /// </summary>
      private string AV21CodUltimoCampo ;
      private string AV22CodUltimoSubcampo ;
      private string A475DisIndAtiv ;
      private string A467DicIndAtiv ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P018Y2_A1TidCod ;
      private int[] P018Y2_A5DocNro ;
      private string[] P018Y2_A506DocInd1 ;
      private string[] P018Y2_A939TidCodDici ;
      private string[] P018Y2_A938TidCodArti ;
      private short[] P018Y3_A246ScdNroSeqS ;
      private short[] P018Y3_A243CedNroSeqC ;
      private short[] P018Y3_A242CedNroArti ;
      private int[] P018Y3_A241CedNroItem ;
      private int[] P018Y3_A5DocNro ;
      private string[] P018Y3_A248ScdTipEnti ;
      private short[] P018Y3_A247ScdNroRepS ;
      private short[] P018Y3_A245ScdNroAgru ;
      private short[] P018Y3_A244CedNroRepC ;
      private short[] P018Y4_A199DicNroSequ ;
      private short[] P018Y4_A202DisNroSequ ;
      private string[] P018Y4_A198DicTipMate ;
      private string[] P018Y4_A204DisTipEnti ;
      private string[] P018Y4_A201DicNroEtiq ;
      private string[] P018Y4_A203DisCodSubc ;
      private string[] P018Y5_A203DisCodSubc ;
      private string[] P018Y5_A475DisIndAtiv ;
      private string[] P018Y5_A467DicIndAtiv ;
      private string[] P018Y5_A198DicTipMate ;
      private string[] P018Y5_A201DicNroEtiq ;
      private short[] P018Y5_A199DicNroSequ ;
      private short[] P018Y5_A202DisNroSequ ;
      private string aP3_ParmCodCampo ;
      private string aP4_ParmCodSubcampo ;
      private GXBaseCollection<SdtSdtCamposMarc> AV16SdtRolSubcamposDocumento ;
      private GXBaseCollection<SdtSdtCamposMarc> AV19SdtRolSubcamposDicionario ;
      private SdtSdtCamposMarc AV15SdtItemSubcamposDocumento ;
      private SdtSdtCamposMarc AV18SdtItemSubcamposDicionario ;
   }

}
