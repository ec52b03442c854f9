/*
 * Builds a fixed set of five parent rows and twenty-eight child rows for the type passed in, then
 * hands all of them to pgsp177 in one call. Parent rows live in arrays indexed through AV30i.
 * Child rows live in the Dis arrays indexed through AV31j and point back to their parent through
 * AV16DicNroSeq. The caller's AV17DicNroSeq1 is the last number already used: each parent takes
 * the next number, and the final one is returned. execute and executeUdp run synchronously, while
 * executeSubmit runs a fresh instance on a thread-pool thread. initialize must run before
 * executePrivate, because it allocates the arrays that every write indexes into.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// All run state lives in instance fields, and initialize allocates them again on each execute
	/// call, so rows never carry over from a previous run.
	/// </summary>
	public class pgsp155 : GXProcedure
	{
		/// <summary>
		/// On entry this holds the last number already used. executePrivate increments it before
		/// each parent, so after a run it holds the last number assigned, which is the entry value
		/// plus 5.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Count of parent rows written so far, which is also the 1-based index of the current
		/// parent; its data goes in slot AV30i-1.
		/// </summary>
		private short AV30i ;
		/// <summary>
		/// Count of child rows written so far, kept across all parents and never restarted per
		/// parent; the current child's data goes in slot AV31j-1.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Parent number for each parent slot; child rows refer back to it through AV16DicNroSeq.
		/// </summary>
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Position of the current child within its parent, restarted at 1 for each parent.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// For each child slot, the number of the parent it belongs to; this is the only link
		/// between the two row sets.
		/// </summary>
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		/// <summary>
		/// Receives the same value as AV27DisNroSeq in every child row written here.
		/// </summary>
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop counter used only by initialize.
		/// </summary>
		private int GX_I ;
		private string AV18DicTip ;
		private string Gx_msg ;
		/// <summary>
		/// Indexed through both AV30i and AV31j, which is why it is sized 2000 like the child
		/// arrays.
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
		private string aP0_DicTip;
		/// <summary>
		/// Supplies the second argument for executeUdp and keeps that call's result on the instance
		/// between calls.
		/// </summary>
		private short aP1_DicNroSeq1;

		/// <summary>
		/// Standalone use: creates and owns a new context, loads its data stores and sets the
		/// default theme; IsMain = true lets cleanup close this context's connections.
		/// </summary>
		public pgsp155( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: runs on the caller's context; IsMain = false keeps cleanup from closing
		/// connections the caller still needs.
		/// </summary>
		public pgsp155( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, allocates fresh arrays, builds and hands off the rows,
		/// then copies the fields back. With 100 on entry, aP1_DicNroSeq1 returns 105, and
		/// aP0_DicTip returns unchanged because executePrivate never reassigns AV18DicTip.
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
		/// Passes the instance field aP1_DicNroSeq1 as the starting number, so a new instance
		/// starts from zero: its parents are numbered 1 to 5 and it returns 5. execute writes the
		/// result back into that field, so a second call on the same instance continues from 5.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Copies the arguments into a new instance with its own context built from this one's
		/// submit settings. It initializes that instance here so the arrays exist before the pool
		/// thread starts, then queues it. The ref arguments are set from this instance's fields,
		/// not the queued one's, so they do not carry the background run's numbering.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
		{
			pgsp155 objpgsp155;
			objpgsp155 = new pgsp155();
			objpgsp155.AV18DicTip = aP0_DicTip;
			objpgsp155.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp155.context.SetSubmitInitialConfig(context);
			objpgsp155.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp155);
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Runs on the pool thread; stateInfo is the instance that executeSubmit queued, not the
		/// instance that owns this method.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp155)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Writes the rows block by block. For each parent, it increments AV30i and AV17DicNroSeq1
		/// and fills parent slot AV30i-1. For each child, it increments AV31j and AV28DisNroSeq1
		/// and fills child slot AV31j-1, tagged with the parent's current number. Parents 003, 005,
		/// 006, 024 and 046 get 1, 1, 1, 10 and 15 children, so AV30i ends at 5 and AV31j at 28. A
		/// new block must keep this increment-then-write order, or it overwrites the previous slot
		/// or indexes -1.
		/// </summary>
		private void executePrivate( )
		{
			// Shows the starting number before any increment, formatted with width 3 and no
			// decimals, so an entry value of 100 shows as 100.
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			context.StatusMessage( Gx_msg);
			// Both counters start at zero because every block increments before it writes, which
			// makes slot 0 hold the first row.
			AV30i = 0;
			AV31j = 0;
			AV30i = (short)(AV30i+1);
			// The cast wraps in C#'s default unchecked context, so an entry of 32767 gives this
			// first parent the number -32768.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// Parent and child rows both write the first slots of AV20DicTipMat. Every write
			// stores the same AV18DicTip, so slots 0 to 27 all end up holding it.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "003";
			AV12DicNomRod[AV30i-1] = "Identificador do número de controle";
			AV11DicNomCam[AV30i-1] = "Identificador";
			AV10DicIndCam[AV30i-1] = "NR";
			// Receives the same number as AV13DicNro in every parent row here; for example, 101
			// for this first parent when the entry was 100.
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			// The first child of each parent sets AV28DisNroSeq1 to 1 rather than incrementing it;
			// only the later children of the same parent increment it.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// This must be read after the parent's increment above, so that the child carries its
			// own parent's number (101 here for an entry of 100) rather than the previous
			// parent's.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			// Parents with a single child (003, 005 and 006) store a one-space code here instead
			// of a letter or digit.
			AV21DisCodSub[AV31j-1] = " ";
			AV26DisNomSub[AV31j-1] = "Identificador do número de controle";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// The literal 1 equals AV28DisNroSeq1 at this point. The later blocks use the
			// variable, so AV34DisNroOrdem matches AV27DisNroSeq in every child row.
			AV34DisNroOrdem[AV31j-1] = 1;
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "005";
			AV12DicNomRod[AV30i-1] = "Data/hora última intervenção";
			AV11DicNomCam[AV30i-1] = "Última interv.";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = " ";
			AV26DisNomSub[AV31j-1] = "Data/hora última intervenção";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "006";
			AV12DicNomRod[AV30i-1] = "Material adicional - Informações gerais";
			AV11DicNomCam[AV30i-1] = "Inf. gerais";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = " ";
			AV26DisNomSub[AV31j-1] = "Material adic./Informações gerais";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "024";
			AV12DicNomRod[AV30i-1] = "Outra identificação padrão";
			AV11DicNomCam[AV30i-1] = "Outra identificação";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// Parent 024 has ten children with codes a, c, d, q, z, 0, 1, 2, 6 and 8, numbered 1
			// to 10 and stored in child slots 3 to 12. With an entry of 100, each of them carries
			// 104 in AV16DicNroSeq.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Número ou código padrão";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			// From the second child on, AV31j and AV28DisNroSeq1 advance together. Within a
			// parent, AV27DisNroSeq runs 1, 2, 3 and so on, while AV31j keeps counting from where
			// the previous parent stopped.
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Termos de disponibilidade";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Códigos adicionais seguindo o nro ou código padrão";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "q";
			AV26DisNomSub[AV31j-1] = "Informação de qualificação";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Número ou código padrão cancelado / inválido";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "0";
			AV26DisNomSub[AV31j-1] = "Nro controle de registro autoridade ou nro padrão";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "1";
			AV26DisNomSub[AV31j-1] = "URI de objeto do mundo real";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "2";
			AV26DisNomSub[AV31j-1] = "Fonte";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Link de campo e número de sequência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			// Parent 046 starts right after 024's last child, so it goes in parent slot 4 and,
			// with an entry of 100, gets number 105, the value returned to the caller.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "046";
			AV12DicNomRod[AV30i-1] = "Datas codificadas especiais";
			AV11DicNomCam[AV30i-1] = "Datas codificadas";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// Parent 046 has fifteen children, numbered 1 to 15 and stored in child slots 13 to
			// 27. Codes q, 2, 6 and 8 also appear under 024, but each of these rows still has a
			// different parent number and position, so no two children share both.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Data de nascimento";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Data de morte";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Data inicial ou única de criação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Data final de criação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "o";
			AV26DisNomSub[AV31j-1] = "Data única ou data inicial para conteúdo agregado";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "p";
			AV26DisNomSub[AV31j-1] = "Data de término para conteúdo agregado";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "q";
			AV26DisNomSub[AV31j-1] = "Data de estabelecimento";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "r";
			AV26DisNomSub[AV31j-1] = "Data de rescisão";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "s";
			AV26DisNomSub[AV31j-1] = "Período inicial";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "t";
			AV26DisNomSub[AV31j-1] = "Período final";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Identificador Uniforme de Recursos";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Fonte de informação";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "2";
			AV26DisNomSub[AV31j-1] = "Fonte do esquema de data ";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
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
			AV23DisIndRec[AV31j-1] = "N";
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
			AV26DisNomSub[AV31j-1] = "Link de campo e número de sequência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			// Passes every array with AV30i = 5 and AV31j = 28 as fill counts, on this procedure's
			// context. Slots past those counts still hold the "" or 0 that initialize put there.
			// Because all arguments are ref, the fields afterwards hold whatever pgsp177 leaves in
			// them.
			new pgsp177(context ).execute(  ref AV20DicTipMat, ref AV13DicNro, ref AV9DicIndAti, ref AV11DicNomCam, ref AV12DicNomRod, ref AV14DicNroEti, ref AV10DicIndCam, ref AV15DicNroOrd, ref AV30i, ref AV16DicNroSeq, ref AV27DisNroSeq, ref AV22DisIndAti, ref AV26DisNomSub, ref AV21DisCodSub, ref AV25DisIndSub, ref AV23DisIndRec, ref AV24DisIndRes, ref AV29DisTipEnti, ref AV34DisNroOrdem, ref AV31j) ;
			// Every entry point reaches cleanup through executePrivate, including the pool-thread
			// run. If anything above throws, this line is not reached.
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context (IsMain), leaving a
		/// caller's shared context open, and then calls exitApplication.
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
		/// Nothing in this class opens a cursor, so there is nothing to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Fills every string array with "" so that unused slots read as empty text instead of
		/// null. The short arrays need no loop because new arrays already start at zero. AV18DicTip
		/// and AV17DicNroSeq1 are left alone, which is why execute can set them before calling
		/// this.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			// The array sizes limit how many rows a run can hold: 500 parent slots and 2000 child
			// slots. Adding blocks past either limit would throw IndexOutOfRangeException at the
			// first write beyond it.
			AV20DicTipMat = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV20DicTipMat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV13DicNro = new short[500];
			AV9DicIndAti = new string[500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV9DicIndAti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV14DicNroEti = new string[500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV14DicNroEti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV12DicNomRod = new string[500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV12DicNomRod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV11DicNomCam = new string[500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV11DicNomCam[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10DicIndCam = new string[500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV10DicIndCam[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV15DicNroOrd = new short[500];
			AV16DicNroSeq = new short[2000];
			AV27DisNroSeq = new short[2000];
			AV22DisIndAti = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV22DisIndAti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV21DisCodSub = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV21DisCodSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV26DisNomSub = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV26DisNomSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV25DisIndSub = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV25DisIndSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV23DisIndRec = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV23DisIndRec[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV24DisIndRes = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV24DisIndRes[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV29DisTipEnti = new string[2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV29DisTipEnti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Like the other short arrays, this one needs no fill loop. After allocation,
			// context.Gx_err is reset to zero so the run does not start with an error code left by
			// an earlier call on the same context.
			AV34DisNroOrdem = new short[2000];
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

	}
}
