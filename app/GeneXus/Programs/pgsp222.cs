/*
 * Builds an in-memory layout of eight description areas, each with its lettered sub-items, and
 * hands the filled arrays and their counts to pgsp177. A caller passes a type code and a starting
 * sequence number through execute. initialize allocates the parallel arrays, executePrivate fills
 * them through AddArea and calls pgsp177, and cleanup then releases the context. Area rows and
 * sub-item rows live in separate parallel arrays, indexed by the shared counters AV30i and AV31j,
 * except AV20DicTipMat, which both kinds of row write into. executeSubmit runs the same work on a
 * new instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp222 : GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets the theme;
      /// IsMain true makes cleanup also close the context's connections.
      /// </summary>
      public pgsp222( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves that
      /// context's connections open.
      /// </summary>
      public pgsp222( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The sequence number is both input and output: on entry it is the last number already used,
      /// and on return it is the number given to the last area; with 10 on entry, areas get 11 to
      /// 18 and 18 comes back.
      /// </summary>
      public void execute( ref String aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize must run before executePrivate, because AddArea writes into the arrays it
         // allocates.
         initialize();
         executePrivate();
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Starts from the private field aP1_DicNroSeq1, which is 0 on a fresh instance, and execute
      /// stores the resulting number back into that field as well as returning it.
      /// </summary>
      public short executeUdp( ref String aP0_DicTip )
      {
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Copies the inputs into a new instance and queues it, returning without waiting; the ref
      /// parameters are then set from this instance's own fields.
      /// </summary>
      public void executeSubmit( ref String aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp222 objpgsp222;
         objpgsp222 = new pgsp222();
         objpgsp222.AV18DicTip = aP0_DicTip;
         objpgsp222.AV17DicNroSeq1 = aP1_DicNroSeq1;
         objpgsp222.context.SetSubmitInitialConfig(context);
         objpgsp222.initialize();
         // The new instance is passed as the callback state, and executePrivateCatch casts it back
         // to run it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp222);
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Exceptions on the worker thread are caught and written to the event log, since no caller
      /// waits on this thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp222)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Both counters restart at zero, so areas and sub-items fill from index 0; after the
         // eight calls AV30i is 8 and AV31j is 28 (5+4+4+5+4+2+3+1).
         AV30i = 0;
         AV31j = 0;
         AddArea("591", "Área de identificação", "Identificação", new String[] {
            "Código de referência",
            "Título",
            "Data(s)",
            "Nível de descrição",
            "Dimensão e suporte"});
         AddArea("592", "Área de contextualização", "Contextualização", new String[] {
            "Nome(s) do(s) Produtor(es)",
            "História administrativa / biografia",
            "História arquivística",
            "Procedência"});
         AddArea("593", "Área de conteúdo e estrutura", "Conteúdo/Estrut.", new String[] {
            "Âmbito e conteúdo",
            "Avaliação, eliminação e temporalidade",
            "Incorporações",
            "Sistema de arranjo"});
         AddArea("594", "Área de condições de acesso e uso", "Acesso e uso", new String[] {
            "Condições de acesso",
            "Condições de reprodução",
            "Idioma",
            "Características Físicas e requisitos técnicos",
            "Instrumentos de pesquisa"});
         AddArea("595", "Área de fontes relacionadas", "Fontes", new String[] {
            "Existência e localização dos originais",
            "Existência e localização de cópias",
            "Unidades de descrição relacionadas",
            "Nota sobre publicação"});
         AddArea("596", "Área de notas", "Notas", new String[] {
            "Notas sobre conservação",
            "Notas gerais"});
         AddArea("597", "Área de controle da descrição", "Contr.descrição", new String[] {
            "Nota do arquivista",
            "Regras ou convenções",
            "Data(s) da(s) descrição(ões)"});
         AddArea("598", "Área de pontos de acesso e indexação de assuntos", "Acesso/Assuntos", new String[] {
            "Pontos de acesso e indexação de assuntos"});
         // Hands over every array by ref, together with the fill counts AV30i and AV31j.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         this.cleanup();
      }

      /// <summary>
      /// Appends one area row at index AV30i-1, then one sub-item row per name at consecutive
      /// AV31j-1 positions; each sub-item is tied to its area through AV16DicNroSeq, which holds
      /// the area's sequence number.
      /// </summary>
      private void AddArea( String nroEti ,
                            String nomRod ,
                            String nomCam ,
                            String[] nomSubs )
      {
         AV30i = (short)(AV30i+1);
         // The area number and the order number both take the running sequence, so areas are
         // ordered as they are added.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = nroEti;
         AV12DicNomRod[AV30i-1] = nomRod;
         AV11DicNomCam[AV30i-1] = nomCam;
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Sub-item numbering restarts at 1 for each area, while AV31j keeps running across areas.
         AV28DisNroSeq1 = 0;
         for ( int k = 0 ; k < nomSubs.Length ; k++ )
         {
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            // This array is shared with the area rows; both kinds of row write the same
            // AV18DicTip, so overlapping indices hold the same value.
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "S";
            // Sub-item codes are letters from 'a' by position: the four items of area 592 get a,
            // b, c and d.
            AV21DisCodSub[AV31j-1] = ((char)('a'+k)).ToString();
            AV26DisNomSub[AV31j-1] = nomSubs[k];
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = 1;
         }
      }

      /// <summary>
      /// Connections are closed only for a standalone run; a nested run shares its caller's
      /// context.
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
      /// Area arrays hold 500 entries and sub-item arrays hold 2000; string slots are set to "" so
      /// unused entries are not null, while the short arrays keep their default 0.
      /// </summary>
      public override void initialize( )
      {
         // Sized 2000 because it is indexed by both AV30i and AV31j.
         AV20DicTipMat = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV20DicTipMat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV13DicNro = new short [500] ;
         AV9DicIndAti = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV9DicIndAti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV14DicNroEti = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV14DicNroEti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV12DicNomRod = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV12DicNomRod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV11DicNomCam = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV11DicNomCam[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV10DicIndCam = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV10DicIndCam[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV15DicNroOrd = new short [500] ;
         AV16DicNroSeq = new short [2000] ;
         AV27DisNroSeq = new short [2000] ;
         AV22DisIndAti = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV22DisIndAti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV21DisCodSub = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV21DisCodSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV26DisNomSub = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV26DisNomSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV25DisIndSub = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV25DisIndSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV23DisIndRec = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV23DisIndRec[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV24DisIndRes = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV24DisIndRes[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV29DisTipEnti = new string [2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV29DisTipEnti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV34DisNroOrdem = new short [2000] ;
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      private short AV17DicNroSeq1 ;
      private short AV30i ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      private short AV31j ;
      private short AV28DisNroSeq1 ;
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
      private int GX_I ;
      private String AV18DicTip ;
      private String[] AV20DicTipMat ;
      private String[] AV9DicIndAti ;
      private String[] AV14DicNroEti ;
      private String[] AV12DicNomRod ;
      private String[] AV11DicNomCam ;
      private String[] AV10DicIndCam ;
      private String[] AV22DisIndAti ;
      private String[] AV21DisCodSub ;
      private String[] AV26DisNomSub ;
      private String[] AV25DisIndSub ;
      private String[] AV23DisIndRec ;
      private String[] AV24DisIndRes ;
      private String[] AV29DisTipEnti ;
      private String aP0_DicTip ;
      private short aP1_DicNroSeq1 ;
   }

}
