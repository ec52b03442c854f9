/*
 * Filters a caller's list of document entries (document number, issue item, article number)
 * against a search expression that pgsp089 splits into typed compositions. execute copies the
 * entries aside, clears the caller's arrays and refills them, packed from the front, with only the
 * entries that pass. For each entry, the cursor defined in garnorex367__default reads its MAT012
 * rows. Unless the query type is "G", S111 classifies each row's tag and only rows of the
 * requested type are kept. The text of each kept row is fetched, wrapped into 250-character lines
 * and matched against every composition with a LIKE pattern. An entry passes when every PROX
 * composition is found and no DIST composition is.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps the parameters in fields so that executePrivate and S111 share them. The three Vt1
   /// array fields are the caller's own array objects, so results are written into them in place
   /// rather than into new arrays.
   /// </summary>
   public class garnorex367 : GXProcedure
   {
      public garnorex367( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex367( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. The fields take the arguments, initialize allocates the work arrays
      /// and the cursor, executePrivate filters, and then the fields are copied back. Because
      /// executePrivate zeroes indices 0 to 9998 of the caller's arrays, each array needs at least
      /// 9999 elements and QtdDocumentos must not exceed 9999.
      /// </summary>
      public void execute( ref String aP0_TipConsulta ,
                           ref String aP1_Expressao1 ,
                           ref int aP2_QtdDocumentos ,
                           ref int[] aP3_Vt1DocNro ,
                           ref int[] aP4_Vt1NroFasciculo ,
                           ref short[] aP5_Vt1NroArtigo )
      {
         this.AV44TipConsulta = aP0_TipConsulta;
         this.AV9Expressao1 = aP1_Expressao1;
         this.AV10QtdDocumentos = aP2_QtdDocumentos;
         this.AV11Vt1DocNro = aP3_Vt1DocNro;
         this.AV13Vt1NroFasciculo = aP4_Vt1NroFasciculo;
         this.AV12Vt1NroArtigo = aP5_Vt1NroArtigo;
         initialize();
         executePrivate();
         aP0_TipConsulta=this.AV44TipConsulta;
         aP1_Expressao1=this.AV9Expressao1;
         aP2_QtdDocumentos=this.AV10QtdDocumentos;
         aP3_Vt1DocNro=this.AV11Vt1DocNro;
         aP4_Vt1NroFasciculo=this.AV13Vt1NroFasciculo;
         aP5_Vt1NroArtigo=this.AV12Vt1NroArtigo;
      }

      public short[] executeUdp( ref String aP0_TipConsulta ,
                                 ref String aP1_Expressao1 ,
                                 ref int aP2_QtdDocumentos ,
                                 ref int[] aP3_Vt1DocNro ,
                                 ref int[] aP4_Vt1NroFasciculo )
      {
         // This local array is passed in as the article array, so it is filled in place. The
         // returned field refers to that same array after filtering.
         short[] aP5_Vt1NroArtigo = new short [9999] ;
         execute(ref aP0_TipConsulta, ref aP1_Expressao1, ref aP2_QtdDocumentos, ref aP3_Vt1DocNro, ref aP4_Vt1NroFasciculo, ref aP5_Vt1NroArtigo);
         return AV12Vt1NroArtigo ;
      }

      public void executeSubmit( ref String aP0_TipConsulta ,
                                 ref String aP1_Expressao1 ,
                                 ref int aP2_QtdDocumentos ,
                                 ref int[] aP3_Vt1DocNro ,
                                 ref int[] aP4_Vt1NroFasciculo ,
                                 ref short[] aP5_Vt1NroArtigo )
      {
         // The work runs on a separate instance queued on the thread pool, so this method returns
         // before filtering finishes. That instance holds the caller's array objects and changes
         // them later, while the values copied back below come from this instance's fields.
         garnorex367 objpabp367;
         objpabp367 = new garnorex367();
         objpabp367.AV44TipConsulta = aP0_TipConsulta;
         objpabp367.AV9Expressao1 = aP1_Expressao1;
         objpabp367.AV10QtdDocumentos = aP2_QtdDocumentos;
         objpabp367.AV11Vt1DocNro = aP3_Vt1DocNro;
         objpabp367.AV13Vt1NroFasciculo = aP4_Vt1NroFasciculo;
         objpabp367.AV12Vt1NroArtigo = aP5_Vt1NroArtigo;
         objpabp367.context.SetSubmitInitialConfig(context);
         objpabp367.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp367);
         aP0_TipConsulta=this.AV44TipConsulta;
         aP1_Expressao1=this.AV9Expressao1;
         aP2_QtdDocumentos=this.AV10QtdDocumentos;
         aP3_Vt1DocNro=this.AV11Vt1DocNro;
         aP4_Vt1NroFasciculo=this.AV13Vt1NroFasciculo;
         aP5_Vt1NroArtigo=this.AV12Vt1NroArtigo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex367)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception on the worker thread is written to the event log under "Design" and not
            // rethrown, since no caller waits on the queued work.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV14IndConverter = "S";
         GXt_int1 = AV15QtdComposicoes;
         // pgsp089 returns a composition count plus each composition's text and type. The code
         // below acts only on the types PROX and DIST.
         new pgsp089(context ).execute( AV9Expressao1, "S", out  GXt_int1, out  AV16Vt2DscComposicao, out  AV17Vt2TipComposicao) ;
         AV15QtdComposicoes = Convert.ToInt16(GXt_int1);
         // With no compositions the caller's arrays and count are left exactly as they were passed
         // in.
         if ( 0 == AV15QtdComposicoes )
         {
            cleanup();
            return  ;
         }
         // The originals are copied into the Vt3 arrays first because the Vt1 arrays are the same
         // objects that are about to be cleared and reused for output.
         AV22QtdDocumentosOriginal = AV10QtdDocumentos;
         AV18i = 1;
         while ( AV18i <= AV22QtdDocumentosOriginal )
         {
            AV19Vt3DocNro[AV18i-1] = AV11Vt1DocNro[AV18i-1];
            AV20Vt3NroArtigo[AV18i-1] = AV12Vt1NroArtigo[AV18i-1];
            AV21Vt3NroFasciculo[AV18i-1] = AV13Vt1NroFasciculo[AV18i-1];
            AV18i = (int)(AV18i+1);
         }
         AV36IndFiltrouAproximacao = "N";
         AV37IndFiltrouDistancia = "N";
         AV18i = 1;
         while ( AV18i <= AV15QtdComposicoes )
         {
            if ( StringUtil.StrCmp(AV17Vt2TipComposicao[AV18i-1], "PROX") == 0 )
            {
               AV36IndFiltrouAproximacao = "S";
            }
            else if ( StringUtil.StrCmp(AV17Vt2TipComposicao[AV18i-1], "DIST") == 0 )
            {
               AV37IndFiltrouDistancia = "S";
            }
            AV18i = (int)(AV18i+1);
         }
         // Output is rebuilt from zero. All 9999 slots of each array are cleared, so entries past
         // the new count read as 0.
         AV10QtdDocumentos = 0;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV11Vt1DocNro[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV12Vt1NroArtigo[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV13Vt1NroFasciculo[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         AV18i = 1;
         while ( AV18i <= AV22QtdDocumentosOriginal )
         {
            AV23DocNro = AV19Vt3DocNro[AV18i-1];
            AV24CedNroItem = AV21Vt3NroFasciculo[AV18i-1];
            AV25CedNroArtigo = AV20Vt3NroArtigo[AV18i-1];
            // The found flags describe one entry, so they are reset before that entry's rows are
            // scanned.
            GX_I = 1;
            while ( GX_I <= 99 )
            {
               AV39Vt2IndEncontrou[GX_I-1] = "N";
               GX_I = (int)(GX_I+1);
            }
            /* Using cursor P00HK2 */
            pr_default.execute(0, new Object[] {AV23DocNro, AV24CedNroItem, AV25CedNroArtigo});
            // Status 101 marks the end of the cursor's rows for this entry. A row with no matching
            // MAT012 rows marks nothing as found.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A242CedNroArti = P00HK2_A242CedNroArti[0];
               A241CedNroItem = P00HK2_A241CedNroItem[0];
               A5DocNro = P00HK2_A5DocNro[0];
               A248ScdTipEnti = P00HK2_A248ScdTipEnti[0];
               A249ScdCodEnti = P00HK2_A249ScdCodEnti[0];
               A247ScdNroRepS = P00HK2_A247ScdNroRepS[0];
               A246ScdNroSeqS = P00HK2_A246ScdNroSeqS[0];
               A245ScdNroAgru = P00HK2_A245ScdNroAgru[0];
               A244CedNroRepC = P00HK2_A244CedNroRepC[0];
               A243CedNroSeqC = P00HK2_A243CedNroSeqC[0];
               // For any query type other than "G", the row's tag is looked up and S111 derives
               // AV43PlrTip from it. With "G", every row is treated as type "G" and is matched.
               if ( StringUtil.StrCmp(AV44TipConsulta, "G") != 0 )
               {
                  new retornaetiquetacampoderegistrobibliografico(context ).execute( A5DocNro, A241CedNroItem, A243CedNroSeqC, out  AV40DicNroEtiqueta) ;
                  /* Execute user subroutine: 'CARACTERISTICA_TIPO_REGISTRO' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
               }
               else
               {
                  AV43PlrTip = "G";
               }
               // Rows whose derived type differs from the requested one are skipped, but they are
               // still read so that the cursor advances.
               if ( StringUtil.StrCmp(AV44TipConsulta, "G") == 0 || StringUtil.StrCmp(AV44TipConsulta, AV43PlrTip) == 0 )
               {
                  new pmap025(context ).execute( A248ScdTipEnti, A249ScdCodEnti, out  AV28CvdValConteudo) ;
                  // The text is wrapped at 250 characters, and each line goes through pmip050 and
                  // is uppercased before matching. The composition text itself is not uppercased
                  // here.
                  AV30QtdLinhas = (short)(LVCharUtil.LinesWrap( AV28CvdValConteudo, 250));
                  AV29k = 1;
                  while ( AV29k <= AV30QtdLinhas )
                  {
                     AV38ValLinhaAux = LVCharUtil.GetLineWrap( AV28CvdValConteudo, AV29k, 250);
                     GXt_char2 = AV32ValLinha;
                     new pmip050(context ).execute( AV38ValLinhaAux, out  GXt_char2) ;
                     AV32ValLinha = GXt_char2;
                     AV32ValLinha = StringUtil.Upper( AV32ValLinha);
                     AV31m = 1;
                     while ( AV31m <= AV15QtdComposicoes )
                     {
                        // Example: composition "ABC*" becomes "%ABC", and padding it with "%" to
                        // 250 characters yields "%ABC%%%…". The LIKE test therefore succeeds when
                        // ABC appears anywhere in the line.
                        AV33ValComposicao = "%" + StringUtil.StringReplace( AV16Vt2DscComposicao[AV31m-1], "*", "");
                        if ( StringUtil.Like( AV32ValLinha, StringUtil.PadR( AV33ValComposicao, 250, "%"), ' ') )
                        {
                           AV39Vt2IndEncontrou[AV31m-1] = "S";
                           if ( StringUtil.StrCmp(AV17Vt2TipComposicao[AV31m-1], "DIST") == 0 )
                           {
                              // A DIST hit already rejects the entry, so both loop counters are
                              // set to their limits and the increments that follow end the scan of
                              // this row's lines. Later rows of the same entry are still read.
                              AV31m = AV15QtdComposicoes;
                              AV29k = AV30QtdLinhas;
                           }
                        }
                        AV31m = (int)(AV31m+1);
                     }
                     AV29k = (int)(AV29k+1);
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Example: with compositions PROX "ABC" and DIST "XYZ", an entry whose text contains
            // ABC but not XYZ is accepted. Text containing both, or neither, is rejected.
            // Compositions of any other type never affect the outcome.
            AV34IndDocAceito = "S";
            AV31m = 1;
            while ( AV31m <= AV15QtdComposicoes )
            {
               if ( StringUtil.StrCmp(AV17Vt2TipComposicao[AV31m-1], "PROX") == 0 )
               {
                  if ( StringUtil.StrCmp(AV39Vt2IndEncontrou[AV31m-1], "N") == 0 )
                  {
                     AV34IndDocAceito = "N";
                  }
               }
               if ( StringUtil.StrCmp(AV17Vt2TipComposicao[AV31m-1], "DIST") == 0 )
               {
                  if ( StringUtil.StrCmp(AV39Vt2IndEncontrou[AV31m-1], "S") == 0 )
                  {
                     AV34IndDocAceito = "N";
                  }
               }
               AV31m = (int)(AV31m+1);
            }
            if ( StringUtil.StrCmp(AV34IndDocAceito, "S") == 0 )
            {
               // Accepted entries are appended in their original order, so the output stays a
               // packed prefix of the arrays and AV10QtdDocumentos is its length.
               AV10QtdDocumentos = (int)(AV10QtdDocumentos+1);
               AV11Vt1DocNro[AV10QtdDocumentos-1] = AV23DocNro;
               AV13Vt1NroFasciculo[AV10QtdDocumentos-1] = AV24CedNroItem;
               AV12Vt1NroArtigo[AV10QtdDocumentos-1] = AV25CedNroArtigo;
            }
            AV18i = (int)(AV18i+1);
         }
         cleanup();
      }

      /// <summary>
      /// Derives the row type from the first two characters of the tag in AV40DicNroEtiqueta. It
      /// yields "A" for 1x, 70 or 71; "T" for 21, 22, 24, 73 or 74; "P" for 6x; and "N" otherwise.
      /// Example: tag "245" gives "T", "700" gives "A" and "300" gives "N".
      /// </summary>
      protected void S111( )
      {
         /* 'CARACTERISTICA_TIPO_REGISTRO' Routine */
         AV41Caracter1 = StringUtil.Substring( AV40DicNroEtiqueta, 1, 1);
         AV42Caracter2 = StringUtil.Substring( AV40DicNroEtiqueta, 2, 1);
         AV43PlrTip = "N";
         if ( StringUtil.StrCmp(AV41Caracter1, "1") == 0 )
         {
            AV43PlrTip = "A";
         }
         if ( StringUtil.StrCmp(AV41Caracter1, "2") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV42Caracter2, "1") == 0 ) || ( StringUtil.StrCmp(AV42Caracter2, "2") == 0 ) || ( StringUtil.StrCmp(AV42Caracter2, "4") == 0 ) )
            {
               AV43PlrTip = "T";
            }
         }
         if ( StringUtil.StrCmp(AV41Caracter1, "6") == 0 )
         {
            AV43PlrTip = "P";
         }
         if ( StringUtil.StrCmp(AV41Caracter1, "7") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV42Caracter2, "0") == 0 ) || ( StringUtil.StrCmp(AV42Caracter2, "1") == 0 ) )
            {
               AV43PlrTip = "A";
            }
            else if ( ( StringUtil.StrCmp(AV42Caracter2, "3") == 0 ) || ( StringUtil.StrCmp(AV42Caracter2, "4") == 0 ) )
            {
               AV43PlrTip = "T";
            }
         }
      }

      /// <summary>
      /// Runs at the end of executePrivate, including its early returns. Connections are closed
      /// only by an instance built with the parameterless constructor (IsMain), not by one sharing
      /// a caller's context.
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
      /// Must run before executePrivate: it allocates the 99-slot composition arrays, the 9999-slot
      /// copies of the original entries and the one-row cursor buffers.
      /// </summary>
      public override void initialize( )
      {
         AV14IndConverter = "";
         AV16Vt2DscComposicao = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV16Vt2DscComposicao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV17Vt2TipComposicao = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV17Vt2TipComposicao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV19Vt3DocNro = new int [9999] ;
         AV20Vt3NroArtigo = new short [9999] ;
         AV21Vt3NroFasciculo = new int [9999] ;
         AV36IndFiltrouAproximacao = "";
         AV37IndFiltrouDistancia = "";
         AV39Vt2IndEncontrou = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV39Vt2IndEncontrou[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         scmdbuf = "";
         P00HK2_A242CedNroArti = new short[1] ;
         P00HK2_A241CedNroItem = new int[1] ;
         P00HK2_A5DocNro = new int[1] ;
         P00HK2_A248ScdTipEnti = new string[] {""} ;
         P00HK2_A249ScdCodEnti = new string[] {""} ;
         P00HK2_A247ScdNroRepS = new short[1] ;
         P00HK2_A246ScdNroSeqS = new short[1] ;
         P00HK2_A245ScdNroAgru = new short[1] ;
         P00HK2_A244CedNroRepC = new short[1] ;
         P00HK2_A243CedNroSeqC = new short[1] ;
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         AV40DicNroEtiqueta = "";
         AV43PlrTip = "";
         AV28CvdValConteudo = "";
         AV38ValLinhaAux = "";
         AV32ValLinha = "";
         GXt_char2 = "";
         AV33ValComposicao = "";
         AV34IndDocAceito = "";
         AV41Caracter1 = "";
         AV42Caracter2 = "";
         // The buffers are registered in the order in which getResults fills buf[0] to buf[9].
         // Each read overwrites slot 0, which the loop then copies into the A fields.
         pr_default = new DataStoreProvider(context, new garnorex367__default(),
            new Object[][] {
                new Object[] {
               P00HK2_A242CedNroArti, P00HK2_A241CedNroItem, P00HK2_A5DocNro, P00HK2_A248ScdTipEnti, P00HK2_A249ScdCodEnti, P00HK2_A247ScdNroRepS, P00HK2_A246ScdNroSeqS, P00HK2_A245ScdNroAgru, P00HK2_A244CedNroRepC, P00HK2_A243CedNroSeqC
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int GXt_int1 ;
      /// <summary>
      /// Entry count as passed in. It bounds the scan of the Vt3 copies after AV10QtdDocumentos is
      /// reset to 0.
      /// </summary>
      private int AV22QtdDocumentosOriginal ;
      private int AV18i ;
      /// <summary>
      /// Filled from pgsp089's int result through Convert.ToInt16, so a count above 32767 throws.
      /// </summary>
      private short AV15QtdComposicoes ;
      private int[] AV19Vt3DocNro ;
      private short[] AV20Vt3NroArtigo ;
      private int[] AV21Vt3NroFasciculo ;
      private int GX_I ;
      private string AV36IndFiltrouAproximacao ;
      private string AV37IndFiltrouDistancia ;
      /// <summary>
      /// Holds one S/N flag per composition in 99 slots, so a count above 99 would index past its
      /// end.
      /// </summary>
      private string[] AV39Vt2IndEncontrou ;
      private int AV23DocNro ;
      private int AV24CedNroItem ;
      private short AV25CedNroArtigo ;
      private short A242CedNroArti ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private string scmdbuf ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short A243CedNroSeqC ;
      private int AV29k ;
      private string AV41Caracter1 ;
      private string AV42Caracter2 ;
      private short AV30QtdLinhas ;
      private int AV31m ;
      private bool returnInSub ;
      private string AV40DicNroEtiqueta ;
      /// <summary>
      /// Row type derived for the current row: A, T, P or N from S111, or G when the query type is
      /// G.
      /// </summary>
      private string AV43PlrTip ;
      private string AV38ValLinhaAux ;
      private string AV28CvdValConteudo ;
      private string AV32ValLinha ;
      private string GXt_char2 ;
      private string AV33ValComposicao ;
      private string AV34IndDocAceito ;
      private int AV10QtdDocumentos ;
      private int[] AV11Vt1DocNro ;
      private int[] AV13Vt1NroFasciculo ;
      private string aP0_TipConsulta ;
      private string aP1_Expressao1 ;
      private int aP2_QtdDocumentos ;
      private int[] aP3_Vt1DocNro ;
      private int[] aP4_Vt1NroFasciculo ;
      private short[] aP5_Vt1NroArtigo ;
      private IDataStoreProvider pr_default ;
      private short[] P00HK2_A242CedNroArti ;
      private int[] P00HK2_A241CedNroItem ;
      private int[] P00HK2_A5DocNro ;
      private string[] P00HK2_A248ScdTipEnti ;
      private string[] P00HK2_A249ScdCodEnti ;
      private short[] P00HK2_A247ScdNroRepS ;
      private short[] P00HK2_A246ScdNroSeqS ;
      private short[] P00HK2_A245ScdNroAgru ;
      private short[] P00HK2_A244CedNroRepC ;
      private short[] P00HK2_A243CedNroSeqC ;
      private IGxDataStore dsDefault ;
      private string AV44TipConsulta ;
      private string AV9Expressao1 ;
      private short[] AV12Vt1NroArtigo ;
      private string AV14IndConverter ;
      private string[] AV16Vt2DscComposicao ;
      private string[] AV17Vt2TipComposicao ;
   }

   /// <summary>
   /// Supplies the single cursor used by garnorex367 and maps its parameters and result columns.
   /// </summary>
   public class garnorex367__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances and built on first use by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HK2;
            prmP00HK2 = new Object[] {
            new Object[] {"AV23DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV24CedNroItem",GXType.Int32,6,0} ,
            new Object[] {"AV25CedNroArtigo",GXType.Int16,4,0}
            };
            // Selects the MAT012 rows for one document, issue item and article, ordered by the
            // sequence, repetition and grouping columns, so each entry's rows are scanned in that
            // order.
            def= new CursorDef[] {
                new CursorDef("P00HK2", "SELECT CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC FROM MAT012 WHERE DocNro = :AV23DocNro and CedNroItem = :AV24CedNroItem and CedNroArti = :AV25CedNroArtigo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HK2,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions 1 to 10 follow the SELECT list. The two string columns are read
               // with lengths 2 and 8.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The parameter order matches the three placeholders in the WHERE clause and the
                  // Object[] passed to pr_default.execute.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}
