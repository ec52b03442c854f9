/*
 * Builds a fixed set of format groups and their items in memory, then writes them to the default
 * data store. initialize allocates parallel arrays for up to 99 groups and 99 by 300 item slots,
 * and must run before executePrivate, which execute and executeSubmit both ensure. executePrivate
 * calls S111 to clear the item slots, fills five groups holding eleven, two, one, one and one
 * items, then walks the groups in order. For each group it runs provider statement 0 with the
 * group values, runs statement 1 for every item slot with a non-zero sequence, and commits.
 * cleanup commits again and, only for a top-level instance, closes connections.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
 /// <summary>
 /// Procedure whose state lives in fields: the AV arrays hold the rows being built, and the A
 /// fields hold one row's values while they are passed to the data store.
 /// </summary>
 public class pmap094 : GXProcedure
 {
   /// <summary>
   /// One-based number of the group being filled; after the fill steps it holds the group count,
   /// five, which bounds the write loop.
   /// </summary>
   private short AV8iGrupo ;
   /// <summary>
   /// One-based position of the item being filled inside the current group, reset to 0 whenever a
   /// new group starts.
   /// </summary>
   private short AV10iItem ;
   /// <summary>
   /// Group numbers indexed by group minus one; each entry is set to its own one-based position, so
   /// slot 0 holds 1.
   /// </summary>
   private short[] AV12FmgNroGrup ;
   /// <summary>
   /// Item sequence numbers as [group-1][item-1], 99 by 300; a value of 0 marks an empty slot that
   /// the write loop skips.
   /// </summary>
   private short[][] AV18FmiNroSequ ;
   /// <summary>
   /// One-based group index for the write loop in executePrivate.
   /// </summary>
   private short AV26i ;
   /// <summary>
   /// Group number passed to both statements, so each item row carries the number of the group it
   /// was written with.
   /// </summary>
   private short A253FmgNroGrup ;
   private short A254FmiNroSequ ;
   /// <summary>
   /// Loop counters shared by initialize and S111; they are fields, so neither method is safe to
   /// run on the same instance from two threads at once.
   /// </summary>
   private int GX_INS137 ;
   private int GX_INS138 ;
   private int GX_I ;
   private int GX_J ;
   /// <summary>
   /// Group-level text values, one entry per group, filled in parallel with AV12FmgNroGrup at the
   /// same index.
   /// </summary>
   private string[] AV11FmgTipMate ;
   private string[] AV13FmgTipCont ;
   private string[] AV14FmgValCons ;
   private string[] AV15FmgValPref ;
   private string[] AV16FmgValSufi ;
   private string[] AV17FmgValPont ;
   /// <summary>
   /// Item-level text values, each indexed [group-1][item-1] in step with AV18FmiNroSequ; an item
   /// row is the entries at the same two indexes across all of these arrays.
   /// </summary>
   private string[][] AV19FmiNroEtiq ;
   private string[][] AV20FmiCodSubc ;
   private string[][] AV21FmiIndNegr ;
   private string[][] AV22FmiValPref ;
   private string[][] AV23FmiValSufi ;
   private string[][] AV24FmiValAntP ;
   private string[][] AV25FmiValPosP ;
   private string[][] AV27FmiTipTrat ;
   /// <summary>
   /// Single-row copies of the array values, loaded just before each provider call and passed as
   /// its parameters.
   /// </summary>
   private string A252FmgTipMate ;
   private string A624FmgTipCont ;
   private string A625FmgValCons ;
   private string A627FmgValPref ;
   private string A628FmgValSufi ;
   private string A626FmgValPont ;
   /// <summary>
   /// Message text set after each write: the GXM_noupdate message when the status is 1, otherwise
   /// empty.
   /// </summary>
   private string Gx_emsg ;
   private string A631FmiNroEtiq ;
   private string A629FmiCodSubC ;
   private string A630FmiIndNegr ;
   private string A635FmiValPref ;
   private string A636FmiValSufi ;
   private string A633FmiValAnte ;
   private string A634FmiValPost ;
   private string A632FmiTipTrat ;
   /// <summary>
   /// Checked right after S111; when set, executePrivate skips the fill and write steps and goes
   /// straight to cleanup.
   /// </summary>
   private bool returnInSub ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Top-level constructor: builds its own context, loads the data stores and sets IsMain, so
   /// cleanup closes the connections afterwards.
   /// </summary>
   public pmap094( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Constructor for a call from another program: reuses the caller's context and leaves IsMain
   /// false, so cleanup leaves the shared connections open.
   /// </summary>
   public pmap094( IGxContext context )
   {
      this.context = context;
      IsMain = false ;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point; initialize must come first because executePrivate indexes arrays
   /// that only initialize allocates.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the procedure on a thread-pool thread using a fresh instance that copies this context's
   /// submit settings, so the caller returns at once and no state is shared with this instance.
   /// </summary>
   public void executeSubmit( )
   {
      pmap094 objpmap094;
      objpmap094 = new pmap094();
      objpmap094.context.SetSubmitInitialConfig(context);
      objpmap094.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap094);
   }

   /// <summary>
   /// Pool-thread body for executeSubmit: the state object is the new instance queued there.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pmap094)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception
         // left unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   private void executePrivate( )
   {
      // Both counters start at 0 and are incremented before each use, so the first group and first
      // item land at index 0.
      AV8iGrupo = 0;
      AV10iItem = 0;
      // Clears every item slot, so only slots filled below get a non-zero sequence and reach the
      // write loop.
      S111 ();
      if ( returnInSub )
      {
         cleanup();
         return  ;
      }
      // Group 1: the counter becomes 1, so its values go to index 0 and its group number is 1.
      AV8iGrupo = (short)(AV8iGrupo+1);
      AV10iItem = 0;
      AV11FmgTipMate[AV8iGrupo-1] = "TAC";
      AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
      AV13FmgTipCont[AV8iGrupo-1] = "1";
      AV14FmgValCons[AV8iGrupo-1] = " ";
      AV15FmgValPref[AV8iGrupo-1] = " ";
      AV16FmgValSufi[AV8iGrupo-1] = " ";
      AV17FmgValPont[AV8iGrupo-1] = ".";
      // Each item raises the counter first, then stores it as the sequence, so sequences in a
      // group run 1, 2, 3 and so on with no gaps.
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "4";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      // Group 2 at index 1 with two items, sequences 1 and 2; AV10iItem restarts at 0 so its items
      // begin again at slot 0.
      AV8iGrupo = (short)(AV8iGrupo+1);
      AV10iItem = 0;
      AV11FmgTipMate[AV8iGrupo-1] = "TAC";
      AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
      AV13FmgTipCont[AV8iGrupo-1] = "1";
      AV14FmgValCons[AV8iGrupo-1] = " ";
      AV15FmgValPref[AV8iGrupo-1] = " ";
      AV16FmgValSufi[AV8iGrupo-1] = " ";
      AV17FmgValPont[AV8iGrupo-1] = ".";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      // Group 3 at index 2 with one item.
      AV8iGrupo = (short)(AV8iGrupo+1);
      AV10iItem = 0;
      AV11FmgTipMate[AV8iGrupo-1] = "TAC";
      AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
      AV13FmgTipCont[AV8iGrupo-1] = "1";
      AV14FmgValCons[AV8iGrupo-1] = " ";
      AV15FmgValPref[AV8iGrupo-1] = " ";
      AV16FmgValSufi[AV8iGrupo-1] = " ";
      AV17FmgValPont[AV8iGrupo-1] = ".";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      // Group 4 at index 3 with one item.
      AV8iGrupo = (short)(AV8iGrupo+1);
      AV10iItem = 0;
      AV11FmgTipMate[AV8iGrupo-1] = "TAC";
      AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
      AV13FmgTipCont[AV8iGrupo-1] = "1";
      AV14FmgValCons[AV8iGrupo-1] = " ";
      AV15FmgValPref[AV8iGrupo-1] = " ";
      AV16FmgValSufi[AV8iGrupo-1] = " ";
      AV17FmgValPont[AV8iGrupo-1] = ".";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      // Group 5 at index 4 with one item; after this AV8iGrupo is 5, so the write loop below
      // visits groups 1 to 5.
      AV8iGrupo = (short)(AV8iGrupo+1);
      AV10iItem = 0;
      AV11FmgTipMate[AV8iGrupo-1] = "TAC";
      AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
      AV13FmgTipCont[AV8iGrupo-1] = "1";
      AV14FmgValCons[AV8iGrupo-1] = " ";
      AV15FmgValPref[AV8iGrupo-1] = " ";
      AV16FmgValSufi[AV8iGrupo-1] = " ";
      AV17FmgValPont[AV8iGrupo-1] = ".";
      AV10iItem = (short)(AV10iItem+1);
      AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
      AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "502";
      AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
      AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
      AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
      AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
      AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
      AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
      // Writes every filled group in order; e.g. with AV8iGrupo at 5, AV26i takes 1 to 5 and reads
      // array index 0 to 4.
      AV26i = 1;
      while ( AV26i <= AV8iGrupo )
      {
         A252FmgTipMate = AV11FmgTipMate[AV26i-1];
         A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
         A624FmgTipCont = AV13FmgTipCont[AV26i-1];
         A625FmgValCons = AV14FmgValCons[AV26i-1];
         A627FmgValPref = AV15FmgValPref[AV26i-1];
         A628FmgValSufi = AV16FmgValSufi[AV26i-1];
         A626FmgValPont = AV17FmgValPont[AV26i-1];
         // Statement 0 of the provider built in initialize, fed the seven group values; the
         // parameter order has to match that statement, so reordering this array changes which
         // value goes where.
         pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
         pr_default.close(0);
         // Flags "MAT008" as updated in the data store's smart cache after the group write.
         dsDefault.SmartCacheProvider.SetUpdated("MAT008") ;
         // A status of 1 sets Gx_err and the GXM_noupdate message; the loop goes on either way, so
         // after the run only the last write's outcome is left in Gx_err and Gx_emsg.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Scans all 300 slots of the group, not only the filled ones, because filled slots are
         // found only by their non-zero sequence; e.g. group 2 writes slots 1 and 2 and skips 298.
         AV10iItem = 1;
         while ( AV10iItem <= 300 )
         {
            if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
            {
               // The group type and number are reloaded from the group arrays, so every item row
               // carries the keys of its own group.
               A252FmgTipMate = AV11FmgTipMate[AV26i-1];
               A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
               A254FmiNroSequ = AV18FmiNroSequ[AV26i-1][AV10iItem-1];
               A631FmiNroEtiq = AV19FmiNroEtiq[AV26i-1][AV10iItem-1];
               A629FmiCodSubC = AV20FmiCodSubc[AV26i-1][AV10iItem-1];
               A630FmiIndNegr = AV21FmiIndNegr[AV26i-1][AV10iItem-1];
               A635FmiValPref = AV22FmiValPref[AV26i-1][AV10iItem-1];
               A636FmiValSufi = AV23FmiValSufi[AV26i-1][AV10iItem-1];
               A633FmiValAnte = AV24FmiValAntP[AV26i-1][AV10iItem-1];
               A634FmiValPost = AV25FmiValPosP[AV26i-1][AV10iItem-1];
               A632FmiTipTrat = AV27FmiTipTrat[AV26i-1][AV10iItem-1];
               // Statement 1 takes eleven values in the order the statement expects, which differs
               // from the assignment order above (the Ante value comes before the prefix); keep
               // this order if parameters are added.
               pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
               pr_default.close(1);
               // Flags "MAT009" as updated in the smart cache after each item write.
               dsDefault.SmartCacheProvider.SetUpdated("MAT009") ;
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV10iItem = (short)(AV10iItem+1);
         }
         // Commits after each group, so a group and its items are committed together before the
         // next group starts; an exception in a later group leaves earlier groups committed.
         context.CommitDataStores( "pmap094", pr_default);
         AV26i = (short)(AV26i+1);
      }
      // cleanup commits once more, then ends the run.
      cleanup();
   }

   /// <summary>
   /// Resets the nine item arrays across all 99 by 300 slots, 29,700 cells each: sequences to 0,
   /// text entries to a single space, so no slot from an earlier fill looks filled.
   /// </summary>
   protected void S111( )
   {
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV18FmiNroSequ[GX_I-1][GX_J-1] = 0;
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV19FmiNroEtiq[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV20FmiCodSubc[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV21FmiIndNegr[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV22FmiValPref[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV23FmiValSufi[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV24FmiValAntP[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV25FmiValPosP[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV27FmiTipTrat[GX_I-1][GX_J-1] = " ";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
   }

   /// <summary>
   /// Ends the run: commits pending work, then closes connections only when this instance created
   /// its own context.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "pmap094", pr_default);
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

   /// <summary>
   /// Allocates every array with fixed sizes, 99 groups and 300 items per group, and sets text
   /// entries to empty strings; any fill past these sizes would throw an index exception.
   /// </summary>
   public override void initialize( )
   {
      AV11FmgTipMate = new string[99] ;
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         AV11FmgTipMate[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV12FmgNroGrup = new short[99] ;
      AV13FmgTipCont = new string[99] ;
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         AV13FmgTipCont[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV14FmgValCons = new string[99] ;
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         AV14FmgValCons[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV15FmgValPref = new string[99] ;
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         AV15FmgValPref[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV16FmgValSufi = new string[99] ;
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         AV16FmgValSufi[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV17FmgValPont = new string[99] ;
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         AV17FmgValPont[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      // Sequence rows are new short arrays, which start at 0 without a loop, so every slot counts
      // as empty until S111 or a fill step writes it.
      AV18FmiNroSequ = new short [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV18FmiNroSequ[GX_I] = new short [300] ;
      }
      GX_I = 1;
      AV19FmiNroEtiq = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV19FmiNroEtiq[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV19FmiNroEtiq[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      AV20FmiCodSubc = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV20FmiCodSubc[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV20FmiCodSubc[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      AV21FmiIndNegr = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV21FmiIndNegr[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV21FmiIndNegr[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      AV22FmiValPref = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV22FmiValPref[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV22FmiValPref[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      AV23FmiValSufi = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV23FmiValSufi[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV23FmiValSufi[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      AV24FmiValAntP = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV24FmiValAntP[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV24FmiValAntP[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      AV25FmiValPosP = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV25FmiValPosP[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV25FmiValPosP[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      AV27FmiTipTrat = new string [99][] ;
      for ( GX_I = 0; GX_I < 99; GX_I++)
      {
         AV27FmiTipTrat[GX_I] = new string [300] ;
      }
      GX_I = 1;
      while ( GX_I <= 99 )
      {
         GX_J = 1;
         while ( GX_J <= 300 )
         {
            AV27FmiTipTrat[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      A252FmgTipMate = "";
      A624FmgTipCont = "";
      A625FmgValCons = "";
      A627FmgValPref = "";
      A628FmgValSufi = "";
      A626FmgValPont = "";
      Gx_emsg = "";
      A631FmiNroEtiq = "";
      A629FmiCodSubC = "";
      A630FmiIndNegr = "";
      A635FmiValPref = "";
      A636FmiValSufi = "";
      A633FmiValAnte = "";
      A634FmiValPost = "";
      A632FmiTipTrat = "";
      // Builds the data store provider from pmap094__default with two empty buffers, matching
      // statement indexes 0 and 1 used in executePrivate.
      pr_default = new DataStoreProvider(context, new pmap094__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Clears the error flag so a run starts with no error carried over from before.
      context.Gx_err = 0;
   }

 }

}
