/*
 * Filters a list of document/fascicle/article keys down to the ones whose stored subject texts
 * satisfy a parsed search expression. The public execute copies the caller's arrays into fields,
 * runs executePrivate, and then hands the fields back, so the same arrays carry the candidate list
 * in and the filtered list out. executePrivate uses pgsp089 to split the expression into up to 99
 * components, each with a type. It reads every matching MAT012 row through cursor 0 of
 * garnorex367__default, optionally classifies each row via pmap094 and S1191, and tests the text
 * from pmap025 against each component. A document survives only when every PROX component matched
 * somewhere in its rows and no DIST component did.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class garnorex367 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain true makes cleanup close the
      /// connections when the run ends.
      /// </summary>
      public garnorex367( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside the caller's context and shares its data store; IsMain false, so cleanup
      /// leaves the connections open for the caller.
      /// </summary>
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
      /// All parameters are in-out: aP2 to aP5 give the candidate count and keys on entry and
      /// receive the filtered count and keys on return. The arrays are written in place up to index
      /// 9998, so each must hold at least 9999 entries. When the expression yields no components,
      /// the values come back unchanged.
      /// </summary>
      public void execute( ref string aP0_TipConsulta ,
                           ref string aP1_Expressao1 ,
                           ref int aP2_QtdDocumentos ,
                           ref int[] aP3_Vt1DocNro ,
                           ref int[] aP4_Vt1NroFasciculo ,
                           ref short[] aP5_Vt1NroArtigo )
      {
         this.AV53TipCon = aP0_TipConsulta;
         this.AV17Expres = aP1_Expressao1;
         this.AV18QtdDoc = aP2_QtdDocumentos;
         this.AV19Vt1Doc = aP3_Vt1DocNro;
         this.AV21Vt1Nro = aP4_Vt1NroFasciculo;
         this.AV20Vt1Nro = aP5_Vt1NroArtigo;
         initialize();
         executePrivate();
         aP0_TipConsulta=this.AV53TipCon;
         aP1_Expressao1=this.AV17Expres;
         aP2_QtdDocumentos=this.AV18QtdDoc;
         aP3_Vt1DocNro=this.AV19Vt1Doc;
         aP4_Vt1NroFasciculo=this.AV21Vt1Nro;
         aP5_Vt1NroArtigo=this.AV20Vt1Nro;
      }

      /// <summary>
      /// Runs the same filter on a fresh instance with its own context, queued to the thread pool;
      /// the call returns without waiting, and the fresh instance works on the caller's array
      /// objects.
      /// </summary>
      public void executeSubmit( ref string aP0_TipConsulta ,
                                 ref string aP1_Expressao1 ,
                                 ref int aP2_QtdDocumentos ,
                                 ref int[] aP3_Vt1DocNro ,
                                 ref int[] aP4_Vt1NroFasciculo ,
                                 ref short[] aP5_Vt1NroArtigo )
      {
         garnorex367 objpabp367;
         objpabp367 = new garnorex367();
         objpabp367.AV53TipCon = aP0_TipConsulta;
         objpabp367.AV17Expres = aP1_Expressao1;
         objpabp367.AV18QtdDoc = aP2_QtdDocumentos;
         objpabp367.AV19Vt1Doc = aP3_Vt1DocNro;
         objpabp367.AV21Vt1Nro = aP4_Vt1NroFasciculo;
         objpabp367.AV20Vt1Nro = aP5_Vt1NroArtigo;
         objpabp367.initialize();
         // No state object is needed, because the queued instance already holds every input in its
         // fields.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp367.executePrivateCatch));
         aP0_TipConsulta=this.AV53TipCon;
         aP1_Expressao1=this.AV17Expres;
         aP2_QtdDocumentos=this.AV18QtdDoc;
         aP3_Vt1DocNro=this.AV19Vt1Doc;
         aP4_Vt1NroFasciculo=this.AV21Vt1Nro;
         aP5_Vt1NroArtigo=this.AV20Vt1Nro;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Works in three phases: save the candidate keys, clear the output arrays, then rebuild them
      /// with the documents that pass.
      /// </summary>
      private void executePrivate( )
      {
         AV22IndCon = "S";
         GXt_int1 = AV23QtdCom;
         // pgsp089 returns the component count through GXt_int1, plus a description per component
         // in AV24Vt2Dsc and a type per component in AV25Vt2Tip, both sized 99 by initialize;
         // Convert.ToInt16 throws OverflowException if the count is outside short range.
         new pgsp089(context ).execute(  AV17Expres,  "S", out  GXt_int1, out  AV24Vt2Dsc, out  AV25Vt2Tip) ;
         AV23QtdCom = Convert.ToInt16(GXt_int1);
         // With no components nothing is filtered, and the output arrays and count keep their
         // input values.
         if ( AV23QtdCom == 0 )
         {
            cleanup();
            return;
         }
         // The candidates are copied to the AV27/AV28/AV29 working arrays because the output
         // arrays are cleared and reused below; the short article array AV20 goes to AV28 and the
         // int fascicle array AV21 goes to AV29.
         AV30QtdDoc = AV18QtdDoc;
         AV26i = 1;
         while ( AV26i <= AV30QtdDoc )
         {
            AV27Vt3Doc[AV26i-1] = AV19Vt1Doc[AV26i-1];
            AV28Vt3Nro[AV26i-1] = AV20Vt1Nro[AV26i-1];
            AV29Vt3Nro[AV26i-1] = AV21Vt1Nro[AV26i-1];
            AV26i = (int)(AV26i+1);
         }
         AV45IndFil = "N";
         AV46IndFil = "N";
         AV26i = 1;
         while ( AV26i <= AV23QtdCom )
         {
            if ( String.CompareOrdinal(AV25Vt2Tip[AV26i-1].TrimEnd(' '), "PROX".TrimEnd(' ')) == 0 )
            {
               AV45IndFil = "S";
            }
            else
            {
               if ( String.CompareOrdinal(AV25Vt2Tip[AV26i-1].TrimEnd(' '), "DIST".TrimEnd(' ')) == 0 )
               {
                  AV46IndFil = "S";
               }
            }
            AV26i = (int)(AV26i+1);
         }
         // Resets the output count and clears 9999 slots of each output array, whatever the input
         // count was.
         AV18QtdDoc = 0;
         Gx_I = 1;
         while ( Gx_I <= 9999 )
         {
            AV19Vt1Doc[Gx_I-1] = 0;
            Gx_I = (int)(Gx_I+1);
         }
         Gx_I = 1;
         while ( Gx_I <= 9999 )
         {
            AV20Vt1Nro[Gx_I-1] = 0;
            Gx_I = (int)(Gx_I+1);
         }
         Gx_I = 1;
         while ( Gx_I <= 9999 )
         {
            AV21Vt1Nro[Gx_I-1] = 0;
            Gx_I = (int)(Gx_I+1);
         }
         // Each saved candidate is judged on its own, using the rows read for its three-part key.
         AV26i = 1;
         while ( AV26i <= AV30QtdDoc )
         {
            // AV32CedNro is the int item key and AV33CedNro the short article key, matching the
            // cursor parameter order doc, item, article.
            AV31DocNro = AV27Vt3Doc[AV26i-1];
            AV32CedNro = AV29Vt3Nro[AV26i-1];
            AV33CedNro = AV28Vt3Nro[AV26i-1];
            Gx_I = 1;
            // Per-document match flags, one per component slot; they accumulate across all rows of
            // this document and are reset only here.
            while ( Gx_I <= 99 )
            {
               AV48Vt2Ind[Gx_I-1] = "N";
               Gx_I = (int)(Gx_I+1);
            }
            /* Using cursor P01062 */
            pr_default.execute(0, new Object[] {AV31DocNro, AV32CedNro, AV33CedNro});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A113CedNro = P01062_A113CedNro[0];
               A112CedNro = P01062_A112CedNro[0];
               A68DocNro = P01062_A68DocNro[0];
               A696ScdTip = P01062_A696ScdTip[0];
               n696ScdTip = P01062_n696ScdTip[0];
               A697ScdCod = P01062_A697ScdCod[0];
               n697ScdCod = P01062_n697ScdCod[0];
               A703ScdNro = P01062_A703ScdNro[0];
               A702ScdNro = P01062_A702ScdNro[0];
               A701ScdNro = P01062_A701ScdNro[0];
               A700CedNro = P01062_A700CedNro[0];
               A699CedNro = P01062_A699CedNro[0];
               // Any query type other than "G" classifies the row: pmap094 gives a code from
               // DocNro and CedNroSeqC, and S1191 turns it into AV52PlrTip. With "G" the type is
               // forced to "G", so every row is tested.
               if ( String.CompareOrdinal(AV53TipCon.TrimEnd(' '), "G".TrimEnd(' ')) != 0 )
               {
                  new pmap094(context ).execute(  A68DocNro,  A699CedNro, out  AV49DicNro) ;
                  /* Execute user subroutine: S1191 */
                  S1191 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
               }
               else
               {
                  AV52PlrTip = "G";
               }
               // The row's text is tested when the query type is "G" or equals the row's
               // classified type. Example: with query "A", a code starting "1" gives "A" and the
               // row is tested, while a code starting "6" gives "P" and the row is skipped.
               if ( ! ( ( String.CompareOrdinal(AV53TipCon.TrimEnd(' '), "G".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV53TipCon.TrimEnd(' '), AV52PlrTip.TrimEnd(' ')) != 0 ) ) )
               {
                  new pmap025(context ).execute(  A696ScdTip,  A697ScdCod, out  AV36CvdVal) ;
                  // pmap025 returns the text for the row's ScdTipEnti/ScdCodEnti pair; it is split
                  // into wrapped lines of width 250, with AV39QtdLin holding the line count.
                  AV39QtdLin = (short)(LVCharUtil.LinesWrap( AV36CvdVal, 250));
                  AV38k = 1;
                  while ( AV38k <= AV39QtdLin )
                  {
                     AV47ValLin = LVCharUtil.GetLineWrap( AV36CvdVal, AV38k, (short)(250));
                     GXt_char2 = AV41ValLin;
                     // pmip050 turns each wrapped line into AV41ValLin by way of the GXt_char2
                     // temporary, and the result is uppercased before matching.
                     new pmip050(context ).execute( ref  AV47ValLin, ref  GXt_char2) ;
                     AV41ValLin = GXt_char2;
                     AV41ValLin = StringUtil.Upper( AV41ValLin);
                     AV40m = 1;
                     while ( AV40m <= AV23QtdCom )
                     {
                        // Builds the pattern by dropping every "*" from the description and
                        // putting "%" in front. PadR then fills it to 250 characters with "%", so
                        // the component matches wherever it occurs in the line. Example: "SOLO*"
                        // becomes "%SOLO" followed by 245 "%".
                        AV42ValCom = "%"+StringUtil.StringReplace( AV24Vt2Dsc[AV40m-1], "*", "");
                        if ( StringUtil.Like( AV41ValLin, StringUtil.PadR( AV42ValCom, 250, "%"))
                           )
                        {
                           AV48Vt2Ind[AV40m-1] = "S";
                           // A DIST hit already excludes the document. Setting m to the component
                           // count and k to the last line makes both loops end after their
                           // increments, which skips the rest of this row's text; the cursor still
                           // moves on to the next row.
                           if ( String.CompareOrdinal(AV25Vt2Tip[AV40m-1].TrimEnd(' '), "DIST".TrimEnd(' ')) == 0 )
                           {
                              AV40m = (int)(AV23QtdCom);
                              AV38k = AV39QtdLin;
                           }
                        }
                        AV40m = (int)(AV40m+1);
                     }
                     AV38k = (int)(AV38k+1);
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The document is kept unless a PROX component was never found in any of its rows or a
            // DIST component was found. Components of other types neither require nor exclude
            // anything. A document with no rows therefore fails whenever any PROX component
            // exists.
            AV43IndDoc = "S";
            AV40m = 1;
            while ( AV40m <= AV23QtdCom )
            {
               if ( String.CompareOrdinal(AV25Vt2Tip[AV40m-1].TrimEnd(' '), "PROX".TrimEnd(' ')) == 0 )
               {
                  if ( String.CompareOrdinal(AV48Vt2Ind[AV40m-1].TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
                  {
                     AV43IndDoc = "N";
                  }
               }
               if ( String.CompareOrdinal(AV25Vt2Tip[AV40m-1].TrimEnd(' '), "DIST".TrimEnd(' ')) == 0 )
               {
                  if ( String.CompareOrdinal(AV48Vt2Ind[AV40m-1].TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
                  {
                     AV43IndDoc = "N";
                  }
               }
               AV40m = (int)(AV40m+1);
            }
            // Survivors are appended in input order, so the output count never exceeds the input
            // count and the arrays stay compact from index 0.
            if ( String.CompareOrdinal(AV43IndDoc.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
            {
               AV18QtdDoc = (int)(AV18QtdDoc+1);
               AV19Vt1Doc[AV18QtdDoc-1] = AV31DocNro;
               AV21Vt1Nro[AV18QtdDoc-1] = AV32CedNro;
               AV20Vt1Nro[AV18QtdDoc-1] = AV33CedNro;
            }
            AV26i = (int)(AV26i+1);
         }
         cleanup();
      }

      /// <summary>
      /// Maps the first two characters of AV49DicNro to a row type. "1" gives "A"; "2" followed by
      /// "1", "2" or "4" gives "T"; "6" gives "P"; "7" followed by "0" or "1" gives "A", and
      /// followed by "3" or "4" gives "T". Anything else stays "N". Example: "24" gives "T", while
      /// "23" gives "N".
      /// </summary>
      protected void S1191( )
      {
         AV50Caract = StringUtil.Substring( AV49DicNro, 1, 1);
         AV51Caract = StringUtil.Substring( AV49DicNro, 2, 1);
         AV52PlrTip = "N";
         if ( String.CompareOrdinal(AV50Caract.TrimEnd(' '), "1".TrimEnd(' ')) == 0 )
         {
            AV52PlrTip = "A";
         }
         if ( String.CompareOrdinal(AV50Caract.TrimEnd(' '), "2".TrimEnd(' ')) == 0 )
         {
            if ( ( String.CompareOrdinal(AV51Caract.TrimEnd(' '), "1".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV51Caract.TrimEnd(' '), "2".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV51Caract.TrimEnd(' '), "4".TrimEnd(' ')) == 0 ) )
            {
               AV52PlrTip = "T";
            }
         }
         if ( String.CompareOrdinal(AV50Caract.TrimEnd(' '), "6".TrimEnd(' ')) == 0 )
         {
            AV52PlrTip = "P";
         }
         if ( String.CompareOrdinal(AV50Caract.TrimEnd(' '), "7".TrimEnd(' ')) == 0 )
         {
            if ( ( String.CompareOrdinal(AV51Caract.TrimEnd(' '), "0".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV51Caract.TrimEnd(' '), "1".TrimEnd(' ')) == 0 ) )
            {
               AV52PlrTip = "A";
            }
            else
            {
               if ( ( String.CompareOrdinal(AV51Caract.TrimEnd(' '), "3".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV51Caract.TrimEnd(' '), "4".TrimEnd(' ')) == 0 ) )
               {
                  AV52PlrTip = "T";
               }
            }
         }
      }

      /// <summary>
      /// Ends the run: connections are closed only when this instance created its own context, and
      /// exitApplication is then called.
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

      /// <summary>
      /// Allocates the working storage: 99 slots for component descriptions, types and flags, and
      /// 9999 for the saved candidate keys. These sizes bound the number of components and
      /// documents the loops can index.
      /// </summary>
      public override void initialize( )
      {
         AV22IndCon = "";
         AV23QtdCom = 0;
         GXt_int1 = 0;
         AV24Vt2Dsc = new string [99] ;
         Gx_I = 1 ;
         while ( Gx_I <= 99 )
         {
            AV24Vt2Dsc[Gx_I-1] = "";
            Gx_I = (int)(Gx_I+1);
         }
         AV25Vt2Tip = new string [99] ;
         Gx_I = 1 ;
         while ( Gx_I <= 99 )
         {
            AV25Vt2Tip[Gx_I-1] = "";
            Gx_I = (int)(Gx_I+1);
         }
         AV30QtdDoc = 0;
         AV26i = 0;
         AV27Vt3Doc = new int [9999] ;
         AV28Vt3Nro = new short [9999] ;
         AV29Vt3Nro = new int [9999] ;
         AV45IndFil = "";
         AV46IndFil = "";
         Gx_I = 0;
         AV31DocNro = 0;
         AV32CedNro = 0;
         AV33CedNro = 0;
         AV48Vt2Ind = new string [99] ;
         Gx_I = 1 ;
         while ( Gx_I <= 99 )
         {
            AV48Vt2Ind[Gx_I-1] = "";
            Gx_I = (int)(Gx_I+1);
         }
         scmdbuf = "";
         // Single-element buffers that getResults overwrites for each row read; the n-flags record
         // whether ScdTipEnti and ScdCodEnti were NULL.
         P01062_A113CedNro = new short[1] ;
         P01062_A112CedNro = new int[1] ;
         P01062_A68DocNro = new int[1] ;
         P01062_A696ScdTip = new string[] {""} ;
         P01062_n696ScdTip = new bool[] {false} ;
         P01062_A697ScdCod = new string[] {""} ;
         P01062_n697ScdCod = new bool[] {false} ;
         P01062_A703ScdNro = new short[1] ;
         P01062_A702ScdNro = new short[1] ;
         P01062_A701ScdNro = new short[1] ;
         P01062_A700CedNro = new short[1] ;
         P01062_A699CedNro = new short[1] ;
         A113CedNro = 0;
         A112CedNro = 0;
         A68DocNro = 0;
         A696ScdTip = "";
         n696ScdTip = false;
         A697ScdCod = "";
         n697ScdCod = false;
         A703ScdNro = 0;
         A702ScdNro = 0;
         A701ScdNro = 0;
         A700CedNro = 0;
         A699CedNro = 0;
         AV49DicNro = "";
         returnInSub = false;
         AV52PlrTip = "";
         AV36CvdVal = "";
         AV39QtdLin = 0;
         AV38k = 0;
         AV47ValLin = "";
         AV41ValLin = "";
         GXt_char2 = "";
         AV40m = 0;
         AV42ValCom = "";
         AV43IndDoc = "";
         AV50Caract = "";
         AV51Caract = "";
         // getResults fills these buffers by position, buf[0] to buf[11], so their order here must
         // match the indexes used there for cursor 0.
         pr_default = new DataStoreProvider(context, new garnorex367__default(),
            new Object[][] {
                new Object[] {
               P01062_A113CedNro, P01062_A112CedNro, P01062_A68DocNro, P01062_A696ScdTip, P01062_n696ScdTip, P01062_A697ScdCod, P01062_n697ScdCod, P01062_A703ScdNro, P01062_A702ScdNro, P01062_A701ScdNro,
               P01062_A700CedNro, P01062_A699CedNro
               }
            }
         );
         // Clears the context error code before any work is done.
         context.Gx_err = 0;
      }

      private short[] AV20Vt1Nro ;
      private short AV23QtdCom ;
      private short[] AV28Vt3Nro ;
      private short AV33CedNro ;
      private short A113CedNro ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A701ScdNro ;
      private short A700CedNro ;
      private short A699CedNro ;
      private short AV39QtdLin ;
      private int AV18QtdDoc ;
      private int[] AV19Vt1Doc ;
      private int[] AV21Vt1Nro ;
      private int GXt_int1 ;
      private int AV30QtdDoc ;
      private int AV26i ;
      private int[] AV27Vt3Doc ;
      private int[] AV29Vt3Nro ;
      private int Gx_I ;
      private int AV31DocNro ;
      private int AV32CedNro ;
      private int A112CedNro ;
      private int A68DocNro ;
      private int AV38k ;
      private int AV40m ;
      private string AV53TipCon ;
      private string AV17Expres ;
      private string AV22IndCon ;
      private string[] AV24Vt2Dsc ;
      private string[] AV25Vt2Tip ;
      private string AV45IndFil ;
      private string AV46IndFil ;
      private string[] AV48Vt2Ind ;
      private string scmdbuf ;
      private string A696ScdTip ;
      private string A697ScdCod ;
      private string AV49DicNro ;
      private string AV52PlrTip ;
      private string AV47ValLin ;
      private string AV41ValLin ;
      private string GXt_char2 ;
      private string AV42ValCom ;
      private string AV43IndDoc ;
      private string AV50Caract ;
      private string AV51Caract ;
      private bool n696ScdTip ;
      private bool n697ScdCod ;
      private bool returnInSub ;
      private string AV36CvdVal ;
      private IGxDataStore dsDefault ;
      private string aP0_TipConsulta ;
      private string aP1_Expressao1 ;
      private int aP2_QtdDocumentos ;
      private int[] aP3_Vt1DocNro ;
      private int[] aP4_Vt1NroFasciculo ;
      private short[] aP5_Vt1NroArtigo ;
      private IDataReader P01062 ;
      private IDataStoreProvider pr_default ;
      private short[] P01062_A113CedNro ;
      private int[] P01062_A112CedNro ;
      private int[] P01062_A68DocNro ;
      private string[] P01062_A696ScdTip ;
      private bool[] P01062_n696ScdTip ;
      private string[] P01062_A697ScdCod ;
      private bool[] P01062_n697ScdCod ;
      private short[] P01062_A703ScdNro ;
      private short[] P01062_A702ScdNro ;
      private short[] P01062_A701ScdNro ;
      private short[] P01062_A700CedNro ;
      private short[] P01062_A699CedNro ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter binding and result mapping for the single cursor that
   /// garnorex367 reads.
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
      /// Built once, on the first getCursors call, and shared by all instances through the static
      /// field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01062;
            prmP01062 = new Object[] {
            new Object[] {"@AV31DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@AV32CedNro",SqlDbType.Int,6,0} ,
            new Object[] {"@AV33CedNro",SqlDbType.SmallInt,4,0}
            } ;
            // Reads MAT012 with NOLOCK, so uncommitted rows can be seen. The ORDER BY fixes the
            // order in which a document's rows, and so their texts, are scanned.
            def = new CursorDef[] {
                new CursorDef("P01062", "SELECT [CedNroArti], [CedNroItem], [DocNro], [ScdTipEnti], [ScdCodEnti], [ScdNroRepS], [ScdNroSeqS], [ScdNroAgru], [CedNroRepC], [CedNroSeqC] FROM [MAT012] WITH (NOLOCK) WHERE [DocNro] = @AV31DocNro and [CedNroItem] = @AV32CedNro and [CedNroArti] = @AV33CedNro ORDER BY [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01062,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies columns 1 to 10 of the current row into the buffers in select-list order. The two
      /// text columns are read with fixed lengths 2 and 8, and wasNull records whether they were
      /// NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 8);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((short[]) buf[9])[0] = rslt.getShort(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  return;
         }
      }

      /// <summary>
      /// Binds doc number, item and article in the order executePrivate passes them; the casts
      /// require that order and the types int, int and short, or an InvalidCastException is thrown.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}
