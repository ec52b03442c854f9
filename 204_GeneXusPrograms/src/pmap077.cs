/*
 * Runs a batch over catalog tables in three passes through one data store provider. For MAT001
 * rows with tag '490' whose type is not 'AUT', it deletes MAT002 subfields 'a' and 'x', commits,
 * and calls pmap028 with the type. For rows with tags 490, 800, 810, 811 or 830, it sets
 * DisTipEnti to 'AT' on subfield 'a'. It then takes the highest number in T0008 and, for each
 * document number from 1 up to it, turns matching MAT012 'NU' rows into 'AT' rows whose code comes
 * from pmap053 or from the pmap046–pmap050 chain. pmap077__default holds the SQL for cursors 0–6,
 * binds their parameters and copies each row into the one-element buffers that executePrivate
 * reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap077 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections.
      /// </summary>
      public pmap077( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain = false leaves the caller's connections open in
      /// cleanup.
      /// </summary>
      public pmap077( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because it creates pr_default and the result buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a thread-pool thread in a fresh instance that has the caller's submit
      /// configuration copied in, so the caller returns at once.
      /// </summary>
      public void executeSubmit( )
      {
         pmap077 objpmap077;
         objpmap077 = new pmap077();
         objpmap077.context.SetSubmitInitialConfig(context);
         objpmap077.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap077);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap077)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00NM2 */
         pr_default.execute(0);
         // Status 101 from the cursor ends the loop once no row is left.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the one-element buffers that getResults fills for
            // cursor 0.
            A199DicNroSequ = P00NM2_A199DicNroSequ[0] ;
            A198DicTipMate = P00NM2_A198DicTipMate[0] ;
            A201DicNroEtiq = P00NM2_A201DicNroEtiq[0] ;
            A467DicIndAtiv = P00NM2_A467DicIndAtiv[0] ;
            /* Using cursor P00NM3 */
            pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ});
            // The delete cursor is closed straight after it runs with this row's keys, so it can
            // run again on the next row.
            pr_default.close(1);
            // Tells the smart cache that MAT002 has changed.
            dsDefault.SmartCacheProvider.SetUpdated("MAT002") ;
            // Commits each row's delete before pmap028 runs for the same material type.
            context.CommitDataStores("pmap077",pr_default);
            // A198DicTipMate is passed by ref, but the next row overwrites it from the buffer, so
            // a change here does not reach the cursor.
            new GeneXus.Programs.pmap028(context ).execute(  ref  A198DicTipMate) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P00NM4 */
         pr_default.execute(2);
         // Covers a wider set of tags than the first pass and does not commit per row; the single
         // commit after the loop covers all these updates.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A199DicNroSequ = P00NM4_A199DicNroSequ[0] ;
            A198DicTipMate = P00NM4_A198DicTipMate[0] ;
            A201DicNroEtiq = P00NM4_A201DicNroEtiq[0] ;
            /* Using cursor P00NM5 */
            pr_default.execute(3, new Object[] {A198DicTipMate, A199DicNroSequ});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("MAT002") ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         context.CommitDataStores("pmap077",pr_default);
         // S111 sets AV33MaiorDocumento, the upper bound of the document loop below.
         S111( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Document numbers are visited one by one from 1. For example, a maximum of 3 runs cursor
         // 4 for DocNro 1, 2 and 3. An empty T0008 leaves the maximum at 0, so the loop is
         // skipped.
         AV30i = 1 ;
         while ( AV30i <= AV33MaiorDocumento )
         {
            /* Using cursor P00NM6 */
            pr_default.execute(4, new Object[] {AV30i});
            // Cursor 4 selects with FOR UPDATE NOWAIT, so the rows of this document stay locked
            // until the commit after the loop.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A248ScdTipEnti = P00NM6_A248ScdTipEnti[0] ;
               A246ScdNroSeqS = P00NM6_A246ScdNroSeqS[0] ;
               A243CedNroSeqC = P00NM6_A243CedNroSeqC[0] ;
               A5DocNro = P00NM6_A5DocNro[0] ;
               A249ScdCodEnti = P00NM6_A249ScdCodEnti[0] ;
               A247ScdNroRepS = P00NM6_A247ScdNroRepS[0] ;
               A245ScdNroAgru = P00NM6_A245ScdNroAgru[0] ;
               A244CedNroRepC = P00NM6_A244CedNroRepC[0] ;
               A242CedNroArti = P00NM6_A242CedNroArti[0] ;
               A241CedNroItem = P00NM6_A241CedNroItem[0] ;
               // pmap025 returns in AV19CvdValConteudo the content for the row's current entity
               // type and code.
               new GeneXus.Programs.pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV19CvdValConteudo) ;
               AV20DesSerie = LVCharUtil.GetLineWrap( AV19CvdValConteudo, 1, (short)(220)) ;
               // garnorex016 derives the lookup key from the wrapped content with 50 as its second
               // argument.
               new GeneXus.Programs.garnorex016(context ).execute(  AV20DesSerie,  50, out  AV21DesSerieSemAcento) ;
               // The heading is tested after garnorex016 produces it with length 50, because that
               // result is the lookup key passed to pmap053.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21DesSerieSemAcento)) )
               {
                  // AV22AtdNroOrig is reset to 0 for every row before it is passed to pmap053.
                  AV22AtdNroOrig = 0 ;
                  new GeneXus.Programs.pmap053(context ).execute(  AV21DesSerieSemAcento,  AV20DesSerie,  AV22AtdNroOrig, out  AV9AtdNro, out  AV23IndAchou) ;
                  // An indicator of "N" from pmap053 takes the branch that builds a new number
                  // through pmap046 to pmap050; any other value uses AV9AtdNro as pmap053 returned
                  // it.
                  if ( StringUtil.StrCmp(AV23IndAchou, "N") == 0 )
                  {
                     GXt_char1 = "SOMAR" ;
                     new GeneXus.Programs.pmap046(context ).execute(  ref  GXt_char1,  ref  AV9AtdNro) ;
                     new GeneXus.Programs.pmap057(context ).execute(  ref  AV9AtdNro) ;
                     // Cursor 4 only returns CedNroSeqC 84, 167, 168 or 169, so one branch always
                     // sets the field. For example, 84 and 169 both give 27, 167 gives 25 and 168
                     // gives 26.
                     if ( A243CedNroSeqC == 84 )
                     {
                        AV11CatNroSeqCampo = (short)(27) ;
                     }
                     else if ( A243CedNroSeqC == 167 )
                     {
                        AV11CatNroSeqCampo = (short)(25) ;
                     }
                     else if ( A243CedNroSeqC == 168 )
                     {
                        AV11CatNroSeqCampo = (short)(26) ;
                     }
                     else if ( A243CedNroSeqC == 169 )
                     {
                        AV11CatNroSeqCampo = (short)(27) ;
                     }
                     // Every field written here uses repetition 1 and the indicator value " 0".
                     AV12CatNroRepCampo = (short)(1) ;
                     AV13ValIndicador = " 0" ;
                     // GXt_char1 is set to "INS" again because pmap046 received it by ref and may
                     // have changed it.
                     GXt_char1 = "INS" ;
                     new GeneXus.Programs.pmap048(context ).execute(  ref  GXt_char1,  ref  AV9AtdNro,  ref  AV11CatNroSeqCampo,  ref  AV12CatNroRepCampo,  ref  AV13ValIndicador) ;
                     AV14SatNroSeqSubcampo = 1 ;
                     AV15SatNroRepSubcampo = 1 ;
                     // The subfield gets the full content from pmap025, not the wrapped or
                     // 50-length value.
                     AV16SatValSubcampo = AV19CvdValConteudo ;
                     // Set again because pmap048 also received GXt_char1 by ref.
                     GXt_char1 = "INS" ;
                     new GeneXus.Programs.pmap049(context ).execute(  ref  GXt_char1,  ref  AV9AtdNro,  ref  AV11CatNroSeqCampo,  ref  AV12CatNroRepCampo,  ref  AV14SatNroSeqSubcampo,  ref  AV15SatNroRepSubcampo,  ref  AV16SatValSubcampo) ;
                     new GeneXus.Programs.pmap051(context ).execute(  ref  AV9AtdNro) ;
                     new GeneXus.Programs.pmap050(context ).execute(  AV9AtdNro,  "MUDAR") ;
                  }
                  // Stores the number as trimmed text; for example, 123 formatted with width 10
                  // gives "123". The same code is written whether pmap053 found the number or the
                  // branch above built it.
                  A249ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV9AtdNro), 10, 0)) ;
               }
               else
               {
                  // A blank key leaves the row with an empty code.
                  A249ScdCodEnti = "" ;
               }
               // The type becomes 'AT' on both paths, so the row no longer matches cursor 4's 'NU'
               // filter.
               A248ScdTipEnti = "AT" ;
               /* Using cursor P00NM7 */
               pr_default.execute(5, new Object[] {A248ScdTipEnti, A249ScdCodEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
               pr_default.close(5);
               // Tells the smart cache that MAT012 has changed.
               dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // One commit per document makes its updates permanent and releases the row locks taken
            // by cursor 4.
            context.CommitDataStores("pmap077",pr_default);
            AV30i = (int)(AV30i+1) ;
         }
         cleanup();
      }

      /// <summary>
      /// Cursor 6 sorts T0008 by DocNro descending and keeps one row, so the first row read holds
      /// the highest number. The loop breaks after that row, and an empty table leaves the result
      /// at 0.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTER MAIOR NUMERO DE DOCUMENTO' Routine */
         AV33MaiorDocumento = 0 ;
         /* Using cursor P00NM8 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A506DocInd1 = P00NM8_A506DocInd1[0] ;
            A5DocNro = P00NM8_A5DocNro[0] ;
            AV33MaiorDocumento = A5DocNro ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Commits any pending work before the connections close, which only happens when this
      /// instance runs standalone.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmap077",pr_default);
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
      /// Gives every buffer and string a non-null start. The Object[][] passed to DataStoreProvider
      /// is indexed by cursor number. Update cursors 1, 3 and 5 get empty arrays because they
      /// return no rows. Result cursors get their buffers in the column order that getResults
      /// writes.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00NM2_A199DicNroSequ = new short[1] ;
         P00NM2_A198DicTipMate = new string[] {""} ;
         P00NM2_A201DicNroEtiq = new string[] {""} ;
         P00NM2_A467DicIndAtiv = new string[] {""} ;
         A198DicTipMate = "" ;
         A201DicNroEtiq = "" ;
         A467DicIndAtiv = "" ;
         P00NM4_A199DicNroSequ = new short[1] ;
         P00NM4_A198DicTipMate = new string[] {""} ;
         P00NM4_A201DicNroEtiq = new string[] {""} ;
         P00NM6_A248ScdTipEnti = new string[] {""} ;
         P00NM6_A246ScdNroSeqS = new short[1] ;
         P00NM6_A243CedNroSeqC = new short[1] ;
         P00NM6_A5DocNro = new int[1] ;
         P00NM6_A249ScdCodEnti = new string[] {""} ;
         P00NM6_A247ScdNroRepS = new short[1] ;
         P00NM6_A245ScdNroAgru = new short[1] ;
         P00NM6_A244CedNroRepC = new short[1] ;
         P00NM6_A242CedNroArti = new short[1] ;
         P00NM6_A241CedNroItem = new int[1] ;
         A248ScdTipEnti = "" ;
         A249ScdCodEnti = "" ;
         AV19CvdValConteudo = "" ;
         AV20DesSerie = "" ;
         AV21DesSerieSemAcento = "" ;
         AV23IndAchou = "" ;
         AV13ValIndicador = "" ;
         AV16SatValSubcampo = "" ;
         GXt_char1 = "" ;
         P00NM8_A506DocInd1 = new string[] {""} ;
         P00NM8_A5DocNro = new int[1] ;
         A506DocInd1 = "" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap077__default(),
            new Object[][] {
                new Object[] {
               P00NM2_A199DicNroSequ, P00NM2_A198DicTipMate, P00NM2_A201DicNroEtiq, P00NM2_A467DicIndAtiv
               }
               , new Object[] {
               }
               , new Object[] {
               P00NM4_A199DicNroSequ, P00NM4_A198DicTipMate, P00NM4_A201DicNroEtiq
               }
               , new Object[] {
               }
               , new Object[] {
               P00NM6_A248ScdTipEnti, P00NM6_A246ScdNroSeqS, P00NM6_A243CedNroSeqC, P00NM6_A5DocNro, P00NM6_A249ScdCodEnti, P00NM6_A247ScdNroRepS, P00NM6_A245ScdNroAgru, P00NM6_A244CedNroRepC, P00NM6_A242CedNroArti, P00NM6_A241CedNroItem
               }
               , new Object[] {
               }
               , new Object[] {
               P00NM8_A506DocInd1, P00NM8_A5DocNro
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A199DicNroSequ ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A247ScdNroRepS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private short AV11CatNroSeqCampo ;
      private short AV12CatNroRepCampo ;
      private short AV14SatNroSeqSubcampo ;
      private short AV15SatNroRepSubcampo ;
      private int AV30i ;
      private int AV33MaiorDocumento ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private int AV22AtdNroOrig ;
      private int AV9AtdNro ;
      private string scmdbuf ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string A467DicIndAtiv ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private string AV20DesSerie ;
      private string AV21DesSerieSemAcento ;
      private string AV23IndAchou ;
      private string AV13ValIndicador ;
      private string GXt_char1 ;
      private string A506DocInd1 ;
      private bool returnInSub ;
      private string AV19CvdValConteudo ;
      private string AV16SatValSubcampo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00NM2_A199DicNroSequ ;
      private string[] P00NM2_A198DicTipMate ;
      private string[] P00NM2_A201DicNroEtiq ;
      private string[] P00NM2_A467DicIndAtiv ;
      private short[] P00NM4_A199DicNroSequ ;
      private string[] P00NM4_A198DicTipMate ;
      private string[] P00NM4_A201DicNroEtiq ;
      private string[] P00NM6_A248ScdTipEnti ;
      private short[] P00NM6_A246ScdNroSeqS ;
      private short[] P00NM6_A243CedNroSeqC ;
      private int[] P00NM6_A5DocNro ;
      private string[] P00NM6_A249ScdCodEnti ;
      private short[] P00NM6_A247ScdNroRepS ;
      private short[] P00NM6_A245ScdNroAgru ;
      private short[] P00NM6_A244CedNroRepC ;
      private short[] P00NM6_A242CedNroArti ;
      private int[] P00NM6_A241CedNroItem ;
      private string[] P00NM8_A506DocInd1 ;
      private int[] P00NM8_A5DocNro ;
   }

   /// <summary>
   /// Data store helper for the procedure: supplies the cursor list, parameter binding and result
   /// reading, all keyed by cursor index.
   /// </summary>
   public class pmap077__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index i of this array wraps def[i]: the SELECTs become ForEachCursor and the DELETE or
      /// UPDATE statements become UpdateCursor, matching the numbers executePrivate uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so every instance shares the cursor definitions, which are built only once.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is only built while still null; later calls reuse the existing definitions.
       if ( def == null )
       {
          Object[] prmP00NM2;
          prmP00NM2 = new Object[] {
          };
          Object[] prmP00NM3;
          prmP00NM3 = new Object[] {
          new Object[] {"DicTipMate",GXType.Char,3,0} ,
          new Object[] {"DicNroSequ",GXType.Int16,4,0}
          };
          Object[] prmP00NM4;
          prmP00NM4 = new Object[] {
          };
          Object[] prmP00NM5;
          prmP00NM5 = new Object[] {
          new Object[] {"DicTipMate",GXType.Char,3,0} ,
          new Object[] {"DicNroSequ",GXType.Int16,4,0}
          };
          Object[] prmP00NM6;
          // AV30i is the only parameter of cursor 4 and becomes its DocNro filter.
          prmP00NM6 = new Object[] {
          new Object[] {"AV30i",GXType.Int32,5,0}
          };
          Object[] prmP00NM7;
          // These ten descriptors line up with the ten placeholders of the UPDATE in cursor 5 and
          // with the positions bound in setParameters.
          prmP00NM7 = new Object[] {
          new Object[] {"ScdTipEnti",GXType.Char,2,0} ,
          new Object[] {"ScdCodEnti",GXType.Char,8,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CedNroItem",GXType.Int32,6,0} ,
          new Object[] {"CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CedNroRepC",GXType.Int16,3,0} ,
          new Object[] {"ScdNroAgru",GXType.Int16,2,0} ,
          new Object[] {"ScdNroSeqS",GXType.Int16,3,0} ,
          new Object[] {"ScdNroRepS",GXType.Int16,4,0}
          };
          Object[] prmP00NM8;
          prmP00NM8 = new Object[] {
          };
          // The index in this array is the cursor number. Cursor 6 uses rownum, which is Oracle
          // syntax, to keep only the top row, and cursor 4 locks its rows with FOR UPDATE NOWAIT.
          def= new CursorDef[] {
              new CursorDef("P00NM2", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicIndAtiv FROM MAT001 WHERE (DicTipMate <> 'AUT') AND (DicNroEtiq = '490') ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM2,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00NM3", "DELETE FROM MAT002  WHERE (DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ) AND (DisCodSubc = 'a' or DisCodSubc = 'x')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NM3)
             ,new CursorDef("P00NM4", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE (DicTipMate <> 'AUT') AND (DicNroEtiq = '490' or DicNroEtiq = '800' or DicNroEtiq = '810' or DicNroEtiq = '811' or DicNroEtiq = '830') ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM4,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00NM5", "UPDATE MAT002 SET DisTipEnti='AT'  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisCodSubc = 'a'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NM5)
             ,new CursorDef("P00NM6", "SELECT ScdTipEnti, ScdNroSeqS, CedNroSeqC, DocNro, ScdCodEnti, ScdNroRepS, ScdNroAgru, CedNroRepC, CedNroArti, CedNroItem FROM MAT012 WHERE (DocNro = :AV30i) AND (CedNroSeqC = 84 or CedNroSeqC = 167 or CedNroSeqC = 168 or CedNroSeqC = 169) AND (ScdNroSeqS = 1) AND (ScdTipEnti = 'NU') ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS  FOR UPDATE OF ScdTipEnti, ScdCodEnti NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM6,1, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00NM7", "UPDATE MAT012 SET ScdTipEnti=:ScdTipEnti, ScdCodEnti=:ScdCodEnti  WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NM7)
             ,new CursorDef("P00NM8", "SELECT * FROM (SELECT DocInd1, DocNro FROM T0008 ORDER BY DocNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM8,1, GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers given in initialize. Column ordinals start at 1, and
    /// string lengths match the column sizes.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fills the four buffers of P00NM2, including the flag column DicIndAtiv
             // with length 1.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                return;
             // Cursor 2 fills the same first three columns as cursor 0, without DicIndAtiv.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             // Cursor 4's ten columns go into the P00NM6 buffers in the order of its SELECT list;
             // ScdCodEnti is read with length 8.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 8);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((int[]) buf[9])[0] = rslt.getInt(10);
                return;
             // Cursor 6 returns DocInd1 and DocNro; only DocNro is used as the maximum.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

    /// <summary>
    /// Binds parameters by position from the Object[] passed to execute. Cursors 0, 2 and 6 take no
    /// parameters, so they have no case.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The delete and the update on MAT002 both bind the material type as text and the
             // sequence as a short.
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             // The loop counter AV30i is bound as an int to select one document.
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // The order follows the Object[] built in executePrivate: the new type and code
             // first, then the eight key columns of the WHERE clause.
             case 5 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (short)parms[8]);
                stmt.SetParameter(10, (short)parms[9]);
                return;
       }
    }

 }

}
