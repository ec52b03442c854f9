/*
 * Builds, in memory, the definition rows for four fixed fields tagged 810, 811, 830 and 800 (the
 * MARC 21 series added-entry tags) and the rows of their subfields, then passes all of them to
 * pgsp177 in one call. Field rows go into 500-slot arrays indexed by AV30i. Subfield rows go into
 * 2000-slot arrays indexed by AV31j, which keeps counting across all four fields and ends at 95.
 * The caller's sequence number n is carried forward, so the fields are numbered n+1 to n+4 and n+4
 * comes back. initialize must allocate the arrays before executePrivate runs: execute does this
 * inline, executeUdp wraps execute, and executeSubmit prepares a separate instance and runs it on
 * a pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every input, counter and row array is an instance field, so each run overwrites the state of
   /// the one before it on the same instance. executeSubmit gives its queued run an instance of its
   /// own.
   /// </summary>
   public class pgsp137 : GXProcedure {
      /// <summary>
      /// Standalone constructor. It creates its own GxContext, loads the data stores into it and
      /// sets IsMain, so cleanup later closes this context's connections.
      /// </summary>
      public pgsp137( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The default theme is set only on a context this constructor created. The shared-context
         // constructor leaves the caller's context as it is.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Reuses the caller's context with IsMain false, so cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public pgsp137( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: copies both arguments into fields, allocates the arrays, runs the build
      /// and copies the fields back. initialize does not touch AV18DicTip or AV17DicNroSeq1, so
      /// assigning them before it still works. Example: aP1_DicNroSeq1 = 10 comes back as 14, and
      /// aP0_DicTip comes back unchanged because nothing writes AV18DicTip.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         initialize();
         // If executePrivate throws, the two copy-back lines are skipped and the exception reaches
         // the caller. The ref arguments then keep the values the caller passed in.
         executePrivate();
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// The starting number is the private field aP1_DicNroSeq1, not a value from the caller. On a
      /// new instance it is 0, so the fields are numbered 1 to 4 and 4 is returned. execute writes
      /// the result back into that field, so a second call on the same instance starts from 4 and
      /// returns 8.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Runs the build on a fresh instance through the thread pool and returns at once, without
      /// waiting for that run to finish.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp137 objpgsp137;
         // The parameterless constructor gives the copy its own context with IsMain true. Its
         // cleanup therefore closes that context's connections, not this instance's.
         objpgsp137 = new pgsp137();
         objpgsp137.AV18DicTip = aP0_DicTip;
         objpgsp137.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // The copy's context is handed this instance's context through SetSubmitInitialConfig
         // before any work is queued.
         objpgsp137.context.SetSubmitInitialConfig(context);
         // Allocation happens here on the calling thread, so the arrays exist before the pool
         // thread calls executePrivate on the copy.
         objpgsp137.initialize();
         // The callback delegate is bound to this instance, wrapped by
         // GXProcedure.PropagateCulture. executePrivateCatch casts its state argument and runs
         // executePrivate on objpgsp137, so all row writes land in the copy.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp137);
         // These lines write back this instance's own fields, not the copy's. The queued run never
         // writes them, so the ref arguments get whatever this instance last held (null and 0 on
         // an instance that has never run), not the copy's new sequence number.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// This is the thread-pool entry point. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // stateInfo is the instance prepared by executeSubmit. The cast and the run apply to that
         // instance, not to the one that owns this delegate.
         try
         {
            ((pgsp137)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Writes four field rows and 95 subfield rows in a fixed order, each field row followed by
      /// its subfields, then passes everything to pgsp177 and runs cleanup. Every stored value is a
      /// literal except the DicTip text and the numbers taken from the running counters.
      /// </summary>
      void executePrivate( )
      {
         // The status message shows the sequence number as received, before the first increment:
         // with n = 10 it carries 10, not 11. Str is called with length 3 and 0 decimals.
         Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
         context.StatusMessage( Gx_msg );
         // Both row counters are set to 1 rather than carried over. Each run therefore writes from
         // array index 0, whatever an earlier run on this instance left behind.
         AV30i = 1;
         // Increment, then store: with n = 10 the 810 row gets 11. In C#'s default unchecked
         // context, n = 32767 would wrap through the short cast to -32768.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         // AV20DicTipMat is written here through AV30i and below through AV31j, so both counters
         // index the same array. The overlap causes no clash only because every write stores the
         // same AV18DicTip. After a run, indices 0 to 94 all hold it.
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // AV13DicNro and AV15DicNroOrd both take the freshly incremented sequence number, so the
         // two match for every field row written here.
         AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
         AV9DicIndAti[AV30i-1] = "S";
         // The tag is stored as text. The fields are written in the order 810, 811, 830, 800, so
         // row order is not tag order.
         AV14DicNroEti[AV30i-1] = "810";
         AV12DicNomRod[AV30i-1] = "Entrada secundária de série- Nome corporativo";
         AV11DicNomCam[AV30i-1] = "Nome corporativo";
         // Every field row gets "R" here and "S" in AV9DicIndAti. Only the tag, the two names and
         // the numbers differ between the four field rows.
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
         // AV31j is set to 1 only here and is only incremented afterwards. The subfield rows of
         // all four fields therefore form one continuous run: 810 at indices 0-24, 811 at 25-47,
         // 830 at 48-67 and 800 at 68-94.
         AV31j = 1;
         // AV28DisNroSeq1 numbers subfields within one field. Unlike AV31j, it is set back to 1 at
         // the start of each field.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Links the subfield row to its field. AV17DicNroSeq1 has already been incremented for
         // 810, so this equals the AV13DicNro of that field row (11 when n = 10).
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         // Subfield codes are one character, a letter or a digit. The same code recurs under
         // several fields, so a code alone does not tell rows apart. Within one run, the pair of
         // AV16DicNroSeq and AV27DisNroSeq is distinct for every row written.
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome corporativo ou jurisdição como entrada";
         // AV25DisIndSub is set per subfield to either "R" or "NR". The other three flag arrays
         // get the same values ("S", "S", "N") on every subfield row in this procedure.
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         // "AT" goes only to the first subfield, code "a", of each of the four fields. Every other
         // subfield row gets "NU".
         AV29DisTipEnti[AV31j-1] = "AT";
         // AV34DisNroOrdem is a literal, not copied from AV28DisNroSeq1, yet the two are equal in
         // every row here. Inserting or removing a subfield shifts AV28DisNroSeq1 automatically,
         // but the literals after that point would not follow.
         AV34DisNroOrdem[AV31j-1] = 1;
         // Each later subfield repeats the same step: advance AV31j and AV28DisNroSeq1 by one,
         // then fill index AV31j-1. Here j becomes 2 and the row lands at index 1.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Unidade subordinada";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Local do evento";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Data do evento ou assinatura do tratado";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // A code can mean different things per field: "e" is named "Termo relacionador" here but
         // "Unidade subordinada" under 811. A code lookup therefore needs the field as well.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "Termo relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "f";
         AV26DisNomSub[AV31j-1] = "Data da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Miscelânea";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Meio físico";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 8;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Subcabeçalho";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 9;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "l";
         AV26DisNomSub[AV31j-1] = "Idioma da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 10;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Meio de apresentação para música";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 11;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Número de parte/ seção/ evento";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 12;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Row order comes from the order of these blocks together with the literal in
         // AV34DisNroOrdem. Nothing in this procedure sorts the rows by code.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Informação de arranjo para música";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 13;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte/ seção/ evento";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "r";
         AV26DisNomSub[AV31j-1] = "Chave para música";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "s";
         AV26DisNomSub[AV31j-1] = "Versão";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 16;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "u";
         AV26DisNomSub[AV31j-1] = "Afiliação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 18;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "v";
         AV26DisNomSub[AV31j-1] = "Designação de Volume/ Seqüência";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 19;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // In 810 the digit codes 4, 6 and 8 follow the letters, and w, 0 and 5 come after them,
         // numbered 20 to 25.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "Código relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 20;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 21;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 22;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "w";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro bibliográfico";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 23;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "0";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro de autoridade";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 24;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Last 810 subfield: j = 25, so 810's subfields fill indices 0-24 and AV28DisNroSeq1 ends
         // at 25.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Código da instituição";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 25;
         // Next field row. AV30i moves to 2 (index 1) and the sequence number to n+2, for example
         // 12 when n = 10. AV30i advances once per field, AV31j once per subfield.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "811";
         AV12DicNomRod[AV30i-1] = "Entrada secundária de série- Nome do evento";
         AV11DicNomCam[AV30i-1] = "Nome evento";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
         // AV31j continues from 25 to 26, so the first 811 subfield goes to index 25, directly
         // after the last 810 subfield, while AV28DisNroSeq1 restarts at 1.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // This now carries n+2, so the 811 subfields point at the 811 field row, not at 810's.
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome do evento ou jurisdição como entrada";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "AT";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Local do evento";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Data do evento";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "Unidade subordinada";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "f";
         AV26DisNomSub[AV31j-1] = "Data da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Miscelânea";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Meio Físico";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Subcabeçalho";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 8;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "l";
         AV26DisNomSub[AV31j-1] = "Idioma da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 9;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Número de parte/ seção/ evento";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 10;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte/ seção/ evento";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 11;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // 811 has a "q" subfield that 810 lacks, and it lacks 810's "b", "m", "o" and "r". Order
         // numbers for shared codes therefore differ between the two fields: "s" is 16 under 810
         // and 13 here.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "q";
         AV26DisNomSub[AV31j-1] = "Nome evento que segue nome jurisdição na entrada";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 12;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "s";
         AV26DisNomSub[AV31j-1] = "Versão";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 13;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "u";
         AV26DisNomSub[AV31j-1] = "Afiliação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "v";
         AV26DisNomSub[AV31j-1] = "Designação de volume/ seqüência";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 16;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "Código relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 18;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 19;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Under 811, "j" is placed after the digit codes 4, 6 and 8 at order 20. Its position
         // comes from this block's place and literal, not from the code.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "j";
         AV26DisNomSub[AV31j-1] = "Termo de relação";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 20;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "w";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro bibliográfico";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 21;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "0";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro de autoridade";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 22;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Last 811 subfield: j = 48 (index 47), which gives this field 23 subfields.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Código da instituição";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 23;
         // Third field row: AV30i = 3 and the sequence number is n+3, so 13 when n = 10.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "830";
         AV12DicNomRod[AV30i-1] = "Entrada secundária- Título Uniforme";
         AV11DicNomCam[AV30i-1] = "Título uniforme";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
         // AV31j goes from 48 to 49, so 830's subfields take indices 48-67.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Título uniforme";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "AT";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         // Here "d" holds "R" in AV25DisIndSub, while the "d" rows of 810 and 811 hold "R" and
         // "NR". The flag is set per field, not per code.
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Data da assinatura do tratado";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "f";
         AV26DisNomSub[AV31j-1] = "Data da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Miscelânea";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Meio físico";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Subcabeçalho";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "l";
         AV26DisNomSub[AV31j-1] = "Idioma da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Meio de apresentação para música";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 8;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Número de parte/ seção da obra";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 9;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Informação de arranjo para música";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 10;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte/ seção da obra";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 11;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "r";
         AV26DisNomSub[AV31j-1] = "Chave para música";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 12;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "s";
         AV26DisNomSub[AV31j-1] = "Versão";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 13;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título da obra";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "v";
         AV26DisNomSub[AV31j-1] = "Designação de volume/ seqüência";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // 830 has no "4" subfield. Its digit codes run 6 and 8, then w, 0 and 5 at orders 16 to
         // 20.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 16;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "w";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro bibliográfico";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 18;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "0";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro de autoridade";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 19;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Last 830 subfield: j = 68 (index 67), which gives this field 20 subfields.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Código da instituição";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 20;
         // Fourth and last field row: AV30i = 4 and the sequence number reaches n+4. That is the
         // value execute returns, 14 when n = 10.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "800";
         AV12DicNomRod[AV30i-1] = "Entrada secundária de série - nome pessoal";
         AV11DicNomCam[AV30i-1] = "Nome pessoal";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
         // AV31j goes from 68 to 69, so 800's subfields take indices 68-94.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome pessoal";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "AT";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Algarismos romanos que seguem o prenome";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Títulos e outras palavras associadas ao nome";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Datas associadas ao nome";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "Termo de relação";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "f";
         AV26DisNomSub[AV31j-1] = "Data da publicação do trabalho";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Another code whose name depends on the field: "g" is "Informações adicionais" here and
         // "Miscelânea" under the other three fields.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Informações adicionais";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Meio físico";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 8;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Under 800, "j" sits among the letters at order 9, unlike 811, where it follows the
         // digit codes.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "j";
         AV26DisNomSub[AV31j-1] = "Atributo";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 9;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Subcabeçalho";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 10;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "l";
         AV26DisNomSub[AV31j-1] = "Idioma da publicação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 11;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Meio de apresentação para música";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 12;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Número de parte/ seção da publicação";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 13;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Informação de arranjo para música";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte/ seção da publicação";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "q";
         AV26DisNomSub[AV31j-1] = "Forma completa do nome";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 16;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "r";
         AV26DisNomSub[AV31j-1] = "Escala musical";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "s";
         AV26DisNomSub[AV31j-1] = "Versão";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 18;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título da publicação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 19;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "u";
         AV26DisNomSub[AV31j-1] = "Afiliação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 20;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "v";
         AV26DisNomSub[AV31j-1] = "Designação de volume/ seqüência";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 21;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Under 800, "w" (22) and "0" (23) come before "4" (24), "5" (25), "6" (26) and "8" (27),
         // so the digit order differs from 810 and 811.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "w";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro bibliográfico";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 22;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "0";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro de autoridade";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 23;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "Código de relação";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 24;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Código da instituição";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 25;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 26;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Final subfield row: j = 95 at index 94, which gives 800 its 27 subfields. AV31j is
         // passed on with this value.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
         AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 27;
         // Only the first AV30i = 4 field rows and AV31j = 95 subfield rows are filled. The rest
         // of each array keeps the empty or zero values from initialize. All arrays and both
         // counters go by reference on this instance's context. AV17DicNroSeq1 is not among the
         // arguments, so the number returned to the caller stays n+4.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // cleanup runs inside executePrivate, before execute copies the fields back. An exception
         // from pgsp177 skips it, since no finally block surrounds the call.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain is set, meaning the instance created its own context,
      /// and then calls exitApplication. Shared-context instances leave the caller's connections
      /// open.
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
      /// Has no statements; executePrivate opens no cursors of its own.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every row array fresh, so each run starts from empty rows. String arrays are
      /// filled with "" because new string arrays start as null. Short arrays are left as
      /// allocated, already all 0. It must run before executePrivate; execute and executeSubmit
      /// each call it themselves.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         // Given 2000 slots, like the subfield arrays, because executePrivate indexes this array
         // with both AV30i and AV31j.
         AV20DicTipMat = new string[2000] ;
         // GX_I runs from 1 to 2000 and indexes GX_I-1, the same one-based counter style that
         // executePrivate uses.
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV20DicTipMat[GX_I-1] = "";
         }
         // Field-row arrays have 500 slots and a run uses 4. Writing past the end would throw
         // IndexOutOfRangeException, as would more than 2000 subfield rows in the larger arrays.
         AV13DicNro = new short[500];
         AV9DicIndAti = new string[500];
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV9DicIndAti[GX_I-1] = "";
         }
         AV14DicNroEti = new string[500];
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV14DicNroEti[GX_I-1] = "";
         }
         AV12DicNomRod = new string[500];
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV12DicNomRod[GX_I-1] = "";
         }
         AV11DicNomCam = new string[500];
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV11DicNomCam[GX_I-1] = "";
         }
         AV10DicIndCam = new string[500];
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV10DicIndCam[GX_I-1] = "";
         }
         AV15DicNroOrd = new short[500];
         // AV16DicNroSeq is indexed by AV31j, so it is sized with the subfield arrays even though
         // it holds field sequence numbers.
         AV16DicNroSeq = new short[2000];
         AV27DisNroSeq = new short[2000];
         AV22DisIndAti = new string[2000];
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV22DisIndAti[GX_I-1] = "";
         }
         AV21DisCodSub = new string[2000];
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV21DisCodSub[GX_I-1] = "";
         }
         AV26DisNomSub = new string[2000];
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV26DisNomSub[GX_I-1] = "";
         }
         AV25DisIndSub = new string[2000];
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV25DisIndSub[GX_I-1] = "";
         }
         AV23DisIndRec = new string[2000];
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV23DisIndRec[GX_I-1] = "";
         }
         AV24DisIndRes = new string[2000];
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV24DisIndRes[GX_I-1] = "";
         }
         AV29DisTipEnti = new string[2000];
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV29DisTipEnti[GX_I-1] = "";
         }
         AV34DisNroOrdem = new short[2000];
         // The context's error code is reset to 0 before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Running sequence number: it holds the caller's n on entry and n+4 after the four
      /// increments in executePrivate.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// One-based count of field rows written; 4 after a run, and passed to pgsp177 by reference.
      /// </summary>
      private short AV30i ;
      /// <summary>
      /// Per field row, the sequence number assigned to it.
      /// </summary>
      private short[] AV13DicNro ;
      /// <summary>
      /// Per field row, an order value equal to its AV13DicNro entry.
      /// </summary>
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// One-based count of subfield rows across all four fields; 95 after a run, and passed to
      /// pgsp177 by reference.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// Position of a subfield within its field, restarting at 1 for each field.
      /// </summary>
      private short AV28DisNroSeq1 ;
      /// <summary>
      /// Per subfield row, the sequence number of the field row it belongs to.
      /// </summary>
      private short[] AV16DicNroSeq ;
      /// <summary>
      /// Per subfield row, its AV28DisNroSeq1 value at the time it was written.
      /// </summary>
      private short[] AV27DisNroSeq ;
      /// <summary>
      /// Per subfield row, a literal order value that equals AV27DisNroSeq in every row written
      /// here.
      /// </summary>
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// Loop counter used only by initialize.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// Caller's input text. It is only read, copied into AV20DicTipMat, and returned unchanged by
      /// execute.
      /// </summary>
      private string AV18DicTip ;
      /// <summary>
      /// Status-message text built at the start of executePrivate.
      /// </summary>
      private string Gx_msg ;
      private string aP0_DicTip ;
      /// <summary>
      /// Starting number for executeUdp. It also receives the result, so it carries over between
      /// executeUdp calls on one instance.
      /// </summary>
      private short aP1_DicNroSeq1 ;
      /// <summary>
      /// Shared by field and subfield rows, which is why it has the larger size.
      /// </summary>
      private string[] AV20DicTipMat ;
      /// <summary>
      /// Per field row; "S" in each row written.
      /// </summary>
      private string[] AV9DicIndAti ;
      /// <summary>
      /// Per field row, the tag as text: "810", "811", "830" or "800".
      /// </summary>
      private string[] AV14DicNroEti ;
      private string[] AV12DicNomRod ;
      private string[] AV11DicNomCam ;
      /// <summary>
      /// Per field row; "R" in each row written.
      /// </summary>
      private string[] AV10DicIndCam ;
      /// <summary>
      /// Per subfield row; "S" in each row written.
      /// </summary>
      private string[] AV22DisIndAti ;
      /// <summary>
      /// Per subfield row, the one-character code, a letter or a digit.
      /// </summary>
      private string[] AV21DisCodSub ;
      /// <summary>
      /// Per subfield row, the name text; the same code can carry a different name under another
      /// field.
      /// </summary>
      private string[] AV26DisNomSub ;
      /// <summary>
      /// Per subfield row, either "R" or "NR".
      /// </summary>
      private string[] AV25DisIndSub ;
      private string[] AV23DisIndRec ;
      private string[] AV24DisIndRes ;
      /// <summary>
      /// Per subfield row: "AT" for the first subfield of each field, "NU" for all others.
      /// </summary>
      private string[] AV29DisTipEnti ;
   }

}
