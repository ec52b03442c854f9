/*
 * Writes a fixed layout of six groups and their items into the MAT008 and MAT009 tables through
 * two parameterized UPDATE statements. executePrivate first clears the item arrays with S111,
 * fills parallel in-memory arrays (at most 99 groups by 300 items), then walks the filled groups.
 * For each group it updates the group row and every item slot with a positive sequence number,
 * committing once per group. initialize must run before executePrivate because it allocates those
 * arrays and the data store provider; execute and executeSubmit both call it first. Only UPDATE is
 * issued, so rows that do not already exist are not created.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// All working state lives in instance fields, so one instance serves one run; executeSubmit
/// creates a separate instance for the background run instead of reusing this one.
/// </summary>
public class pmap019 : GXProcedure {
/// <summary>
/// Standalone entry: builds its own context and loads the data stores, and IsMain = true makes
/// cleanup close the connections at the end.
/// </summary>
public pmap019( ) {
   context = new GxContext( );
   DataStoreUtil.LoadDataStores( context);
   dsDefault = context.GetDataStore("Default");
   IsMain = true;
   context.SetDefaultTheme("MultiAcervo");
}

/// <summary>
/// Used when called from another program: it shares the caller's context, and IsMain = false leaves
/// closing the connections to the caller.
/// </summary>
public pmap019( IGxContext context )
{
   this.context = context;
   IsMain = false;
   dsDefault = context.GetDataStore("Default");
}

public void release( )
{
}

/// <summary>
/// Synchronous run; initialize has to come first because executePrivate indexes arrays that only
/// initialize allocates.
/// </summary>
public void execute( )
{
   initialize();
   executePrivate();
}

/// <summary>
/// Returns at once and runs the work on a thread-pool thread. The fresh instance comes from the
/// parameterless constructor, so it is IsMain and closes its own connections in cleanup. Its
/// context takes the submit configuration from the current context, and initialize runs on the
/// calling thread before the work is queued.
/// </summary>
public void executeSubmit( )
{
   pmap019 objpmap019;
   objpmap019 = new pmap019();
   objpmap019.context.SetSubmitInitialConfig(context);
   objpmap019.initialize();
   ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap019);
}

/// <summary>
/// The exception is written to the event log and not rethrown, since an exception left unhandled
/// on a pool thread would end the whole process.
/// </summary>
void executePrivateCatch( object stateInfo )
{
   try
   {
      ((pmap019)stateInfo).executePrivate();
   }
   catch ( Exception e )
   {
      GXUtil.SaveToEventLog( "Design", e);
   }
}

void executePrivate( )
{
   // Both counters start at zero; each group block below increments AV8iGrupo and resets
   // AV10iItem, so array slot AV8iGrupo-1 is always the group being filled.
   AV8iGrupo = 0;
   AV10iItem = 0;
   /* Execute user subroutine: S111 */
   S111 ();
   // When set, the run ends through cleanup so the commit and connection handling still take
   // place.
   if ( returnInSub )
   {
      cleanup();
      return;
   }
   /* Update group */
   AV8iGrupo = (short)(AV8iGrupo+1);
   AV10iItem = 0;
   // AV12FmgNroGrup stores the 1-based group number, which together with FmgTipMate forms the
   // WHERE condition of both UPDATE statements.
   AV11FmgTipMate[AV8iGrupo-1] = "PPT";
   AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
   AV13FmgTipCont[AV8iGrupo-1] = "1";
   AV14FmgValCons[AV8iGrupo-1] = " ";
   AV15FmgValPref[AV8iGrupo-1] = " ";
   AV16FmgValSufi[AV8iGrupo-1] = " ";
   AV17FmgValPont[AV8iGrupo-1] = ".";
   /* Update item */
   AV10iItem = (short)(AV10iItem+1);
   // Items go to [group-1][item-1] with their 1-based sequence number; a nonzero sequence is what
   // marks a slot as used for the write loop. Here the slot is [0][0] with sequence 1.
   AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
   AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "222";
   AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
   AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
   AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
   AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
   AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
   /* Update group */
   AV8iGrupo = (short)(AV8iGrupo+1);
   AV10iItem = 0;
   AV11FmgTipMate[AV8iGrupo-1] = "PPT";
   AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
   AV13FmgTipCont[AV8iGrupo-1] = "1";
   AV14FmgValCons[AV8iGrupo-1] = " ";
   AV15FmgValPref[AV8iGrupo-1] = " ";
   AV16FmgValSufi[AV8iGrupo-1] = " ";
   AV17FmgValPont[AV8iGrupo-1] = ".";
   /* Update item */
   AV10iItem = (short)(AV10iItem+1);
   AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
   // Group 2 carries three items with the same FmiNroEtiq value and subcodes "a", "b", "c"; the
   // third block lands at [1][2] with sequence 3.
   AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
   AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
   // Only this item sets FmiIndNegr to "S"; every other item uses "N".
   AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S";
   AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
   AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
   AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
   /* Update item */
   AV10iItem = (short)(AV10iItem+1);
   AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
   AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
   AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
   AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
   AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
   AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
   AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
   AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
   /* Update item */
   AV10iItem = (short)(AV10iItem+1);
   AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
   AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
   AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
   AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
   AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
   AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
   AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
   AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
   /* Update group */
   AV8iGrupo = (short)(AV8iGrupo+1);
   AV10iItem = 0;
   AV11FmgTipMate[AV8iGrupo-1] = "PPT";
   AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
   // Group 3 uses content type "3" and gets no items, so only its MAT008 row is updated and the
   // item loop finds no used slots for it.
   AV13FmgTipCont[AV8iGrupo-1] = "3";
   AV14FmgValCons[AV8iGrupo-1] = " ";
   AV15FmgValPref[AV8iGrupo-1] = " ";
   AV16FmgValSufi[AV8iGrupo-1] = " ";
   AV17FmgValPont[AV8iGrupo-1] = ".";
   /* Update group */
   AV8iGrupo = (short)(AV8iGrupo+1);
   AV10iItem = 0;
   AV11FmgTipMate[AV8iGrupo-1] = "PPT";
   AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
   AV13FmgTipCont[AV8iGrupo-1] = "1";
   AV14FmgValCons[AV8iGrupo-1] = " ";
   AV15FmgValPref[AV8iGrupo-1] = " ";
   AV16FmgValSufi[AV8iGrupo-1] = " ";
   AV17FmgValPont[AV8iGrupo-1] = ".";
   /* Update item */
   AV10iItem = (short)(AV10iItem+1);
   AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
   AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "500";
   AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
   AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
   AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
   AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
   AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
   /* Update group */
   AV8iGrupo = (short)(AV8iGrupo+1);
   AV10iItem = 0;
   AV11FmgTipMate[AV8iGrupo-1] = "PPT";
   AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
   // Group 5 has content type "2" and the constant " ISSN" (leading space kept, five characters)
   // with blank punctuation; it also has no items.
   AV13FmgTipCont[AV8iGrupo-1] = "2";
   AV14FmgValCons[AV8iGrupo-1] = " ISSN";
   AV15FmgValPref[AV8iGrupo-1] = " ";
   AV16FmgValSufi[AV8iGrupo-1] = " ";
   AV17FmgValPont[AV8iGrupo-1] = " ";
   /* Update group */
   AV8iGrupo = (short)(AV8iGrupo+1);
   AV10iItem = 0;
   AV11FmgTipMate[AV8iGrupo-1] = "PPT";
   AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
   AV13FmgTipCont[AV8iGrupo-1] = "1";
   AV14FmgValCons[AV8iGrupo-1] = " ";
   AV15FmgValPref[AV8iGrupo-1] = " ";
   AV16FmgValSufi[AV8iGrupo-1] = " ";
   AV17FmgValPont[AV8iGrupo-1] = ".";
   /* Update item */
   AV10iItem = (short)(AV10iItem+1);
   AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
   AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "022";
   AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
   AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
   AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
   AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
   AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
   AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
   // Write phase: AV8iGrupo is now 6, so groups 1 to 6 are written; AV26i indexes the group
   // arrays.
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
      /* Using cursor P00192 */
      pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
      pr_default.close(0);
      // Marks MAT008 as changed for the data store's smart cache after each group update.
      dsDefault.SmartCacheProvider.SetUpdated("MAT008") ;
      // Status 1 sets Gx_err and the GXM_noupdate message, but the loop keeps going; each later
      // statement overwrites Gx_err and Gx_emsg, so after the run they reflect only the last
      // statement executed.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // All 300 slots of the group are scanned; S111 zeroed every sequence number, so only slots
      // filled above pass the check. For group 2 that is slots 1 to 3; groups 3 and 5 issue no
      // item updates.
      AV10iItem = 1;
      while ( AV10iItem <= 300 )
      {
         if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
         {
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
            /* Using cursor P00193 */
            pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("MAT009") ;
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         AV10iItem = (short)(AV10iItem+1);
      }
      // Commits each group together with its items, so a failure in a later group does not undo
      // groups already written.
      context.CommitDataStores( "pmap019",pr_default);
      AV26i = (short)(AV26i+1);
   }
   cleanup();
}

