/*
 * Fills a set of parallel in-memory arrays with five field definitions and 67 subfield rows,
 * stamps every row with the caller's type string, numbers the fields from the caller's starting
 * sequence number, and hands the whole set to pgsp177 in one call. execute, executeUdp and
 * executeSubmit are the three ways in. Each places its arguments in instance fields, runs
 * initialize to allocate and blank the arrays, and then runs executePrivate, which writes the rows
 * one by one and finishes with cleanup. The field arrays are indexed through the counter AV30i and
 * the subfield arrays through AV31j, and each counter holds the number of rows written so far.
 * initialize must run before executePrivate, because executePrivate never allocates the arrays.
 * Whether connections are closed at the end depends on IsMain, which the two constructors set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.DataAccess;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// All run state lives in instance fields: the arrays, the counters and the sequence number. Two
   /// calls running at the same time on one instance would therefore write into the same arrays.
   /// context, IsMain, exitApplication and PropagateCulture are not declared in this class and
   /// reach it through GXProcedure.
   /// </summary>
   public class pgsp133 : GXProcedure
   {
      /// <summary>
      /// Allocates fixed-capacity parallel arrays: 500 slots for field rows and 2000 for subfield
      /// rows. AV20DicTipMat gets 2000 because both counters index it. This run fills 5 and 67
      /// slots. Writing past the capacity would throw IndexOutOfRangeException.
      /// </summary>
      public override void initialize( )
      {
         // Gx_msg only holds the status text. executePrivate overwrites it before StatusMessage
         // reads it, so this blank value is never what gets shown.
         Gx_msg = "";
         AV20DicTipMat = new string [2000] ;
         // String slots are pre-filled with "" so no unused entry is null. The short arrays start
         // at 0 by default.
         for (GX_I=1; GX_I<=2000;GX_I++){ AV20DicTipMat[GX_I-1]=""; }
         // Field numbers go here. A new short array already holds 0 in every slot, so it needs no
         // fill loop.
         AV13DicNro = new short [500] ;
         // One flag per field row. executePrivate writes it once for each of the five fields and
         // leaves slots 6 to 500 empty.
         AV9DicIndAti = new string [500] ;
         for (GX_I=1; GX_I<=500;GX_I++){ AV9DicIndAti[GX_I-1]=""; }
         // The field tag is kept as text, such as "753", not as a number, so it is passed on
         // exactly as executePrivate writes it.
         AV14DicNroEti = new string [500] ;
         for (GX_I=1; GX_I<=500;GX_I++){ AV14DicNroEti[GX_I-1]=""; }
         // Long descriptive name of each field, such as the full sentence written for 753.
         AV12DicNomRod = new string [500] ;
         for (GX_I=1; GX_I<=500;GX_I++){ AV12DicNomRod[GX_I-1]=""; }
         // Short label of each field, such as "Det.sist.acesso" for 753. Every label written in
         // this routine is 16 characters or fewer, "Entr.idioma orig" being the longest.
         AV11DicNomCam = new string [500] ;
         for (GX_I=1; GX_I<=500;GX_I++){ AV11DicNomCam[GX_I-1]=""; }
         AV10DicIndCam = new string [500] ;
         for (GX_I=1; GX_I<=500;GX_I++){ AV10DicIndCam[GX_I-1]=""; }
         // Order number per field row. executePrivate fills it from the same counter as
         // AV13DicNro, so with a start of 40 both columns read 41 to 45.
         AV15DicNroOrd = new short [500] ;
         // This column is indexed by the subfield counter AV31j, not by AV30i. Each entry records
         // the number of the field that its subfield row belongs to, and no other column links a
         // subfield row to its field.
         AV16DicNroSeq = new short [2000] ;
         // Position of each subfield row inside its own field, restarting at 1 for every field.
         // For 760 it runs from 1 to 18.
         AV27DisNroSeq = new short [2000] ;
         // From here on every subfield column is sized 2000 and indexed by AV31j, like
         // AV16DicNroSeq and AV27DisNroSeq, so one index reads a whole subfield row across all of
         // them.
         AV22DisIndAti = new string [2000] ;
         for (GX_I=1; GX_I<=2000;GX_I++){ AV22DisIndAti[GX_I-1]=""; }
         // Subfield code, a single letter or digit such as "a" or "6".
         AV21DisCodSub = new string [2000] ;
         for (GX_I=1; GX_I<=2000;GX_I++){ AV21DisCodSub[GX_I-1]=""; }
         // Subfield name, written as the text that follows each code in executePrivate.
         AV26DisNomSub = new string [2000] ;
         for (GX_I=1; GX_I<=2000;GX_I++){ AV26DisNomSub[GX_I-1]=""; }
         // executePrivate writes only two values into this column, "NR" and "R".
         AV25DisIndSub = new string [2000] ;
         for (GX_I=1; GX_I<=2000;GX_I++){ AV25DisIndSub[GX_I-1]=""; }
         AV23DisIndRec = new string [2000] ;
         for (GX_I=1; GX_I<=2000;GX_I++){ AV23DisIndRec[GX_I-1]=""; }
         AV24DisIndRes = new string [2000] ;
         for (GX_I=1; GX_I<=2000;GX_I++){ AV24DisIndRes[GX_I-1]=""; }
         // Every subfield row written in this routine puts "NU" here.
         AV29DisTipEnti = new string [2000] ;
         for (GX_I=1; GX_I<=2000;GX_I++){ AV29DisTipEnti[GX_I-1]=""; }
         // Explicit order number of each subfield row. Like the other short arrays it starts at 0,
         // so every slot past the 67th row stays 0.
         AV34DisNroOrdem = new short [2000] ;
         // Clears any error code left on the context before this run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Standalone entry point: creates its own context and loads the data stores. Setting IsMain
      /// marks this instance as the owner of its connections, so cleanup closes them.
      /// </summary>
      public pgsp133( )
      {
         // A fresh context that no caller shares. Everything this instance does runs on it,
         // including the call to pgsp177.
         context = new GeneXus.Application.GxContext();
         // Registers the data stores on the new context before any data access can go through it.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The theme is set only on a context that this class creates. The constructor that takes
         // a context leaves the caller's theme as it is.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain false
      /// leaves the connections open for the caller.
      /// </summary>
      public pgsp133( IGxContext context )
      {
         // Unlike the parameterless constructor, this one loads no data stores and uses whatever
         // the caller's context already has.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Empty body. Nothing is freed here, and closing connections is left to cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the arguments into fields, builds and saves the rows,
      /// and writes the tag and the last sequence number back through the refs. initialize runs on
      /// every call, so a reused instance always starts from empty arrays.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         // The arguments are copied before initialize runs. initialize resets only the arrays, the
         // message and the error code, so these two values survive it.
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // Because the arrays are recreated here, rows from an earlier call on the same instance
         // cannot show up in this call's output.
         initialize();
         // Builds the rows, calls pgsp177 and then runs cleanup, all before control returns here.
         executePrivate();
         // executePrivate never assigns AV18DicTip, so the tag comes back exactly as it was passed
         // in.
         aP0_DicTip=this.AV18DicTip;
         // Gives back the last field number used. An input of 40 returns 45.
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Function form of execute: returns the last sequence number used instead of handing it back
      /// through a ref argument. The starting number is read from this instance's aP1_DicNroSeq1
      /// field, and the call overwrites that field.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         // The ref passed here is the instance field aP1_DicNroSeq1, not a caller's value. The
         // starting number therefore comes from this instance, and execute writes the result back
         // into that same field.
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         // After execute returns, AV17DicNroSeq1 and the field aP1_DicNroSeq1 hold the same value.
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread against a new instance with its own context.
      /// The ref arguments are written back from this instance's fields, not from the background
      /// run. The caller therefore does not receive the new last number through them.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp133 objpgsp133;
         // The parameterless constructor gives the background run its own context with IsMain
         // true. The cleanup at the end of that run therefore closes the new context's connections
         // and leaves the caller's alone.
         objpgsp133 = new pgsp133();
         // The arguments go to the new instance, which is the one that actually runs. This
         // instance's fields are left untouched.
         objpgsp133.AV18DicTip = aP0_DicTip;
         objpgsp133.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // Gives the new instance's context the submitting context's configuration before the work
         // is queued.
         objpgsp133.context.SetSubmitInitialConfig(context);
         // This call must come before queuing. executePrivate does not allocate the arrays, so
         // without it the first array write on the worker thread would throw
         // NullReferenceException.
         objpgsp133.initialize();
         // The delegate points at this instance's executePrivateCatch, but the work runs on the
         // object passed as state, so only the new instance's fields and arrays change. The call
         // returns as soon as the work is queued and does not wait for it.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpgsp133));
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Body of the background run. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         // The state is cast back to pgsp133. executeSubmit is the only place shown that queues
         // this method, and it always passes an instance it has already initialized.
         try
         {
            ((pgsp133)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under the category "Design". executeSubmit has already
            // returned by this point, so the event log entry is the only trace of the failure.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Builds five field definitions (753, 754, 760, 762 and 765) and their subfield rows. Each
      /// array holds one column, and one index across the arrays forms one row. Everything goes to
      /// pgsp177 in a single call, then resources are released.
      /// </summary>
      void executePrivate( )
      {
         // The message shows the number as it arrives, before this routine adds its five fields.
         // It is formatted to three digits with no decimals.
         Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0) ;
         // The message is shown before any row is built, so it appears even if a later step
         // throws.
         context.StatusMessage( Gx_msg);
         // AV30i and AV31j always hold the count of filled slots, not the next free slot. Every
         // later row therefore increments its counter first and then writes at index counter-1.
         AV30i = 1;
         // Each field takes the number after the previous one, so the fields get the input plus 1
         // through the input plus 5. The input plus 5 goes back out through aP1_DicNroSeq1.
         // Example: an input of 40 gives fields 41, 42, 43, 44 and 45 and returns 45. The value is
         // a short, so in an unchecked context an input above 32762 wraps to negative numbers.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         // AV20DicTipMat is indexed both by field position (AV30i) and by subfield position
         // (AV31j), so the two uses overlap on the same slots. They stay consistent only because
         // every write stores the same AV18DicTip.
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // First field number. With a start of 40 this slot gets 41.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // The tag is stored as text. The subfield rows that follow are tied to this field by its
         // number, not by this tag.
         AV14DicNroEti[AV30i-1] = "753";
         AV12DicNomRod[AV30i-1] = "Detalhes de sistema para acesso a arquivos de computador";
         AV11DicNomCam[AV30i-1] = "Det.sist.acesso";
         // Every field in this routine is written with AV10DicIndCam "R".
         AV10DicIndCam[AV30i-1] = "R";
         // A field's order number is the same value as its field number.
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j is set to 1 only here. Every later field continues from the value that the
         // previous field left.
         AV31j = 1;
         // The subfield sequence restarts at 1 for every field. AV16DicNroSeq copies the field's
         // number so each row can be matched to its field.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // With a start of 40 this row is linked to field 41, because AV17DicNroSeq1 has not moved
         // since the field row was written.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         // Position 1 within field 753.
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // Only the code, the name, AV25DisIndSub and the order number change from row to row.
         // AV22DisIndAti, AV23DisIndRec, AV24DisIndRes and AV29DisTipEnti get the same values on
         // every subfield row of this routine.
         AV22DisIndAti[AV31j-1] = "S";
         // Codes repeat across fields, and "a" appears in all five. A code is therefore unique
         // only together with the field number in AV16DicNroSeq.
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Tipo e modelo da máquina";
         // In field 753 only the row with code "8" gets "R". The other four rows get "NR".
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         // Each write goes to its own array, so the order of the column writes inside a row does
         // not matter. Only the two counter increments have to come before the next row's writes.
         AV29DisTipEnti[AV31j-1] = "NU";
         // The order literal repeats the value of AV28DisNroSeq1 by hand. AV28DisNroSeq1 advances
         // on its own, but the literal does not. Inserting or removing a subfield means
         // renumbering every later order literal in that field.
         AV34DisNroOrdem[AV31j-1] = 1;
         // Both counters advance before the next row is written, never after the last row of a
         // field. The next field block takes that step itself, which is why a field block starts
         // by incrementing AV31j.
         AV31j = (short)(AV31j+1);
         // Inside a field AV28DisNroSeq1 moves in step with AV31j, so within 753 both are 2 here.
         // They part from the next field on, when AV28DisNroSeq1 restarts at 1.
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Second row of 753, at slot 2. It makes the same ten column writes as the first row,
         // using the counters that were just advanced.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Linguagem de programação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // The explicit order 2 matches AV28DisNroSeq1 at this point.
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Sistema operacional";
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
         // In every field the digit codes are listed after the letter codes. The order numbers
         // follow this listing, not the character order of the codes.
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
         // Code "8" closes the list of every field in this routine.
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Last row of 753. AV31j and AV28DisNroSeq1 are both 5 here, and neither advances again
         // before the next field starts.
         AV34DisNroOrdem[AV31j-1] = 5;
         // Start of field 754. From here on AV30i advances once per field, and AV17DicNroSeq1
         // supplies that field's number.
         AV30i = (short)(AV30i+1);
         // Second field number, 42 for a start of 40.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "754";
         AV12DicNomRod[AV30i-1] = "Entrada secundária- Identificação Taxonômica";
         AV11DicNomCam[AV30i-1] = "Ident. taxon.";
         AV10DicIndCam[AV30i-1] = "R";
         // Order and number match again, 42 for a start of 40.
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // The subfield counter is not reset between fields. It moves on from the last row of 753
         // (slot 5) to slot 6, and the rows are tied to their field through AV16DicNroSeq instead.
         AV31j = (short)(AV31j+1);
         // The position goes back to 1 while AV31j has just become 6, so from here the two
         // counters differ by 5.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // These rows point at field 42 for a start of 40.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome taxonômico/ categoria taxonômica hierárquica";
         // In 754 both "a" and "8" get "R". "2" and "6" get "NR".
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
         // A digit code, "2", listed second, between the letter "a" and the other digits.
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte da identificação taxonômica";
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
         // Last row of 754. AV31j is 9 here and AV28DisNroSeq1 is 4.
         AV34DisNroOrdem[AV31j-1] = 4;
         AV30i = (short)(AV30i+1);
         // Third field number, 43 for a start of 40.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // AV9DicIndAti is "S" for 760 and "N" for the other four fields.
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "760";
         AV12DicNomRod[AV30i-1] = "Entrada de série principal";
         AV11DicNomCam[AV30i-1] = "Série principal";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Field 760 carries 18 subfield rows, in slots 10 to 27 of the subfield arrays. Fields
         // 753 and 754 used slots 1 to 5 and 6 to 9.
         AV31j = (short)(AV31j+1);
         // The position restarts for 760 while AV31j has just become 10.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // All 18 rows of 760 carry field number 43 for a start of 40.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Título da entrada principal";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // First row of 760, at slot 10 (index 9).
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Edição";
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
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Informação qualificadora";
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
         AV26DisNomSub[AV31j-1] = "Lugar, editor e data de publicação";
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
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Informação de relação";
         // In 760 the rows marked "R" are g, n, o, w and 8. The other 13 rows get "NR".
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
         // Code "i" is listed before "h", so the letter codes do not follow alphabetical order
         // either: i gets order 6 and h gets order 7.
         AV21DisCodSub[AV31j-1] = "i";
         AV26DisNomSub[AV31j-1] = "Exibir texto";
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
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Descrição Física";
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
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Detalhes específicos do material";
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
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Nota";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 9;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Outro identificador de ítem";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 10;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "s";
         AV26DisNomSub[AV31j-1] = "Título uniforme";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 11;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 12;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "w";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 13;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "ISSN- International Standard Serial Number";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "y";
         AV26DisNomSub[AV31j-1] = "Designação CODEN";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // The digit codes 6, 7 and 8 take the last three order numbers, 16 to 18.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "7";
         AV26DisNomSub[AV31j-1] = "Subcampo de controle";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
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
         // Last row of 760. AV31j is 27 here, and AV28DisNroSeq1 is 18, which matches the explicit
         // order.
         AV34DisNroOrdem[AV31j-1] = 18;
         AV30i = (short)(AV30i+1);
         // Fourth field number, 44 for a start of 40.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "762";
         AV12DicNomRod[AV30i-1] = "Entrada de sub-série";
         AV11DicNomCam[AV30i-1] = "Sub-série";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Field 762 repeats the subfield list of 760 with the same codes and order numbers, in
         // slots 28 to 45.
         AV31j = (short)(AV31j+1);
         // The position restarts for 762 while AV31j has just become 28.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // For a start of 40 these 18 rows point at field 44. The rows of 760 with the same codes
         // point at 43.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Título da entrada principal";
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
         AV26DisNomSub[AV31j-1] = "Edição";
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
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Informação qualificadora";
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
         AV26DisNomSub[AV31j-1] = "Lugar, editor, e data de publicação";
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
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Informação de relação";
         // As in 760, the rows marked "R" are g, n, o, w and 8.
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
         // Here too "i" comes before "h", which keeps every order number equal to its counterpart
         // in 760.
         AV21DisCodSub[AV31j-1] = "i";
         AV26DisNomSub[AV31j-1] = "Exibir texto";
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
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Descrição física";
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
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Detalhes específicos do material";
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
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Nota";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 9;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Outro identificador de ítem";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 10;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "s";
         AV26DisNomSub[AV31j-1] = "Título uniforme";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 11;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 12;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "w";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 13;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "ISSN- International Standard Serial Number";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "y";
         AV26DisNomSub[AV31j-1] = "Designação CODEN";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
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
         AV34DisNroOrdem[AV31j-1] = 16;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "7";
         AV26DisNomSub[AV31j-1] = "Subcampo de controle";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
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
         // Last row of 762. AV31j is 45 here and AV28DisNroSeq1 is 18.
         AV34DisNroOrdem[AV31j-1] = 18;
         AV30i = (short)(AV30i+1);
         // Fifth and last field number: 45 for a start of 40, and the value that goes back to the
         // caller.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "765";
         AV12DicNomRod[AV30i-1] = "Entrada de idioma original";
         AV11DicNomCam[AV30i-1] = "Entr.idioma orig";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Field 765 fills slots 46 to 67 with 22 subfield rows. It adds codes k, r, u and z to
         // the list used by 760 and 762. Its order numbers therefore drift from theirs after
         // subfield h: m is 8 in 760 and 762 but 9 here.
         AV31j = (short)(AV31j+1);
         // The position restarts for 765 while AV31j has just become 46.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // All 22 rows of 765 point at field 45 for a start of 40.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Título da entrada principal";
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
         AV26DisNomSub[AV31j-1] = "Edição";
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
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Informação qualificadora";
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
         AV26DisNomSub[AV31j-1] = "Lugar, editor e data de publicação";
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
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Informação de relação";
         // In 765 the rows marked "R" are g, k, n, o, r, w, z and 8. The other 14 rows get "NR".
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
         AV21DisCodSub[AV31j-1] = "i";
         AV26DisNomSub[AV31j-1] = "Exibir texto";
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
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Descrição física";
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
         // The code "k" takes order 8 here, which pushes m, n and o to 9, 10 and 11.
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Dado de série para item relacionado";
         AV25DisIndSub[AV31j-1] = "R";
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
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Detalhes específicos do material";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 9;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Nota";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 10;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Outro identificador de ítem";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 11;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // The code "r" takes order 12, between o and s, so s and t move to 13 and 14.
         AV21DisCodSub[AV31j-1] = "r";
         AV26DisNomSub[AV31j-1] = "Número de relatório";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 12;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "s";
         AV26DisNomSub[AV31j-1] = "Título uniforme";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 13;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // The code "u" takes order 15, after t and before w.
         AV21DisCodSub[AV31j-1] = "u";
         AV26DisNomSub[AV31j-1] = "Standard Technical Report Number";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "w";
         AV26DisNomSub[AV31j-1] = "Número de controle do registro";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 16;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "ISSN- International Standard Serial Number";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Code "z" is listed before "y", so z gets order 18 and y gets 19.
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "ISBN- International Standard Book Number";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 18;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "y";
         AV26DisNomSub[AV31j-1] = "Designação CODEN";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 19;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // In this field the digit codes take orders 20 to 22, against 16 to 18 in 760 and 762.
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 20;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "7";
         AV26DisNomSub[AV31j-1] = "Subcampo de controle";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 21;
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
         // Last row of the routine. AV31j is 67 here and AV28DisNroSeq1 is 22.
         AV34DisNroOrdem[AV31j-1] = 22;
         // Hands all the parallel arrays to pgsp177 in one call, together with the two counters.
         // At this point AV30i is 5, one per field tag. AV31j is 67, made of 5 + 4 + 18 + 18 + 22
         // subfield rows. Slots past those counts still hold the empty strings and zeros set in
         // initialize.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // There is no try/finally, so an exception while building the rows or inside pgsp177
         // skips this cleanup.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain). A context
      /// shared with a caller stays open.
      /// </summary>
      public override void cleanup( )
      {
         // The method body is empty, so in the shown code this call has no effect.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Reached whether the context is owned or shared. Only the closing of connections depends
         // on IsMain.
         exitApplication();
      }

      /// <summary>
      /// Empty body. cleanup still calls it before anything else.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Carries the starting number in and the last field number out. It advances once per field,
      /// so five times per run.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// Count of field rows written, 5 when pgsp177 is called. executePrivate sets it to 1 at its
      /// start, and initialize does not touch it.
      /// </summary>
      private short AV30i ;
      /// <summary>
      /// One field number per field row. Only the first five slots are written.
      /// </summary>
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// Count of subfield rows written, 67 when pgsp177 is called. Like AV30i, it is set at the
      /// start of executePrivate and not in initialize.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// Position inside the current field. It is reset to 1 at each of the five field starts and
      /// reaches pgsp177 only through the values copied into AV27DisNroSeq.
      /// </summary>
      private short AV28DisNroSeq1 ;
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// Loop index used only by the fill loops in initialize.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// The caller's type string. It is copied into every slot of AV20DicTipMat that
      /// executePrivate writes.
      /// </summary>
      private string AV18DicTip ;
      private string Gx_msg ;
      /// <summary>
      /// Indexed by both counters. After a run, slots 1 to 67 hold AV18DicTip and the remaining
      /// slots stay empty.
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
      private string aP0_DicTip ;
      /// <summary>
      /// Starting number for executeUdp, which passes this field by ref into execute. It is 0 on a
      /// new instance, so the first executeUdp call numbers fields 1 to 5 and returns 5. Because
      /// execute writes the result back here, a second call on the same instance numbers fields 6
      /// to 10 and returns 10.
      /// </summary>
      private short aP1_DicNroSeq1 ;
   }

}
