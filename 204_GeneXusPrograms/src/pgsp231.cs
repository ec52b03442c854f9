/*
 * Appends rows for the type in AV18DicTip, covering a fixed list of three-character tags and
 * one-character codes, wherever pmap092 returns zero for that tag or code. Two kinds of row are
 * built in parallel arrays: tag rows (500-slot arrays counted by AV30i) when the tag number comes
 * back zero, and code rows (2000-slot arrays counted by AV31j) when the code number comes back
 * zero. New tag numbers continue from numerasequenciadicionario, and new code numbers come from
 * numerasequenciasubcampo or start at 1 inside a newly added tag. After the last check, every
 * array and both counts go to pgsp177 in one call. execute and executeSubmit set the inputs, call
 * initialize, then run executePrivate, which ends with cleanup; executeUdp goes through execute.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// GXProcedure subclass whose run state lives in instance fields. Each tag or code row is spread
   /// across one slot of many parallel arrays that share a single index, and initialize rebuilds
   /// those arrays before every run.
   /// </summary>
   public class pgsp231 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own GxContext, loads the data stores into it and sets IsMain,
      /// which later makes cleanup close that context's connections. It also sets a fixed default
      /// theme on the new context.
      /// </summary>
      public pgsp231( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and clears IsMain, so cleanup leaves that
      /// context's connections open for the caller.
      /// </summary>
      public pgsp231( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP0_DicTip is both input and output because
      /// numerasequenciadicionario takes AV18DicTip by ref. The incoming value of aP1_DicNroSeq1 is
      /// overwritten by the first pmap092 call before anything reads it. Only its outgoing value
      /// matters: the AV17DicNroSeq1 left by the final "090"/"e" lookup.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         // Inputs are copied into fields before initialize runs; initialize only allocates the
         // arrays and never writes these two fields, so the values survive it.
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize has to run before executePrivate, which writes into the arrays it allocates;
         // without it the first row assignment would hit a null array.
         initialize();
         executePrivate();
         // The copy back happens only after the whole run, including cleanup, has finished.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Variant that returns the second value instead of taking it by ref.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         // The private field aP1_DicNroSeq1 serves as the ref slot; its value has no effect
         // because executePrivate overwrites AV17DicNroSeq1 before reading it.
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         // After execute, AV17DicNroSeq1 holds what the "090"/"e" lookup returned, and that
         // becomes the return value.
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Fire-and-forget entry: runs the same work on a thread-pool thread using a fresh instance,
      /// and returns without waiting for it.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp231 objpgsp231;
         // A separate instance built by the parameterless constructor, so it has its own context
         // and IsMain set. Its fields are assigned directly rather than through execute.
         objpgsp231 = new pgsp231();
         objpgsp231.AV18DicTip = aP0_DicTip;
         objpgsp231.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // Hands this instance's context to the new context's SetSubmitInitialConfig before
         // anything runs on the new instance.
         objpgsp231.context.SetSubmitInitialConfig(context);
         // initialize is called here on the calling thread, so the worker finds its arrays already
         // allocated when executePrivate starts.
         objpgsp231.initialize();
         // The new instance is passed as the state object, so executePrivateCatch casts it back
         // and runs executePrivate on it. The callback is first wrapped by PropagateCulture from
         // the base class.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp231);
         // The caller gets back this instance's AV18DicTip and AV17DicNroSeq1, which the queued
         // run never changes, since that run works only on objpgsp231.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo must be a pgsp231, as executeSubmit passes it; the cast
      /// sits inside the try, so a wrong type ends in the same log call as any other failure.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp231)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Runs the fixed sequence of checks. Each check calls pmap092 with AV18DicTip, a tag and a
      /// code, and reads back AV17DicNroSeq1 and AV28DisNroSeq1. Tag checks test AV17DicNroSeq1 for
      /// zero and then append a tag row plus its code rows. Code checks test AV28DisNroSeq1 for
      /// zero and append one code row. The order of the checks fixes both the order of rows and the
      /// numbers handed out, so moving a block changes the numbering.
      /// </summary>
      void executePrivate( )
      {
         // Both row counters start at zero on every run. A counter holds the number of rows filled
         // so far, so row n goes into slot n-1.
         AV31j = 0;
         // AV30i counts tag rows (500 slots) and AV31j counts code rows (2000 slots). This method
         // can append at most eight tag rows and fewer than one hundred code rows.
         AV30i = 0;
         // First check. AV17DicNroSeq1 is overwritten here, which is why the value the caller
         // passed in is never used.
         new pmap092(context ).execute(  AV18DicTip,  "020",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         // A zero second output is the only case in which a row for code "q" under "020" is
         // appended; any other value leaves the arrays untouched.
         if ( AV28DisNroSeq1 == 0 )
         {
            // The counter is bumped before the writes. With AV31j at 0, this row lands in slot 0
            // and AV31j ends at 1.
            AV31j = (short)(AV31j+1);
            // The row's number comes from numerasequenciasubcampo for the tag number pmap092 just
            // returned. It goes straight into AV28DisNroSeq1 rather than
            // AV36DisNroSequenciaSubcampo, because no later code of "020" continues from it.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            // The same slot index is written in every parallel array so that one code row stays
            // aligned. AV20DicTipMat is also indexed by AV30i in tag blocks, but both kinds of
            // block only ever store AV18DicTip in it.
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            // Links the row to the tag number that pmap092 returned for "020", the same kind of
            // value that tag blocks store in AV13DicNro.
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            // Every code row written in this method gets "N", "S" and "N" in AV22DisIndAti,
            // AV23DisIndRec and AV24DisIndRes. Only the code, its name, AV25DisIndSub and
            // AV29DisTipEnti vary from row to row.
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "q";
            AV26DisNomSub[AV31j-1] = "Informação qualificadora";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            // The order column copies the row's number, so code rows are ordered exactly as they
            // are numbered.
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // First of three subfields under "022". Its number, or when "l" exists the last number the
         // field holds, is kept in AV36DisNroSequenciaSubcampo so that the "m" and "2" blocks below
         // can continue from it.
         new pmap092(context ).execute(  AV18DicTip,  "022",  "l", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         // Whichever branch runs, AV36DisNroSequenciaSubcampo ends one below the number that the
         // next missing code of "022" should receive.
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            // Example: if numerasequenciasubcampo returns 5, "l" gets 5, and if "m" and "2" are
            // also missing they get 6 and 7.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            // Copied into AV28DisNroSeq1 because the writes below read that variable, while
            // AV36DisNroSequenciaSubcampo has to keep the number for the "m" and "2" blocks.
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "l";
            AV26DisNomSub[AV31j-1] = "ISSN-L";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            // With "l" already present, the next number is still fetched so that the later codes
            // of "022" can be numbered from it.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            // Subtracting one lets the "+1" in the "m" and "2" blocks yield the fetched value
            // itself. Example: a fetched 5 becomes 4, so a missing "m" gets 5 and a missing "2"
            // after it gets 6.
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         // This call refreshes AV17DicNroSeq1, so the row below uses the tag number returned for
         // "m" rather than the one from the "l" check.
         new pmap092(context ).execute(  AV18DicTip,  "022",  "m", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            // Continues the "022" run from AV36DisNroSequenciaSubcampo instead of calling
            // numerasequenciasubcampo again. The rows added so far exist only in these arrays
            // until pgsp177 is called at the end.
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "m";
            AV26DisNomSub[AV31j-1] = "ISSN-L cancelado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // AV36DisNroSequenciaSubcampo advances only when a row is appended. So with "l" and "m"
         // both present and a fetched 5, the else branch leaves 4 and a missing "2" gets 5.
         new pmap092(context ).execute(  AV18DicTip,  "022",  "2", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "2";
            AV26DisNomSub[AV31j-1] = "Fonte";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Stand-alone check for code "q" of "024", numbered the same way as the "020" check,
         // straight into AV28DisNroSeq1.
         new pmap092(context ).execute(  AV18DicTip,  "024",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "q";
            AV26DisNomSub[AV31j-1] = "Informação qualificadora";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Fetches the base number for tags added in this run into AV35DicNroSequencia. AV18DicTip
         // is passed by ref, so whatever value this call leaves there is what every later check
         // uses and what execute hands back.
         new numerasequenciadicionario(context ).execute( ref  AV18DicTip, out  AV35DicNroSequencia) ;
         // Tag check: the code is empty and only AV17DicNroSeq1 is tested, so the whole "026"
         // block runs only when the tag's own number comes back zero. AV28DisNroSeq1 from this
         // call is reset before it is read.
         new pmap092(context ).execute(  AV18DicTip,  "026",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            // The first tag appended takes AV35DicNroSequencia unchanged, while later tag blocks
            // add one before using it. Example: a base of 40 gives "026" the number 40, and if
            // "038" is also missing it gets 41.
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            // Assigned rather than incremented because this is the first possible tag row; AV30i
            // is still 0 here, so the effect is the same.
            AV30i = 1;
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            // AV13DicNro holds the new tag number and AV15DicNroOrd copies it, so tag rows are
            // ordered by their numbers just as code rows are.
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            // AV14DicNroEti stores the tag text itself. The code rows below connect to this tag
            // only through AV16DicNroSeq, which holds the same AV17DicNroSeq1.
            AV14DicNroEti[AV30i-1] = "026";
            AV12DicNomRod[AV30i-1] = "Identificador da impressão digital";
            AV11DicNomCam[AV30i-1] = "Impressão digital";
            AV10DicIndCam[AV30i-1] = "R";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            // Codes inside a newly added tag are numbered from 1 here, without
            // numerasequenciasubcampo, because the tag had no number before this run.
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            // Each code row of this tag points at the new tag number assigned above.
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Primeiro e segundo grupo de caracteres";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            // Each further code repeats the pattern: bump AV31j, add one to AV28DisNroSeq1, then
            // fill the slot. For "026" the nine codes a, b, c, d, e, 2, 5, 6 and 8 get numbers 1
            // to 9 in that order.
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "b";
            AV26DisNomSub[AV31j-1] = "Terceiro e quarto grupo de caracteres";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "c";
            AV26DisNomSub[AV31j-1] = "Data";
            // AV25DisIndSub switches between "R" and "NR" from code to code; the value is stored
            // exactly as written, with no check here.
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "d";
            AV26DisNomSub[AV31j-1] = "Número, volume ou parte";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "e";
            AV26DisNomSub[AV31j-1] = "Impressão digital não analisada gramaticalmente";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "2";
            AV26DisNomSub[AV31j-1] = "Fonte";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "5";
            AV26DisNomSub[AV31j-1] = "Código da instituição";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "6";
            AV26DisNomSub[AV31j-1] = "Ligação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "8";
            AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Code "q" of "027", numbered directly from numerasequenciasubcampo like the "020" check.
         new pmap092(context ).execute(  AV18DicTip,  "027",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "q";
            AV26DisNomSub[AV31j-1] = "Informação qualificadora";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Same stand-alone pattern for code "q" of "028".
         new pmap092(context ).execute(  AV18DicTip,  "028",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "q";
            AV26DisNomSub[AV31j-1] = "Informação qualificadora";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Opens a run of three codes under "033" (p, 0, 2) that share
         // AV36DisNroSequenciaSubcampo, in the same way as the "022" run.
         new pmap092(context ).execute(  AV18DicTip,  "033",  "p", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            // Example: a fetched 3 gives "p" the number 3, and missing "0" and "2" get 4 and 5.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "p";
            AV26DisNomSub[AV31j-1] = "Local do evento";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            // The number is fetched again for the "033" tag number, so the value left over from
            // the "022" run is replaced before "0" and "2" use it.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         // Continues the "033" run; the row's tag number is the one returned by this call.
         new pmap092(context ).execute(  AV18DicTip,  "033",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // If both "p" and "0" exist, this code takes the fetched value itself: a fetched 3
         // becomes 2 in the else branch, then 3 here.
         new pmap092(context ).execute(  AV18DicTip,  "033",  "2", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "2";
            AV26DisNomSub[AV31j-1] = "Fonte do termo";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Single code "3" of "037"; this pattern leaves AV36DisNroSequenciaSubcampo untouched.
         new pmap092(context ).execute(  AV18DicTip,  "037",  "3", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "3";
            AV26DisNomSub[AV31j-1] = "Material especificado";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Tag check for "038", which carries three codes. Unlike "026", its tag number is
         // AV35DicNroSequencia plus one, so this block relies on the "026" check having run first.
         new pmap092(context ).execute(  AV18DicTip,  "038",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            // Pre-increment, so AV35DicNroSequencia always ends at the number of the last tag
            // added. Example: a base of 40 with "026" added gives "038" the number 41.
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            // AV30i counts tag rows independently of AV31j; here it becomes 1 or 2 depending on
            // whether "026" was appended.
            AV30i = (short)(AV30i+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "038";
            AV12DicNomRod[AV30i-1] = "Licenciador do registro";
            AV11DicNomCam[AV30i-1] = "Licenciador registro";
            AV10DicIndCam[AV30i-1] = "NR";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            // Code numbering restarts at 1 for each newly added tag, so "038" gets a=1, 6=2 and
            // 8=3.
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Licenciador do registro";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "6";
            AV26DisNomSub[AV31j-1] = "Ligação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "8";
            AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Start of a five-code run under "041" (j, k, m, n, 2) that shares one fetched number
         // through AV36DisNroSequenciaSubcampo.
         new pmap092(context ).execute(  AV18DicTip,  "041",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            // Example: a fetched 7 gives j=7, and if all the others are missing, k=8, m=9, n=10
            // and 2=11.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "j";
            AV26DisNomSub[AV31j-1] = "Código do idioma do subtítulo ou legenda";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            // "j" is present here, so AV36DisNroSequenciaSubcampo is set one below the fetched
            // number and the first missing code after it takes that number.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         // Each of k, m, n and 2 advances AV36DisNroSequenciaSubcampo only when it appends a row,
         // so codes that are present leave no gaps between the ones added.
         new pmap092(context ).execute(  AV18DicTip,  "041",  "k", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "k";
            AV26DisNomSub[AV31j-1] = "Código do idioma da tradução intermediária";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "041",  "m", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "m";
            AV26DisNomSub[AV31j-1] = "Cód. idioma original do mat. adicional não libreto";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Example: a fetched 7 with "j" and "k" present and "m" missing gives m=7; a missing "n"
         // then gets 8.
         new pmap092(context ).execute(  AV18DicTip,  "041",  "n", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "n";
            AV26DisNomSub[AV31j-1] = "Código do idioma original do libreto";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Last code of the "041" run. It gets the next number after whatever this run has already
         // handed out, or the fetched value itself if j, k, m and n all exist.
         new pmap092(context ).execute(  AV18DicTip,  "041",  "2", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "2";
            AV26DisNomSub[AV31j-1] = "Fonte do código";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Single code "0" of "080", numbered directly from numerasequenciasubcampo.
         new pmap092(context ).execute(  AV18DicTip,  "080",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Two-code run under "082" (m, q) that shares AV36DisNroSequenciaSubcampo like the other
         // runs.
         new pmap092(context ).execute(  AV18DicTip,  "082",  "m", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "m";
            AV26DisNomSub[AV31j-1] = "Designação padrão ou opcional";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            // Example: a fetched 4 with "m" present leaves 3, so a missing "q" gets 4.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "082",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "q";
            AV26DisNomSub[AV31j-1] = "Agência que atribuiu o número de classificação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Tag check for "083". When it runs, nine code rows (a, c, m, q, y, z, 2, 6, 8) are
         // appended with numbers 1 to 9.
         new pmap092(context ).execute(  AV18DicTip,  "083",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            // Again one above the last tag number handed out in this run.
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            AV30i = (short)(AV30i+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "083";
            AV12DicNomRod[AV30i-1] = "Número adicional da classificação decimal de Dewey";
            AV11DicNomCam[AV30i-1] = "Classificação Dewey";
            AV10DicIndCam[AV30i-1] = "R";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Número da Classificação";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "c";
            AV26DisNomSub[AV31j-1] = "Número da classificação -Número final do intervalo";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "m";
            AV26DisNomSub[AV31j-1] = "Designação padrão ou opcional";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "q";
            AV26DisNomSub[AV31j-1] = "Agência que atribuiu o número de classificação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "y";
            AV26DisNomSub[AV31j-1] = "N. seq. subagrupamento interno ou tabela adicional";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "z";
            AV26DisNomSub[AV31j-1] = "Identificação da tabela";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "2";
            AV26DisNomSub[AV31j-1] = "Número da edição";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "6";
            AV26DisNomSub[AV31j-1] = "Ligação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "8";
            AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Two-code run under "084" (q, 0).
         new pmap092(context ).execute(  AV18DicTip,  "084",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "q";
            AV26DisNomSub[AV31j-1] = "Agência que atribuiu o número de classificação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            // Same minus-one step as the other runs; without it, a missing "0" would get the
            // fetched number plus one and skip a number.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "084",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Two-code run under "100" (j, 0), numbered from a fresh fetch for the "100" tag number.
         new pmap092(context ).execute(  AV18DicTip,  "100",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "j";
            AV26DisNomSub[AV31j-1] = "Atributo qualificador";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "100",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Two-code run under "110" (j, 0), numbered in the same way as "100".
         new pmap092(context ).execute(  AV18DicTip,  "110",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "j";
            AV26DisNomSub[AV31j-1] = "Termo relacionador";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "110",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Two-code run under "111" (j, 0).
         new pmap092(context ).execute(  AV18DicTip,  "111",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "j";
            AV26DisNomSub[AV31j-1] = "Termo de relação";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "111",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Three single-code checks follow (240/0, 250/3, 260/3); each numbers its row directly
         // from numerasequenciasubcampo.
         new pmap092(context ).execute(  AV18DicTip,  "240",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "250",  "3", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "3";
            AV26DisNomSub[AV31j-1] = "Material especificado";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "260",  "3", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "3";
            AV26DisNomSub[AV31j-1] = "Material especificado";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Single code "u" under "505".
         new pmap092(context ).execute(  AV18DicTip,  "505",  "u", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "u";
            AV26DisNomSub[AV31j-1] = "URI";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Tag check for "588". Code "u" is passed, but only AV17DicNroSeq1 is tested, so the
         // block depends on the tag number alone and ignores AV28DisNroSeq1.
         new pmap092(context ).execute(  AV18DicTip,  "588",  "u", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            AV30i = (short)(AV30i+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "588";
            AV12DicNomRod[AV30i-1] = "Fonte da nota de descrição";
            AV11DicNomCam[AV30i-1] = "Fonte da nota";
            AV10DicIndCam[AV30i-1] = "R";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            // Codes of the new "588" tag are numbered a=1, 5=2, 6=3 and 8=4.
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Fonte da Nota de Descrição";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "5";
            AV26DisNomSub[AV31j-1] = "Código da instituição";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "6";
            AV26DisNomSub[AV31j-1] = "Ligação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "8";
            AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Two-code run under "600" (j, 0).
         new pmap092(context ).execute(  AV18DicTip,  "600",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "j";
            AV26DisNomSub[AV31j-1] = "Atributo";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "600",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Single code "0" under "630".
         new pmap092(context ).execute(  AV18DicTip,  "630",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Tag check for "647", the largest block: thirteen code rows numbered 1 to 13 in the
         // order a, c, d, g, v, x, y, z, 0, 2, 3, 6, 8.
         new pmap092(context ).execute(  AV18DicTip,  "647",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            AV30i = (short)(AV30i+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "647";
            AV12DicNomRod[AV30i-1] = "Assunto - Nome do acontecimento";
            AV11DicNomCam[AV30i-1] = "Nome acontecimento";
            AV10DicIndCam[AV30i-1] = "R";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Nome do acontecimento";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            // Some codes of this tag get "AT" in AV29DisTipEnti instead of "NU": a, c, v, x, y and
            // z get "AT", while d, g, 0, 2, 3, 6 and 8 get "NU".
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "c";
            AV26DisNomSub[AV31j-1] = "Localização do nome do acontecimento";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "d";
            AV26DisNomSub[AV31j-1] = "Data do nome do acontecimento";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "g";
            AV26DisNomSub[AV31j-1] = "Informações adicionais";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "v";
            AV26DisNomSub[AV31j-1] = "Subdivisão de forma";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "x";
            AV26DisNomSub[AV31j-1] = "Subdivisão geral";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "y";
            AV26DisNomSub[AV31j-1] = "Subdivisão cronológica";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "z";
            AV26DisNomSub[AV31j-1] = "Subdivisão geográfica";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "2";
            AV26DisNomSub[AV31j-1] = "Fonte do cabeçalho ou termo";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "3";
            AV26DisNomSub[AV31j-1] = "Material especificado";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "6";
            AV26DisNomSub[AV31j-1] = "Ligação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "8";
            AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Tag check for "648": ten code rows, a, v, x, y, z, 0, 2, 3, 6 and 8, numbered 1 to 10.
         // The first five get "AT" in AV29DisTipEnti and the rest get "NU".
         new pmap092(context ).execute(  AV18DicTip,  "648",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            AV30i = (short)(AV30i+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "648";
            AV12DicNomRod[AV30i-1] = "Assunto - Termo cronológico";
            AV11DicNomCam[AV30i-1] = "Termo cronológico";
            AV10DicIndCam[AV30i-1] = "R";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Termo cronológico";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "v";
            AV26DisNomSub[AV31j-1] = "Subdivisão de forma";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "x";
            AV26DisNomSub[AV31j-1] = "Subdivisão geral";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "y";
            AV26DisNomSub[AV31j-1] = "Subdivisão cronológica";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "z";
            AV26DisNomSub[AV31j-1] = "Subdivisão geográfica";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "AT";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "2";
            AV26DisNomSub[AV31j-1] = "Fonte do cabeçalho ou termo";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "3";
            AV26DisNomSub[AV31j-1] = "Material especificado";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "6";
            AV26DisNomSub[AV31j-1] = "Ligação";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "8";
            AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Three-code run under "650" (g, 0, 4).
         new pmap092(context ).execute(  AV18DicTip,  "650",  "g", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "g";
            AV26DisNomSub[AV31j-1] = "Informações adicionais";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            // Example: a fetched 6 with "g" present becomes 5, so missing "0" and "4" get 6 and 7.
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "650",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "650",  "4", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "4";
            AV26DisNomSub[AV31j-1] = "Relação";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Four-code run under "651" (e, g, 0, 4).
         new pmap092(context ).execute(  AV18DicTip,  "651",  "e", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "e";
            AV26DisNomSub[AV31j-1] = "Termo de relação";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "651",  "g", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "g";
            AV26DisNomSub[AV31j-1] = "Informações adicionais";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "651",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "651",  "4", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "4";
            AV26DisNomSub[AV31j-1] = "Relação";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Tag check for "697", which adds one code row "a" numbered 1.
         new pmap092(context ).execute(  AV18DicTip,  "697",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            AV30i = (short)(AV30i+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "697";
            AV12DicNomRod[AV30i-1] = "Termo não pesquisado e não controlado";
            AV11DicNomCam[AV30i-1] = "Termo não pesquisado";
            AV10DicIndCam[AV30i-1] = "R";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Termo não pesquisado e não controlado";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Three-code run under "700" (i, j, 0).
         new pmap092(context ).execute(  AV18DicTip,  "700",  "i", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "i";
            AV26DisNomSub[AV31j-1] = "Informações sobre relações";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         else
         {
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "700",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "j";
            AV26DisNomSub[AV31j-1] = "Atributo";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         new pmap092(context ).execute(  AV18DicTip,  "700",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "0";
            AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Tag check for "003" with a blank code instead of an empty one; its single code row also
         // uses a blank code.
         new pmap092(context ).execute(  AV18DicTip,  "003",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            // AV30i is bumped before the test below, so AV30i equal to 1 means no earlier tag was
            // appended in this run.
            AV30i = (short)(AV30i+1);
            // AV35DicNroSequencia is advanced only when another tag row came first. Example: a
            // base of 40 with no other tag missing gives "003" the number 40; with "026" already
            // added as 40, "003" gets 41.
            if ( ( AV30i > 1 ) )
            {
               AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            }
            AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "003";
            AV12DicNomRod[AV30i-1] = "Identificador do número de controle";
            AV11DicNomCam[AV30i-1] = "Identificador";
            AV10DicIndCam[AV30i-1] = "NR";
            AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = " ";
            AV26DisNomSub[AV31j-1] = "Identificador do número de controle";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Last check: single code "e" under "090", numbered through AV36DisNroSequenciaSubcampo,
         // which no later block reads. The AV17DicNroSeq1 returned here is the value execute
         // passes back.
         new pmap092(context ).execute(  AV18DicTip,  "090",  "e", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV28DisNroSeq1 == 0 )
         {
            AV31j = (short)(AV31j+1);
            new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
            AV28DisNroSeq1 = AV36DisNroSequenciaSubcampo;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "e";
            AV26DisNomSub[AV31j-1] = "Relacionamento Pai";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            // This is the only row in the method given "DC" in AV29DisTipEnti.
            AV29DisTipEnti[AV31j-1] = "DC";
            AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
         }
         // Hands every array and both counts to pgsp177 by ref. The counts mark how many leading
         // slots were filled; slots past them still hold "" or 0 from initialize. When nothing was
         // missing, both counts are 0.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // cleanup runs inside executePrivate, so unless an exception is thrown first, every entry
         // point, including the queued one, ends with it after pgsp177 returns.
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, closes the context's connections only for an instance that created
      /// its own context, then calls exitApplication from the base class.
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

      /// <summary>
      /// Holds no statements, so the call from cleanup does nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every array at its fixed size on each call, replacing any arrays left from an
      /// earlier run: 2000 slots for code rows and 500 for tag rows. String arrays are filled with
      /// empty strings so that unused slots hold "" rather than null.
      /// </summary>
      public override void initialize( )
      {
         AV20DicTipMat = new string [2000] ;
         // GX_I runs from 1 to 2000 inclusive and writes slot GX_I-1, which covers slots 0 to 1999
         // exactly.
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            AV20DicTipMat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Numeric arrays need no fill loop, since a new short array already holds 0 in every
         // slot.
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
         // Tag-row arrays get 500 slots, far more than the eight tag rows this method can append.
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
         // Resets the context's error code at the start of each run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Tag number from the most recent pmap092 call, or the new number assigned in a tag block;
      /// also the value execute returns by ref.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// Count of code rows filled; row n sits at index n-1 of each 2000-slot array.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// Count of tag rows filled; row n sits at index n-1 of each 500-slot array.
      /// </summary>
      private short AV30i ;
      /// <summary>
      /// Code number from the most recent pmap092 call, then reused as the number of the row being
      /// written.
      /// </summary>
      private short AV28DisNroSeq1 ;
      /// <summary>
      /// Tag number that each code row belongs to.
      /// </summary>
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// Running code number shared by the codes of one run. The first block of each run sets it
      /// through numerasequenciasubcampo before any use.
      /// </summary>
      private short AV36DisNroSequenciaSubcampo ;
      /// <summary>
      /// Last tag number assigned in this run, starting from the value numerasequenciadicionario
      /// returns.
      /// </summary>
      private short AV35DicNroSequencia ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// Loop counter used only by initialize.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// The type passed in. Every row stores it, and every pmap092 call is made with it.
      /// </summary>
      private string AV18DicTip ;
      /// <summary>
      /// Shared by both kinds of row: tag blocks index it with AV30i and code blocks with AV31j,
      /// and both store AV18DicTip.
      /// </summary>
      private string[] AV20DicTipMat ;
      private string[] AV22DisIndAti ;
      private string[] AV21DisCodSub ;
      private string[] AV26DisNomSub ;
      private string[] AV25DisIndSub ;
      private string[] AV23DisIndRec ;
      private string[] AV24DisIndRes ;
      private string[] AV29DisTipEnti ;
      private string[] AV9DicIndAti ;
      private string[] AV14DicNroEti ;
      private string[] AV12DicNomRod ;
      private string[] AV11DicNomCam ;
      private string[] AV10DicIndCam ;
      private string aP0_DicTip ;
      /// <summary>
      /// Serves as executeUdp's ref slot. execute writes its result back into it, and its incoming
      /// value has no effect.
      /// </summary>
      private short aP1_DicNroSeq1 ;
   }

}
