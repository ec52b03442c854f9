/*
 * Indexes the words of one AtdNro's subfield values. For each MAT016 row of that AtdNro, the first
 * matching definition from the MAT012/MAT010/MAT008 join decides whether the value is used. A used
 * value is wrapped into 250-character lines, and each line goes through pimp039 and then
 * garnorex108, which turns it into a word table. S111 then makes sure every word exists in MAT006
 * with type "N" and is linked to the AtdNro in MAT036. With the function "MUDAR", all existing
 * MAT036 links of the AtdNro are deleted first, so the index is rebuilt rather than extended.
 * pmap050__default holds the six SQL cursors that the procedure drives through pr_default by
 * index, and the P00SN* arrays are the one-row buffers those cursors fill.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs either inline through execute or on a pool thread through executeSubmit. Both paths set
   /// AV14AtdNro and AV21TipFuncao and call initialize before executePrivate, since the cursor
   /// buffers and pr_default only exist after initialize.
   /// </summary>
   public class pmap050 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections afterwards.
      /// </summary>
      public pmap050( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// Constructor for a call from another program: it reuses the caller's context, and IsMain =
      /// false leaves the shared connections open in cleanup.
      /// </summary>
      public pmap050( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance, and cleanup at the end commits and calls
      /// exitApplication.
      /// </summary>
      public void execute( int aP0_AtdNro ,
                           string aP1_TipFuncao )
      {
         this.AV14AtdNro = aP0_AtdNro;
         this.AV21TipFuncao = aP1_TipFuncao;
         initialize() ;
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a new standalone instance and returns at once. The caller gets no
      /// result or error back, because failures only reach the event log through
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( int aP0_AtdNro ,
                                 string aP1_TipFuncao )
      {
         pmap050 objpmap050;
         objpmap050 = new pmap050();
         objpmap050.AV14AtdNro = aP0_AtdNro;
         objpmap050.AV21TipFuncao = aP1_TipFuncao;
         // Copies the submit configuration from the caller's context into the new instance's own
         // context before that instance is initialized.
         objpmap050.context.SetSubmitInitialConfig(context);
         objpmap050.initialize();
         // The callback is bound to this instance, but stateInfo is the new object, so
         // executePrivateCatch runs the new instance's executePrivate with the values copied
         // above.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap050);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap050)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Every word looked up or created in this run uses type "N", and this value replaces the
         // empty one set in initialize.
         AV15PlrTip = "N";
         // Only "MUDAR" clears the existing MAT036 links first. Any other value keeps them, and
         // S111 then adds only the links that are missing.
         if ( StringUtil.StrCmp(AV21TipFuncao, "MUDAR") == 0 )
         {
            /* Optimized DELETE. */
            /* Using cursor P00SN2 */
            pr_default.execute(0, new Object[] {AV14AtdNro});
            pr_default.close(0);
            // Marks MAT036 as updated in the smart cache so cached reads of it are not reused
            // after the delete.
            dsDefault.SmartCacheProvider.SetUpdated("MAT036") ;
            /* End optimized DELETE. */
         }
         /* Using cursor P00SN3 */
         pr_default.execute(1, new Object[] {AV14AtdNro});
         // Walks every MAT016 row of the AtdNro until cursor 1 reports status 101, meaning no
         // further row. Each readNext refills the P00SN3 buffers that are copied at the top of the
         // loop.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A874SatValSubc = P00SN3_A874SatValSubc[0];
            A261SatNroSeqS = P00SN3_A261SatNroSeqS[0];
            A259CatNroSeqC = P00SN3_A259CatNroSeqC[0];
            A255AtdNro = P00SN3_A255AtdNro[0];
            A260CatNroRepC = P00SN3_A260CatNroRepC[0];
            A262SatNroRepS = P00SN3_A262SatNroRepS[0];
            /* Using cursor P00SN4 */
            pr_default.execute(2, new Object[] {A259CatNroSeqC, A261SatNroSeqS});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A199DicNroSequ = P00SN4_A199DicNroSequ[0];
               A202DisNroSequ = P00SN4_A202DisNroSequ[0];
               A198DicTipMate = P00SN4_A198DicTipMate[0];
               A479DisNomSubc = P00SN4_A479DisNomSubc[0];
               A476DisIndRecu = P00SN4_A476DisIndRecu[0];
               A201DicNroEtiq = P00SN4_A201DicNroEtiq[0];
               A204DisTipEnti = P00SN4_A204DisTipEnti[0];
               A201DicNroEtiq = P00SN4_A201DicNroEtiq[0];
               // Only definitions with DisIndRecu "S" have their value indexed.
               if ( StringUtil.StrCmp(A476DisIndRecu, "S") == 0 )
               {
                  AV16TextoAux = " ";
                  AV22DicNroEtiq = A201DicNroEtiq;
                  // "NU" uses the stored value as it is, while "AT" passes it by reference to
                  // pmap097, which may replace it before wrapping.
                  if ( StringUtil.StrCmp(A204DisTipEnti, "NU") == 0 )
                  {
                     AV37SatValSubcampo = A874SatValSubc;
                  }
                  else if ( StringUtil.StrCmp(A204DisTipEnti, "AT") == 0 )
                  {
                     AV37SatValSubcampo = A874SatValSubc;
                     new pmap097(context ).execute( ref  AV37SatValSubcampo) ;
                  }
                  // LinesWrap gives the number of 250-character lines the value wraps into, and
                  // the loop fetches each one with GetLineWrap. For example, a value that wraps
                  // into 3 lines runs the body for j = 1, 2 and 3.
                  AV30QtdLinhas = (short)(LVCharUtil.LinesWrap(AV37SatValSubcampo, 250));
                  AV19j = 1;
                  while ( AV19j <= AV30QtdLinhas )
                  {
                     AV16TextoAux = LVCharUtil.GetLineWrap(AV37SatValSubcampo, (int)(AV19j), 250);
                     GXt_char1 = AV16TextoAux;
                     // pimp039 returns its result through the out parameter, so GXt_char1 carries
                     // it back into AV16TextoAux.
                     new pimp039(context ).execute(  AV16TextoAux, out  GXt_char1) ;
                     AV16TextoAux = GXt_char1;
                     // garnorex108 fills the word table and sets AV10QtdPalavra; the tables hold 150
                     // entries, so the count must stay within that size.
                     new garnorex108(context ).execute( ref  AV16TextoAux, ref  AV8TabPalavra, ref  AV36TabTermoExato, ref  AV10QtdPalavra) ;
                     // S111 works on the word table that garnorex108 just filled, so it has to run
                     // once per line, before the next line overwrites the table.
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        cleanup();
                        return;
                     }
                     AV19j = (long)(AV19j+1);
                  }
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closes the definition cursor before moving the MAT016 cursor on, because cursor 2 is
            // executed again with new parameters for the next row.
            pr_default.close(2);
            pr_default.readNext(1);
         }
         // After the last row, cleanup commits all deletes and inserts of this run together.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Takes the first AV10QtdPalavra entries of AV8TabPalavra. For each one it finds or creates
      /// the MAT006 word of type AV15PlrTip, then adds the MAT036 link from AV14AtdNro to that word
      /// if the link is absent.
      /// </summary>
      protected void S111( )
      {
         /* 'CRIA_PALAVRA_SINONIMO' Routine */
         AV9i = 1;
         // AV9i counts from 1, so the table is read at AV9i-1. For example, AV10QtdPalavra = 3
         // reads indexes 0, 1 and 2, and 0 reads nothing.
         while ( AV9i <= AV10QtdPalavra )
         {
            AV11PlrDes = AV8TabPalavra[AV9i-1];
            // Blank entries in the word table are skipped, so no empty word is created or linked.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11PlrDes)) )
            {
               AV12JaExiste = "N";
               /* Using cursor P00SN5 */
               pr_default.execute(3, new Object[] {AV11PlrDes, AV15PlrTip});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A83PlrTip = P00SN5_A83PlrTip[0];
                  A85PlrDes = P00SN5_A85PlrDes[0];
                  A84PlrNro = P00SN5_A84PlrNro[0];
                  AV12JaExiste = "S";
                  AV13PlrNro = A84PlrNro;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // A missing word gets a new number from garnorex109, which garnorex113 then stores with its
               // description; AV13PlrNro must be set before the link is checked.
               if ( StringUtil.StrCmp(AV12JaExiste, "N") == 0 )
               {
                  new garnorex109(context ).execute( ref  AV15PlrTip,  ref  AV13PlrNro) ;
                  new garnorex113(context ).execute( ref  AV15PlrTip, ref  AV13PlrNro, ref  AV11PlrDes) ;
               }
               // The same flag is reused for the link check, so it is reset here.
               AV12JaExiste = "N";
               /* Using cursor P00SN6 */
               pr_default.execute(4, new Object[] {AV14AtdNro, AV13PlrNro});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A84PlrNro = P00SN6_A84PlrNro[0];
                  A255AtdNro = P00SN6_A255AtdNro[0];
                  AV12JaExiste = "S";
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               if ( StringUtil.StrCmp(AV12JaExiste, "N") == 0 )
               {
                  // The insert takes its parameters from the A255AtdNro and A84PlrNro fields, so
                  // these are set from the procedure's values first.
                  A255AtdNro = AV14AtdNro;
                  A84PlrNro = AV13PlrNro;
                  /* Using cursor P00SN7 */
                  pr_default.execute(5, new Object[] {A255AtdNro, A84PlrNro});
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT036") ;
                  // Status 1 on the insert cursor becomes context.Gx_err = 1 with the GXM_noupdate
                  // message. The loop goes on to the next word either way, and a later successful
                  // insert resets Gx_err to 0.
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            AV9i = (short)(AV9i+1);
         }
      }

      /// <summary>
      /// Commits before closing, so the work of the run is kept. exitApplication is called in both
      /// standalone and nested use.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmap050",pr_default);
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
      /// Must run before executePrivate, because it creates the one-row buffers and pr_default,
      /// whose per-cursor arrays tie each buffer to the columns that getResults writes.
      /// </summary>
      public override void initialize( )
      {
         AV15PlrTip = "";
         scmdbuf = "";
         P00SN3_A874SatValSubc = new string[] {""} ;
         P00SN3_A261SatNroSeqS = new short[1] ;
         P00SN3_A259CatNroSeqC = new short[1] ;
         P00SN3_A255AtdNro = new int[1] ;
         P00SN3_A260CatNroRepC = new short[1] ;
         P00SN3_A262SatNroRepS = new short[1] ;
         A874SatValSubc = "";
         P00SN4_A199DicNroSequ = new short[1] ;
         P00SN4_A202DisNroSequ = new short[1] ;
         P00SN4_A198DicTipMate = new string[] {""} ;
         P00SN4_A479DisNomSubc = new string[] {""} ;
         P00SN4_A476DisIndRecu = new string[] {""} ;
         P00SN4_A201DicNroEtiq = new string[] {""} ;
         P00SN4_A204DisTipEnti = new string[] {""} ;
         A198DicTipMate = "";
         A479DisNomSubc = "";
         A476DisIndRecu = "";
         A201DicNroEtiq = "";
         A204DisTipEnti = "";
         AV16TextoAux = "";
         AV22DicNroEtiq = "";
         AV37SatValSubcampo = "";
         GXt_char1 = "";
         // Both word tables hold 150 entries, each set to an empty string.
         AV8TabPalavra = new string [150] ;
         for ( GX_I = 1 ; GX_I <= 150 ; GX_I = (int)(GX_I+1) )
         {
            AV8TabPalavra[GX_I-1] = "";
         }
         AV36TabTermoExato = new string [150] ;
         for ( GX_I = 1 ; GX_I <= 150 ; GX_I = (int)(GX_I+1) )
         {
            AV36TabTermoExato[GX_I-1] = "";
         }
         AV11PlrDes = "";
         AV12JaExiste = "";
         P00SN5_A83PlrTip = new string[] {""} ;
         P00SN5_A85PlrDes = new string[] {""} ;
         P00SN5_A84PlrNro = new int[1] ;
         A83PlrTip = "";
         A85PlrDes = "";
         P00SN6_A84PlrNro = new int[1] ;
         P00SN6_A255AtdNro = new int[1] ;
         Gx_emsg = "";
         // The buffer lists follow the cursor order of pmap050__default. Cursors 0 and 5 only
         // write, so their lists are empty, and the order inside each list must match the column
         // order in getResults.
         pr_default = new DataStoreProvider(context, new pmap050__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00SN3_A874SatValSubc, P00SN3_A261SatNroSeqS, P00SN3_A259CatNroSeqC, P00SN3_A255AtdNro, P00SN3_A260CatNroRepC, P00SN3_A262SatNroRepS
               }
               , new Object[] {
               P00SN4_A199DicNroSequ, P00SN4_A202DisNroSequ, P00SN4_A198DicTipMate, P00SN4_A479DisNomSubc, P00SN4_A476DisIndRecu, P00SN4_A201DicNroEtiq, P00SN4_A204DisTipEnti
               }
               , new Object[] {
               P00SN5_A83PlrTip, P00SN5_A85PlrDes, P00SN5_A84PlrNro
               }
               , new Object[] {
               P00SN6_A84PlrNro, P00SN6_A255AtdNro
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A261SatNroSeqS ;
      private short A259CatNroSeqC ;
      private short A260CatNroRepC ;
      private short A262SatNroRepS ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private short AV30QtdLinhas ;
      private short AV10QtdPalavra ;
      private short AV9i ;
      private int AV14AtdNro ;
      private int A255AtdNro ;
      private int A84PlrNro ;
      private int AV13PlrNro ;
      private int GX_INS142 ;
      private int GX_I ;
      private long AV19j ;
      private String AV21TipFuncao ;
      private String AV15PlrTip ;
      private String scmdbuf ;
      private String A198DicTipMate ;
      private String A479DisNomSubc ;
      private String A476DisIndRecu ;
      private String A201DicNroEtiq ;
      private String A204DisTipEnti ;
      private String AV16TextoAux ;
      private String AV22DicNroEtiq ;
      private String GXt_char1 ;
      private String AV11PlrDes ;
      private String AV12JaExiste ;
      private String A83PlrTip ;
      private String A85PlrDes ;
      private String Gx_emsg ;
      private bool returnInSub ;
      private String A874SatValSubc ;
      private String AV37SatValSubcampo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00SN3_A874SatValSubc ;
      private short[] P00SN3_A261SatNroSeqS ;
      private short[] P00SN3_A259CatNroSeqC ;
      private int[] P00SN3_A255AtdNro ;
      private short[] P00SN3_A260CatNroRepC ;
      private short[] P00SN3_A262SatNroRepS ;
      private short[] P00SN4_A199DicNroSequ ;
      private short[] P00SN4_A202DisNroSequ ;
      private String[] P00SN4_A198DicTipMate ;
      private String[] P00SN4_A479DisNomSubc ;
      private String[] P00SN4_A476DisIndRecu ;
      private String[] P00SN4_A201DicNroEtiq ;
      private String[] P00SN4_A204DisTipEnti ;
      private String[] AV8TabPalavra ;
      private String[] AV36TabTermoExato ;
      private String[] P00SN5_A83PlrTip ;
      private String[] P00SN5_A85PlrDes ;
      private int[] P00SN5_A84PlrNro ;
      private int[] P00SN6_A84PlrNro ;
      private int[] P00SN6_A255AtdNro ;
   }

   /// <summary>
   /// Defines the six SQL statements of pmap050 and binds their parameters and result columns. The
   /// cursor index used in pr_default calls is the statement's position in getCursors.
   /// </summary>
   public class pmap050__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 and 5 (the DELETE and the INSERT) are update cursors, and the other four are
      /// read loops.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances: it is built on the first getCursors call and
    /// reused afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00SN2;
          prmP00SN2 = new Object[] {
          new Object[] {"AtdNro",SqlDbType.Int,6,0}
          };
          Object[] prmP00SN3;
          prmP00SN3 = new Object[] {
          new Object[] {"AV14AtdNro",SqlDbType.Int,6,0}
          };
          Object[] prmP00SN4;
          prmP00SN4 = new Object[] {
          new Object[] {"CatNroSeqC",SqlDbType.SmallInt,4,0} ,
          new Object[] {"SatNroSeqS",SqlDbType.SmallInt,4,0}
          };
          Object[] prmP00SN5;
          prmP00SN5 = new Object[] {
          new Object[] {"PlrDes",SqlDbType.Char,40,0} ,
          new Object[] {"PlrTip",SqlDbType.Char,1,0}
          };
          Object[] prmP00SN6;
          prmP00SN6 = new Object[] {
          new Object[] {"AtdNro",SqlDbType.Int,6,0} ,
          new Object[] {"PlrNro",SqlDbType.Int,6,0}
          };
          Object[] prmP00SN7;
          prmP00SN7 = new Object[] {
          new Object[] {"AtdNro",SqlDbType.Int,6,0} ,
          new Object[] {"PlrNro",SqlDbType.Int,6,0}
          };
          // Each CursorDef joins a name and SQL text with one of the parameter lists above. The
          // placeholders are filled in setParameters by position, in the order they appear in the
          // statement.
          def= new CursorDef[] {
              new CursorDef("P00SN2", "DELETE FROM MAT036 WHERE AtdNro = :AtdNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SN2, 0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00SN3", "SELECT SatValSubc, SatNroSeqS, CatNroSeqC, AtdNro, CatNroRepC, SatNroRepS FROM MAT016 WHERE AtdNro = :AV14AtdNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SN3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00SN4", "SELECT T3.DicNroSequ, T1.DisNroSequ, T3.DicTipMate, T1.DisNomSubc, T1.DisIndRecu, T3.DicNroEtiq, T1.DisTipEnti FROM ((MAT012 T1 INNER JOIN MAT010 T2 ON T2.DisNroSequ = T1.DisNroSequ) INNER JOIN MAT008 T3 ON T3.DicNroSequ = T2.DicNroSequ) WHERE (T2.CatNroSeqC = :CatNroSeqC) AND (T2.SatNroSeqS = :SatNroSeqS) ORDER BY T2.CatNroSeqC, T2.SatNroSeqS, T2.DicNroSequ, T2.DisNroSequ ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SN4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00SN5", "SELECT PlrTip, PlrDes, PlrNro FROM MAT006 WHERE (PlrDes = :PlrDes) AND (PlrTip = :PlrTip) ORDER BY PlrDes, PlrTip ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SN5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00SN6", "SELECT PlrNro, AtdNro FROM MAT036 WHERE AtdNro = :AtdNro and PlrNro = :PlrNro ORDER BY AtdNro, PlrNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SN6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00SN7", "INSERT INTO MAT036(AtdNro, PlrNro) VALUES(:AtdNro, :PlrNro)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SN7, 0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into buf, the arrays given for that cursor in
    /// pmap050.initialize, always at index 0, so only one row is held at a time. Update cursors 0
    /// and 5 have no case here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt )
    {
       switch ( cursor )
       {
             // SatValSubc is read with a width of 250, the same width used for wrapping in
             // executePrivate.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 250);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 80);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((String[]) buf[5])[0] = rslt.getString(6, 10);
                ((String[]) buf[6])[0] = rslt.getString(7, 2);
                return;
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

    /// <summary>
    /// Sets each statement's parameters in placeholder order, taken from the Object[] passed to
    /// pr_default.execute for that cursor.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(0, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(0, (int)parms[0]);
                return;
             case 2 :
                // Cursor 2 unboxes its parameters as short, so callers must pass short values. A
                // boxed int here would throw InvalidCastException.
                stmt.SetParameter(0, (short)parms[0]);
                stmt.SetParameter(1, (short)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(0, (String)parms[0]);
                stmt.SetParameter(1, (String)parms[1]);
                return;
             case 4 :
                stmt.SetParameter(0, (int)parms[0]);
                stmt.SetParameter(1, (int)parms[1]);
                return;
             case 5 :
                stmt.SetParameter(0, (int)parms[0]);
                stmt.SetParameter(1, (int)parms[1]);
                return;
       }
    }

 }

}
