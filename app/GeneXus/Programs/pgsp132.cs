/*
 * Fills in-memory parallel arrays with six field header rows and their subfield rows for one
 * material type, then passes every array and both row counts to pgsp177 in a single call. Control
 * runs from execute, executeUdp or executeSubmit through initialize, which allocates and blanks
 * the arrays, to executePrivate, which writes the rows in a fixed order and finishes with cleanup.
 * The running field number is the main shared state: it is read from the caller, advanced once per
 * field, stamped onto every subfield row of that field, and handed back. Whether cleanup closes
 * connections depends on which constructor built the instance.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Mail;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Writes the dictionary rows for the added-entry fields 710, 711, 720, 730, 740 and 752 of one
   /// material type into parallel arrays, then hands them to pgsp177 in a single call. It continues
   /// the field numbering from the number the caller passes in. Field rows and subfield rows are
   /// kept in two separate array sets with their own 1-based counters.
   /// </summary>
   public class pgsp132 : GXProcedure {
      /// <summary>
      /// executeSubmit uses this constructor for its queued instance, so a background run always
      /// gets its own context and IsMain set, and its cleanup closes that context's connections
      /// instead of the caller's.
      /// </summary>
      public pgsp132( )
      {
         // A standalone run owns its context. It loads its own data stores and sets the theme, and
         // IsMain makes cleanup close the connections it opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The theme name is passed as written. It affects only the context created just above.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// No data stores are loaded and no theme is set here. The instance works with whatever the
      /// passed context already holds, and it shares that context's error code, which initialize
      /// resets to 0.
      /// </summary>
      public pgsp132( IGxContext context )
      {
         // When called with a caller's context, the connections belong to the caller, so cleanup
         // leaves them open.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Has no body. The arrays stay referenced by the object until the next initialize replaces
      /// them with new ones.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// The DicNroSeq1 parameter is the last field number already used. Each of the six fields
      /// takes the next number, and the last one comes back through the same parameter. Example: 40
      /// on entry gives 710=41, 711=42, 720=43, 730=44, 740=45, 752=46, and 46 is returned. Each
      /// call only appends after the number passed in, so two calls from the same starting value
      /// get the same six field numbers.
      /// </summary>
      public void execute( ref string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         // Both parameters are copied into fields first, because executePrivate reads and advances
         // only the fields and never touches the ref arguments.
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // initialize runs after the parameters are copied. It rebuilds every array, so nothing
         // from an earlier call on this object survives into the new run.
         initialize();
         // If executePrivate throws, the two write-backs that follow are never reached. The
         // caller's variables then keep the values they had before the call, not a partly advanced
         // number.
         executePrivate();
         aP0_DicTip=this.AV18DicTip;
         // The ref parameters receive the last assigned field number and the unchanged material
         // type.
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// Uses the instance field aP1_DicNroSeq1 as the starting number, which is 0 on a fresh
      /// object, so the fields become 1 to 6. Because execute writes back through that same ref,
      /// the field keeps the last number, and a second call on the same object continues from it.
      /// </summary>
      public short executeUdp( ref string aP0_DicTip )
      {
         execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
         // Returns the same value now stored in aP1_DicNroSeq1. Example: on a new object the first
         // call returns 6 and a second call, starting from 6, returns 12.
         return AV17DicNroSeq1 ;
      }

      /// <summary>
      /// Runs the step on a thread-pool thread using a separate instance. It returns before that
      /// run finishes. The values written back to the caller come from this instance, not the
      /// queued one, so they never carry the field numbers assigned by the background run.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp132 objpgsp132;
         // The parameterless constructor gives the queued run a context of its own and loads data
         // stores for it, so the background work never uses this instance's connections.
         objpgsp132 = new pgsp132();
         objpgsp132.AV18DicTip = aP0_DicTip;
         // The inputs go straight into the new object's fields. This is the same copy execute
         // makes for itself, done here on the other instance.
         objpgsp132.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // The new context takes its starting configuration from this instance's context before
         // anything is queued, so the background run starts from the caller's settings.
         objpgsp132.context.SetSubmitInitialConfig(context);
         // The queued instance gets its own arrays here. The worker thread and this instance share
         // no row data.
         objpgsp132.initialize();
         // The delegate points at this instance's executePrivateCatch, but the state object is the
         // new instance. That method casts the state and runs executePrivate on it, so all writes
         // land in the queued object's arrays.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp132);
         // This instance was never run here, so these lines write back its current field values.
         // On an object that has never run execute, the number comes back as 0 and the type as
         // null, whatever the caller passed in.
         aP0_DicTip=this.AV18DicTip;
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         // Covers the whole queued run, from the first array write to the call to pgsp177 and the
         // cleanup after it.
         try
         {
            ((pgsp132)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // After logging, the pool thread returns normally. executeSubmit has already returned
            // by then, so its caller gets no sign of the failure.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Field rows use counter AV30i and subfield rows use AV31j, both 1-based, so every array
      /// access subtracts 1. Arrays hold 500 field rows and 2000 subfield rows. Growing past that
      /// throws IndexOutOfRangeException rather than dropping rows.
      /// </summary>
      void executePrivate( )
      {
         /*
            INSERT RECORD ON TABLE DIC

         */
         Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
         // Shows the incoming number, before this step adds any field, formatted to length 3 with
         // no decimals.
         context.StatusMessage( Gx_msg);
         // The field row counter is set to 1 here rather than in initialize, so every run writes
         // its field rows starting from the first slot again.
         AV30i = 1;
         // Field numbers are incremented before use, so the incoming value itself is never
         // assigned to a field. The short cast wraps without an error: an entry value of 32767
         // makes the first field -32768.
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         // DicTipMat is the only array shared by field rows (index i) and subfield rows (index j),
         // which is why it is sized 2000. Every write stores the same material type, so where the
         // two index ranges overlap, the slot still holds the right value.
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // With 40 passed in, index 0 of DicNro receives 41. DicNroOrd gets the same number a few
         // steps later.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         // Fields 710 and 711 are written with S here. The four later fields, 720, 730, 740 and
         // 752, are written with N.
         AV9DicIndAti[AV30i-1] = "S";
         // The tag is stored as a three-character string, not as a number. Each of the six headers
         // writes its own tag here.
         AV14DicNroEti[AV30i-1] = "710";
         // The longer text goes into DicNomRod and a shorter form into DicNomCam. Each header
         // writes the pair together, so the two arrays stay aligned by field row.
         AV12DicNomRod[AV30i-1] = "Entidade secundária - entidade coletiva";
         AV11DicNomCam[AV30i-1] = "Ent.coletiva";
         // This value has a trailing space, unlike the plain R written for the five later fields.
         // It is stored exactly as written.
         AV10DicIndCam[AV30i-1] = "R ";
         // The display order of a field is set equal to its field number, so the new fields sort
         // after every field numbered before them.
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         /*
            INSERT RECORD ON TABLE DIS

         */
         AV31j = 1;
         // Subfield numbering restarts at 1 for every field. A subfield row is identified by its
         // field number together with this number, not by its array position.
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Links the subfield row to its field by the current field number, so this block must
         // stay after the increment of AV17DicNroSeq1 for its field.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         // In the example, the first subfield row now holds parent field number 41 and subfield
         // number 1.
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // Within 710, only subfields a, b, d and e are written with S. Every other 710 subfield
         // gets N.
         AV22DisIndAti[AV31j-1] = "S";
         // Codes are single characters: letters first, then the digits 3, 4, 5, 6 and 8. The order
         // values follow the same sequence.
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome corporativo ou nome da jurisdição";
         // NR and R are the only two values this file writes into DisIndSub.
         AV25DisIndSub[AV31j-1] = "NR";
         // Every subfield row in this file gets S in DisIndRec and N in DisIndRes. Those two
         // columns never vary across the 81 rows.
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         // AT is used only for subfield a of 710 and 711 and for subfield b of 710. FU marks
         // subfields e and 4 of 710 and subfield 4 of 711. Every other row gets NU.
         AV29DisTipEnti[AV31j-1] = "AT";
         // The order value is a literal, not derived from DisNroSeq1, although in every block the
         // two run 1..n together. Inserting a subfield in the middle of a block means renumbering
         // the literals of every later row in that block.
         AV34DisNroOrdem[AV31j-1] = 1;
         // Every subfield after the first advances both the row counter and the subfield number
         // before its values are written.
         AV31j = (short)(AV31j+1);
         // The subfield number is now 2 and the row counter is now 2. In 710 the two always match,
         // because the block starts at row 1.
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Row 2 is subfield b of field 41 in the example, with order 2.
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
         // Row 3 is subfield c. It is the first 710 subfield written with N and NU.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Row 4 is subfield d. It is back to S, but still NU.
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
         // Row 5 is subfield e, one of the two 710 subfields marked FU.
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
         AV22DisIndAti[AV31j-1] = "N";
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
         AV26DisNomSub[AV31j-1] = "Miscelânea";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         // Row 9 is subfield k. Subfields i and j do not appear, so the letter no longer matches
         // the row number.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Meio de apresentação para música";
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
         AV22DisIndAti[AV31j-1] = "N";
         // Row 12 is subfield n, marked R.
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Número de parte / seção da obra";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Informação de arranjo para música";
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
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte / seção da obra";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         // Row 19 is subfield x, the last letter code in 710. The digit codes follow.
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "ISSN-International Standard Serial Number";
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
         AV22DisIndAti[AV31j-1] = "N";
         // Row 20 is subfield 3, the first digit code. The order values keep rising after the
         // letters, so 3 gets 20.
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
         AV22DisIndAti[AV31j-1] = "N";
         // Row 21 is subfield 4. It repeats the text of subfield e and, like e, is marked FU.
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "Termo relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "FU";
         AV34DisNroOrdem[AV31j-1] = 21;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 22;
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
         AV34DisNroOrdem[AV31j-1] = 23;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         // Row 24 is subfield 8, the last subfield of 710.
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Order 24 matches subfield number 24, and the row sits at index 23. After this, both
         // counters stay where they are until the 711 header moves them.
         AV34DisNroOrdem[AV31j-1] = 24;
         // Next field, 711. The row counter and field number advance together, so 711 is field row
         // 2 and takes entry+2 (42 in the example). The 710 subfields occupy rows 1 to 24.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // The 711 header goes into index 1 of every field array and receives number 42 in the
         // example.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "S";
         AV14DicNroEti[AV30i-1] = "711";
         // The text keeps its trailing space and is stored as written.
         AV12DicNomRod[AV30i-1] = "Entrada secundária- nome de evento ";
         AV11DicNomCam[AV30i-1] = "Nome evento";
         // Written as a plain R, without the trailing space stored for 710.
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // The subfield counter is moved to a fresh row here rather than after the last 710
         // subfield, which was left on row 24. Every field block below relies on this. A block's
         // final subfield never advances j, and the next field's header does it, so 711 starts at
         // row 25. Moving or dropping this increment would make the first 711 subfield overwrite
         // the last 710 subfield.
         AV31j = (short)(AV31j+1);
         /*
            INSERT RECORD ON TABLE DIS

         */
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Row 25 is the first 711 subfield. It takes parent number 42 in the example, and the
         // subfield number starts again at 1.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome do evento ou jurisdição";
         AV25DisIndSub[AV31j-1] = "NR";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "AT";
         AV34DisNroOrdem[AV31j-1] = 1;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Subfield c is number 2 here but number 3 in 710. Numbers follow the position within the
         // block, not the letter.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // In 711, subfield e carries the text that 710 uses for b. It is written as NU with S,
         // not FU as 710's e is.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         // Row 29 is subfield f, the first 711 subfield written with N.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Meio físico";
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
         AV26DisNomSub[AV31j-1] = "Subcabeçalho";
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
         AV26DisNomSub[AV31j-1] = "Número de parte/ seção da obra";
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
         AV26DisNomSub[AV31j-1] = "Nome de parte/ seção da obra";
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
         // Row 36 is subfield q. Of these six fields, only 711 defines a q subfield.
         AV21DisCodSub[AV31j-1] = "q";
         AV26DisNomSub[AV31j-1] = "Nome do evento que segue nome jurisd. na entrada";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "t";
         AV26DisNomSub[AV31j-1] = "Título da obra ";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "ISSN-International Standard Serial Number";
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
         // 711 marks subfield 3 as R, while 710 and 730 mark it NR.
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         AV34DisNroOrdem[AV31j-1] = 17;
         AV31j = (short)(AV31j+1);
         AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "N";
         // In 711, subfield 4 is labelled with a different text than in 710 but is still marked
         // FU.
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "Código relacionador";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "FU";
         AV34DisNroOrdem[AV31j-1] = 18;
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
         AV34DisNroOrdem[AV31j-1] = 19;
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
         // Row 44 closes 711 with order 20. The row counter stays at 44 until the 720 header
         // advances it.
         AV34DisNroOrdem[AV31j-1] = 20;
         // Next field, 720. It is field row 3 with number entry+3 (43 in the example). Its 5
         // subfields fill rows 45 to 49.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // The 720 header takes index 2 of the field arrays and number 43 in the example.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "720";
         AV12DicNomRod[AV30i-1] = "Entrada secundária- Nome não controlado";
         AV11DicNomCam[AV30i-1] = "Nome não contr.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // The subfield counter has not advanced yet, so this writes to row 44, the last 711
         // subfield. That row already holds NU, so its value does not change.
         AV29DisTipEnti[AV31j-1] = "NU";
         // Only now does the counter reach 45, the first 720 row.
         AV31j = (short)(AV31j+1);
         /*
            INSERT RECORD ON TABLE DIS

         */
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Row 45 takes parent 43 in the example, with subfield number 1.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Nome";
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
         // In 720, subfield e is N and NU. 710's e is S and FU, so the same code carries different
         // flags per field.
         AV21DisCodSub[AV31j-1] = "e";
         AV26DisNomSub[AV31j-1] = "Termo relacionador";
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
         AV22DisIndAti[AV31j-1] = "N";
         // Subfield 4 is NU in 720, while 710 and 711 mark it FU.
         AV21DisCodSub[AV31j-1] = "4";
         AV26DisNomSub[AV31j-1] = "Código relacionador";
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
         AV21DisCodSub[AV31j-1] = "6";
         // The trailing space in this text is stored as written. The same text appears in 730, 740
         // and 752.
         AV26DisNomSub[AV31j-1] = "Ligação ";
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
         // Row 49 closes 720 with order 5.
         AV34DisNroOrdem[AV31j-1] = 5;
         // Next field, 730. It is field row 4 with number entry+4 (44 in the example). Its 19
         // subfields fill rows 50 to 68.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // The 730 header takes index 3 and number 44 in the example.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "730";
         AV12DicNomRod[AV30i-1] = "Entrada Secundária- Título Uniforme";
         AV11DicNomCam[AV30i-1] = "Título Uniforme";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Moves the counter from 49 to 50, so the first 730 subfield does not overwrite the last
         // 720 row.
         AV31j = (short)(AV31j+1);
         /*
            INSERT RECORD ON TABLE DIS

         */
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Row 50 takes parent 44 in the example.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         // From 730 on, every subfield is written with S. In 710 and 711 most subfields get N.
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Título uniforme";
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
         // Subfield d is number 2 and row 51, because 730 has no b or c.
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Meio Físico";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Row 57 is subfield m, marked R here but NR in 710.
         AV21DisCodSub[AV31j-1] = "m";
         AV26DisNomSub[AV31j-1] = "Meio de apresentação da música";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Row 59 is subfield o, marked NR here but R in 710.
         AV21DisCodSub[AV31j-1] = "o";
         AV26DisNomSub[AV31j-1] = "Informação de arranjo para a música";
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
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
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // Row 64 is subfield x, and the digit codes follow from row 65.
         AV21DisCodSub[AV31j-1] = "x";
         AV26DisNomSub[AV31j-1] = "ISSN-International Standard Serial Number";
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
         AV21DisCodSub[AV31j-1] = "3";
         AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação ";
         AV25DisIndSub[AV31j-1] = "NR";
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
         AV21DisCodSub[AV31j-1] = "8";
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Row 68 closes 730 with order 19.
         AV34DisNroOrdem[AV31j-1] = 19;
         // Next field, 740. It is field row 5 with number entry+5 (45 in the example). Its 7
         // subfields fill rows 69 to 75.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // The 740 header takes index 4 and number 45 in the example.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "740";
         AV12DicNomRod[AV30i-1] = "Entrada Secundária- Título relacionado";
         AV11DicNomCam[AV30i-1] = "Tít. relacionado";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Moves the counter from 68 to 69 for the first 740 subfield.
         AV31j = (short)(AV31j+1);
         /*
            INSERT RECORD ON TABLE DIS

         */
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Row 69 takes parent 45 in the example.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "Título relacionado";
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
         AV21DisCodSub[AV31j-1] = "h";
         AV26DisNomSub[AV31j-1] = "Meio físico";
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
         AV21DisCodSub[AV31j-1] = "n";
         AV26DisNomSub[AV31j-1] = "Número de parte";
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
         AV21DisCodSub[AV31j-1] = "p";
         AV26DisNomSub[AV31j-1] = "Nome de parte";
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
         // Subfield 5 is NR here, as it is in 710 and 730. The text is a shorter form of theirs.
         AV21DisCodSub[AV31j-1] = "5";
         AV26DisNomSub[AV31j-1] = "Instituição à qual se aplica";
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
         AV26DisNomSub[AV31j-1] = "Ligação ";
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
         // Row 75 closes 740 with order 7.
         AV34DisNroOrdem[AV31j-1] = 7;
         // Last field, 752. It is field row 6 with number entry+6 (46 in the example), which is
         // the value returned to the caller. Its 6 subfields fill rows 76 to 81.
         AV30i = (short)(AV30i+1);
         AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
         AV20DicTipMat[AV30i-1] = AV18DicTip;
         // The 752 header takes index 5 and number 46 in the example. After this header the field
         // counter stays at 6.
         AV13DicNro[AV30i-1] = AV17DicNroSeq1;
         AV9DicIndAti[AV30i-1] = "N";
         AV14DicNroEti[AV30i-1] = "752";
         AV12DicNomRod[AV30i-1] = "Entrada Secundária- Nome hierárquico";
         AV11DicNomCam[AV30i-1] = "Nome hierárq.";
         AV10DicIndCam[AV30i-1] = "R";
         AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
         // Moves the counter from 75 to 76 for the first 752 subfield.
         AV31j = (short)(AV31j+1);
         /*
            INSERT RECORD ON TABLE DIS

         */
         AV28DisNroSeq1 = 1;
         AV20DicTipMat[AV31j-1] = AV18DicTip;
         // Row 76 takes parent 46 in the example.
         AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
         AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
         AV22DisIndAti[AV31j-1] = "S";
         // 752 uses subfields a to d, then 6 and 8. None of its rows is marked AT or FU.
         AV21DisCodSub[AV31j-1] = "a";
         AV26DisNomSub[AV31j-1] = "País";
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
         AV26DisNomSub[AV31j-1] = "Estado, província, território";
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
         AV26DisNomSub[AV31j-1] = "País, região, ilha";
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
         AV26DisNomSub[AV31j-1] = "Cidade";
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
         AV21DisCodSub[AV31j-1] = "6";
         AV26DisNomSub[AV31j-1] = "Ligação ";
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
         AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
         AV25DisIndSub[AV31j-1] = "R";
         AV23DisIndRec[AV31j-1] = "S";
         AV24DisIndRes[AV31j-1] = "N";
         AV29DisTipEnti[AV31j-1] = "NU";
         // Row 81 is the last subfield row written. The counter stays at 81, the subfield count
         // passed on to pgsp177.
         AV34DisNroOrdem[AV31j-1] = 6;
         // At this point the field counter holds 6 and the subfield counter holds 81, the number
         // of filled rows in each array set. Only those leading rows were written. The remaining
         // slots keep the empty strings and zeros set in initialize.
         new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
         // Runs only after pgsp177 returns, so a failure in pgsp177 skips this cleanup.
         cleanup();
      }

      /// <summary>
      /// Runs as the last step of executePrivate, on whichever instance did the work: the caller's
      /// own object, or the queued one in executeSubmit.
      /// </summary>
      public override void cleanup( )
      {
         // Has no effect in practice, since CloseOpenCursors has no body.
         CloseOpenCursors();
         // Only a context created by the parameterless constructor is closed here. A shared
         // context stays with its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Runs whether or not the context was owned, so both constructors' instances reach it at
         // the end of every completed run.
         exitApplication();
      }

      /// <summary>
      /// The method body is empty. Nothing in this class opens a cursor.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// execute and executeSubmit both call this before executePrivate. executePrivate writes into
      /// the arrays without checking them, so they must be allocated first.
      /// </summary>
      public override void initialize( )
      {
         // Reset here, so the status text from an earlier run does not carry over before
         // executePrivate rebuilds it.
         Gx_msg = "";
         // Sized 2000 because subfield rows index it as well as field rows.
         AV20DicTipMat = new string [2000] ;
         // GX_I runs from 1, like the row counters, which is why each slot is addressed as GX_I-1.
         // All 2000 slots are filled, covering the 6 field rows and 81 subfield rows that share
         // this array.
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            // String slots start as empty strings, so unused rows passed on to pgsp177 hold empty
            // strings, not null.
            AV20DicTipMat[GX_I-1] = "";
         }
         // Field arrays hold 500 rows. The short arrays need no fill loop because their elements
         // start at 0.
         AV13DicNro = new short [500] ;
         // From here on, each string array gets its own fill loop of the same length as its
         // allocation.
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
         // Like DicNro, this is a short array. Slots past the sixth row stay 0.
         AV15DicNroOrd = new short [500] ;
         // Subfield arrays hold 2000 rows. Each is indexed by the same counter, so all of them
         // must keep the same length.
         AV16DicNroSeq = new short [2000] ;
         // Holds subfield numbers per row. After a full run it holds values up to 24, the 710
         // maximum.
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
         // Order values per subfield row. Unwritten slots stay 0, the same default as the other
         // short arrays.
         AV34DisNroOrdem = new short [2000] ;
         // Clears the error code on the context before the run, so a nonzero value after execute
         // comes from this run or from what it calls.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The running field number: it starts as the caller's value and ends as the last number
      /// assigned, which is entry+6 after a full run.
      /// </summary>
      private short AV17DicNroSeq1 ;
      /// <summary>
      /// Field row counter, 1-based. It is 6 after a full run and is passed to pgsp177 as the field
      /// row count.
      /// </summary>
      private short AV30i ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      /// <summary>
      /// Subfield row counter, 1-based. It runs through all six blocks without a reset and is 81
      /// after a full run.
      /// </summary>
      private short AV31j ;
      /// <summary>
      /// Position of the current subfield within its field. It is reset to 1 at each field, and its
      /// highest value is 24, reached in 710.
      /// </summary>
      private short AV28DisNroSeq1 ;
      /// <summary>
      /// For each subfield row, the number of its parent field, copied from AV17DicNroSeq1 when the
      /// row is written.
      /// </summary>
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
      /// <summary>
      /// Loop index used only by the fill loops in initialize.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// The material type copied from the caller. It is written into every DicTipMat slot that
      /// receives a field or subfield row.
      /// </summary>
      private string AV18DicTip ;
      /// <summary>
      /// Status text built from the incoming number at the start of executePrivate.
      /// </summary>
      private string Gx_msg ;
      /// <summary>
      /// The one array indexed by both counters, so it is sized for the larger subfield set.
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
      /// Holds the value that executeUdp passes by ref in place of a second parameter. It keeps the
      /// last assigned number between calls on the same object.
      /// </summary>
      private short aP1_DicNroSeq1 ;
   }

}