/// <summary>
/// Resets every item slot of all 99 groups: sequence numbers to 0, which is what the write loop
/// tests, and all item string fields to a single space. Group-level arrays are not touched here;
/// only group slots filled in executePrivate are read later.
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
/// Commits the default data store again, then closes connections only for a standalone instance,
/// since a called instance shares its caller's context.
/// </summary>
public override void cleanup( )
{
   context.CommitDataStores( "pmap019",pr_default);
   CloseOpenCursors();
   if ( IsMain )
   {
      context.CloseConnections();
   }
   exitApplication();
}

/// <summary>
/// Empty: each cursor is closed right after its execute in executePrivate.
/// </summary>
protected void CloseOpenCursors( )
{
}

/// <summary>
/// Allocates every array at fixed sizes, 99 groups and 99 by 300 items, and fills string slots with
/// "" so no element is null; the short arrays start at zero from allocation. More than 99 groups or
/// 300 items in executePrivate would throw IndexOutOfRangeException.
/// </summary>
public override void initialize( )
{
   AV11FmgTipMate = new String [99] ;
   GX_I = 1;
   while ( GX_I <= 99 )
   {
      AV11FmgTipMate[GX_I-1] = "";
      GX_I = (int)(GX_I+1);
   }
   AV12FmgNroGrup = new short [99] ;
   AV13FmgTipCont = new String [99] ;
   GX_I = 1;
   while ( GX_I <= 99 )
   {
      AV13FmgTipCont[GX_I-1] = "";
      GX_I = (int)(GX_I+1);
   }
   AV14FmgValCons = new String [99] ;
   GX_I = 1;
   while ( GX_I <= 99 )
   {
      AV14FmgValCons[GX_I-1] = "";
      GX_I = (int)(GX_I+1);
   }
   AV15FmgValPref = new String [99] ;
   GX_I = 1;
   while ( GX_I <= 99 )
   {
      AV15FmgValPref[GX_I-1] = "";
      GX_I = (int)(GX_I+1);
   }
   AV16FmgValSufi = new String [99] ;
   GX_I = 1;
   while ( GX_I <= 99 )
   {
      AV16FmgValSufi[GX_I-1] = "";
      GX_I = (int)(GX_I+1);
   }
   AV17FmgValPont = new String [99] ;
   GX_I = 1;
   while ( GX_I <= 99 )
   {
      AV17FmgValPont[GX_I-1] = "";
      GX_I = (int)(GX_I+1);
   }
   // Jagged arrays: each of the 99 rows gets its own 300-element array before any [i][j] access.
   AV18FmiNroSequ = new short [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV18FmiNroSequ[GX_I] = new short [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
   AV19FmiNroEtiq = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV19FmiNroEtiq[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   AV20FmiCodSubc = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV20FmiCodSubc[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   AV21FmiIndNegr = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV21FmiIndNegr[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   AV22FmiValPref = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV22FmiValPref[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   AV23FmiValSufi = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV23FmiValSufi[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   AV24FmiValAntP = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV24FmiValAntP[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   AV25FmiValPosP = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV25FmiValPosP[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   AV27FmiTipTrat = new String [99][] ;
   GX_I = 0;
   while ( GX_I < 99 )
   {
      AV27FmiTipTrat[GX_I] = new String [300] ;
      GX_I = (int)(GX_I+1);
   }
   GX_I = 1;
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
   // The provider pairs this context with the cursor definitions in pmap019__default; the two
   // empty buffers correspond to the two cursors, which are updates and return no rows.
   pr_default = new DataStoreProvider(context, new pmap019__default(),
      new Object[][] {
          new Object[] {
         }
         , new Object[] {
         }
      }
   );
   context.Gx_err = 0;
}

/// <summary>
/// Count of groups filled; after the fill phase it is 6 and bounds the write loop.
/// </summary>
private short AV8iGrupo ;
private short AV10iItem ;
private short[] AV12FmgNroGrup ;
private short[][] AV18FmiNroSequ ;
/// <summary>
/// 1-based group index of the write loop.
/// </summary>
private short AV26i ;
/// <summary>
/// A-prefixed fields hold the parameter values of the statement about to run, copied from the
/// arrays just before each execute.
/// </summary>
private short A253FmgNroGrup ;
private short A254FmiNroSequ ;
private int GX_INS137 ;
private int GX_INS138 ;
private int GX_I ;
private int GX_J ;
private String[] AV11FmgTipMate ;
private String[] AV13FmgTipCont ;
private String[] AV14FmgValCons ;
private String[] AV15FmgValPref ;
private String[] AV16FmgValSufi ;
private String[] AV17FmgValPont ;
private String[][] AV19FmiNroEtiq ;
private String[][] AV20FmiCodSubc ;
private String[][] AV21FmiIndNegr ;
private String[][] AV22FmiValPref ;
private String[][] AV23FmiValSufi ;
private String[][] AV24FmiValAntP ;
private String[][] AV25FmiValPosP ;
private String[][] AV27FmiTipTrat ;
private String A252FmgTipMate ;
private String A624FmgTipCont ;
private String A625FmgValCons ;
private String A627FmgValPref ;
private String A628FmgValSufi ;
private String A626FmgValPont ;
private String Gx_emsg ;
private String A631FmiNroEtiq ;
private String A629FmiCodSubC ;
private String A630FmiIndNegr ;
private String A635FmiValPref ;
private String A636FmiValSufi ;
private String A633FmiValAnte ;
private String A634FmiValPost ;
private String A632FmiTipTrat ;
/// <summary>
/// Checked right after S111; ends the run early when true.
/// </summary>
private bool returnInSub ;
private IGxDataStore dsDefault ;
private IDataStoreProvider pr_default ;
}
/// <summary>
/// Supplies the two UPDATE statements used by pmap019: cursor index 0 is P00192 on MAT008 and index
/// 1 is P00193 on MAT009, and this order must match the indices passed to execute and close.
/// </summary>
public class pmap019__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Builds one UpdateCursor per definition, in def order.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      ,new UpdateCursor(def[1])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once and shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Built lazily on first use; the null check keeps later calls from rebuilding it.
      if ( def == null )
      {
         Object[] prmP00192;
         prmP00192 = new Object[] {
         new ParDef("@FmgTipMate",GXType.VarChar,3,40){Nullable=true} ,
         new ParDef("@FmgNroGrup",GXType.Int16,2,0){Nullable=true} ,
         new ParDef("@FmgTipCont",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmgValCons",GXType.VarChar,20,40){Nullable=true} ,
         new ParDef("@FmgValPref",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmgValSufi",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmgValPont",GXType.VarChar,1,40){Nullable=true}
         } ;
         Object[] prmP00193;
         prmP00193 = new Object[] {
         new ParDef("@FmgTipMate",GXType.VarChar,3,40){Nullable=true} ,
         new ParDef("@FmgNroGrup",GXType.Int16,2,0){Nullable=true} ,
         new ParDef("@FmiNroSequ",GXType.Int16,2,0){Nullable=true} ,
         new ParDef("@FmiNroEtiq",GXType.VarChar,3,40){Nullable=true} ,
         new ParDef("@FmiCodSubC",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmiIndNegr",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmiValAnte",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmiValPref",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmiValSufi",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmiValPost",GXType.VarChar,1,40){Nullable=true} ,
         new ParDef("@FmiTipTrat",GXType.VarChar,1,40){Nullable=true}
         } ;
         // Both statements set only columns outside their WHERE condition, so they change matching
         // existing rows and never insert.
         def= new CursorDef[] {
             new CursorDef("P00192", "UPDATE MAT008  SET FmgTipCont=@FmgTipCont, FmgValCons=@FmgValCons, FmgValPref=@FmgValPref, FmgValSufi=@FmgValSufi, FmgValPont=@FmgValPont  WHERE FmgTipMate = @FmgTipMate and FmgNroGrup = @FmgNroGrup", GxErrorMask.GX_NOMASK,prmP00192)
            ,new CursorDef("P00193", "UPDATE MAT009  SET FmiNroEtiq=@FmiNroEtiq, FmiCodSubC=@FmiCodSubC, FmiIndNegr=@FmiIndNegr, FmiValAnte=@FmiValAnte, FmiValPref=@FmiValPref, FmiValSufi=@FmiValSufi, FmiValPost=@FmiValPost, FmiTipTrat=@FmiTipTrat  WHERE FmgTipMate = @FmgTipMate and FmgNroGrup = @FmgNroGrup and FmiNroSequ = @FmiNroSequ", GxErrorMask.GX_NOMASK,prmP00193)
         };
      }
   }

   /// <summary>
   /// Empty because neither cursor returns rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

}

}
