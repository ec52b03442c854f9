/*
 * Searches documents by title, or lists recent document numbers when no search text is given, and
 * returns up to 999 matching numbers with their count and a mode label. execute copies the inputs
 * into fields and runs initialize, which binds the row buffers to the data store provider. It then
 * calls executePrivate, which normalizes the search text and picks one of three cursors.
 * executeSubmit runs the same search on a thread-pool thread with a separate instance. The outputs
 * are read back from fields only after the search has run.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps all state in instance fields, so one instance should not run two searches at the same
	/// time.
	/// </summary>
	public class consultabasicadocumentos : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set to true, so cleanup
		/// closes this context's connections.
		/// </summary>
		public consultabasicadocumentos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

      /// <summary>
      /// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public consultabasicadocumentos( IGxContext context )
      {
         this.context = context;
		  IsMain = false;
		  dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the outputs to a new 999-slot array, a zero count and an empty label before
      /// initialize and executePrivate run. They are copied out afterwards, so a caller sees only
      /// the finished result.
      /// </summary>
      public void execute( string aP0_ParmTipDocumento ,
                           string aP1_ParmValExpressao ,
                           out int[] aP2_ParmVetorNroDocumentos ,
                           out int aP3_ParmQtdRecuperada ,
                           out string aP4_ParmTipRecuperacao )
      {
         this.AV17ParmTipDocumento = aP0_ParmTipDocumento;
         this.AV10ParmValExpressao = aP1_ParmValExpressao;
         this.AV18ParmVetorNroDocumentos = new int[999] ;
         this.AV9ParmQtdRecuperada = 0 ;
         this.AV22ParmTipRecuperacao = "" ;
         initialize();
         executePrivate();
         aP2_ParmVetorNroDocumentos=this.AV18ParmVetorNroDocumentos;
         aP3_ParmQtdRecuperada=this.AV9ParmQtdRecuperada;
         aP4_ParmTipRecuperacao=this.AV22ParmTipRecuperacao;
      }

      /// <summary>
      /// Returns the mode label ("ULTIMOS" or "TITULOS") instead of passing it through an out
      /// parameter. The other results still come back through the out parameters.
      /// </summary>
      public string executeUdp( string aP0_ParmTipDocumento ,
                                string aP1_ParmValExpressao ,
                                out int[] aP2_ParmVetorNroDocumentos ,
                                out int aP3_ParmQtdRecuperada )
      {
         execute(aP0_ParmTipDocumento, aP1_ParmValExpressao, out aP2_ParmVetorNroDocumentos, out aP3_ParmQtdRecuperada, out aP4_ParmTipRecuperacao);
         return AV22ParmTipRecuperacao ;
      }

      /// <summary>
      /// Gives the queued work a new instance with its own copy of the inputs and starts it without
      /// waiting. The out values are taken from this calling instance's fields, not from the queued
      /// search.
      /// </summary>
      public void executeSubmit( string aP0_ParmTipDocumento ,
                                 string aP1_ParmValExpressao ,
                                 out int[] aP2_ParmVetorNroDocumentos ,
                                 out int aP3_ParmQtdRecuperada ,
                                 out string aP4_ParmTipRecuperacao )
      {
         consultabasicadocumentos objconsultabasicadocumentos;
         objconsultabasicadocumentos = new consultabasicadocumentos();
         objconsultabasicadocumentos.AV17ParmTipDocumento = aP0_ParmTipDocumento;
         objconsultabasicadocumentos.AV10ParmValExpressao = aP1_ParmValExpressao;
         objconsultabasicadocumentos.AV18ParmVetorNroDocumentos = new int[999] ;
         objconsultabasicadocumentos.AV9ParmQtdRecuperada = 0 ;
         objconsultabasicadocumentos.AV22ParmTipRecuperacao = "" ;
         objconsultabasicadocumentos.context.SetSubmitInitialConfig(context);
         objconsultabasicadocumentos.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture
         // settings.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objconsultabasicadocumentos);
         aP2_ParmVetorNroDocumentos=this.AV18ParmVetorNroDocumentos;
         aP3_ParmQtdRecuperada=this.AV9ParmQtdRecuperada;
         aP4_ParmTipRecuperacao=this.AV22ParmTipRecuperacao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((consultabasicadocumentos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }
      /// <summary>
      /// Derives a start value and a final value from the search text. Empty text lists up to a
      /// configured number of documents, one cursor pass each. Otherwise it collects the title
      /// matches, filtered by document type unless the type code is "000".
      /// </summary>
      private void executePrivate( )
      {
         AV9ParmQtdRecuperada = 0 ;
         // Trims the text and removes every "*" before the text is transformed.
         AV12ValExpressaoPesquisa = StringUtil.Trim( AV10ParmValExpressao) ;
         AV12ValExpressaoPesquisa = StringUtil.StringReplace( AV12ValExpressaoPesquisa, "*", "") ;
         // The title-ordering setting chooses the transform. "Indicador" sends the text through
         // garnorex016 with 66, and any other value sends it through garnorex085.
         new retornaconfiguracao_ord_titulo(context ).execute( out  AV26TipOrdenacaoTitulo) ;
         if ( StringUtil.StrCmp(AV26TipOrdenacaoTitulo, "Indicador") == 0 )
         {
            GXt_char1 = AV12ValExpressaoPesquisa;
            new garnorex016(context ).execute(  AV12ValExpressaoPesquisa,  66, out  GXt_char1) ;
            AV12ValExpressaoPesquisa = GXt_char1;
         }
         else
         {
            GXt_char1 = AV12ValExpressaoPesquisa;
            new garnorex085(context ).execute(  AV12ValExpressaoPesquisa, out  GXt_char1) ;
            AV12ValExpressaoPesquisa = GXt_char1;
         }
         new eliminacaracterespecialdastring(context ).execute( ref  AV12ValExpressaoPesquisa) ;
         AV15Tam = (short)(StringUtil.Len( AV12ValExpressaoPesquisa));
         // A trailing ")" marks an exact search. For example, "casa)" has length 5, and position 5
         // holds ")".
         if ( StringUtil.StrCmp(StringUtil.Substring( AV12ValExpressaoPesquisa, AV15Tam, 1), ")") == 0 )
         {
            AV16IndPesquisaExata = "S";
         }
         else
         {
            AV16IndPesquisaExata = "N";
         }
         if ( StringUtil.StrCmp(AV16IndPesquisaExata, "S") == 0 )
         {
            // Drops the ")" so that "casa)" becomes "casa" before the start value is cut.
            AV15Tam = (short)(AV15Tam-1);
            AV12ValExpressaoPesquisa = StringUtil.Substring( AV12ValExpressaoPesquisa, 1, AV15Tam);
         }
         // Keeps at most the first 58 characters of the text as the start value.
         AV13ValPesquisaInicial = StringUtil.Substring( AV12ValExpressaoPesquisa, 1, 58);
         if ( StringUtil.StrCmp(AV16IndPesquisaExata, "S") == 0 )
         {
            // For an exact search, "casa" produces the start value "casa" and the final value
            // "casa".
            AV14ValPesquisaFinal = StringUtil.Trim( AV13ValPesquisaInicial);
         }
         else
         {
            // For a non-exact search, "casa" produces the start value "casa" and the final value
            // "casaz".
            AV14ValPesquisaFinal = StringUtil.Trim( AV13ValPesquisaInicial) + "z";
         }
         // A blank or all-space document type becomes "000". Later, that code selects the title
         // cursor that takes no type value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17ParmTipDocumento)) )
         {
            AV23Tidcod = "000";
         }
         else
         {
            AV23Tidcod = AV17ParmTipDocumento;
         }
         // The check uses the cut, untrimmed start value. Text that was empty, or all "*", after
         // normalizing goes down the recent-documents path.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ValPesquisaInicial)) )
         {
            AV22ParmTipRecuperacao = "ULTIMOS";
            new retornaqtddocumentosexibirnarelacao(context ).execute( out  AV24QtdDocumentosExibir) ;
            // 999999 is the starting number for the first pass. Each later pass starts from the
            // number read in the previous pass.
            AV19NroDocumentoInicial = 999999;
            AV20i = 1;
            // Each pass reopens cursor 0 and stores only its first row. The count therefore grows
            // by at most one per pass.
            while ( AV20i <= AV24QtdDocumentosExibir )
            {
               /* Using cursor P01IA2 */
               pr_default.execute(0, new Object[] {AV19NroDocumentoInicial, AV23Tidcod});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1TidCod = P01IA2_A1TidCod[0];
                  A5DocNro = P01IA2_A5DocNro[0];
                  A12DocDesTitu = P01IA2_A12DocDesTitu[0];
                  AV9ParmQtdRecuperada = (int)(AV9ParmQtdRecuperada+1);
                  // The count is 1-based, so the number is stored in slot count-1.
                  AV18ParmVetorNroDocumentos[AV9ParmQtdRecuperada-1] = A5DocNro;
                  AV21NroDocumentoLido = A5DocNro;
                  if (true) break;
               }
               pr_default.close(0);
               // A last-read number of zero ends the passes early.
               if ( 0 == AV21NroDocumentoLido )
               {
                  if (true) break;
               }
               AV19NroDocumentoInicial = AV21NroDocumentoLido;
               AV20i = (short)(AV20i+1);
            }
         }
         else
         {
            AV22ParmTipRecuperacao = "TITULOS";
            GX_I = 1;
            // Zeroes all 999 slots, so that slots past the returned count read as 0.
            while ( GX_I <= 999 )
            {
               AV18ParmVetorNroDocumentos[GX_I-1] = 0;
               GX_I = (int)(GX_I+1);
            }
            AV9ParmQtdRecuperada = 0 ;
            // "000" runs cursor 1 with just the start and final values. Any other code runs cursor
            // 2 with the type code as well.
            if ( StringUtil.StrCmp(AV23Tidcod, "000") == 0 )
            {
               /* Using cursor P01IA3 */
               pr_default.execute(1, new Object[] {AV13ValPesquisaInicial, AV14ValPesquisaFinal});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A12DocDesTitu = P01IA3_A12DocDesTitu[0];
                  A5DocNro = P01IA3_A5DocNro[0];
                  // Rows beyond the 999th are still read to the end of the cursor but are not
                  // stored. The count stops at 999.
                  if ( AV9ParmQtdRecuperada < 999 )
                  {
                     AV9ParmQtdRecuperada = (int)(AV9ParmQtdRecuperada+1);
                     AV18ParmVetorNroDocumentos[AV9ParmQtdRecuperada-1] = A5DocNro;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            else
            {
               /* Using cursor P01IA4 */
               pr_default.execute(2, new Object[] {AV23Tidcod, AV13ValPesquisaInicial, AV14ValPesquisaFinal});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A12DocDesTitu = P01IA4_A12DocDesTitu[0];
                  A1TidCod = P01IA4_A1TidCod[0];
                  A5DocNro = P01IA4_A5DocNro[0];
                  if ( AV9ParmQtdRecuperada < 999 )
                  {
                     AV9ParmQtdRecuperada = (int)(AV9ParmQtdRecuperada+1);
                     AV18ParmVetorNroDocumentos[AV9ParmQtdRecuperada-1] = A5DocNro;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
		 if (IsMain) context.CloseConnections();
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it creates pr_default. The order of the three
      /// buffer groups matches the cursor indexes 0, 1 and 2. After each read, a cursor writes its
      /// row into element 0 of its group's arrays.
      /// </summary>
      public override void initialize( )
      {
         AV12ValExpressaoPesquisa = "";
         AV26TipOrdenacaoTitulo = "";
         GXt_char1 = "";
         AV16IndPesquisaExata = "";
         AV13ValPesquisaInicial = "";
         AV14ValPesquisaFinal = "";
         AV23Tidcod = "";
         scmdbuf = "";
         P01IA2_A1TidCod = new String[] {""} ;
         P01IA2_A5DocNro = new int[1] ;
         P01IA2_A12DocDesTitu = new String[] {""} ;
         A1TidCod = "";
         A12DocDesTitu = "";
         P01IA3_A12DocDesTitu = new String[] {""} ;
         P01IA3_A5DocNro = new int[1] ;
         P01IA4_A12DocDesTitu = new String[] {""} ;
         P01IA4_A1TidCod = new String[] {""} ;
         P01IA4_A5DocNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new consultabasicadocumentos__default(),
            new Object[][] {
                new Object[] {
               P01IA2_A1TidCod, P01IA2_A5DocNro, P01IA2_A12DocDesTitu
               }
               , new Object[] {
               P01IA3_A12DocDesTitu, P01IA3_A5DocNro
               }
               , new Object[] {
               P01IA4_A12DocDesTitu, P01IA4_A1TidCod, P01IA4_A5DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV15Tam ;
      private short AV24QtdDocumentosExibir ;
      private short AV20i ;
      private int AV9ParmQtdRecuperada ;
      private int AV19NroDocumentoInicial ;
      private int A5DocNro ;
      private int GX_I ;
      /// <summary>
      /// Output array of 999 slots. Only the first AV9ParmQtdRecuperada entries hold document
      /// numbers.
      /// </summary>
      private int[] AV18ParmVetorNroDocumentos ;
      /// <summary>
      /// Last document number read in the recent-documents loop. It becomes the next pass's
      /// starting number.
      /// </summary>
      private int AV21NroDocumentoLido ;
      private String scmdbuf ;
      private String A1TidCod ;
      private String A12DocDesTitu ;
      private String AV17ParmTipDocumento ;
      private String AV10ParmValExpressao ;
      private String AV22ParmTipRecuperacao ;
      private String AV12ValExpressaoPesquisa ;
      private String AV26TipOrdenacaoTitulo ;
      private String GXt_char1 ;
      /// <summary>
      /// "S" marks an exact search and "N" a search for titles that start with the text.
      /// </summary>
      private String AV16IndPesquisaExata ;
      private String AV13ValPesquisaInicial ;
      private String AV14ValPesquisaFinal ;
      /// <summary>
      /// Document type code given to the cursors. "000" stands for no type filter.
      /// </summary>
      private String AV23Tidcod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P01IA2_A1TidCod ;
      private int[] P01IA2_A5DocNro ;
      private String[] P01IA2_A12DocDesTitu ;
      private String[] P01IA3_A12DocDesTitu ;
      private int[] P01IA3_A5DocNro ;
      private String[] P01IA4_A12DocDesTitu ;
      private String[] P01IA4_A1TidCod ;
      private int[] P01IA4_A5DocNro ;
      private int[] aP2_ParmVetorNroDocumentos ;
      private int aP3_ParmQtdRecuperada ;
      private String aP4_ParmTipRecuperacao ;
   }

}
