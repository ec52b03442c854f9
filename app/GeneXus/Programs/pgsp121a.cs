/*
 * Fills two sets of parallel in-memory tables with a fixed catalog of fourteen numbered fields and
 * fifty-nine subfields for the type string passed in, then passes every table and both row counts
 * by reference to pgsp177. Both execute and executeSubmit first call initialize to allocate blank
 * tables and then run executePrivate, which writes the rows in one straight pass and ends by
 * calling pgsp177 and then cleanup. execute and executeUdp do the work on the calling instance and
 * thread. executeSubmit does it on a separate instance on a pool thread. The counters AV30i and
 * AV31j and the per-field position AV28DisNroSeq1 are instance state shared by every write, so the
 * order of the writes in executePrivate decides which row each value lands in.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Builds the dictionary tables for the bibliographic number fields (tags 010 to 032) of one
   /// material type and hands them to pgsp177. Fields and subfields are kept as parallel arrays.
   /// One counter indexes the field arrays and another indexes the subfield arrays.
   /// </summary>
   public class pgsp121a : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its own context, so IsMain is true and cleanup
      /// closes that context's connections when the run ends.
      /// </summary>
      public pgsp121a( )
      {
         context = new GeneXus.Application.GxContext();
         // LoadDataStores is called once per instance, here in the constructor, and not again on
         // each execute, so repeated runs on the same instance reuse the data stores loaded into
         // this context.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The theme is set only on a context this instance created itself. The nested constructor
         // below leaves the caller's context exactly as it was configured.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: it borrows the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pgsp121a( IGxContext context )
      {
         this.context = context;
         // With IsMain false, cleanup skips CloseConnections, so the caller can keep using the
         // same context and its connections after this procedure returns.
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV18DicTip is stamped on every field and subfield row. The incoming aP1_DicNroSeq1 value
      /// has no effect, because executePrivate resets the counter to 1. On return it holds the
      /// number of the last field written, which is 14 with the fields listed here.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         // initialize reallocates every table, so rows never carry over from an earlier run on the
         // same instance.
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize has to run before executePrivate. Every row write indexes arrays that
         // initialize allocates, and those fields are null until then, so calling executePrivate
         // first would throw a NullReferenceException on its first write.
         initialize();
         // executePrivate ends with the pgsp177 call and cleanup, so the tables have already been
         // handed over when control returns here. There is no try block on this path, so an
         // exception from either one reaches the caller of execute, unlike the submitted path.
         executePrivate();
         // AV18DicTip is only read during the run and is not among the arguments given to pgsp177,
         // so the first argument comes back exactly as the caller passed it.
         aP0_DicTip=this.AV18DicTip;
         // This copies back the final field number. After the fourteen fields are written it is
         // 14, whether the caller passed 0, 14 or 99.
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Returns the last field number (14 here). The class field aP1_DicNroSeq1 serves only as the
      /// ref slot for the second argument.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         // Without a second parameter, aP1_DicNroSeq1 here names the class field, so after the
         // call that field holds 14 as well. Its earlier value, 0 on a first call, is overwritten
         // before use, as in execute.
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         // This returns the same number that execute has just written into aP1_DicNroSeq1, which
         // is 14 after a normal run.
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Runs the whole build on a thread-pool thread, using a fresh instance that has its own
      /// context.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp121a objpgsp121a;
         // The background run gets an instance of its own from the default constructor, so it
         // builds its own context, has IsMain true, and writes nothing into this instance's tables
         // or counters.
         objpgsp121a = new pgsp121a();
         // executePrivate takes no arguments, so the inputs go straight into the new instance's
         // fields. The counter copied on the next line is reset to 1 as soon as executePrivate
         // starts, so its value here does not matter.
         objpgsp121a.AV18DicTip = aP0_DicTip;
         objpgsp121a.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize is called before queuing, so the arrays already exist when the worker thread
         // starts writing rows.
         objpgsp121a.context.SetSubmitInitialConfig(context);
         objpgsp121a.initialize();
         // The worker's executePrivate ends with cleanup. Because this instance came from the
         // default constructor (IsMain true), it closes its own connections.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp121a);
         // These values are read from this instance's fields. The queued run writes only to
         // objpgsp121a.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo must be the pgsp121a instance that executeSubmit queued.
      /// </summary>
      protected void executePrivateCatch( object stateInfo )
      {
         // The try wraps the whole run, including the pgsp177 call and cleanup. An exception part
         // way through skips every later step. For example, a failure inside pgsp177 means this
         // instance's cleanup is not reached, so its CloseConnections call does not happen.
         try
         {
            ((pgsp121a)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Fills the tables in a fixed order: a field row, then that field's subfield rows, then the
      /// next field. It ends with 14 field rows (AV30i = 14) and 59 subfield rows (AV31j = 59),
      /// with subfield counts per field of 4, 8, 3, 4, 4, 1, 5, 5, 7, 2, 4, 4, 4, 4.
      /// </summary>
      void executePrivate( )
      {
         // This text is put in Gx_msg and then passed to StatusMessage. That is the only status
         // update in the run, so no progress is reported per field.
         Gx_msg = "Iniciando seq. 1 " ;
         context.StatusMessage( Gx_msg );
         // AV30i indexes the field arrays from 1, and each write uses AV30i-1. It has to stay at
         // or below 500, the size set in initialize.
         AV30i = 1;
         // Within this method the field number always equals AV30i, because both start at 1 and
         // are incremented together.
         AV17DicNroSeq1 = 1;
         // AV20DicTipMat is written through both AV30i (field rows) and AV31j (subfield rows).
         // Because every write stores AV18DicTip, rows 1 to 59 hold the same value whichever
         // counter wrote them.
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 1 gets number 1 here. The same number goes into AV15DicNroOrd below and into
         // AV16DicNroSeq on every subfield row of this field, which ties subfield rows 1 to 4 to
         // this field row.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Tags are kept as three-character strings, so the leading zeros in values such as 010
         // are preserved. A numeric array would turn 010 into 10.
         AV14DicNroEti[AV30i-1] = "010";
         // For each field AV12DicNomRod gets the longer text and AV11DicNomCam a shorter form of
         // it. In some fields, such as 030, both get the same text.
         AV12DicNomRod[AV30i-1] = "Número de controle da library of congress";
         AV11DicNomCam[AV30i-1] = "Nr controle loc";
         // Per the dictionary's repeat flags, "NR" and "R" are the only values used here, and they
         // are set per field.
         AV10DicIndCam[AV30i-1] = "NR";
         // The display order of a field is its own field number, so the fields keep the order in
         // which they are written here.
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j indexes the subfield arrays from 1, across all fields, and has to stay at or
         // below 2000. Only this first subfield sets it directly. Every later subfield row,
         // including the first one of each new field, increments it instead.
         AV31j = 1;
         // AV28DisNroSeq1 is the subfield's position within its field. It restarts at 1 for each
         // field.
         AV28DisNroSeq1 = 1;
         // At this point AV30i and AV31j are both 1, so this write and the field row's write a few
         // lines up go to the same slot, index 0, of AV20DicTipMat.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // This links the subfield row to its parent field through the current field number. The
         // field counter therefore has to be advanced before a field's subfields are written.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         // This is position 1 of field 010. The positions of this field run 1 to 4 and match the
         // codes a, b, z and 8 written in that order.
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // Every subfield row in this run gets S in AV22DisIndAti, S in AV23DisIndRec, N in
         // AV24DisIndRes and NU in AV29DisTipEnti. Only the code, the name, the repeat flag and
         // the order change from row to row.
         AV22DisIndAti[AV31j-1] = "S";
         // Each subfield code is one character, either a letter or a digit. Within a field no code
         // is repeated, and every field here writes code a first.
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número de controle da LC";
         // Repeat flags are set per subfield. In this run every code 8 row gets R and every code 6
         // row gets NR, while each of the other codes gets its own literal, which can differ from
         // field to field.
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // This order number is a literal that matches AV28DisNroSeq1 in every block. When
         // inserting or moving a subfield, renumber both and every literal after it in the same
         // field.
         AV34DisNroOrdem[AV31j-1] = 1;
         // This advances to the next subfield of the same field. The global row index and the
         // per-field position move together.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // This is row 2: field 1, position 2, order 2. All three numbers are derived or written
         // separately, so an edit has to keep them in step by hand.
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Número de controle da NUCMC";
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
         // This is row 3 of the subfield tables, with position 3 and order 3 in field 010.
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "Número de controle canc./inv.";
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
         // Code 8 closes field 010 at row 4. In every field here except 018, which has only code
         // a, the code 8 subfield is the last one written.
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Número de ligação e sequência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // New field: the field index and the field number advance together. This has to come
         // before any of this field's subfields are written, or they would link to the previous
         // field.
         AV30i = (short)(AV30i+1);
         // After this line and the one above, both counters are 2, so the 013 row goes to index 1
         // of every field array.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // 013 has eight subfields, more than any other field in this run, so AV28DisNroSeq1
         // reaches its highest value, 8, in this block.
         AV14DicNroEti[AV30i-1] = "013";
         AV12DicNomRod[AV30i-1] = "Controle de informação de patente";
         AV11DicNomCam[AV30i-1] = "Cont.Inf.Pat.";
         // Unlike 010, this field is flagged R. The field flag is a literal of its own and is not
         // derived from the flags of its subfields.
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // The subfield row index keeps counting from the previous field, so no rows are
         // overwritten. Only the per-field position restarts. For example, the first subfield of
         // 013 lands at row 5, with position 1.
         AV31j = (short)(AV31j+1);
         // The position is set to 1 here instead of being incremented, and that is what restarts
         // the per-field numbering. Without this line the first 013 subfield would keep the value
         // left from 010, which is 4.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número";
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
         AV26DisNomSub[AV31j-1] = "País";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // This is row 6: field 2, position 2, order 2.
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Tipo de número";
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
         AV26DisNomSub[AV31j-1] = "Data";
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
         AV26DisNomSub[AV31j-1] = "Status";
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
         AV21DisCodSub[AV31j-1] = "f";
         AV26DisNomSub[AV31j-1] = "Participa do documento";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // This is row 10 of the subfield tables, position 6 of field 013. Rows 11 and 12 follow
         // for codes 6 and 8.
         AV34DisNroOrdem[AV31j-1] = 6;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Wherever code 6 appears in this run, the code 8 subfield comes right after it.
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Row 12 is the last row of field 013. AV31j now equals 12, and the next field's first
         // subfield increments it to 13.
         AV34DisNroOrdem[AV31j-1] = 8;
         // The 013 block above has 8 subfields, so rows 5 to 12 belong to field 2. Field 015
         // starts at row 13.
         AV30i = (short)(AV30i+1);
         // AV17DicNroSeq1 becomes 3, the value written into AV16DicNroSeq for the three 015
         // subfield rows, which end at row 15.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "015";
         AV12DicNomRod[AV30i-1] = "Número bibliográfico nacional";
         AV11DicNomCam[AV30i-1] = "Nr.Bib.Nacional";
         // Four fields get NR in AV10DicIndCam: 010, 015, 016 and 018. The other ten get R.
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         // Field 015 starts its positions at 1 again, while AV31j continues from 12 to 13.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número bibliográfico nacional";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligaçao";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         AV30i = (short)(AV30i+1);
         // Field 4 (016) takes index 3 of the field arrays and subfield rows 16 to 19.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // The field arrays have no column for a subfield count. Each subfield's tie to its field
         // comes only through the field number written into AV16DicNroSeq.
         AV14DicNroEti[AV30i-1] = "016";
         AV12DicNomRod[AV30i-1] = "Instituição que atribuiu o no. bibliográfico nacional";
         AV11DicNomCam[AV30i-1] = "Inst.atribuidora";
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro ";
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
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "Número de controle cancelado/inválido";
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
         // Code 2 appears only in 016 and 024. Here it comes right before code 8, and in 024 it
         // comes right before code 6.
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV30i = (short)(AV30i+1);
         // Field 5 (017) is at index 4 and has subfield rows 20 to 23.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "017";
         AV12DicNomRod[AV30i-1] = "Número de copyright";
         AV11DicNomCam[AV30i-1] = "Nr copyright";
         // 017 is flagged R, while both of its neighbours, 016 and 018, are NR. Each field's flag
         // is written on its own.
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número de copyright";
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
         AV26DisNomSub[AV31j-1] = "Fonte";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV30i = (short)(AV30i+1);
         // Field 6 (018) is at index 5. AV31j is 23 at this point and becomes 24 for the single
         // subfield.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // 018 writes only subfield a, so its block has no increment-and-write steps after that
         // row. The next field starts straight after it.
         AV14DicNroEti[AV30i-1] = "018";
         AV12DicNomRod[AV30i-1] = "Taxa de cobrança de copyright";
         AV11DicNomCam[AV30i-1] = "Tx cob.copyright";
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Taxa de cobrança de copyright";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Order 1 is also the only order in this field. The next field's reset to position 1
         // follows at once.
         AV34DisNroOrdem[AV31j-1] = 1;
         // Field 018 has a single subfield, row 24. The next field, 020, therefore begins its
         // subfields at row 25.
         AV30i = (short)(AV30i+1);
         // Field 7 (020) is at index 6. Its five subfields end at row 29, and 022 begins at row
         // 30.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // Fields 020, 022 and 025 are the only ones given "S" in this column. All the other
         // fields get "N", while every subfield row gets "S".
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "020";
         AV12DicNomRod[AV30i-1] = "ISBN- International Standard Book Number";
         AV11DicNomCam[AV30i-1] = "ISBN";
         // Both ISBN and ISSN (the next field) are flagged R, while their a subfields are flagged
         // NR.
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "ISBN- international Standard Book Number";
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
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Termos de avaliação";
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
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "ISBN cancelado/inválido";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV30i = (short)(AV30i+1);
         // Field 8 (022) is at index 7 and has subfield rows 30 to 34, positions 1 to 5.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "022";
         AV12DicNomRod[AV30i-1] = "ISSN- International Standard Serial Number";
         AV11DicNomCam[AV30i-1] = "ISSN";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "ISSN- International Standard Serial Number";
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
         // Code y appears only in this field, at row 31 with position 2.
         AV21DisCodSub[AV31j-1] = "y";
         AV26DisNomSub[AV31j-1] = "ISSN incorreto";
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
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "ISSN cancelado";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // After 022, rows 1 to 34 are filled, and field 024, which has seven subfields, takes
         // rows 35 to 41.
         AV30i = (short)(AV30i+1);
         // AV17DicNroSeq1 becomes 9 here, and that number is written into AV16DicNroSeq for each
         // of the seven 024 subfield rows.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "024";
         AV12DicNomRod[AV30i-1] = "Outros números ou códigos padrão";
         AV11DicNomCam[AV30i-1] = "Outros nr/cod";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Standard recording code";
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
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Termos de avaliação";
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
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Cód. adicional seguindo número/código padrão";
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
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "Código padrão cancelado/ inválido ";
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
         // This is row 39, position 5 of field 024. Rows 40 and 41 follow for codes 6 and 8.
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte do código ou número";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         AV30i = (short)(AV30i+1);
         // Field 10 (025) is at index 9. Its two subfields, a and 8, fill rows 42 and 43.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "025";
         AV12DicNomRod[AV30i-1] = "Número de aquisição no exterior";
         AV11DicNomCam[AV30i-1] = "Nr.aquis.exterior";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número de aquisição no exterior";
         // This is row 42. Because 025 has no code 6 subfield, code 8 follows directly at position
         // 2.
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV30i = (short)(AV30i+1);
         // Field 11 (027) is at index 10 and has subfield rows 44 to 47.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "027";
         AV12DicNomRod[AV30i-1] = "Número padrão de relatório técnico (STRN)";
         AV11DicNomCam[AV30i-1] = "STRN";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número padrão de relatório técnico (STRN)";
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
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "STRN cancelado/inválido";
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
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV30i = (short)(AV30i+1);
         // Field 12 (028) is at index 11 and has subfield rows 48 to 51.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "028";
         AV12DicNomRod[AV30i-1] = "Número do editor para música ";
         AV11DicNomCam[AV30i-1] = "Nr.editor p/music";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número do editor";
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
         AV26DisNomSub[AV31j-1] = "Fonte";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         AV30i = (short)(AV30i+1);
         // Field 13 (030) is at index 12 and has subfield rows 52 to 55.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "030";
         AV12DicNomRod[AV30i-1] = "Número CODEN";
         // This is the one field in this run whose two name columns hold the same text.
         AV11DicNomCam[AV30i-1] = "Número CODEN";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "CODEN";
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
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "CODEN cancelado/inválido";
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
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // Last field. Its four subfields take rows 56 to 59, which leaves AV30i at 14 and AV31j
         // at 59 for the call below.
         AV30i = (short)(AV30i+1);
         // AV17DicNroSeq1 reaches its final value, 14, here. No later line changes it, so execute
         // copies 14 back to the caller.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "032";
         AV12DicNomRod[AV30i-1] = "Número de registro postal";
         AV11DicNomCam[AV30i-1] = "Nr. reg. postal";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Número de registro postal";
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
         AV26DisNomSub[AV31j-1] = "Fonte (instituição que atribuiu o número)";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // This is the last row write: row 59, position 4 of field 14. Nothing is written to the
         // tables after this line.
         AV34DisNroOrdem[AV31j-1] = 4;
         // The whole table set is passed by ref along with the two fill counts. Only the first
         // AV30i field rows and the first AV31j subfield rows are written; the slots after them
         // hold "" or 0 from initialize.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // This runs only after pgsp177 returns, so the context's connections are still open while
         // the tables are handed over.
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain). A borrowed
      /// context is left open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // IsMain is set only in the constructors, so it is true for instances from the default
         // constructor, including each executeSubmit worker, and false for instances built on a
         // caller's context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication is called whether or not connections were closed, so a borrowed context
         // also reaches this step.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates fresh tables for each run. String slots are set to "" rather than left null, and
      /// short slots default to 0, so unfilled rows beyond the counts hold those values.
      /// </summary>
      public override void initialize( )
      {
         // Gx_msg is cleared so that text from an earlier run on the same instance doesn't stay in
         // it before executePrivate sets it again.
         Gx_msg = "";
         // AV20DicTipMat is sized 2000 like the subfield arrays, although field rows also write
         // into it. 2000 covers the larger of the two counts.
         AV20DicTipMat = new string [2000] ;
         // GX_I runs from 1 to 2000 and writes index GX_I-1, so every slot from 0 to 1999 gets an
         // empty string.
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV20DicTipMat[GX_I-1] = "";
         }
         // Field arrays hold 500 rows, and writing a 501st field would throw
         // IndexOutOfRangeException. This run uses 14.
         AV13DicNro = new short [500] ;
         // Each string array has a fill loop of its own, and all of them reuse GX_I. The loops
         // don't depend on each other, so their order here has no effect.
         AV9DicIndAti = new string [500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV9DicIndAti[GX_I-1] = "";
         }
         // Only indices 0 to 13 are filled during the run. The other 486 slots stay as empty
         // strings.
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
         // AV15DicNroOrd has no fill loop, like AV13DicNro. Rows past index 13 stay 0.
         AV15DicNroOrd = new short [500] ;
         // Subfield arrays hold 2000 rows, and the 2001st would throw IndexOutOfRangeException.
         // This run uses 59.
         AV16DicNroSeq = new short [2000] ;
         // AV27DisNroSeq holds positions within a field, so unlike the row index its values
         // repeat. The first row of each of the 14 fields holds 1.
         AV27DisNroSeq = new short [2000] ;
         AV22DisIndAti = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV22DisIndAti[GX_I-1] = "";
         }
         // AV21DisCodSub gets 59 codes during the run and keeps 1941 empty slots.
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
         // At the end of the run AV29DisTipEnti holds NU in indices 0 to 58 and empty strings from
         // index 59 on.
         AV29DisTipEnti = new string [2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV29DisTipEnti[GX_I-1] = "";
         }
         // Order numbers start at 0 here and are set only for the rows that executePrivate writes.
         AV34DisNroOrdem = new short [2000] ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// This is the current field number. It is returned through execute and executeUdp, and it
      /// ends at 14.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// AV30i is the one-based count of field rows written. It is passed by ref to pgsp177, so any
      /// value pgsp177 leaves in it stays in this field afterwards.
      /// </summary>
      private short AV30i ;
      /// <summary>
      /// AV13DicNro and AV15DicNroOrd get the same value on every field row, so after a run both
      /// hold 1 to 14 in indices 0 to 13.
      /// </summary>
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// These counters are short, but they stay far below its range because the array sizes cap
      /// them at 500 and 2000.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// AV28DisNroSeq1 runs from 1 up to at most 8 in this run, the size of the 013 block.
      /// </summary>
      private short AV28DisNroSeq1 ;
      /// <summary>
      /// AV16DicNroSeq links each subfield row to its field by number. For example, subfield rows 5
      /// to 12 all hold 2.
      /// </summary>
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      /// <summary>
      /// AV34DisNroOrdem matches AV27DisNroSeq row for row, because each literal order equals the
      /// position written on the line before it.
      /// </summary>
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// GX_I is the loop counter for initialize's fill loops and is not used anywhere else.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// AV18DicTip is set from the caller's first argument and copied into AV20DicTipMat for every
      /// row written. The run itself never changes it.
      /// </summary>
      private string AV18DicTip ;
      private string Gx_msg ;
      /// <summary>
      /// After a run, indices 0 to 58 of AV20DicTipMat hold AV18DicTip. Field rows and subfield
      /// rows both write into this range, and the other slots stay empty strings.
      /// </summary>
      private string[] AV20DicTipMat ;
      /// <summary>
      /// AV9DicIndAti holds N or S per field. Only indices 6, 7 and 9 get S, and these are the rows
      /// for 020, 022 and 025.
      /// </summary>
      private string[] AV9DicIndAti ;
      private string[] AV14DicNroEti ;
      private string[] AV12DicNomRod ;
      private string[] AV11DicNomCam ;
      private string[] AV10DicIndCam ;
      /// <summary>
      /// All of the subfield string arrays are indexed by AV31j-1, so in this run indices 0 to 58
      /// of each are written.
      /// </summary>
      private string[] AV22DisIndAti ;
      private string[] AV21DisCodSub ;
      private string[] AV26DisNomSub ;
      private string[] AV25DisIndSub ;
      private string[] AV23DisIndRec ;
      private string[] AV24DisIndRes ;
      private string[] AV29DisTipEnti ;
      private string aP0_DicTip ;
      /// <summary>
      /// Each executeUdp call writes this field through the ref in execute, so afterwards it holds
      /// the last returned field number, 14.
      /// </summary>
      private short aP1_DicNroSeq1 ;
   }

}
