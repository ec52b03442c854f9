/*
 * Reads or stores a unit's penalty closing date in the first table row matching the unit code.
 * execute copies its arguments into fields, initialize builds the cursor provider, and
 * executePrivate fetches the row, then either overwrites the stored date with the caller's date
 * ("GRAVAR") or copies the stored date out ("RETORNA"), writes the row back and commits through
 * cleanup. executeSubmit queues the same work on a thread-pool copy.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pmip077 : GXProcedure
{
	private short A16UndCod;
	private string AV10Funcao ;
	private string scmdbuf ;
	private DateTime AV9UndDatFechamentoPenalidades ;
	private DateTime A985UndDatFech ;
	private IGxDataStore dsDefault ;
	private DateTime aP2_UndDatFechamentoPenalidades ;

	public pmip077( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context) ;
		dsDefault = context.GetDataStore("Default");

		// An instance that builds its own context is main, so cleanup closes that context's
		// connections.
		IsMain = true;
		context.SetDefaultTheme("MultiAcervo");
	}

	public pmip077( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	public void execute( short aP0_UndCod ,
			     string aP1_Funcao ,
			     ref DateTime aP2_UndDatFechamentoPenalidades )
	{
		this.A16UndCod = aP0_UndCod;
		this.AV10Funcao = aP1_Funcao;
		this.AV9UndDatFechamentoPenalidades = aP2_UndDatFechamentoPenalidades;
		initialize();
		executePrivate();
		aP2_UndDatFechamentoPenalidades = this.AV9UndDatFechamentoPenalidades;
	}

	public DateTime executeUdp( short aP0_UndCod ,
				    string aP1_Funcao )
	{
		execute(aP0_UndCod, aP1_Funcao, ref aP2_UndDatFechamentoPenalidades);
		return AV9UndDatFechamentoPenalidades ;
	}

	public void executeSubmit( short aP0_UndCod ,
				   string aP1_Funcao ,
				   ref DateTime aP2_UndDatFechamentoPenalidades )
	{
		pmip077 objpmip077;
		objpmip077 = new pmip077();
		objpmip077.A16UndCod = aP0_UndCod;
		objpmip077.AV10Funcao = aP1_Funcao;
		objpmip077.AV9UndDatFechamentoPenalidades = aP2_UndDatFechamentoPenalidades;
		objpmip077.context.SetSubmitInitialConfig(context);
		objpmip077.initialize();
		// The copy runs executePrivate on a pool thread, and any exception there goes to the event
		// log instead of reaching the caller.
		System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)objpmip077);
		aP2_UndDatFechamentoPenalidades = this.AV9UndDatFechamentoPenalidades;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pmip077)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
		}
	}

	void executePrivate( )
	{
		/* Using cursor P00X52 */
		pr_default.execute(0, new Object[] {A16UndCod});
		// Status 101 means no row was found, so an unknown unit code skips the body and leaves the
		// date as passed in.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A985UndDatFech = P00X52_A985UndDatFech[0];
			// Any other function value changes neither date, but the row is still rewritten with
			// its own stored date.
			if ( StringUtil.StrCmp(AV10Funcao, "GRAVAR") == 0 )
			{
				A985UndDatFech = AV9UndDatFechamentoPenalidades;
			}
			else if ( StringUtil.StrCmp(AV10Funcao, "RETORNA") == 0 )
			{
				AV9UndDatFechamentoPenalidades = A985UndDatFech;
			}
			/* Using cursor P00X53 */
			pr_default.execute(1, new Object[] {A985UndDatFech, A16UndCod});
			pr_default.close(1);
			// Flags table T0048 as changed in the smart cache provider after the update.
			dsDefault.SmartCacheProvider.SetUpdated("T0048") ;
			/* Exiting from a For First loop. */
			break;
		}
		pr_default.close(0);
		cleanup();
	}

	public override void cleanup( )
	{
		// Commits before connections close; a context passed in by a caller keeps its connections
		// open.
		context.CommitDataStores("pmip077", pr_default);
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors()
	{
	}

	public override void initialize( )
	{
		scmdbuf = "";
		P00X52_A16UndCod = new short[1] ;
		// One-element buffers that cursor 0 fills on each fetch; the loop reads index 0.
		P00X52_A985UndDatFech = new DateTime[] {DateTime.MinValue} ;
		A985UndDatFech = DateTime.MinValue;
		pr_default = new DataStoreProvider(context, new pmip077__default(),
		    new Object[][] {
		        new Object[] {
		        P00X52_A16UndCod, P00X52_A985UndDatFech
		        }
		        ,new Object[] {
		        }
		    }
		);
		context.Gx_err = 0;
	}

	private IDataStoreProvider pr_default ;
	private short[] P00X52_A16UndCod ;
	private DateTime[] P00X52_A985UndDatFech ;
}
}
