/*
 * Builds, for the one material type in DicTip, a fixed set of 20 field rows (tags 502 to 533) and
 * 107 subfield rows, and hands them to pgsp177 in one call. Each row is spread across parallel
 * arrays, one array per column. execute copies the arguments into fields, initialize allocates and
 * blanks the arrays, and executePrivate writes every row by hand using counters. executePrivate
 * then calls pgsp177 and finishes with cleanup. executeSubmit does the same work on a thread-pool
 * thread with a new instance. A subfield row is tied to its field only by the sequence number they
 * share. That is why each field's sequence increment has to come before that field's subfield
 * rows.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.SqlServer;
using GeneXus.Data.NTier.Generated;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GxClasses.Domain;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields: the arrays, the counters and the running
   /// sequence. Because of this, one instance runs one build at a time. executeSubmit gives each
   /// queued run a new instance, so the queued run does not share these fields with the instance
   /// that queued it.
   /// </summary>
   public class pgsp126 : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates and owns its own context and loads the data stores, so IsMain
      /// is true and cleanup will close the connections.
      /// </summary>
      public pgsp126( )
      {
         // A context created here belongs to this instance alone. No caller holds it, which is why
         // cleanup may close its connections.
         context = new GxContext( );
         // The data stores are loaded into the context just created, so this call has to follow
         // its creation.
         DataStoreUtil.LoadDataStores( context);
         // cleanup reads IsMain to decide whether to close the context's connections.
         IsMain = true;
         // The theme is set only on this self-owned context. The other constructor leaves the
         // caller's context, theme included, as it finds it.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public pgsp126( IGxContext context )
      {
         // The caller's context is stored as it is. No data stores are loaded and no theme is set,
         // because the caller's context already carries whatever it was set up with.
         this.context = context;
         // With IsMain false, cleanup skips CloseConnections, and the caller keeps using the same
         // connections after this call returns.
         IsMain = false;
      }

      /// <summary>
      /// The body is empty. Closing connections happens in cleanup, at the end of executePrivate,
      /// not here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// DicTip is the material type stamped on every row. DicNroSeq1 is in and out: it brings the
      /// last sequence number used before this call and returns the last one assigned here, 20
      /// higher. That lets calls for other groups of fields continue the same numbering. Both
      /// values are copied into fields before the run and copied back after it; initialize does not
      /// touch them.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         // The ref arguments are read into fields because every step of the run works on fields,
         // not on parameters.
         this.AV18DicTip = aP0_DicTip;
         // This is the last sequence number before the run. executePrivate raises it once per
         // field before writing that field.
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize has to come before executePrivate because it allocates every array the rows
         // are written into.
         initialize();
         // executePrivate ends by calling cleanup. So by the time this returns, an instance built
         // with the parameterless constructor has already closed its connections.
         executePrivate();
         // executePrivate never assigns AV18DicTip, so the caller gets back the same string it
         // passed in.
         aP0_DicTip=this.AV18DicTip;
         // After a normal run this is the input value plus 20, one for each field written. With an
         // input of 40, the caller receives 60.
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Returns the sequence value left after the run. The starting value is read from this
      /// instance's aP1_DicNroSeq1 field, not supplied by the caller.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         // The field is passed by ref, so execute writes the final sequence value back into
         // aP1_DicNroSeq1. On a fresh instance the field starts at the default 0, so the first
         // call numbers the fields 1 to 20 and returns 20. A second call on the same instance
         // continues from 20, numbering 21 to 40 and returning 40.
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         // AV17DicNroSeq1 and the field written back through the ref hold the same value here.
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Runs the build on a thread-pool thread with a fresh instance, whose context is set up from
      /// this one through SetSubmitInitialConfig. The call returns as soon as the work is queued,
      /// not when the rows are stored. The ref arguments are then written from this instance's own
      /// fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         // The queued run gets its own instance, so its arrays and counters are separate from this
         // instance's.
         pgsp126 objpgsp126;
         // The parameterless constructor makes IsMain true for the worker. The worker's cleanup
         // therefore closes the connections of its own new context, not those of this instance's
         // context.
         objpgsp126 = new pgsp126();
         // The inputs are placed directly into the worker's fields, which is what execute would
         // otherwise do before its run.
         objpgsp126.AV18DicTip = aP0_DicTip;
         // The worker continues numbering from the caller's value. Its final sequence value stays
         // in the worker and is not copied back to the caller.
         objpgsp126.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // This runs after the worker's constructor has created and loaded its context, and before
         // the work is queued. That way the worker starts from a context configured from this one.
         objpgsp126.context.SetSubmitInitialConfig(context);
         // Without this call the worker's arrays would still be null. Its first array write would
         // then throw NullReferenceException, which executePrivateCatch would only log.
         objpgsp126.initialize();
         // initialize runs on the calling thread before queuing, so the worker starts with its
         // arrays already allocated.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp126);
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// This is the pool-thread entry. stateInfo is the queued instance, so the run uses that
      /// instance's fields and context, not this one's. The exception is written to the event log
      /// and not rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         // The try covers the whole of executePrivate, including the pgsp177 call and the cleanup
         // at its end.
         try
         {
            ((pgsp126)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // "Design" is the category passed with the exception. Nothing is reported back to the
            // thread that queued the work.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Builds every field row and subfield row for the material type in AV18DicTip, then hands
      /// them all to pgsp177 in one call. Field rows are indexed by AV30i and subfield rows by
      /// AV31j. Both are 1-based counters, and the "-1" turns each into a 0-based array slot. When
      /// the call is reached, AV30i is 20 and AV31j is 107, which are the counts of rows actually
      /// filled. Slots past those counts keep the empty strings and zeros set by initialize.
      /// </summary>
      void executePrivate( )
      {
         // Formats the incoming sequence value as text 3 wide with 0 decimals, before any field
         // has raised it.
         Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
         // The status shows the starting value, not the final one. With an input of 40 the message
         // carries 40, although the fields get 41 to 60.
         context.StatusMessage( Gx_msg );
         // Field 1, tag 502: sequence start+1, inactive, repeatable. Its subfield rows are 1 to 3
         // ("a", "6", "8").
         AV30i = 1;
         // The sequence is raised before the first row is written, so a field never reuses the
         // caller's value. A caller passing 40 gets 41 for tag 502 and 60 for tag 533, and 60 goes
         // back through the ref argument. The short cast wraps past 32767 in C#'s default
         // unchecked context instead of throwing.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         // AV20DicTipMat serves both field rows (indexed by AV30i) and subfield rows (indexed by
         // AV31j). Every write stores the same material type, and AV31j is never below AV30i at
         // any write. So slots 1 to 107 all end up holding it, whichever counter wrote them last.
         // This shared use is also why the array is sized 2000 like the subfield arrays, not 500
         // like the other field arrays.
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // DicNro and DicNroOrd both take the running sequence, so a field's number and its order
         // follow its position in this routine. Moving or inserting a field block renumbers every
         // field after it.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // The field's active flag, "S" or "N", is set independently of its subfields' flags. This
         // field is "N" while all three of its subfields are "S". Tag 504 is "S" while its "6" and
         // "8" subfields are "N".
         AV9DicIndAti[AV30i-1] = "N";
         // Tags are three-character strings in ascending order, 502 through 533. Their sequence
         // numbers rise in the same order.
         AV14DicNroEti[AV30i-1] = "502";
         // DicNomRod and DicNomCam get two texts for the same field. In most blocks the DicNomCam
         // text is a shortened form, but tags 505, 520 and 533 use the same text in both.
         AV12DicNomRod[AV30i-1] = "Nota de dissertação ou tese";
         // The DicNomCam texts here are abbreviated, as in "Dissert." and "Bibliogr.".
         AV11DicNomCam[AV30i-1] = "Dissert. ou tese";
         // The field repeatable flag is "R" or "NR". Only tags 507, 508, 514 and 522 use "NR"
         // here.
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j is set to 1 only here, for the first field. Every later field continues it with
         // an increment, so the subfield rows of all fields form one contiguous run from 1 to 107
         // with no gaps. Assigning it directly anywhere else would overwrite earlier fields'
         // subfield rows.
         AV31j = 1;
         // AV28DisNroSeq1 numbers subfields within one field and is reset to 1 at the start of
         // each field. Together with DicNroSeq, it gives every subfield row written here a
         // distinct pair.
         AV28DisNroSeq1 = 1;
         // Field row 1 has just written this same slot with the same value. Both counters are 1
         // here, so the field write and the subfield write land on slot 0.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // DicNroSeq ties a subfield row to its field by repeating the field's sequence number. It
         // has to be written after the field's own increment of AV17DicNroSeq1. If a subfield
         // block were moved above that increment, its rows would attach to the previous field.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         // The first subfield of every field gets DisNroSeq 1, because AV28DisNroSeq1 was just
         // reset.
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // Subfield "a" is active in every field written here, whatever the field's own DicIndAti.
         AV22DisIndAti[AV31j-1] = "S";
         // Subfield codes are single characters. Within each field, letters come first and digits
         // after. The same codes recur in many fields, so DisCodSub alone does not pick out a row.
         AV21DisCodSub[AV31j-1] = "a";
         // The name of each field's "a" subfield often repeats the field's DicNomRod text exactly,
         // as it does here. It is still stored separately for every row.
         AV26DisNomSub[AV31j-1] = "Nota de dissertação ou tese";
         // The subfield repeatable flag is "R" or "NR". Throughout this routine "6" is always "NR"
         // and "8" is always "R". Only DisIndAti and DisIndSub vary between subfield rows.
         // DisIndRec is always "S", DisIndRes is always "N" and DisTipEnti is always "NU".
         AV25DisIndSub[AV31j-1] = "NR";
         // These three columns take the same value in every subfield row. Each row still writes
         // them explicitly, because the arrays start as empty strings, not as these values.
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // DisNroOrdem is a literal and is not taken from AV28DisNroSeq1, although in every row of
         // this routine the two are equal. Inserting or removing a subfield means renumbering by
         // hand the literals of every later subfield in the same field. Otherwise the two
         // numberings drift apart.
         AV34DisNroOrdem[AV31j-1] = 1;
         // Both counters advance before each further subfield row: AV31j across all fields,
         // AV28DisNroSeq1 within this field only.
         AV31j = (short)(AV31j+1);
         // AV28DisNroSeq1 becomes 2 and stays in step with the DisNroOrdem literal written below.
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Every field has a "6" row and an "8" row, and "8" is always its last row. Within each
         // field the two rows always share the same DisIndAti value.
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // The literal 2 matches AV28DisNroSeq1, which is 2 at this point.
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // This is the last row of tag 502. AV31j is 3 after it, and the next field's first
         // increment moves it to 4.
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Tag 502 ends with three subfield rows at slots 0 to 2, all carrying DicNroSeq start+1.
         AV34DisNroOrdem[AV31j-1] = 3;
         // Field 2, tag 504: sequence start+2, active, repeatable. Its subfield rows are 4 to 7.
         // Its "6" and "8" are inactive although the field itself is active.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 42. 42 is stored in DicNro, in DicNroOrd and in DicNroSeq
         // of rows 4 to 7.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // Tag 504 is one of only four active fields here, along with 505, 510 and 520.
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "504";
         AV12DicNomRod[AV30i-1] = "Nota de bibliografia";
         AV11DicNomCam[AV30i-1] = "Nota bibliografia";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 3 to 4. Without this increment, tag 504's "a" row would overwrite the
         // "8" row of tag 502, and the count passed on at the end would be one short.
         AV31j = (short)(AV31j+1);
         // This is the per-field restart. Without it, the "a" of tag 504 would get subfield number
         // 4, carried on from tag 502, instead of 1. AV31j, by contrast, carries on from 3 to 4.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de bibliografia";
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
         // Subfield codes repeat across fields. This "b" differs from the "b" of tag 506 only by
         // its DicNroSeq value.
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Número de referências";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Tag 504's rows end at slot 6, with AV31j at 7 and DisNroOrdem at 4.
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 3, tag 505: sequence start+3, active, repeatable. Its subfield rows are 8 to 13,
         // and "g", "r" and "t" are repeatable.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 43 for tag 505.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "505";
         AV12DicNomRod[AV30i-1] = "Nota de conteúdo";
         AV11DicNomCam[AV30i-1] = "Nota de conteúdo";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 7 to 8, the first of tag 505's six subfield rows.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de conteúdo";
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
         // "g", "r" and "t" are marked "R" in DisIndSub, while "a", "6" and "8" keep their usual
         // flags.
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Miscelânea";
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
         AV21DisCodSub[AV31j-1] = "r";
         AV26DisNomSub[AV31j-1] = "Indicação de responsabilidade";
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
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // The literal 5 matches AV28DisNroSeq1, which has been raised four times since its reset
         // to 1.
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         // Field 4, tag 506: sequence start+4, inactive, repeatable. It has nine subfield rows, 14
         // to 22, and is the only field here with a "5" subfield.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 44 for tag 506.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "506";
         AV12DicNomRod[AV30i-1] = "Nota de acesso restrito";
         AV11DicNomCam[AV30i-1] = "Acesso restrito";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 13 to 14. Tag 506's nine rows take slots 13 to 21.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Termos definindo o acesso";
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
         AV26DisNomSub[AV31j-1] = "Jurisdição";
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
         AV26DisNomSub[AV31j-1] = "Condições para o acesso físico";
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
         AV26DisNomSub[AV31j-1] = "Usuários autorizados";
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
         AV26DisNomSub[AV31j-1] = "Autorização";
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
         // The digit subfields of tag 506 come in rising order: "3", "5", "6", "8".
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
         // "5" appears in no other field in this routine.
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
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
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // DisNroOrdem reaches 9 here, the highest of any field except tags 514 and 533.
         AV34DisNroOrdem[AV31j-1] = 9;
         // Field 5, tag 507: sequence start+5, inactive and non-repeatable. Its subfield rows are
         // 23 to 26.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 45 for tag 507.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "507";
         AV12DicNomRod[AV30i-1] = "Nota de escala para material gráfico";
         AV11DicNomCam[AV30i-1] = "Escala mat. gráfico";
         // "NR" here marks the field itself. Its subfields carry their own DisIndSub values.
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 22 to 23. Tag 507's four rows take slots 22 to 25.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Fração representante da nota de escala";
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
         AV26DisNomSub[AV31j-1] = "Complemento da nota de escala";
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
         // Field 6, tag 508: sequence start+6, inactive and non-repeatable. Its subfield rows are
         // 27 to 29.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 46 for tag 508.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "508";
         AV12DicNomRod[AV30i-1] = "Nota de crédito de produção/ criação";
         AV11DicNomCam[AV30i-1] = "Créd. prod./criação";
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 26 to 27. Tag 508 has only "a", "6" and "8", in slots 26 to 28.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         // This name repeats the field's DicNomRod text, as the "a" of most fields does.
         AV26DisNomSub[AV31j-1] = "Nota de crédito de produção/ criação";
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
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         // Field 7, tag 510: sequence start+7, active, repeatable. Its subfield rows are 30 to 36,
         // with "x" at subfield position 4.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 47 for tag 510. The next tag, 509, is skipped: tags rise
         // but are not contiguous.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "510";
         AV12DicNomRod[AV30i-1] = "Nota de citação/ referência";
         AV11DicNomCam[AV30i-1] = "Citação/referênc.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 29 to 30. Tag 510's seven rows take slots 29 to 35.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome da fonte";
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
         AV26DisNomSub[AV31j-1] = "Datas de cobertura da fonte";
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
         AV26DisNomSub[AV31j-1] = "Localização na fonte";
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
         // "x" follows "c" directly, so letter codes within a field are in order but not always
         // consecutive.
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "ISSN- International Standard Serial Number";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 7;
         // Field 8, tag 511: sequence start+8, inactive, repeatable. Its subfield rows are 37 to
         // 39.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 48 for tag 511.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "511";
         AV12DicNomRod[AV30i-1] = "Nota de participante ou executor";
         AV11DicNomCam[AV30i-1] = "Nota part./ exec.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 36 to 37. Tag 511's rows take slots 36 to 38.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de participante ou executor";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         // Field 9, tag 513: sequence start+9, inactive, repeatable. Its subfield rows are 40 to
         // 43.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 49 for tag 513.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "513";
         AV12DicNomRod[AV30i-1] = "Nota tipo de relatório e período coberto";
         AV11DicNomCam[AV30i-1] = "Relatório/período";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 39 to 40. Tag 513's rows take slots 39 to 42.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Tipo de relatório";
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
         AV26DisNomSub[AV31j-1] = "Período coberto";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 10, tag 514: sequence start+10, inactive and non-repeatable. It is the largest
         // block, with 14 subfield rows from 44 to 57. Letters "a" to "k" are followed by "m" at
         // position 12, then "6" and "8".
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 50 for tag 514.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "514";
         AV12DicNomRod[AV30i-1] = "Nota de qualidade dos dados";
         AV11DicNomCam[AV30i-1] = "Nota qualid.dados";
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 43 to 44. Tag 514's fourteen rows take slots 43 to 56.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Relatório de precisão dos atributos";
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
         // This name is stored with a trailing space, exactly as the literal reads.
         AV26DisNomSub[AV31j-1] = "Valor de precisão dos atributos ";
         // Within tag 514 the repeatable flag varies from letter to letter, so it has to be set
         // row by row, not per field.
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
         AV26DisNomSub[AV31j-1] = "Explicação sobre a precisão dos atributos";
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
         AV26DisNomSub[AV31j-1] = "Relatório de consistência lógica";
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
         AV26DisNomSub[AV31j-1] = "Relatório de completude/ inteireza";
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
         AV21DisCodSub[AV31j-1] = "f";
         AV26DisNomSub[AV31j-1] = "Relatório de precisão da posição horizontal";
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
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Valor da precisão da posição horizontal";
         AV25DisIndSub[AV31j-1] = "R";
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
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Explicação da precisão da posição horizontal";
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
         AV21DisCodSub[AV31j-1] = "i";
         AV26DisNomSub[AV31j-1] = "Relatório de precisão da posição vertical";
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
         AV21DisCodSub[AV31j-1] = "j";
         AV26DisNomSub[AV31j-1] = "Valor da precisão da posição vertical";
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
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Explicação da precisão da posição vertical";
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
         // "m" follows "k". There is no "l" row in this field.
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Cobertura de nuvem";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // DisNroOrdem 14 is the highest in the routine. AV28DisNroSeq1 is also 14 here.
         AV34DisNroOrdem[AV31j-1] = 14;
         // Field 11, tag 515: sequence start+11, inactive, repeatable. Its subfield rows are 58 to
         // 60.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 51 for tag 515.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "515";
         AV12DicNomRod[AV30i-1] = "Nota de peculiaridade na numeração";
         AV11DicNomCam[AV30i-1] = "Nota pecul.numer.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 57 to 58. Tag 515's rows take slots 57 to 59.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de peculiaridade na numeração";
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
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         // Field 12, tag 516: sequence start+12, inactive, repeatable. Its subfield rows are 61 to
         // 63.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 52 for tag 516.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "516";
         AV12DicNomRod[AV30i-1] = "Nota tipo de arquivo ou dado de computador";
         AV11DicNomCam[AV30i-1] = "Tipo arquivo/dado";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 60 to 61. Tag 516's rows take slots 60 to 62.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Tipo de arquivo ou dado de computador";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         // Field 13, tag 518: sequence start+13, inactive, repeatable. Its subfield rows are 64 to
         // 67.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 53 for tag 518.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "518";
         AV12DicNomRod[AV30i-1] = "Nota data/ hora e lugar de um evento";
         AV11DicNomCam[AV30i-1] = "Data/hora/lugar";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 63 to 64. Tag 518's rows take slots 63 to 66.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota data/ hora e lugar de um evento";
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
         // "3" comes second here, between "a" and "6", because tag 518 has no other letter
         // subfields.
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
         // Field 14, tag 520: sequence start+14, active, repeatable. Its subfield rows are 68 to
         // 72.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 54 for tag 520, the last of the four active fields.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "520";
         AV12DicNomRod[AV30i-1] = "Nota de resumo";
         AV11DicNomCam[AV30i-1] = "Nota de resumo";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 67 to 68. Tag 520's rows take slots 67 to 71.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de resumo";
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
         AV26DisNomSub[AV31j-1] = "Expansão da nota de resumo";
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
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // Field 15, tag 521: sequence start+15, inactive, repeatable. Its subfield rows are 73 to
         // 77. Its "a" is repeatable, unlike the "a" of every other field here.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 55 for tag 521.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "521";
         AV12DicNomRod[AV30i-1] = "Nota de público alvo";
         AV11DicNomCam[AV30i-1] = "Nota público alvo";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 72 to 73. Tag 521's rows take slots 72 to 76.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de público alvo";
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
         // This name is stored with a trailing space, exactly as the literal reads.
         AV26DisNomSub[AV31j-1] = "Fonte ";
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
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // Field 16, tag 522: sequence start+16, inactive and non-repeatable. Its subfield rows
         // are 78 to 80.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 56 for tag 522.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "522";
         AV12DicNomRod[AV30i-1] = "Nota de cobertura geográfica";
         AV11DicNomCam[AV30i-1] = "Nota cobert.geogr";
         // Tag 522 is the last of the four non-repeatable fields.
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 77 to 78. Tag 522's rows take slots 77 to 79.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de cobertura geográfica";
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
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         // Field 17, tag 524: sequence start+17, inactive, repeatable. Its subfield rows are 81 to
         // 85, and it is the only field with "2", placed before "3".
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 57 for tag 524.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "524";
         AV12DicNomRod[AV30i-1] = "Nota de forma preferida para descrição do material";
         AV11DicNomCam[AV30i-1] = "Descr. Material";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 80 to 81. Tag 524's rows take slots 80 to 84.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         // This name abbreviates "para" as "p/", so unlike most "a" rows it does not match the
         // field's DicNomRod text.
         AV26DisNomSub[AV31j-1] = "Nota de forma preferida p/ descrição do material";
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
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte ou esquema usado";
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
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // Field 18, tag 525: sequence start+18, inactive, repeatable. Its subfield rows are 86 to
         // 88.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 58 for tag 525.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "525";
         AV12DicNomRod[AV30i-1] = "Nota de suplemento";
         AV11DicNomCam[AV30i-1] = "Nota de suplem.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 85 to 86. Tag 525's rows take slots 85 to 87.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de suplemento";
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
         AV26DisNomSub[AV31j-1] = "Ligação";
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
         // Field 19, tag 530: sequence start+19, inactive, repeatable. Its subfield rows are 89 to
         // 95.
         AV30i = (short)(AV30i+1);
         // With a start of 40 this gives 59 for tag 530.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "530";
         AV12DicNomRod[AV30i-1] = "Nota de disponibilidade de forma física adicional";
         AV11DicNomCam[AV30i-1] = "Disp. forma fís.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 88 to 89. Tag 530's rows take slots 88 to 94.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nota de disponibilidade de forma física adicional";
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
         AV26DisNomSub[AV31j-1] = "Fonte de aquisição";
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
         AV26DisNomSub[AV31j-1] = "Condições de aquisição";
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
         AV26DisNomSub[AV31j-1] = "Número de ordem";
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
         // Field 20, tag 533, the last: sequence start+20, inactive, repeatable. Its subfield rows
         // are 96 to 107, and 107 is the count passed to pgsp177. "7" appears only here, between
         // "6" and "8".
         AV30i = (short)(AV30i+1);
         // This is the twentieth and last increment. With a start of 40 it gives 60, and that
         // value goes back to the caller.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "533";
         AV12DicNomRod[AV30i-1] = "Nota de reprodução";
         AV11DicNomCam[AV30i-1] = "Nota de reprodução";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j goes from 95 to 96. Tag 533's twelve rows take slots 95 to 106.
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Tipo de reprodução";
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
         AV26DisNomSub[AV31j-1] = "Local de reprodução";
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
         AV26DisNomSub[AV31j-1] = "Instituição responsável pela reprodução";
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
         AV26DisNomSub[AV31j-1] = "Data da reprodução";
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
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "Descrição física da reprodução";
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
         AV21DisCodSub[AV31j-1] = "f";
         AV26DisNomSub[AV31j-1] = "Informação série da reprodução";
         AV25DisIndSub[AV31j-1] = "R";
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
         // "m" and "n" follow "f" directly. Letters here run a to f, then m and n.
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Datas de publicação";
         AV25DisIndSub[AV31j-1] = "R";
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
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Nota sobre a reprodução";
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
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação";
         AV25DisIndSub[AV31j-1] = "NR";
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
         // The literal 11 matches AV28DisNroSeq1. Inserting a row before this one would mean
         // changing this literal and the one after it.
         AV21DisCodSub[AV31j-1] = "7";
         AV26DisNomSub[AV31j-1] = "Campos de dados fixos para reprodução";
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // This is the last row written. AV31j stays at 107 and AV30i at 20, and both reach
         // pgsp177 unchanged.
         AV34DisNroOrdem[AV31j-1] = 12;
         // The 18 parallel arrays and the two counts go to pgsp177 by reference in a single call.
         // AV30i (20 field rows) and AV31j (107 subfield rows) are the only record of how many
         // slots are filled, so they must stay in step with the last row written. Nothing after
         // this call reads the arrays or counts, so any change pgsp177 makes to them has no effect
         // here.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // cleanup runs only after pgsp177 has returned, so for a self-owned context the
         // connections stay open throughout that call.
         cleanup();
      }

      /// <summary>
      /// cleanup is called at the end of executePrivate, so every path through execute or
      /// executeSubmit that completes normally reaches it.
      /// </summary>
      public override void cleanup( )
      {
         // executePrivate opens no cursors, so this call does nothing. It still runs first.
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context. With a borrowed
         // context they stay open for the caller.
         if ( IsMain )
         {
            // Only an instance built with the parameterless constructor reaches this call, and
            // that includes every executeSubmit worker.
            context.CloseConnections();
         }
         // exitApplication runs whether the context was owned or borrowed.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Gx_msg is blanked before executePrivate builds the status text from the sequence value.
         Gx_msg = "";
         // Capacity is 500 field rows and 2000 subfield rows, of which this routine fills 20 and
         // 107. Writing a row past those bounds throws IndexOutOfRangeException. The string arrays
         // are filled with "" so that unfilled slots handed to pgsp177 are empty strings rather
         // than null. The short arrays need no loop because C# zero-fills new arrays.
         AV20DicTipMat = new string [2000] ;
         // GX_I is one shared 1-based loop counter, reset to 1 before each fill loop. The "-1"
         // turns it into a 0-based index, just as the row counters do.
         GX_I = 1;
         // The bound of 2000 matches the allocation above. Changing one without the other would
         // either leave slots null or throw.
         while ( ( GX_I <= 2000 ) )
         {
            AV20DicTipMat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DicNro is sized 500, like the other field-only arrays, because only AV30i indexes it.
         AV13DicNro = new short [500] ;
         // DicIndAti is filled with "" so that the 480 unused field slots are not null.
         AV9DicIndAti = new string [500] ;
         GX_I = 1;
         while ( ( GX_I <= 500 ) )
         {
            AV9DicIndAti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DicNroEti holds the three-character tags. Unused slots hold "".
         AV14DicNroEti = new string [500] ;
         GX_I = 1;
         while ( ( GX_I <= 500 ) )
         {
            AV14DicNroEti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DicNomRod holds the longer field labels. Unused slots hold "".
         AV12DicNomRod = new string [500] ;
         GX_I = 1;
         while ( ( GX_I <= 500 ) )
         {
            AV12DicNomRod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DicNomCam holds the shorter field labels. Unused slots hold "".
         AV11DicNomCam = new string [500] ;
         GX_I = 1;
         while ( ( GX_I <= 500 ) )
         {
            AV11DicNomCam[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DicIndCam holds the field's "R" or "NR". Unused slots hold "".
         AV10DicIndCam = new string [500] ;
         GX_I = 1;
         while ( ( GX_I <= 500 ) )
         {
            AV10DicIndCam[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DicNroOrd is sized like DicNro. Its slots past 20 stay 0.
         AV15DicNroOrd = new short [500] ;
         // DicNroSeq is a subfield column and so takes the 2000 size. Slots past 107 stay 0.
         AV16DicNroSeq = new short [2000] ;
         // DisNroSeq holds the per-field subfield number. Slots past 107 stay 0.
         AV27DisNroSeq = new short [2000] ;
         // From here on, the string arrays are subfield columns, all sized 2000 and all indexed by
         // AV31j.
         AV22DisIndAti = new string [2000] ;
         GX_I = 1;
         while ( ( GX_I <= 2000 ) )
         {
            AV22DisIndAti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DisCodSub holds the one-character subfield codes. Unused slots hold "".
         AV21DisCodSub = new string [2000] ;
         GX_I = 1;
         while ( ( GX_I <= 2000 ) )
         {
            AV21DisCodSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DisNomSub holds the subfield names. Unused slots hold "".
         AV26DisNomSub = new string [2000] ;
         GX_I = 1;
         while ( ( GX_I <= 2000 ) )
         {
            AV26DisNomSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DisIndSub holds the subfield's "R" or "NR". Unused slots hold "".
         AV25DisIndSub = new string [2000] ;
         GX_I = 1;
         while ( ( GX_I <= 2000 ) )
         {
            AV25DisIndSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DisIndRec receives "S" in every written row. Unused slots hold "".
         AV23DisIndRec = new string [2000] ;
         GX_I = 1;
         while ( ( GX_I <= 2000 ) )
         {
            AV23DisIndRec[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DisIndRes receives "N" in every written row. Unused slots hold "".
         AV24DisIndRes = new string [2000] ;
         GX_I = 1;
         while ( ( GX_I <= 2000 ) )
         {
            AV24DisIndRes[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DisTipEnti receives "NU" in every written row. Unused slots hold "".
         AV29DisTipEnti = new string [2000] ;
         GX_I = 1;
         while ( ( GX_I <= 2000 ) )
         {
            AV29DisTipEnti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // DisNroOrdem is the last array allocated. Its slots past 107 stay 0.
         AV34DisNroOrdem = new short [2000] ;
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// This is the running field sequence. It holds the caller's value on entry, is raised once
      /// per field, and holds start+20 on exit.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// This counts the field rows written so far, 1-based. It is also the field count handed to
      /// pgsp177.
      /// </summary>
      private short AV30i ;
      /// <summary>
      /// DicNro is indexed by AV30i and receives the running sequence for each field.
      /// </summary>
      private short[] AV13DicNro ;
      /// <summary>
      /// DicNroOrd is indexed by AV30i and always equals DicNro in the rows written here.
      /// </summary>
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// This counts the subfield rows across all fields, 1-based. It is also the subfield count
      /// handed to pgsp177.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// This numbers subfields within the current field. It restarts at 1 for each field.
      /// </summary>
      private short AV28DisNroSeq1 ;
      /// <summary>
      /// DicNroSeq is indexed by AV31j and holds the owning field's sequence number.
      /// </summary>
      private short[] AV16DicNroSeq ;
      /// <summary>
      /// DisNroSeq is indexed by AV31j and holds AV28DisNroSeq1 at the time the row was written.
      /// </summary>
      private short[] AV27DisNroSeq ;
      /// <summary>
      /// DisNroOrdem is indexed by AV31j and is filled from literals, not from a counter.
      /// </summary>
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// GX_I is used only by the fill loops in initialize.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// AV18DicTip holds the material type copied in by execute. It is written into every row's
      /// DicTipMat slot.
      /// </summary>
      private String AV18DicTip ;
      /// <summary>
      /// Gx_msg holds the status text built at the start of executePrivate.
      /// </summary>
      private String Gx_msg ;
      /// <summary>
      /// DicTipMat is indexed by both AV30i and AV31j, which is why it is sized 2000.
      /// </summary>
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
      /// <summary>
      /// execute and executeUdp never read this field. Only the short field beside it is passed to
      /// execute.
      /// </summary>
      private String aP0_DicTip ;
      /// <summary>
      /// executeUdp passes this field by ref to execute, so it holds the final sequence value after
      /// each such call.
      /// </summary>
      private short aP1_DicNroSeq1 ;
   }

}
