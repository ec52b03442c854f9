/*
 * Adds missing dictionary and subfield rows for one type code, then hands them all to pgsp177 in a
 * single call. executePrivate asks pmap092 about each label and subfield pair in turn. Where the
 * returned sequence is zero, it appends a row to one of two groups of parallel arrays: field rows
 * counted by AV30i, subfield rows counted by AV31j. New numbers come from
 * numerasequenciadicionario and numerasequenciasubcampo. initialize must run before
 * executePrivate, because it allocates every array that executePrivate writes into.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp234 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds and owns its own context and data stores, so IsMain is true and
      /// cleanup later closes that context's connections.
      /// </summary>
      public pgsp234( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: borrows the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pgsp234( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The type code and the number both travel by ref. On return, aP1_DicNroSeq1 holds whatever
      /// the last pmap092 call (label "246", subfield "y") wrote into AV17DicNroSeq1, not a number
      /// chosen for a new row.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         initialize();
         executePrivate();
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Uses the aP1_DicNroSeq1 field as the second ref argument, and returns the same final
      /// AV17DicNroSeq1 that execute copies out.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Runs the work on a fresh instance with its own context on a pool thread. The refs written
      /// back at the end come from this instance's fields, not from the queued run, which may not
      /// have finished.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp234 objpgsp234;
         objpgsp234 = new pgsp234();
         objpgsp234.AV18DicTip = aP0_DicTip;
         objpgsp234.AV17DicNroSeq1 = aP1_DicNroSeq1;
         objpgsp234.context.SetSubmitInitialConfig(context);
         objpgsp234.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpgsp234);
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp234)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Both counters start at zero on each run. They are the number of filled slots passed to
         // pgsp177, and each append raises its counter before using counter-1 as the index.
         AV31j = 0;
         AV30i = 0;
         // Fetches the base field number once, before any check. Both the "005" and "006" blocks
         // derive their new numbers from it.
         new numerasequenciadicionario(context ).execute( ref  AV18DicTip, out  AV35DicNroSequencia) ;
         // pmap092 returns zero in AV17DicNroSeq1 when no field row exists for this type and
         // label. That zero is what triggers the append below.
         new pmap092(context ).execute(  AV18DicTip,  "005",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         // Appends one field row and one matching subfield row. The subfield sequence is fixed at
         // 1 and its code is a single space.
         if ( AV17DicNroSeq1 == 0 )
         {
            AV30i = (short)(AV30i+1);
            AV17DicNroSeq1 = AV35DicNroSequencia;
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "005";
            AV12DicNomRod[AV30i-1] = "Data/hora última intervenção";
            AV11DicNomCam[AV30i-1] = "Última intervenção";
            AV10DicIndCam[AV30i-1] = "NR";
            AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = " ";
            AV26DisNomSub[AV31j-1] = "Data/hora última intervenção";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
         }
         // This call overwrites AV17DicNroSeq1, so the number assigned in the "005" block is no
         // longer held here.
         new pmap092(context ).execute(  AV18DicTip,  "006",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            AV30i = (short)(AV30i+1);
            // Example: if numerasequenciadicionario returned 40, "005" would get 40 and this row
            // 41. The +1 is applied whether or not the "005" row was added.
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "006";
            AV12DicNomRod[AV30i-1] = "Material adicional - Informações gerais";
            AV11DicNomCam[AV30i-1] = "Mat.adic. 0 Inf.gerais";
            AV10DicIndCam[AV30i-1] = "NR";
            AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = " ";
            AV26DisNomSub[AV31j-1] = "Mat.adic - Informações gerais";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
         }
         // From here on, the test is on the subfield sequence, AV28DisNroSeq1. The field number
         // AV17DicNroSeq1 comes from pmap092 and is stored unchanged in each subfield row.
         new pmap092(context ).execute(  AV18DicTip,  "502",  "b", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            // AV31j is raised before numerasequenciasubcampo is asked for the first free subfield
            // number under field AV17DicNroSeq1.
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "S";
            AV21DisCodSub[AV31j-1] = "b";
            AV26DisNomSub[AV31j-1] = "Tipo de grau";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            // The next four rows each raise AV31j and AV28DisNroSeq1 by one. Example: a starting
            // number of 7 gives "b", "c", "d", "g" and "o" the numbers 7 to 11, and adds 5 to
            // AV31j.
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "S";
            AV21DisCodSub[AV31j-1] = "c";
            AV26DisNomSub[AV31j-1] = "Nome da instituição concedente";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "S";
            AV21DisCodSub[AV31j-1] = "d";
            AV26DisNomSub[AV31j-1] = "Ano da concessão do grau";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "S";
            AV21DisCodSub[AV31j-1] = "g";
            AV26DisNomSub[AV31j-1] = "Informações diversas";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "S";
            AV21DisCodSub[AV31j-1] = "o";
            AV26DisNomSub[AV31j-1] = "Identificador da dissertação";
            // "o" is the only one of these five rows stored with "R" instead of "NR".
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
         }
         // Adds at most one subfield row, numbered by numerasequenciasubcampo, and only when
         // pmap092 reports subfield sequence zero.
         new pmap092(context ).execute(  AV18DicTip,  "245",  "y", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "S";
            AV21DisCodSub[AV31j-1] = "y";
            AV26DisNomSub[AV31j-1] = "Código idioma Lilacs";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
         }
         // Same single-row pattern as for "245", with the same subfield code and name.
         new pmap092(context ).execute(  AV18DicTip,  "246",  "y", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
            AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
            AV22DisIndAti[AV31j-1] = "S";
            AV21DisCodSub[AV31j-1] = "y";
            AV26DisNomSub[AV31j-1] = "Código idioma Lilacs";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
         }
         // Hands over every array together with the two fill counts. Only the first AV30i field
         // slots and the first AV31j subfield slots were written on this run.
         new pgsp177(context ).execute(  ref AV20DicTipMat,  ref AV13DicNro,  ref AV9DicIndAti,  ref AV11DicNomCam,  ref AV12DicNomRod,  ref AV14DicNroEti,  ref AV10DicIndCam,  ref AV15DicNroOrd,  ref AV30i,  ref AV16DicNroSeq,  ref AV27DisNroSeq,  ref AV22DisIndAti,  ref AV26DisNomSub,  ref AV21DisCodSub,  ref AV25DisIndSub,  ref AV23DisIndRec,  ref AV24DisIndRes,  ref AV29DisTipEnti,  ref AV34DisNroOrdem,  ref AV31j) ;
         // Runs right after the pgsp177 call, so cursors and, for a standalone instance,
         // connections are released before executePrivate returns.
         cleanup();
      }

      public override void cleanup( )
      {
         // The ownership test below matters: closing connections on a borrowed context would cut
         // off the caller.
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

      public override void initialize( )
      {
         // The field arrays hold 500 slots and the subfield arrays 2000. These sizes bound how
         // many rows can be written before an index goes out of range.
         AV20DicTipMat = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            // String arrays are filled with empty strings so that unwritten slots reach pgsp177 as
            // "" rather than null. The short arrays need no loop because they start at zero.
            AV20DicTipMat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV13DicNro = new short[500] ;
         AV9DicIndAti = new string[500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV9DicIndAti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV14DicNroEti = new string[500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV14DicNroEti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV12DicNomRod = new string[500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV12DicNomRod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV11DicNomCam = new string[500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV11DicNomCam[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV10DicIndCam = new string[500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV10DicIndCam[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV15DicNroOrd = new short[500] ;
         AV16DicNroSeq = new short[2000] ;
         AV27DisNroSeq = new short[2000] ;
         AV22DisIndAti = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV22DisIndAti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV21DisCodSub = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV21DisCodSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV26DisNomSub = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV26DisNomSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV25DisIndSub = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV25DisIndSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV23DisIndRec = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV23DisIndRec[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV24DisIndRes = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV24DisIndRes[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV29DisTipEnti = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV29DisTipEnti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV34DisNroOrdem = new short[2000] ;
         // Clears the shared context's error code before executePrivate runs.
         context.Gx_err = 0;
      }

      private short AV17DicNroSeq1 ;
      /// <summary>
      /// Fill counts for the subfield and field array groups. Their last value is also the index of
      /// the latest row, counting from 1.
      /// </summary>
      private short AV31j ;
      private short AV30i ;
      /// <summary>
      /// Base field number from numerasequenciadicionario, kept for the whole run as the starting
      /// point for new field rows.
      /// </summary>
      private short AV35DicNroSequencia ;
      /// <summary>
      /// Working subfield sequence: first the result of pmap092, then the starting number from
      /// numerasequenciasubcampo, then raised by one per extra row.
      /// </summary>
      private short AV28DisNroSeq1 ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// Shared loop index for the fill loops in initialize, reset to 1 before each loop.
      /// </summary>
      private int GX_I ;
      private string AV18DicTip ;
      private string[] AV20DicTipMat ;
      private string[] AV9DicIndAti ;
      private string[] AV14DicNroEti ;
      private string[] AV12DicNomRod ;
      private string[] AV11DicNomCam ;
      private string[] AV10DicIndCam ;
      private string[] AV22DisIndAti ;
      private string[] AV21DisCodSub ;
      private string[] AV26DisNomSub ;
      private string[] AV25DisIndSub ;
      private string[] AV23DisIndRec ;
      private string[] AV24DisIndRes ;
      private string[] AV29DisTipEnti ;
      /// <summary>
      /// Scratch slots. executeUdp passes aP1_DicNroSeq1 as the second ref argument, so that it has
      /// a variable to hand execute.
      /// </summary>
      private string aP0_DicTip ;
      private short aP1_DicNroSeq1 ;
   }

}
