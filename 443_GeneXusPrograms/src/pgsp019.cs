/*
 * Looks up one row of table T0150 by the code passed as the first parameter and returns its
 * CfgValC column through the second parameter, or an empty string when no row matches. The
 * procedure class drives a DataStoreProvider built from pgsp019__default, which defines the single
 * parameterized cursor, binds the code, and copies each fetched row into one-element buffer arrays
 * that initialize registers with the provider. execute runs the lookup synchronously.
 * executeSubmit queues a fresh instance on the thread pool and logs its exceptions instead of
 * raising them.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
public class pgsp019 : GXProcedure
{
	/// <summary>
	/// Builds its own context and loads the data stores; IsMain is true, so cleanup closes this
	/// context's connections when the lookup ends.
	/// </summary>
	public pgsp019( )
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}

	/// <summary>
	/// Reuses the caller's context; IsMain is false, so cleanup leaves the shared connections open
	/// for the caller.
	/// </summary>
	public pgsp019( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// The fields must be set before initialize and executePrivate run, and are copied back
	/// afterwards; the second parameter's incoming value is discarded because executePrivate resets
	/// it.
	/// </summary>
	public void execute( ref string aP0_CfgCod ,
					  ref string aP1_CfgValConteudo )
	{
		this.AV8CfgCod = aP0_CfgCod;
		this.AV9CfgValC = aP1_CfgValConteudo;
		initialize();
		executePrivate();
		aP0_CfgCod=this.AV8CfgCod;
		aP1_CfgValConteudo=this.AV9CfgValC;
	}

	/// <summary>
	/// Returns without waiting for the lookup; the queued instance runs executePrivate on a pool
	/// thread through executePrivateCatch.
	/// </summary>
	public void executeSubmit( ref string aP0_CfgCod ,
							ref string aP1_CfgValConteudo )
	{
		pgsp019 objpgsp019;
		objpgsp019 = new pgsp019();
		objpgsp019.AV8CfgCod = aP0_CfgCod;
		objpgsp019.AV9CfgValC = aP1_CfgValConteudo;
		objpgsp019.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpgsp019.executePrivateCatch ));
		aP0_CfgCod=this.AV8CfgCod;
		aP1_CfgValConteudo=this.AV9CfgValC;
	}

	/// <summary>
	/// Nothing waits on a pool thread, so any exception is written to the event log under
	/// "Multiacervo" and goes no further.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			executePrivate( );
		}
		catch ( Exception e)
		{
			GXUtil.SaveToEventLog("Multiacervo", e);
		}
	}

	void executePrivate( )
	{
		// Reset first, so an unmatched code leaves an empty string as the result.
		AV9CfgValC = "";
		/* Using cursor P00BX2 */
		pr_default.execute(0, new Object[] {AV8CfgCod});
		// A status of 101 means the cursor has no more rows; the unconditional break at the end of
		// the body means only the first fetched row is used.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A526CfgCod = P00BX2_A526CfgCod[0];
			A22CfgValC = P00BX2_A22CfgValC[0];
			n22CfgValC = P00BX2_n22CfgValC[0];
			AV9CfgValC = A22CfgValC;
			if (true) break;
		}
		pr_default.close(0);
		// Runs cleanup on every path through the lookup, including when the cursor returned no
		// rows.
		cleanup();
	}

	protected void cleanup( )
	{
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
	/// Must run before executePrivate: the buffer arrays created here are handed to the provider in
	/// cursor order, and getResults fills them in that same order (code, value, null flag).
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		P00BX2_A526CfgCod = new string[] {""} ;
		P00BX2_A22CfgValC = new string[] {""} ;
		P00BX2_n22CfgValC = new bool[] {false} ;
		A526CfgCod = "";
		A22CfgValC = "";
		n22CfgValC = false;
		pr_default = new DataStoreProvider(context, new pgsp019__default(),
			new Object[][] {
				new Object[] {
				P00BX2_A526CfgCod, P00BX2_A22CfgValC, P00BX2_n22CfgValC
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	private string AV8CfgCod ;
	private string AV9CfgValC ;
	private string scmdbuf ;
	private string A526CfgCod ;
	private string A22CfgValC ;
	private bool n22CfgValC ;
	private IGxDataStore dsDefault ;
	private String aP0_CfgCod ;
	private String aP1_CfgValConteudo ;
	private IDataReader P00BX2 ;
	private IDataStoreProvider pr_default ;
	private string[] P00BX2_A526CfgCod ;
	private string[] P00BX2_A22CfgValC ;
	private bool[] P00BX2_n22CfgValC ;
}

public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])
		};
	}

	/// <summary>
	/// Builds the cursor definition only once and caches it in the static field; the code parameter
	/// is declared as a Char of length 5.
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00BX2;
			prmP00BX2 = new Object[] {
			new Object[] {"AV8CfgCod",OracleDbType.Char,5,0}
			};
			def= new CursorDef[] {
				new CursorDef("P00BX2", "SELECT CfgCod, CfgValC FROM T0150 WHERE CfgCod = ( :AV8CfgCod) ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BX2,1,0,false,true )
			};
		}
	}

	public void getResults( int cursor ,
			  IFieldGetter rslt ,
			  Object[] buf )
	{
		switch ( cursor )
		{
			// Column 1 is read with length 5 and column 2 with length 7; the null flag for column
			// 2 goes into the third buffer.
			case 0 :
			((string[]) buf[0])[0] = rslt.getString(1, 5);
			((string[]) buf[1])[0] = rslt.getString(2, 7);
			((bool[]) buf[2])[0] = rslt.wasNull(2);
			return;
		}
	}

	public void setParameters( int cursor ,
				 IFieldSetter stmt ,
				 Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
			// parms[0] is the code passed in pr_default.execute(0, ...), bound to the single
			// placeholder.
			stmt.SetParameterChar(1, (string)parms[0]);
			return;
		}
	}

	private static CursorDef[] def;
}

}
