/*
 * Builds the field and subfield rows of a fixed dictionary for one type and passes them to pgsp177
 * as parallel arrays, with one array per column. The caller's type text and starting sequence go
 * into instance fields. initialize then allocates and blanks every array, and executePrivate
 * writes the rows from literals, numbers each field from the running sequence and finishes with
 * cleanup. executeSubmit runs the same steps on a fresh instance queued to the thread pool.
 * executeUdp runs execute on a sequence kept inside the instance. All state lives in instance
 * fields, so initialize has to come before executePrivate on each run, and two overlapping runs on
 * one instance would write the same arrays.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Api;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure that builds the default dictionary for the material type in AV18DicTip. It fills 18
   /// field rows and 101 subfield rows, numbers the fields consecutively after the sequence number
   /// it is given, and hands all the arrays to pgsp177 in a single call.
   /// </summary>
   public class pgsp122 : GXProcedure
   {
      public pgsp122( )
      {
         // A standalone instance gets its own context and data stores and owns its connections
         // (IsMain).
         context = new GxContext(  );
         // The data stores are loaded into the new context before the theme is set and before any
         // run. The context-sharing constructor skips this step and uses whatever the caller's
         // context already holds.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The default theme is set only on a context this instance creates. An instance on a
         // shared context keeps the caller's theme.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pgsp122( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Both parameters are copied in, the arrays are reset, and the
      /// dictionary is built. Both values are then copied back, so aP1_DicNroSeq1 returns as the
      /// last field number used: the starting value plus 18, for example 40 in gives 58 out.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         // The inputs are copied into fields because executePrivate takes no parameters and reads
         // only instance state. The queued path in executeSubmit sets the same two fields directly
         // instead.
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize leaves AV18DicTip and AV17DicNroSeq1 alone, so it can follow the two copies
         // above, but it must come before executePrivate. On a new instance every array is null
         // until initialize allocates it, so the first indexed write would throw.
         initialize();
         // If executePrivate throws, the exception leaves execute before the two copy-backs below,
         // so the caller's variables keep the values they had on entry.
         executePrivate();
         // AV18DicTip is only read during the build, so the caller gets back the same string it
         // passed in.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// The string argument is forwarded by ref, so execute writes it back to the caller's
      /// variable, unchanged because the build never alters the type.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         // The sequence passed here is the private field aP1_DicNroSeq1, not a caller value. It is
         // 0 on a new instance, so the first call numbers the fields 1 to 18 and returns 18.
         // Because execute writes the result back into that field, a second call on the same
         // instance continues from 18.
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         // The result is the last field number of this run. On a fresh instance it is 18, and a
         // second call on the same instance returns 36 because its start is then 18.
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// The build is queued on a separate instance and the caller does not wait for it. The work
      /// runs on a thread-pool thread with the caller's culture propagated.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp122 objpgsp122;
         // The parameterless constructor is used, so the queued instance has its own context with
         // IsMain set. Its cleanup therefore closes its own connections and not the caller's.
         objpgsp122 = new pgsp122();
         // The inputs go straight into the new instance's fields and not through execute, because
         // execute would run the build synchronously on this thread.
         objpgsp122.AV18DicTip = aP0_DicTip;
         // The queued instance numbers its fields from start+1. Two submits given the same start
         // therefore both produce the numbers start+1 to start+18.
         objpgsp122.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // The submit configuration is copied from the caller's context before initialize, so the
         // queued instance starts with the caller's settings.
         objpgsp122.context.SetSubmitInitialConfig(context);
         // initialize runs here on the calling thread, so the arrays exist before the pool thread
         // can reach them, and the queued work only has to call executePrivate.
         objpgsp122.initialize();
         // stateInfo is the new instance, so executePrivateCatch runs that object's executePrivate
         // and fills that object's arrays, not this one's.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp122);
         // These copy back this instance's own fields, which the queued object never writes, so
         // the caller's variables do not receive the queued run's final sequence number.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Wraps the queued run. The exception is written to the event log and not rethrown, since
      /// an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // executeSubmit always passes the pgsp122 it created as stateInfo, so the cast succeeds
         // on that path.
         try
         {
            ((pgsp122)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// The dictionary rows come from the literals below and not from stored data. A field row is
      /// written at index AV30i-1, and each of its subfields is written at index AV31j-1. The pair
      /// of counters ends at i = 18 and j = 101.
      /// </summary>
      void executePrivate( )
      {
         // The message shows the sequence number on entry, before any field takes a number. It is
         // formatted 3 characters wide with no decimals, so 7 is displayed as "  7".
         Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
         // The status is set once, before any row is written, so it reflects the input and not the
         // result. With a start of 40 the text is " 40".
         context.StatusMessage( Gx_msg );
         // AV30i is a 1-based count of field rows. Every field array is indexed with AV30i-1, and
         // the final value is passed on as the number of filled field rows.
         AV30i = 1;
         // The number is incremented before it is stored, so the first field gets start+1 and
         // never the value passed in. The counter is a short and wraps on overflow. A start of
         // 32749 ends exactly at 32767, and a start of 32750 makes the last field -32768.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         // Each field block first writes the columns of its field row, all at the same index
         // AV30i-1, which keeps the field arrays aligned row by row. A column left out for one
         // field would hold "" or 0 in that row while the other columns hold data.
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // With a start of 40 this stores 41 at index 0. The same 41 goes into AV15DicNroOrd below
         // and into AV16DicNroSeq for each of the four subfields that follow.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // Fields 080, 082, 084, 100 and 110 are written with "S" here. All other fields get "N".
         AV9DicIndAti[AV30i-1] = "N";
         // Tag codes are three-digit strings, and the 18 fields are written in ascending tag order
         // from "050" to "110". Numbers are handed out in writing order, so a field's number rises
         // with its tag. A field inserted between two tags would shift every later number by one.
         AV14DicNroEti[AV30i-1] = "050";
         // Each field row carries two texts, a longer one in AV12DicNomRod and a shorter one in
         // AV11DicNomCam. Both are literals, and nothing checks or trims them.
         AV12DicNomRod[AV30i-1] = "N\u00FAmero de chamada da library of congress";
         AV11DicNomCam[AV30i-1] = "Nr.chamada LOC";
         // Fields 066, 080, 100 and 110 get "NR". All other fields get "R".
         AV10DicIndCam[AV30i-1] = "R";
         // The order value is always the same number as the field number, so the fields sort in
         // the order they are written below.
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j starts at 1 only here. Later fields continue it instead of resetting it, so the
         // subfield arrays hold every field's subfields back to back: 1-4 for 050, 5-8 for 051,
         // and so on up to 101.
         AV31j = 1;
         // AV28DisNroSeq1 numbers subfields within one field. Each later field resets it to 1,
         // unlike AV31j.
         AV28DisNroSeq1 = 1;
         // AV20DicTipMat is shared between field rows (index i-1) and subfield rows (index j-1).
         // The two ranges overlap, for example index 0 is written by both. This is harmless only
         // because every write stores the same AV18DicTip, and it is the reason the array is sized
         // 2000 like the subfield arrays.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // This links the subfield to its parent field. It must read AV17DicNroSeq1 after that
         // field's increment, so all four 050 subfields carry start+1.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         // AV27DisNroSeq records the subfield's position within its field, 1 for the first row of
         // every field, while the row's place in the whole array is AV31j. For 050 the two
         // coincide because both counters start at 1 together.
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // AV22DisIndAti is "S" for every subfield of the fields whose own AV9DicIndAti is "N".
         // Only the fields written with "S" in AV9DicIndAti mix "S" and "N" in their subfield
         // rows.
         AV22DisIndAti[AV31j-1] = "S";
         // AV21DisCodSub holds a one-character code that is unique within its field. The code does
         // not set the position. 080 writes a, b, 2, x, 6, 8, with x after a digit, while most
         // fields write letters first and digits after.
         AV21DisCodSub[AV31j-1] = "a";
         // Each row gets its text from its own literal, so two subfields with the same code in
         // different fields each carry their own text. Editing one row's text does not change any
         // other row.
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o ";
         // Every subfield 8 row is written with "R" and every subfield 6 row with "NR". Other
         // codes vary by field: subfield a, for example, is "R" in 050 but "NR" in 051.
         AV25DisIndSub[AV31j-1] = "R";
         // Across all 101 subfield rows, this flag is always "S" and AV24DisIndRes is always "N".
         // Only the other flags vary between rows.
         AV23DisIndRec[AV31j-1] = "S";
         // Both flag arrays are still written on every row, so each filled slot holds its letter
         // and not the "" that initialize left.
         AV24DisIndRes[AV31j-1] = "N";
         // Every subfield gets "NU" except subfield a of 100, subfields a and b of 110 ("AT"), and
         // subfield e of 100 and 110 ("FU").
         AV29DisTipEnti[AV31j-1] = "NU";
         // The order is a literal that matches AV28DisNroSeq1 by hand. A subfield inserted or
         // removed in a field needs both values renumbered for the rest of that field.
         AV34DisNroOrdem[AV31j-1] = 1;
         // The row counter advances at the end of each subfield, after all of its columns are
         // written, so every column of one subfield shares one index. Within 050, AV31j and
         // AV28DisNroSeq1 stay equal, from 1 to 4.
         AV31j = (short)(AV31j+1);
         // AV28DisNroSeq1 moves in step with AV31j inside a field. After a field's last subfield
         // it holds that field's subfield count, 4 for 050, until the next field resets it.
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         // Each subfield row repeats AV18DicTip in AV20DicTipMat at its own index. For j = 2 that
         // is index 1, the same slot the second field row writes.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         // Codes are not only letters. "3" here, and later "2", "4", "6" and "8", are stored as
         // one-character strings in the same array as the letter codes.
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
         AV22DisIndAti[AV31j-1] = "S";
         // Subfield 8 is the last row of every field except 066, which ends at c.
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e de seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // A field's last order value equals its subfield count, 4 here, because the literals
         // count up from 1 without gaps.
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 051: row i = 2, number start+2, subfields j = 5 to 8.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // With a start of 40 this stores 42 at index 1. The four subfields below copy the same 42
         // into AV16DicNroSeq, which ties rows 5 to 8 to this field row.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         // Tags do not step by one: after "051" comes "052" and then "055". The field number, not
         // the tag, is the consecutive value.
         AV14DicNroEti[AV30i-1] = "051";
         AV12DicNomRod[AV30i-1] = "Informa\u00E7\u00E3o LC de c\u00F3pia, edi\u00E7\u00E3o e separata";
         AV11DicNomCam[AV30i-1] = "Inf LC c\u00F3p/ed/sep";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // The subfield counter advances past the previous field's last row before the new field's
         // first subfield is written. Skipping this increment would overwrite subfield 8 of 050.
         AV31j = (short)(AV31j+1);
         // The per-field subfield sequence restarts at 1 for each field.
         AV28DisNroSeq1 = 1;
         // The first subfield of 051 is row 5, stored at index 4, with AV28DisNroSeq1 back at 1.
         // From here on the two counters differ by the four rows of 050.
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de \u00EDtem";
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
         // Subfield c occurs only in 051, 061, 066, 071, 100 and 110.
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "Informa\u00E7\u00E3o de c\u00F3pia";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 052: row i = 3, number start+3, subfields j = 9 to 14.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // With a start of 40, field 052 gets 43 at index 2.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "052";
         AV12DicNomRod[AV30i-1] = "C\u00F3digo de classifica\u00E7\u00E3o geogr\u00E1fica";
         AV11DicNomCam[AV30i-1] = "C\u00F3d. class. geo.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Six subfields follow for 052, rows 9 to 14 at indices 8 to 13, and each of them stores
         // start+3 here.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "C\u00F3digo de classifica\u00E7\u00E3o de \u00E1rea geogr\u00E1fica ";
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
         // Subfield b is "NR" in most fields. 052 and 110 are the only fields that write "R" for
         // it.
         AV26DisNomSub[AV31j-1] = "C\u00F3digo de classifica\u00E7\u00E3o de sub-\u00E1rea geogr\u00E1fica";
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
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Nome de lugar povoado";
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
         // Subfield 2 takes order 4 in 052, after a, b and d. In 055 the same code takes order 3,
         // because order values are counted per field.
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "C\u00F3digo da fonte ";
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
         // Wherever subfield 6 occurs, it directly precedes subfield 8 in order, as 5 and 6 do
         // here.
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 6;
         // Field 055: row i = 4, number start+4, subfields j = 15 to 18.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 055 gets start+4, 44 with a start of 40, at index 3.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "055";
         AV12DicNomRod[AV30i-1] = "No. de chamada/ No. de classifica\u00E7\u00E3o atribu\u00EDdos no Canad\u00E1";
         AV11DicNomCam[AV30i-1] = "Nr cham/Classif";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         // Subfield 2 is written with "NR" in every field that has it.
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte do n\u00FAmero de chamada/ classifica\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 060: row i = 5, number start+5, subfields j = 19 to 21.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 060 gets start+5 at index 4, and its three subfields sit at indices 18 to 20.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "060";
         AV12DicNomRod[AV30i-1] = "N\u00FAmero de chamda da national library of medicine";
         AV11DicNomCam[AV30i-1] = "Nr. chamada NLM";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o ";
         // Subfield a of 060 is "R", as in 050, while 052 and 055 use "NR". These values are
         // literals set field by field and are not derived from anything.
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         // Field 061: row i = 6, number start+6, subfields j = 22 to 25.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 061 gets start+6 at index 5, and its subfields 22 to 25 sit at indices 21 to 24.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "061";
         AV12DicNomRod[AV30i-1] = "Informa\u00E7\u00E3o de c\u00F3pia da national library of medicine";
         AV11DicNomCam[AV30i-1] = "Inf. copia NLM";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         AV26DisNomSub[AV31j-1] = "Informa\u00E7\u00E3o de c\u00F3pia";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 066: row i = 7, number start+7, subfields j = 26 to 28. It has no subfield 8.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 066 gets start+7, 47 with a start of 40, at index 6.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "066";
         AV12DicNomRod[AV30i-1] = "Conjunto de caracteres presente";
         AV11DicNomCam[AV30i-1] = "Conj caract.pres";
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Conjunto de caracteres default Non-ASCII G0";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // 066 has no subfield 8, so its three rows end at order 3 and the next field's first
         // subfield lands at row 29.
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Conjunto de caracteres default Non-ANSEL G1";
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
         AV26DisNomSub[AV31j-1] = "Identifica\u00E7\u00E3o do conj. de caracteres alternativos";
         // Subfield c is the only row of 066 written with "R". Rows a and b are "NR".
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         // Field 070: row i = 8, number start+8, subfields j = 29 to 31.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 070 gets start+8 at index 7, and its subfields are rows 29 to 31.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "070";
         AV12DicNomRod[AV30i-1] = "N\u00FAmero de chamada da national agricultural library";
         AV11DicNomCam[AV30i-1] = "Nr.chamada NAL";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         // Field 071: row i = 9, number start+9, subfields j = 32 to 35.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 071 gets start+9 at index 8. Its four subfields, rows 32 to 35, end the array at
         // index 34 before 072 begins.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "071";
         AV12DicNomRod[AV30i-1] = "Informa\u00E7\u00E3o de c\u00F3pia da national agricultural library";
         AV11DicNomCam[AV30i-1] = "Inf. c\u00F3pia NAL";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         AV26DisNomSub[AV31j-1] = "Informa\u00E7\u00E3o de c\u00F3pia";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 072: row i = 10, number start+10, subfields j = 36 to 40.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 072 gets start+10, 50 with a start of 40, at index 9.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "072";
         AV12DicNomRod[AV30i-1] = "C\u00F3digo de categoria de assunto";
         AV11DicNomCam[AV30i-1] = "C\u00F3d.Categ.Assunto";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // AV31j has not advanced yet, so this writes to j = 35, the last subfield of 071. It
         // stores the "NU" that row already holds.
         AV29DisTipEnti[AV31j-1] = "NU";
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "C\u00F3digo de categoria de assunto";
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
         // Subfield x takes order 2 here, right after a. In 080 the same code takes order 4.
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "Subd. do c\u00F3digo de categoria de assunto";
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
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte do c\u00F3digo";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // Field 074: row i = 11, number start+11, subfields j = 41 to 43.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 074 gets start+11 at index 10, and its subfields are rows 41 to 43.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "074";
         AV12DicNomRod[AV30i-1] = "N\u00FAmero do \u00EDtem GPO";
         AV11DicNomCam[AV30i-1] = "Nr do \u00EDtem GPO";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem GPO";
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
         // Subfield z occurs in 074, 086 and 088. Each time it is the second row, with order 2 and
         // "R".
         AV21DisCodSub[AV31j-1] = "z";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem GPO cancelado/ inv\u00E1lido";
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 3;
         // Field 080: row i = 12, number start+12, subfields j = 44 to 49. Its subfields b, 2, 6
         // and 8 are written with "N" in AV22DisIndAti.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 080 gets start+12, 52 with a start of 40, at index 11.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // This is the first field row written with "S" here. From this point, every field row
         // with "S" is followed by subfield rows that mix "S" and "N" in AV22DisIndAti.
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "080";
         AV12DicNomRod[AV30i-1] = "CDU- Classifica\u00E7\u00E3o Decimal Universal";
         AV11DicNomCam[AV30i-1] = "CDU";
         // 080 pairs "NR" here with "S" in AV9DicIndAti, while 082 and 084 pair "S" with "R". The
         // two field flags are set independently of each other.
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de Classifica\u00E7\u00E3o Decimal Universal";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero da edi\u00E7\u00E3o";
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
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "Subdivis\u00E3o auxiliar";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Order 6 closes 080, so rows 44 to 49 are filled and the next subfield starts at row 50.
         AV34DisNroOrdem[AV31j-1] = 6;
         // Field 082: row i = 13, number start+13, subfields j = 50 to 54. Only subfield a has "S"
         // in AV22DisIndAti.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 082 gets start+13 at index 12.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "082";
         AV12DicNomRod[AV30i-1] = "CDD- Classifica\u00E7\u00E3o Decimal de Dewey";
         AV11DicNomCam[AV30i-1] = "CDD";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero da edi\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // Field 084: row i = 14, number start+14, subfields j = 55 to 59. Only subfield a has "S"
         // in AV22DisIndAti.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 084 gets start+14 at index 13, and its subfields are rows 55 to 59.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "084";
         AV12DicNomRod[AV30i-1] = "Outro n\u00FAmero de classifica\u00E7\u00E3o";
         AV11DicNomCam[AV30i-1] = "Outro nr.classif";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero do \u00EDtem";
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
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte do n\u00FAmero (Tipo de classifica\u00E7\u00E3o)";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // Field 086: row i = 15, number start+15, subfields j = 60 to 64.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 086 gets start+15, 55 with a start of 40, at index 14.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "086";
         AV12DicNomRod[AV30i-1] = "N\u00FAmero de classifica\u00E7\u00E3o de documento governamental";
         AV11DicNomCam[AV30i-1] = "Nr.class.doc.gov.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // All five subfields of 086 are written with "S", in line with the "N" on its field row.
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de classifica\u00E7\u00E3o cancelado/ inv\u00E1lido";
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
         AV21DisCodSub[AV31j-1] = "2";
         AV26DisNomSub[AV31j-1] = "Fonte do n\u00FAmero";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 5;
         // Field 088: row i = 16, number start+16, subfields j = 65 to 68.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 088 gets start+16 at index 15.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "088";
         AV12DicNomRod[AV30i-1] = "N\u00FAmero de relat\u00F3rio";
         AV11DicNomCam[AV30i-1] = "Nr de relat\u00F3rio";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de relat\u00F3rio";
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
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de relat\u00F3rio cancelado/ inv\u00E1lido";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 4;
         // Field 100: row i = 17, number start+17, subfields j = 69 to 85. At 17 subfields it is
         // the largest field, with order values 1 to 17.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 100 gets start+17, 57 with a start of 40, at index 16, and each of the 17
         // subfields below carries that value.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "100";
         AV12DicNomRod[AV30i-1] = "Entrada principal- Nome pessoal";
         AV11DicNomCam[AV30i-1] = "Autor principal";
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome pessoal";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         // Subfield a of 100, row 69, is the first row in the build with a value other than "NU"
         // in AV29DisTipEnti.
         AV29DisTipEnti[AV31j-1] = "AT";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Numera\u00E7\u00E3o";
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
         AV21DisCodSub[AV31j-1] = "c";
         AV26DisNomSub[AV31j-1] = "T\u00EDtulos e outras palavras associadas ao nome";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // In 100 the rows written with "S" in AV22DisIndAti are a, e and f. The other fourteen
         // are "N".
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "Termo relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         // Subfield e takes order 5 in both 100 and 110, and in each it is the only row with "FU".
         AV29DisTipEnti[AV31j-1] = "FU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Miscel\u00E2nea";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Subcabe\u00E7alho";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de parte/ se\u00E7\u00E3o da obra";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte/ se\u00E7\u00E3o da obra";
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
         AV22DisIndAti[AV31j-1] = "N";
         // Subfield q occurs only in 100. That is why 100 has one more row than 110 and why its
         // later order values are one higher: t is 13 here but 12 in 110.
         AV21DisCodSub[AV31j-1] = "q";
         AV26DisNomSub[AV31j-1] = "Forma completa do nome";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "T\u00EDtulo da obra";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "u";
         AV26DisNomSub[AV31j-1] = "Afilia\u00E7\u00E3o";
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
         AV22DisIndAti[AV31j-1] = "N";
         // Subfield 4 occurs only in 100 and 110, both times with "R" and just before subfield 6.
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "C\u00F3digo relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 15;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Order 17 ends 100 at row 85, so field 110 starts its subfields at row 86.
         AV34DisNroOrdem[AV31j-1] = 17;
         // Field 110: row i = 18, number start+18, subfields j = 86 to 101. It has 16 subfields
         // and no q, so its order values run to 16.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // Field 110 gets start+18, the last number used and the value execute hands back. With a
         // start of 40 it is 58, at index 17.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "110";
         AV12DicNomRod[AV30i-1] = "Entrada principal- Nome Corporativo";
         AV11DicNomCam[AV30i-1] = "Autor corporativo";
         AV10DicIndCam[AV30i-1] = "NR";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome corporativo ou nome da jurisdi\u00E7\u00E3o";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         // 110 gives "AT" to subfields a and b, where 100 gives it only to a.
         AV29DisTipEnti[AV31j-1] = "AT";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "b";
         AV26DisNomSub[AV31j-1] = "Unidade subordinada";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "AT";
         AV34DisNroOrdem[AV31j-1] = 2;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "c";
         // Subfields c and d swap their values here compared with 100. In 100, c is "R" and d is
         // "NR", while in 110 c is "NR" and d is "R".
         AV26DisNomSub[AV31j-1] = "Local do encontro";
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
         AV21DisCodSub[AV31j-1] = "d";
         AV26DisNomSub[AV31j-1] = "Data do encontro ou assinatura do tratado";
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
         AV26DisNomSub[AV31j-1] = "Termo relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "FU";
         AV34DisNroOrdem[AV31j-1] = 5;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // In 110 the rows with "S" in AV22DisIndAti are a, b, e and f, one more than in 100
         // because b is "S" here.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "g";
         AV26DisNomSub[AV31j-1] = "Miscel\u00E2nea";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "k";
         AV26DisNomSub[AV31j-1] = "Subcabe\u00E7alho";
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "N\u00FAmero de parte/ se\u00E7\u00E3o/ encontro";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte se\u00E7\u00E3o da obra";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "T\u00EDtulo da obra";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "u";
         AV26DisNomSub[AV31j-1] = "Afilia\u00E7\u00E3o";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "C\u00F3digo relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 14;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Liga\u00E7\u00E3o de campo e seq\u00FC\u00EAncia";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // After this write AV31j is 101 and AV30i is 18. Both are passed as they stand, and they
         // equal the filled row counts only because neither counter advances after the last row.
         AV34DisNroOrdem[AV31j-1] = 16;
         // The counts are passed together with the arrays: AV30i = 18 filled field rows and AV31j
         // = 101 filled subfield rows. The slots past those counts still hold the "" and 0 set by
         // initialize.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // cleanup runs inside executePrivate, so in execute the parameters are copied back only
         // after cleanup has finished.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors is called on every run, whichever constructor built the instance. Only
         // the connection close below depends on IsMain.
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context. An instance
         // built on a caller's context leaves them open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication is called on every run, after the connection close that happens only
         // when IsMain is set.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called before every run. It replaces all arrays, so rows left over from an earlier run
      /// never reach pgsp177.
      /// </summary>
      public override void initialize( )
      {
         // The status text is cleared here, and executePrivate sets it again before showing it.
         Gx_msg = "";
         // AV20DicTipMat is sized 2000 because it is indexed by both the field counter and the
         // subfield counter.
         AV20DicTipMat = new string [2000] ;
         // GX_I is a 1-based index shared by every fill loop below. Each loop resets it to 1 and
         // writes slot GX_I-1, so slots 0 to 1999 of a 2000 array are covered.
         GX_I = 1;
         // String slots are set to "" so that rows past the counts are empty strings and not null.
         // Short arrays are left at the CLR default of 0.
         while ( GX_I <= 2000 )
         {
            AV20DicTipMat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Capacity is 500 field rows, while the subfield arrays below hold 2000 rows. This run
         // fills 18 and 101 of them.
         AV13DicNro = new short [500] ;
         AV9DicIndAti = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV9DicIndAti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Each string column has its own loop because each array is a separate allocation. A
         // column without its loop would hold null in unused slots instead of "".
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
         // Like AV13DicNro, the order array keeps 0 in the field rows beyond those written.
         AV15DicNroOrd = new short [500] ;
         // These two short arrays are sized for 2000 subfield rows, and the rows past 101 stay 0.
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
         // This is the last allocation, so after it every array executePrivate writes is non-null:
         // 2000 slots for the subfield columns and for AV20DicTipMat, and 500 for the field
         // columns.
         AV34DisNroOrdem = new short [2000] ;
         // The context's error code is reset, so a value left from an earlier procedure on the
         // same context is not reported for this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// This holds the running field number, which is both the input start and the output result.
      /// It is a short, so it wraps past 32767.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// AV30i counts field rows from 1 and is also the count handed to pgsp177. It has to equal
      /// the highest field row written, 18 here, and cannot pass 500 without leaving the field
      /// arrays.
      /// </summary>
      private short AV30i ;
      /// <summary>
      /// AV13DicNro holds each field's number at index AV30i-1, from start+1 to start+18.
      /// </summary>
      private short[] AV13DicNro ;
      /// <summary>
      /// AV15DicNroOrd receives the same value as AV13DicNro in every filled row.
      /// </summary>
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// This holds the running subfield row count across all fields, and it is never reset between
      /// fields.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// This holds the subfield number within the current field, and it is reset to 1 at each
      /// field.
      /// </summary>
      private short AV28DisNroSeq1 ;
      /// <summary>
      /// AV16DicNroSeq holds, for each subfield row, the number of its field. The value repeats
      /// across a field's subfields: four times start+1, then four times start+2, and so on.
      /// </summary>
      private short[] AV16DicNroSeq ;
      /// <summary>
      /// AV27DisNroSeq stores AV28DisNroSeq1 as it was at write time, from 1 up to the field's
      /// subfield count.
      /// </summary>
      private short[] AV27DisNroSeq ;
      /// <summary>
      /// AV34DisNroOrdem holds literal order values, and in every filled row they equal
      /// AV27DisNroSeq.
      /// </summary>
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// GX_I is used only by the fill loops in initialize.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// AV18DicTip is the type text from the caller. It is copied into the filled rows of
      /// AV20DicTipMat and never changed.
      /// </summary>
      private string AV18DicTip ;
      /// <summary>
      /// Gx_msg holds only the status text shown at the start of executePrivate.
      /// </summary>
      private string Gx_msg ;
      private string[] AV20DicTipMat ;
      /// <summary>
      /// AV9DicIndAti holds "S" or "N" in the 18 filled field rows and "" beyond them.
      /// </summary>
      private string[] AV9DicIndAti ;
      /// <summary>
      /// AV14DicNroEti holds the three-character tag of each filled field row.
      /// </summary>
      private string[] AV14DicNroEti ;
      private string[] AV12DicNomRod ;
      private string[] AV11DicNomCam ;
      /// <summary>
      /// AV10DicIndCam holds "R" or "NR" in the filled field rows.
      /// </summary>
      private string[] AV10DicIndCam ;
      /// <summary>
      /// AV22DisIndAti holds "S" or "N" in the 101 filled subfield rows and "" beyond them.
      /// </summary>
      private string[] AV22DisIndAti ;
      /// <summary>
      /// AV21DisCodSub holds the one-character code of each subfield row.
      /// </summary>
      private string[] AV21DisCodSub ;
      private string[] AV26DisNomSub ;
      /// <summary>
      /// AV25DisIndSub holds "R" or "NR" in the filled subfield rows.
      /// </summary>
      private string[] AV25DisIndSub ;
      private string[] AV23DisIndRec ;
      private string[] AV24DisIndRes ;
      /// <summary>
      /// AV29DisTipEnti holds "NU", "AT" or "FU" in the filled subfield rows and "" past row 101.
      /// </summary>
      private string[] AV29DisTipEnti ;
      private string aP0_DicTip ;
      /// <summary>
      /// executeUdp uses this as ref storage for the sequence, so it keeps the last result between
      /// calls on one instance.
      /// </summary>
      private short aP1_DicNroSeq1 ;
   }

}
