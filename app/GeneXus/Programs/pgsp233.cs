/*
 * Makes sure that tags "095" and "363" each have a row for the type passed in AV18DicTip, building
 * rows for any tag that is missing and handing every row array to pgsp177. executePrivate takes a
 * starting number from numerasequenciadicionario, then asks pmap092 for each tag's sequence; when
 * that comes back zero, the tag gets the next number, one row in the 500-slot field arrays and its
 * subfield rows in the 2000-slot arrays. AV30i and AV31j count the filled rows of each kind and
 * are passed along with the arrays. execute runs all this inline and returns the sequence for
 * "363"; executeSubmit runs it on a pool thread instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp233 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this instance creates its own context and loads the data stores, and
      /// IsMain = true makes cleanup close that context's connections when the run ends.
      /// </summary>
      public pgsp233( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain = false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public pgsp233( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it allocates every array that
      /// executePrivate writes into. The incoming value of aP1_DicNroSeq1 has no effect, since
      /// pmap092 overwrites AV17DicNroSeq1 before it is ever read. On return it holds the sequence
      /// for tag "363": the existing one, or the one assigned in this run.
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
      /// Function-style entry: the field aP1_DicNroSeq1 is passed only to fill execute's second ref
      /// slot, and the sequence for "363" comes back as the return value.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// The work runs on a separate instance with its own context. SetSubmitInitialConfig takes
      /// its settings from this instance's context, and initialize runs before queuing, so the
      /// arrays exist when the pool thread starts.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp233 objpgsp233;
         objpgsp233 = new pgsp233();
         objpgsp233.AV18DicTip = aP0_DicTip;
         objpgsp233.AV17DicNroSeq1 = aP1_DicNroSeq1;
         objpgsp233.context.SetSubmitInitialConfig(context);
         objpgsp233.initialize();
         // The new instance is passed as the callback state, and executePrivateCatch casts it back
         // to run it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp233);
         // These values come from this instance, not from the queued one, which may not have run
         // yet, so the caller does not receive the queued run's results here.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// stateInfo is always the pgsp233 instance queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp233)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Both counters are one-based counts of filled rows. Each new row is written at slot
         // count-1 right after the count is raised, so after the run they equal the number of
         // field rows and subfield rows built.
         AV30i = 0;
         AV31j = 0;
         // numerasequenciadicionario writes a number into AV35DicNroSequencia for this type. It is
         // lowered by one here, and each new field raises it again before use, so the first new
         // field receives exactly the number that was returned.
         new numerasequenciadicionario(context ).execute( ref  AV18DicTip, out  AV35DicNroSequencia) ;
         AV35DicNroSequencia = (short)(AV35DicNroSequencia-1);
         // A zero in AV17DicNroSeq1 after this call is what causes tag "095" to be built; any
         // other value leaves it alone.
         new pmap092(context ).execute(  AV18DicTip,  "095",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            // Example: if numerasequenciadicionario gave 40, the decrement made it 39, and "095"
            // now gets 40.
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = AV35DicNroSequencia;
            AV30i = (short)(AV30i+1);
            // AV20DicTipMat is filled from both counters, at AV30i-1 for field rows and at AV31j-1
            // for subfield rows. Both write the same AV18DicTip, so overlapping slots agree, and
            // the array is sized 2000 to cover the larger subfield range.
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "095";
            AV12DicNomRod[AV30i-1] = "Identificação do tipo de Literatura";
            AV11DicNomCam[AV30i-1] = "Tipo literatura";
            AV10DicIndCam[AV30i-1] = "NR";
            // The field's order number is set equal to its newly assigned sequence.
            AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
            AV31j = (short)(AV31j+1);
            // Subfield numbering starts again at 1 for each new field. The same value goes into
            // AV27DisNroSeq and AV34DisNroOrdem, so a subfield's sequence and order match.
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Tipo de literatura";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
         }
         // This call overwrites AV17DicNroSeq1, so the value handed back to the caller is the
         // result for "363", not the one for "095".
         new pmap092(context ).execute(  AV18DicTip,  "363",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
         if ( AV17DicNroSeq1 == 0 )
         {
            // Continuing the example: if "095" was just built with 40, "363" gets 41; if "095"
            // already existed, the counter still stands at 39 and "363" gets 40.
            AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
            AV17DicNroSeq1 = AV35DicNroSequencia;
            AV30i = (short)(AV30i+1);
            AV20DicTipMat[AV30i-1] = AV18DicTip;
            AV13DicNro[AV30i-1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i-1] = "N";
            AV14DicNroEti[AV30i-1] = "363";
            AV12DicNomRod[AV30i-1] = "Data normalizada e designação sequencial";
            AV11DicNomCam[AV30i-1] = "Data e design.seq.";
            AV10DicIndCam[AV30i-1] = "R";
            AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
            // "363" receives 19 subfield rows, numbered 1 to 19 in the order written. With "095"
            // also built, AV31j ends at 20 and AV30i at 2.
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = 1;
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "a";
            AV26DisNomSub[AV31j-1] = "Primeiro nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            // Every later block repeats one step: raise AV31j, raise AV28DisNroSeq1, then fill
            // slot AV31j-1 of each subfield array. A block moved or removed shifts the numbers of
            // every block after it.
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "b";
            AV26DisNomSub[AV31j-1] = "Segundo nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "c";
            AV26DisNomSub[AV31j-1] = "Terceiro nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "d";
            AV26DisNomSub[AV31j-1] = "Quarto nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "e";
            AV26DisNomSub[AV31j-1] = "Quinto nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "f";
            AV26DisNomSub[AV31j-1] = "Sexto nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "g";
            AV26DisNomSub[AV31j-1] = "Numeração alternat., primeiro nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "h";
            AV26DisNomSub[AV31j-1] = "Numeração alternat., segundo nível de enumeração";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "i";
            AV26DisNomSub[AV31j-1] = "Primeiro nível de cronologia";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "j";
            AV26DisNomSub[AV31j-1] = "Segundo nível de cronologia";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "k";
            AV26DisNomSub[AV31j-1] = "Terceiro nível de cronologia";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "l";
            AV26DisNomSub[AV31j-1] = "Quarto nível de cronologia";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "m";
            AV26DisNomSub[AV31j-1] = "Numeração alternativa, cronologia";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "u";
            AV26DisNomSub[AV31j-1] = "Primeiro nível designação textual";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "v";
            AV26DisNomSub[AV31j-1] = "Primeiro nível de cronologia, emissão";
            AV25DisIndSub[AV31j-1] = "NR";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "x";
            AV26DisNomSub[AV31j-1] = "Notas não públicas";
            // Subfields "x", "z" and "8" carry "R" in AV25DisIndSub. All the other subfields built
            // here carry "NR".
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
            AV31j = (short)(AV31j+1);
            AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
            AV20DicTipMat[AV31j-1] = AV18DicTip;
            AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j-1] = "N";
            AV21DisCodSub[AV31j-1] = "z";
            AV26DisNomSub[AV31j-1] = "Notas públicas";
            AV25DisIndSub[AV31j-1] = "R";
            AV23DisIndRec[AV31j-1] = "S";
            AV24DisIndRes[AV31j-1] = "N";
            AV29DisTipEnti[AV31j-1] = "NU";
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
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
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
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
            AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
         }
         // All arrays and both counts go by ref, so pgsp177 sees only the first AV30i field slots
         // and AV31j subfield slots as filled. When both tags already existed, both counts are 0.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // cleanup runs only on the normal path. An exception thrown earlier skips it, and on the
         // submit path it is logged by executePrivateCatch.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain), so a shared
      /// caller context stays usable after a nested call.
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
      /// Has no body; executePrivate opens no cursors directly.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Field arrays hold 500 slots and subfield arrays 2000, which sets the largest count each
      /// kind can reach. This run fills at most 2 and 20.
      /// </summary>
      public override void initialize( )
      {
         AV20DicTipMat = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            // Every string slot is set to "", so unfilled slots passed on to pgsp177 hold empty
            // strings, not null.
            AV20DicTipMat[GX_I-1] = "";
         }
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The short arrays are left at the default zero for unfilled slots.
         AV13DicNro = new short [500] ;
         AV9DicIndAti = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV9DicIndAti[GX_I-1] = "";
         }
         AV14DicNroEti = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV14DicNroEti[GX_I-1] = "";
         }
         AV12DicNomRod = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV12DicNomRod[GX_I-1] = "";
         }
         AV11DicNomCam = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV11DicNomCam[GX_I-1] = "";
         }
         AV10DicIndCam = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV10DicIndCam[GX_I-1] = "";
         }
         AV15DicNroOrd = new short [500] ;
         AV16DicNroSeq = new short [2000] ;
         AV27DisNroSeq = new short [2000] ;
         AV22DisIndAti = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV22DisIndAti[GX_I-1] = "";
         }
         AV21DisCodSub = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV21DisCodSub[GX_I-1] = "";
         }
         AV26DisNomSub = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV26DisNomSub[GX_I-1] = "";
         }
         AV25DisIndSub = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV25DisIndSub[GX_I-1] = "";
         }
         AV23DisIndRec = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV23DisIndRec[GX_I-1] = "";
         }
         AV24DisIndRes = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV24DisIndRes[GX_I-1] = "";
         }
         AV29DisTipEnti = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV29DisTipEnti[GX_I-1] = "";
         }
         AV34DisNroOrdem = new short [2000] ;
      }

      /// <summary>
      /// Used as both output and working value. It holds each pmap092 result in turn, then the
      /// number newly assigned to a missing field.
      /// </summary>
      private short AV17DicNroSeq1 ;
      private short AV30i ;
      private short AV31j ;
      /// <summary>
      /// The running counter for new field sequences. It starts one below the number from
      /// numerasequenciadicionario and is raised once for each field built.
      /// </summary>
      private short AV35DicNroSequencia ;
      /// <summary>
      /// Used as the subfield counter within one field; it restarts at 1 for each new field.
      /// </summary>
      private short AV28DisNroSeq1 ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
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
      private string aP0_DicTip ;
      /// <summary>
      /// Only read by executeUdp, as a placeholder for execute's second ref parameter.
      /// </summary>
      private short aP1_DicNroSeq1 ;
   }

}
