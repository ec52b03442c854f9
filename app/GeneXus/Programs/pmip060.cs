/*
 * Builds a list of document numbers for one CurCod and DcpNro pair, with counts of matching T0050
 * rows, and sorts it by bibliography type and title. execute, executeUdp and executeSubmit copy
 * their ref arguments into AV fields and call initialize, which sets up the cursor buffers and the
 * DataStoreProvider; the work is then run by executePrivate. executePrivate walks cursor P00WT2
 * and runs the count cursor P00WT3 for each row, merging the results into the caller's parallel
 * arrays. It then orders those arrays with an insertion sort whose inner pass lives in S111.
 * pmip060__default holds both SQL statements and maps their parameters and result columns onto the
 * buffers.
 */
using GeneXus.Utils;
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.DataAccess;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class pmip060 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain is set true,
      /// so cleanup closes the connections opened here.
      /// </summary>
      public pmip060( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pmip060( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The four arrays are filled in place and their first aP10_QtdDoctos entries are the result.
      /// Each array needs at least 9999 elements, because appends go up to index 9997 and every
      /// sort swap uses index 9998 as scratch space. The incoming aP10_QtdDoctos value is ignored,
      /// since executePrivate resets the count to zero.
      /// </summary>
      public void execute( ref int aP0_CurCod ,
                           ref short aP1_DcpNro ,
                           ref short aP2_UndCod ,
                           ref DateTime aP3_DatAquisIni ,
                           ref DateTime aP4_DatAquisFim ,
                           ref string aP5_TipBibliografia ,
                           ref int[] aP6_VetNroDocumento ,
                           ref short[] aP7_VetQtdExemplar ,
                           ref int[] aP8_VetQtdItem ,
                           ref string[] aP9_VetTipBibliografia ,
                           ref int aP10_QtdDoctos )
      {
         this.AV9CurCod = aP0_CurCod;
         this.AV12DcpNro = aP1_DcpNro;
         this.AV8UndCod = aP2_UndCod;
         this.AV11DatAquisIni = aP3_DatAquisIni;
         this.AV10DatAquisFim = aP4_DatAquisFim;
         this.AV25TipBibliografia = aP5_TipBibliografia;
         this.AV14VetNroDocumento = aP6_VetNroDocumento;
         this.AV15VetQtdExemplar = aP7_VetQtdExemplar;
         this.AV16VetQtdItem = aP8_VetQtdItem;
         this.AV17VetTipBibliografia = aP9_VetTipBibliografia;
         this.AV20QtdDoctos = aP10_QtdDoctos;
         initialize();
         executePrivate();
         aP0_CurCod=this.AV9CurCod;
         aP1_DcpNro=this.AV12DcpNro;
         aP2_UndCod=this.AV8UndCod;
         aP3_DatAquisIni=this.AV11DatAquisIni;
         aP4_DatAquisFim=this.AV10DatAquisFim;
         aP5_TipBibliografia=this.AV25TipBibliografia;
         aP6_VetNroDocumento=this.AV14VetNroDocumento;
         aP7_VetQtdExemplar=this.AV15VetQtdExemplar;
         aP8_VetQtdItem=this.AV16VetQtdItem;
         aP9_VetTipBibliografia=this.AV17VetTipBibliografia;
         aP10_QtdDoctos=this.AV20QtdDoctos;
      }

      /// <summary>
      /// Same flow as execute, but the count is returned instead of being passed by the caller. The
      /// field aP10_QtdDoctos only seeds AV20QtdDoctos, which executePrivate overwrites with zero
      /// before counting.
      /// </summary>
      public int executeUdp( ref int aP0_CurCod ,
                             ref short aP1_DcpNro ,
                             ref short aP2_UndCod ,
                             ref DateTime aP3_DatAquisIni ,
                             ref DateTime aP4_DatAquisFim ,
                             ref string aP5_TipBibliografia ,
                             ref int[] aP6_VetNroDocumento ,
                             ref short[] aP7_VetQtdExemplar ,
                             ref int[] aP8_VetQtdItem ,
                             ref string[] aP9_VetTipBibliografia )
      {
         this.AV9CurCod = aP0_CurCod;
         this.AV12DcpNro = aP1_DcpNro;
         this.AV8UndCod = aP2_UndCod;
         this.AV11DatAquisIni = aP3_DatAquisIni;
         this.AV10DatAquisFim = aP4_DatAquisFim;
         this.AV25TipBibliografia = aP5_TipBibliografia;
         this.AV14VetNroDocumento = aP6_VetNroDocumento;
         this.AV15VetQtdExemplar = aP7_VetQtdExemplar;
         this.AV16VetQtdItem = aP8_VetQtdItem;
         this.AV17VetTipBibliografia = aP9_VetTipBibliografia;
         this.AV20QtdDoctos = aP10_QtdDoctos;
         initialize();
         executePrivate();
         aP0_CurCod=this.AV9CurCod;
         aP1_DcpNro=this.AV12DcpNro;
         aP2_UndCod=this.AV8UndCod;
         aP3_DatAquisIni=this.AV11DatAquisIni;
         aP4_DatAquisFim=this.AV10DatAquisFim;
         aP5_TipBibliografia=this.AV25TipBibliografia;
         aP6_VetNroDocumento=this.AV14VetNroDocumento;
         aP7_VetQtdExemplar=this.AV15VetQtdExemplar;
         aP8_VetQtdItem=this.AV16VetQtdItem;
         aP9_VetTipBibliografia=this.AV17VetTipBibliografia;
         aP10_QtdDoctos=this.AV20QtdDoctos;
         return AV20QtdDoctos ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance whose context is configured
      /// from this one.
      /// </summary>
      public void executeSubmit( ref int aP0_CurCod ,
                                 ref short aP1_DcpNro ,
                                 ref short aP2_UndCod ,
                                 ref DateTime aP3_DatAquisIni ,
                                 ref DateTime aP4_DatAquisFim ,
                                 ref string aP5_TipBibliografia ,
                                 ref int[] aP6_VetNroDocumento ,
                                 ref short[] aP7_VetQtdExemplar ,
                                 ref int[] aP8_VetQtdItem ,
                                 ref string[] aP9_VetTipBibliografia ,
                                 ref int aP10_QtdDoctos )
      {
         pmip060 objpmip060;
         objpmip060 = new pmip060();
         objpmip060.AV9CurCod = aP0_CurCod;
         objpmip060.AV12DcpNro = aP1_DcpNro;
         objpmip060.AV8UndCod = aP2_UndCod;
         objpmip060.AV11DatAquisIni = aP3_DatAquisIni;
         objpmip060.AV10DatAquisFim = aP4_DatAquisFim;
         objpmip060.AV25TipBibliografia = aP5_TipBibliografia;
         objpmip060.AV14VetNroDocumento = aP6_VetNroDocumento;
         objpmip060.AV15VetQtdExemplar = aP7_VetQtdExemplar;
         objpmip060.AV16VetQtdItem = aP8_VetQtdItem;
         objpmip060.AV17VetTipBibliografia = aP9_VetTipBibliografia;
         objpmip060.AV20QtdDoctos = aP10_QtdDoctos;
         objpmip060.context.SetSubmitInitialConfig(context);
         objpmip060.initialize();
         // The arrays handed to the new instance are the caller's own array objects, so the
         // background run writes into them after this method has returned.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmip060);
         // These values come from this instance's fields and not from the queued instance, so they
         // do not carry the background results.
         aP0_CurCod=this.AV9CurCod;
         aP1_DcpNro=this.AV12DcpNro;
         aP2_UndCod=this.AV8UndCod;
         aP3_DatAquisIni=this.AV11DatAquisIni;
         aP4_DatAquisFim=this.AV10DatAquisFim;
         aP5_TipBibliografia=this.AV25TipBibliografia;
         aP6_VetNroDocumento=this.AV14VetNroDocumento;
         aP7_VetQtdExemplar=this.AV15VetQtdExemplar;
         aP8_VetQtdItem=this.AV16VetQtdItem;
         aP9_VetTipBibliografia=this.AV17VetTipBibliografia;
         aP10_QtdDoctos=this.AV20QtdDoctos;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmip060)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // DateTime.MinValue is the value DvoDatbaix must equal for a T0050 row to be counted by
         // P00WT3.
         AV26DataNula = DateTime.MinValue;
         AV20QtdDoctos = 0;
         /* Using cursor P00WT2 */
         pr_default.execute(0, new Object[] {AV9CurCod, AV12DcpNro, AV8UndCod, AV25TipBibliografia});
         // Status 101 marks the end of the cursor; each pass reads the one-element buffers that
         // the provider filled for the current row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A17DoeNroSequ = P00WT2_A17DoeNroSequ[0];
            A16UndCod = P00WT2_A16UndCod[0];
            A5DocNro = P00WT2_A5DocNro[0];
            A460DceTipBibl = P00WT2_A460DceTipBibl[0];
            A109DcpNro = P00WT2_A109DcpNro[0];
            A108CurCod = P00WT2_A108CurCod[0];
            A12DocDesTitu = P00WT2_A12DocDesTitu[0];
            A12DocDesTitu = P00WT2_A12DocDesTitu[0];
            // Reset for each row so that the total never carries over from the previous row.
            AV13QtdItens = 0;
            /* Using cursor P00WT3 */
            pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV11DatAquisIni, AV10DatAquisFim, AV26DataNula});
            cV13QtdItens = P00WT3_AV13QtdItens[0];
            pr_default.close(1);
            // Because AV13QtdItens was just zeroed, this equals the COUNT(*) for the row.
            AV13QtdItens = (int)(AV13QtdItens+cV13QtdItens);
            // A row with no counted T0050 rows leaves the arrays untouched.
            if ( AV13QtdItens > 0 )
            {
               AV21JaSalvou = "N";
               AV19i = 1;
               // Linear search of the filled entries for the same document number.
               while ( AV19i <= AV20QtdDoctos )
               {
                  if ( A5DocNro == AV14VetNroDocumento[AV19i-1] )
                  {
                     // A second matching row for a known document adds 1 to its row tally and adds
                     // its count to the item total. For example, rows counting 2 and 3 give
                     // QtdExemplar 2 and QtdItem 5.
                     AV15VetQtdExemplar[AV19i-1] = (short)(AV15VetQtdExemplar[AV19i-1]+1);
                     AV16VetQtdItem[AV19i-1] = (int)(AV16VetQtdItem[AV19i-1]+AV13QtdItens);
                     AV21JaSalvou = "S";
                     // Setting the index to the count makes the increment below end the loop,
                     // since each document number appears at most once.
                     AV19i = AV20QtdDoctos;
                  }
                  AV19i = (int)(AV19i+1);
               }
               if ( StringUtil.StrCmp(AV21JaSalvou, "N") == 0 )
               {
                  // The cap of 9998 entries keeps slot 9998 free as the swap buffer used by the
                  // sort.
                  if ( AV20QtdDoctos < 9998 )
                  {
                     AV20QtdDoctos = (int)(AV20QtdDoctos+1);
                     AV14VetNroDocumento[AV20QtdDoctos-1] = A5DocNro;
                     AV15VetQtdExemplar[AV20QtdDoctos-1] = 1;
                     AV16VetQtdItem[AV20QtdDoctos-1] = AV13QtdItens;
                     AV17VetTipBibliografia[AV20QtdDoctos-1] = A460DceTipBibl;
                     // The sort key is DceTipBibl followed by a 25-character slice of the title
                     // taken from position 1. It is set only when a document is first added, so
                     // later rows for that document do not change its type or key.
                     AV18VetValOrdem[AV20QtdDoctos-1] = A460DceTipBibl+StringUtil.Substring( A12DocDesTitu, 1, 25);
                  }
                  else
                  {
                     // Once the list is full, new documents are not added. A message is recorded
                     // and the loop continues, so documents already listed can still be updated.
                     GX_msglist.addItem("MIP060: Esgotou quantidade de documentos para o curso e disciplina");
                  }
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Insertion sort over entries 1..QtdDoctos, ordered by key. After each step of i, entries
         // 1..i are in order. With zero or one entry the loop body never runs.
         AV19i = 2;
         while ( AV19i <= AV20QtdDoctos )
         {
            AV22iAnt = (int)(AV19i-1);
            // The compare looks only at the sort key. The other four arrays are moved along with
            // it, so entries stay aligned by index.
            if ( StringUtil.StrCmp(AV18VetValOrdem[AV19i-1], AV18VetValOrdem[AV22iAnt-1]) < 0 )
            {
               // Slot 9998 of each array serves as the temporary for a three-step swap of
               // positions i and i-1.
               AV14VetNroDocumento[9998] = AV14VetNroDocumento[AV19i-1];
               AV15VetQtdExemplar[9998] = AV15VetQtdExemplar[AV19i-1];
               AV16VetQtdItem[9998] = AV16VetQtdItem[AV19i-1];
               AV17VetTipBibliografia[9998] = AV17VetTipBibliografia[AV19i-1];
               AV18VetValOrdem[9998] = AV18VetValOrdem[AV19i-1];
               AV14VetNroDocumento[AV19i-1] = AV14VetNroDocumento[AV22iAnt-1];
               AV15VetQtdExemplar[AV19i-1] = AV15VetQtdExemplar[AV22iAnt-1];
               AV16VetQtdItem[AV19i-1] = AV16VetQtdItem[AV22iAnt-1];
               AV17VetTipBibliografia[AV19i-1] = AV17VetTipBibliografia[AV22iAnt-1];
               AV18VetValOrdem[AV19i-1] = AV18VetValOrdem[AV22iAnt-1];
               AV14VetNroDocumento[AV22iAnt-1] = AV14VetNroDocumento[9998];
               AV15VetQtdExemplar[AV22iAnt-1] = AV15VetQtdExemplar[9998];
               AV16VetQtdItem[AV22iAnt-1] = AV16VetQtdItem[9998];
               AV17VetTipBibliografia[AV22iAnt-1] = AV17VetTipBibliografia[9998];
               AV18VetValOrdem[AV22iAnt-1] = AV18VetValOrdem[9998];
               // After the swap the smaller entry sits at iAnt. S111 carries it further down to
               // its place in the sorted prefix.
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            AV19i = (int)(AV19i+1);
         }
         this.cleanup();
      }

      /// <summary>
      /// Moves the entry at position AV22iAnt down toward position 1, swapping it with its left
      /// neighbour while its key is smaller. For example, keys B, A, C after the outer swap at i=3
      /// become A, B, C when S111 runs with iAnt=2.
      /// </summary>
      protected void S111( )
      {
         // Position 1 has no left neighbour, so there is nothing to move.
         if ( AV22iAnt >= 2 )
         {
            AV23g = (int)(AV22iAnt);
            while ( AV23g >= 2 )
            {
               AV24gAnt = (int)(AV23g-1);
               if ( StringUtil.StrCmp(AV18VetValOrdem[AV23g-1], AV18VetValOrdem[AV24gAnt-1]) < 0 )
               {
                  AV14VetNroDocumento[9998] = AV14VetNroDocumento[AV23g-1];
                  AV15VetQtdExemplar[9998] = AV15VetQtdExemplar[AV23g-1];
                  AV16VetQtdItem[9998] = AV16VetQtdItem[AV23g-1];
                  AV17VetTipBibliografia[9998] = AV17VetTipBibliografia[AV23g-1];
                  AV18VetValOrdem[9998] = AV18VetValOrdem[AV23g-1];
                  AV14VetNroDocumento[AV23g-1] = AV14VetNroDocumento[AV24gAnt-1];
                  AV15VetQtdExemplar[AV23g-1] = AV15VetQtdExemplar[AV24gAnt-1];
                  AV16VetQtdItem[AV23g-1] = AV16VetQtdItem[AV24gAnt-1];
                  AV17VetTipBibliografia[AV23g-1] = AV17VetTipBibliografia[AV24gAnt-1];
                  AV18VetValOrdem[AV23g-1] = AV18VetValOrdem[AV24gAnt-1];
                  AV14VetNroDocumento[AV24gAnt-1] = AV14VetNroDocumento[9998];
                  AV15VetQtdExemplar[AV24gAnt-1] = AV15VetQtdExemplar[9998];
                  AV16VetQtdItem[AV24gAnt-1] = AV16VetQtdItem[9998];
                  AV17VetTipBibliografia[AV24gAnt-1] = AV17VetTipBibliografia[9998];
                  AV18VetValOrdem[AV24gAnt-1] = AV18VetValOrdem[9998];
               }
               else
               {
                  // Once the entry is no smaller than its neighbour, the prefix is ordered.
                  // Setting g to 2 makes the decrement below end the loop.
                  AV23g = (int)(2);
               }
               AV23g = (int)(AV23g-1);
            }
         }
      }

      public override void cleanup( )
      {
         // Defined with no body.
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only the instance that created its own context closes the connections. A nested call
            // shares its context with the caller.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It allocates the one-element buffers that the cursors fill
      /// and builds the provider that binds them.
      /// </summary>
      public override void initialize( )
      {
         AV26DataNula = DateTime.MinValue;
         scmdbuf = "";
         P00WT2_A17DoeNroSequ = new short[1] ;
         P00WT2_A16UndCod = new short[1] ;
         P00WT2_A5DocNro = new int[1] ;
         P00WT2_A460DceTipBibl = new string[] {""} ;
         P00WT2_A109DcpNro = new short[1] ;
         P00WT2_A108CurCod = new int[1] ;
         P00WT2_A12DocDesTitu = new string[] {""} ;
         A460DceTipBibl = "";
         A12DocDesTitu = "";
         P00WT3_AV13QtdItens = new int[1] ;
         AV21JaSalvou = "";
         // The sort keys live only inside this object, hold 9999 slots to match the caller's
         // arrays, and are not returned.
         AV18VetValOrdem = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV18VetValOrdem[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The buffer arrays are registered per cursor in the same order that getResults writes
         // buf[0], buf[1] and so on. Reordering either side would put column values into the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new pmip060__default(),
            new Object[][] {
                new Object[] {
               P00WT2_A17DoeNroSequ, P00WT2_A16UndCod, P00WT2_A5DocNro, P00WT2_A460DceTipBibl, P00WT2_A109DcpNro, P00WT2_A108CurCod, P00WT2_A12DocDesTitu
               }
               , new Object[] {
               P00WT3_AV13QtdItens
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GX_I ;
      private short AV12DcpNro ;
      private short AV8UndCod ;
      private short[] AV15VetQtdExemplar ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A109DcpNro ;
      private int AV9CurCod ;
      private int[] AV14VetNroDocumento ;
      private int[] AV16VetQtdItem ;
      private int AV20QtdDoctos ;
      private int A5DocNro ;
      private int A108CurCod ;
      private int AV13QtdItens ;
      private int cV13QtdItens ;
      private int AV19i ;
      private int AV22iAnt ;
      private int AV23g ;
      private int AV24gAnt ;
      private string AV25TipBibliografia ;
      private string[] AV17VetTipBibliografia ;
      private string scmdbuf ;
      private string A460DceTipBibl ;
      private string A12DocDesTitu ;
      private string AV21JaSalvou ;
      private string[] AV18VetValOrdem ;
      private DateTime AV11DatAquisIni ;
      private DateTime AV10DatAquisFim ;
      private DateTime AV26DataNula ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private int aP0_CurCod ;
      private short aP1_DcpNro ;
      private short aP2_UndCod ;
      private DateTime aP3_DatAquisIni ;
      private DateTime aP4_DatAquisFim ;
      private string aP5_TipBibliografia ;
      private int[] aP6_VetNroDocumento ;
      private short[] aP7_VetQtdExemplar ;
      private int[] aP8_VetQtdItem ;
      private string[] aP9_VetTipBibliografia ;
      private int aP10_QtdDoctos ;
      private IDataStoreProvider pr_default ;
      private short[] P00WT2_A17DoeNroSequ ;
      private short[] P00WT2_A16UndCod ;
      private int[] P00WT2_A5DocNro ;
      private string[] P00WT2_A460DceTipBibl ;
      private short[] P00WT2_A109DcpNro ;
      private int[] P00WT2_A108CurCod ;
      private string[] P00WT2_A12DocDesTitu ;
      private int[] P00WT3_AV13QtdItens ;
   }

   public class pmip060__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition. Cursor 0 is the row loop and cursor 1 is the
      /// count, matching the indexes used with pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built on first use, so all instances share the same cursor definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00WT2;
          // Each entry gives the parameter name, type, length and decimals. The order matches the
          // Object array passed to pr_default.execute(0, ...).
          prmP00WT2 = new Object[] {
          new Object[] {"AV9CurCod",GXType.Int32,5,0} ,
          new Object[] {"AV12DcpNro",GXType.Int16,4,0} ,
          new Object[] {"AV8UndCod",GXType.Int16,3,0} ,
          new Object[] {"AV25TipBibliografia",GXType.Char,1,0}
          } ;
          Object[] prmP00WT3;
          // Parameter order matches the Object array passed to pr_default.execute(1, ...) for each
          // row.
          prmP00WT3 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"UndCod",GXType.Int16,3,0} ,
          new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV11DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV10DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV26DataNula",GXType.Date,8,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00WT2", "SELECT T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DceTipBibl, T1.DcpNro, T1.CurCod, T2.DocDesTitu FROM (T0074 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE (T1.CurCod = :AV9CurCod and T1.DcpNro = :AV12DcpNro) AND (T1.UndCod = :AV8UndCod or (:AV8UndCod = 0)) AND (T1.DceTipBibl = :AV25TipBibliografia or :AV25TipBibliografia = 'A') ORDER BY T1.CurCod, T1.DcpNro, T1.DocNro, T1.UndCod, T1.DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WT2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00WT3", "SELECT COUNT(*) FROM T0050 WHERE (DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ) AND (DvoDatEfet >= :AV11DatAquisIni) AND (DvoDatEfet <= :AV10DatAquisFim) AND (DvoDatbaix = :AV26DataNula) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WT3,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns, by 1-based position, into slot 0 of the registered
    /// buffers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column order follows the P00WT2 SELECT list. Type is read with length 1 and the
             // title with length 58.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 58);
                return;
             // Single column holding the COUNT(*) result.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    /// <summary>
    /// Binds parameters by position from the Object array that executePrivate passes to execute.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                // The type is bound as a character value, matching its Char definition of length
                // 1.
                stmt.SetParameterChar(4, (string)parms[3]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                // The last three parameters are the range start, the range end and the
                // DateTime.MinValue compared with DvoDatbaix.
                stmt.SetParameter(4, (DateTime)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (DateTime)parms[5]);
                return;
       }
    }

 }

}
