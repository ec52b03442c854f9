/*
 * Builds an in-memory dictionary of note fields and their subfields for one material type and
 * passes it to pgsp177 as parallel arrays plus two counts. execute copies the caller's material
 * type and starting sequence into fields, calls initialize to allocate and blank the arrays, runs
 * executePrivate, then copies both values back out. executeSubmit does the same work on a fresh
 * instance queued to the thread pool. executePrivate writes field rows at index i-1 and subfield
 * rows at index j-1, and advances the sequence once per field so that each subfield row can point
 * back to its field's number. initialize must run before executePrivate, because the arrays are
 * only allocated there, and executePrivate finishes by calling cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Fills, for the material type in AV18DicTip, the definitions of note fields 555, 556, 561,
   /// 562, 565, 567 and 580 and their subfields. It numbers the fields on from the sequence passed
   /// in and hands all arrays to pgsp177.
   /// </summary>
   public class pgsp129a : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and marks the instance as main, so cleanup also
      /// closes that context's connections.
      /// </summary>
      public pgsp129a( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         // The data stores are loaded into the new context before any work can use it. The
         // constructor that takes a context skips this step and uses that context as it is handed
         // in.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         // Only this constructor sets a default theme. A context passed in by a caller keeps
         // whatever theme its owner gave it.
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// When called from another program, the caller's context is shared and IsMain is false, so
      /// cleanup leaves its connections open.
      /// </summary>
      public pgsp129a( IGxContext context )
      {
         // The field holds a reference to the caller's context object itself. The error code reset
         // in initialize and the status message sent in executePrivate therefore reach that same
         // context.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP1_DicNroSeq1 is the last sequence number in use on entry and the number of the last
      /// field written on return, the entry value plus 7. aP0_DicTip is read and written back
      /// without change.
      /// </summary>
      public void execute( ref String aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         // The inputs are kept in fields because executePrivate takes no parameters and reads them
         // from there.
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize runs after the inputs are copied in. It does not touch AV18DicTip or
         // AV17DicNroSeq1 but rebuilds every array, so each call starts from empty arrays and i
         // and j are set again from 1.
         initialize();
         // executePrivate calls cleanup as its last step, so cleanup has already run by the time
         // the two values below are copied out.
         executePrivate();
         aP0_DicTip=this.AV18DicTip;
         // AV17DicNroSeq1 is not among the arguments given to pgsp177, so the number returned here
         // is the one left by the last field block. With a start of 40, the caller gets 47.
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Returns the sequence after the run, which is the number given to the last field written.
      /// </summary>
      public short executeUdp( ref String aP0_DicTip )
      {
         // The starting sequence comes from the private field aP1_DicNroSeq1, not from an
         // argument. On a new instance it is 0, so the first field gets 1. Because execute writes
         // its result back into that field, a second call on the same instance starts from the
         // previous result.
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         // After execute, this value equals what was written into the field aP1_DicNroSeq1.
         return AV17DicNroSeq1 ;
      }

      public void executeSubmit( ref String aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp129a objpgsp129a;
         // The parameterless constructor is used, so the queued instance has its own context and
         // is marked main. Its cleanup closes that context's connections, not this instance's.
         objpgsp129a = new pgsp129a();
         objpgsp129a.AV18DicTip = aP0_DicTip;
         objpgsp129a.AV17DicNroSeq1 = aP1_DicNroSeq1;
         objpgsp129a.context.SetSubmitInitialConfig(context);
         // The arrays must exist before the queued run starts, since executePrivate writes into
         // them without allocating. Without this call, the first array write would fail on a null
         // array.
         objpgsp129a.initialize();
         // The work runs on a thread-pool thread with a new instance whose context takes this
         // one's submit configuration. The queued instance works on its own copies of the inputs.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpgsp129a);
         // The values written back here come from this instance's fields, not from the queued run.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         // stateInfo is the instance queued by executeSubmit. executePrivate, and its call to
         // pgsp177, therefore run on that instance and its context, not on the instance that
         // queued it.
         try
         {
            ((pgsp129a)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Assumes initialize has allocated the arrays and that AV18DicTip and AV17DicNroSeq1 hold
      /// the inputs. It writes seven field blocks in a fixed order, each followed by its subfields,
      /// then calls pgsp177 and cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Reports the starting sequence before any field is numbered, formatted three characters
         // wide with no decimals.
         Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
         context.StatusMessage( Gx_msg);
         // AV30i counts field rows from 1. Each row is stored at AV30i-1, so the first field lands
         // in slot 0.
         AV30i = 1;
         // The sequence is advanced before the field is written, so the first field gets the
         // caller's value plus one. Starting from 40, the fields 555 to 580 become 41 to 47, and
         // 47 goes back through the ref parameter. The (short) cast wraps, so a start of 32767
         // gives -32768 to the first field.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         // AV20DicTipMat is written both at field index i-1 and at subfield index j-1, so field
         // rows and subfield rows land on the same slots. The values agree only because every
         // write stores the same AV18DicTip.
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // With a start of 40, this slot holds 41. The same number is copied into DicNroOrd below
         // and into DicNroSeq of each of the seven subfield rows of 555.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // All seven field rows get "N" in DicIndAti. All thirty-nine subfield rows get "S" in the
         // separate array DisIndAti.
         AV9DicIndAti[AV30i-1] = "N";
         // Each field block sets the same eight field arrays at i-1. A new field must set all of
         // them, or the slot keeps the empty string or zero from initialize.
         AV14DicNroEti[AV30i-1] = "555";
         AV12DicNomRod[AV30i-1] = "Nota de \u00edndice cumulativo e remissivo";
         // DicNomCam holds a shorter label than DicNomRod for the same field, here and in each
         // later block.
         AV11DicNomCam[AV30i-1] = "Nota de \u00edndice";
         // Every field row gets "R" in DicIndCam; none of the seven differs.
         AV10DicIndCam[AV30i-1] = "R";
         // DicNroOrd is given the same value as DicNro, so the order of the fields follows their
         // sequence numbers.
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Only for the first field do j and the subfield counter both start at 1. Later fields
         // advance j and reset just the counter.
         AV31j = 1;
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Every subfield row carries the number of the field it belongs to. The field's sequence
         // must already be advanced when its subfields are written, or they would point at the
         // previous field.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         // The first subfield of each field gets DisNroSeq 1. Here that is slot 0, and the next
         // subfield of 555 gets 2 at slot 1.
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // Each subfield block sets the same eleven subfield arrays at j-1, along with the shared
         // material-type slot. A new subfield must set all of them for the same reason.
         AV22DisIndAti[AV31j-1] = "S";
         // Within each field, the letter codes come first and the digit codes follow in rising
         // order (3, 5, 6, 8, as present), and DisNroOrdem counts along that order. Every field
         // starts with "a" and ends with "6" followed by "8".
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de \u00edndice cumulativo e remissivo";
         // DisIndSub is the only subfield flag whose value changes between rows, taking "NR" or
         // "R". DisIndAti, DisIndRec, DisIndRes and DisTipEnti carry "S", "S", "N" and "NU" on
         // every one of the thirty-nine rows.
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Within a field, DisNroOrdem repeats AV28DisNroSeq1 as 1, 2, 3 and so on. When a
         // subfield is added or removed, both runs have to be renumbered together, and the j
         // positions of every later field shift.
         AV34DisNroOrdem[AV31j-1] = 1;
         // Both counters move together within a field. After this line and the next, j is 2 and
         // the per-field counter is 2, so subfield "b" of 555 goes to slot 1 with DisNroSeq 2.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Fonte dispon\u00edvel";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Grau de controle";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Refer\u00eancia bibliogr\u00e1fica";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // The first digit code of 555 sits at j 5 with DisNroOrdem 5, after the four letter codes
         // a to d.
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Every "6" subfield row in this routine gets "NR" in DisIndSub. Every "8" row, such as
         // the next one, gets "R".
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // This is the last subfield of 555. j is now 7, so slots 0 to 6 of the subfield arrays
         // belong to 555.
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o de campo e seq\u00fc\u00eancia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         // Advancing only here, after the last subfield of 555, keeps every subfield of 555 on
         // 555's number. The same order is repeated before each later field.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Second field, at i 2 and slot 1. With a start of 40 its sequence is 42, so its four
         // subfield rows carry 42 in DicNroSeq, and DisNroOrdem runs from 1 to 4.
         AV14DicNroEti[AV30i-1] = "556";
         AV12DicNomRod[AV30i-1] = "Nota de informa\u00e7\u00e3o sobre documenta\u00e7\u00e3o";
         AV11DicNomCam[AV30i-1] = "Nota documenta\u00e7\u00e3o";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // j is not reset between fields, so the subfields of all fields sit back to back. Those
         // of 555 use j 1 to 7, 556 uses 8 to 11, 561 uses 12 to 16, 562 uses 17 to 25, 565 uses
         // 26 to 33, 567 uses 34 to 36 and 580 uses 37 to 39. Only the per-field counter
         // AV28DisNroSeq1 restarts at 1.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de informa\u00e7\u00e3o sobre documenta\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // "z" is the only letter past "e" used in this routine. It sits between "a" and the digit
         // codes and takes DisNroOrdem 2.
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "ISBN- International Standard Book Number";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o de campo e seq\u00fc\u00eancia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Third field, at slot 2, with sequence 43 for a start of 40. Its five subfields run a,
         // 3, 5, 6, 8, with DisNroOrdem 1 to 5.
         AV14DicNroEti[AV30i-1] = "561";
         AV12DicNomRod[AV30i-1] = "Nota de hist\u00f3rico e proced\u00eancia";
         AV11DicNomCam[AV30i-1] = "Hist. e proced.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Hist\u00f3rico";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Code "5" appears only under 561 and 562, in both cases between "3" and "6".
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Institui\u00e7\u00e3o \u00e0 qual o campo se aplica";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o de campo e seq\u00fc\u00eancia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Fourth field, at slot 3, with sequence 44 for a start of 40. It has nine subfields, the
         // most of any field here, so its DisNroOrdem runs from 1 to 9.
         AV14DicNroEti[AV30i-1] = "562";
         AV12DicNomRod[AV30i-1] = "Nota de identifica\u00e7\u00e3o de c\u00f3pia e vers\u00e3o";
         AV11DicNomCam[AV30i-1] = "C\u00f3pia e vers\u00e3o";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Marca identificadora";
         // Subfield "a" of each of the other six fields gets "NR" in DisIndSub; this one gets "R".
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Identifica\u00e7\u00e3o de c\u00f3pia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Identifica\u00e7\u00e3o de vers\u00e3o";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Formato de apresenta\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "N\u00famero de c\u00f3pias";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Under 562, "3" comes after the five letters a to e, so it takes DisNroOrdem 6 and sits
         // at j 22.
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Institui\u00e7\u00e3o \u00e0 qual o campo se aplica";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 8;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o de campo e seq\u00fc\u00eancia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // This is the last subfield of 562, at j 25 with DisNroOrdem 9.
         AV34DisNroOrdem[AV31j-1] = 9;
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Fifth field, at slot 4, with sequence 45 for a start of 40. Its eight subfields are a
         // to e, then 3, 6 and 8, with no 5.
         AV14DicNroEti[AV30i-1] = "565";
         AV12DicNomRod[AV30i-1] = "Nota de caracter\u00edsticas de arquivo";
         AV11DicNomCam[AV30i-1] = "Caract. arquivo";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00famero de pastas/ vari\u00e1veis";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Nome da vari\u00e1vel";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Unidade de an\u00e1lise";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Universo de dados";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "C\u00f3digo ou esquema de preenchimento";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o de campo e seq\u00fc\u00eancia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 8;
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Sixth field, at slot 5, with sequence 46 for a start of 40. Like 580, it has only the
         // subfields a, 6 and 8, with DisNroOrdem 1 to 3.
         AV14DicNroEti[AV30i-1] = "567";
         AV12DicNomRod[AV30i-1] = "Nota de metodologia";
         AV11DicNomCam[AV30i-1] = "Nota metodologia";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de metodologia";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o de campo e seq\u00fc\u00eancia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV30i = (short)(AV30i+1);
         // This is the last advance of the sequence. For a start of 40 it reaches 47 here, which
         // is the value later handed back to the caller.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Seventh and last field, at slot 6. No later line advances i, so it is 7 when pgsp177 is
         // called.
         AV14DicNroEti[AV30i-1] = "580";
         AV12DicNomRod[AV30i-1] = "Nota de liga\u00e7\u00e3o complexa de entrada";
         AV11DicNomCam[AV30i-1] = "Liga\u00e7\u00e3o compl.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota da liga\u00e7\u00e3o complexa de entrada ";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00e7\u00e3o de campo e seq\u00fc\u00eancia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         // This is the final subfield row, at j 39 and slot 38. Nothing advances i, j or the
         // sequence after it, so these counts go to pgsp177 as they stand.
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         // The counts AV30i and AV31j go along with the arrays. After the seven fields above they
         // are 7 and 39, so only slots 0 to 6 of the field arrays and 0 to 38 of the subfield
         // arrays hold data. The remaining slots keep the empty strings and zeros set in
         // initialize.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // pgsp177 has already run on this context when cleanup is reached, so any connections
         // that cleanup closes are closed only after the handover.
         this.cleanup();
      }

      /// <summary>
      /// Reached from the end of executePrivate, on both the direct path and the queued path, and
      /// not from execute itself.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; an injected
         // context stays open for its owner.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called by execute and executeSubmit before each run, and never by the constructors. The
      /// arrays therefore stay null on a new instance until one of those calls.
      /// </summary>
      public override void initialize( )
      {
         // Gx_msg is cleared here and set again at the start of executePrivate.
         Gx_msg = "";
         // Field arrays have 500 slots and subfield arrays 2000. This routine fills 7 and 39 of
         // them; an index past those bounds throws IndexOutOfRangeException.
         AV20DicTipMat = new string [2000] ;
         // String slots start as "" rather than null, so unused slots passed to pgsp177 are empty
         // strings. The short arrays keep their default of 0.
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            // GX_I runs from 1 to the array length and the slot used is GX_I-1. This is the same
            // 1-based scheme used for i and j.
            AV20DicTipMat[GX_I-1] = "";
         }
         GX_I = 1 ;
         // No fill loop follows, because a new short array already holds 0 in every slot; only the
         // string arrays need filling with "".
         AV13DicNro = new short [500] ;
         AV9DicIndAti = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
         {
            AV9DicIndAti[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV14DicNroEti = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
         {
            AV14DicNroEti[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV12DicNomRod = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
         {
            AV12DicNomRod[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV11DicNomCam = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
         {
            AV11DicNomCam[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV10DicIndCam = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
         {
            AV10DicIndCam[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV15DicNroOrd = new short [500] ;
         // AV16DicNroSeq and AV27DisNroSeq have 2000 slots like the other subfield arrays.
         // AV15DicNroOrd belongs with the 500-slot field arrays.
         AV16DicNroSeq = new short [2000] ;
         AV27DisNroSeq = new short [2000] ;
         AV22DisIndAti = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            AV22DisIndAti[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV21DisCodSub = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            AV21DisCodSub[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV26DisNomSub = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            AV26DisNomSub[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV25DisIndSub = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            AV25DisIndSub[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV23DisIndRec = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            AV23DisIndRec[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV24DisIndRes = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            AV24DisIndRes[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV29DisTipEnti = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
         {
            AV29DisTipEnti[GX_I-1] = "";
         }
         GX_I = 1 ;
         // As with the other short arrays, every slot starts at 0, so unused DisNroOrdem slots
         // read as 0.
         AV34DisNroOrdem = new short [2000] ;
         // Because context may be the caller's object, this also resets the error code on that
         // shared context, before any field is written.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop counter used only inside initialize.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// Running sequence: it holds the entry value on arrival, is advanced once per field, and is
      /// the value handed back.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// Number of field rows written so far, counted from 1. It is 7 when pgsp177 is called.
      /// </summary>
      private short AV30i ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// Number of subfield rows written so far across all fields, counted from 1. It is never
      /// reset between fields and is 39 at the end.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// Position of the current subfield within its field, reset to 1 at the start of each field.
      /// </summary>
      private short AV28DisNroSeq1 ;
      /// <summary>
      /// For each subfield row, the sequence number of its field, which ties the row to an entry of
      /// AV13DicNro.
      /// </summary>
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// Material type from the caller. It is copied into every written slot of AV20DicTipMat and
      /// never changed.
      /// </summary>
      private string AV18DicTip ;
      private string Gx_msg ;
      /// <summary>
      /// Sized at 2000 to fit the subfield rows. Field rows reuse its first seven slots.
      /// </summary>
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
      /// Only executeUdp uses this field and the next one, as the targets of the ref arguments it
      /// passes to execute.
      /// </summary>
      private string aP0_DicTip ;
      private short aP1_DicNroSeq1 ;
   }

}
