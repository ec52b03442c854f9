/*
 * Re-links documents from one author to another in batches of nine. garnorex191 pages through the
 * current author's T0039 rows in DocNro order, using the last DocNro seen as the key, and hands
 * each batch of DocNro, FunCod and DauTipResp to garnorex192. For each document, garnorex192
 * inserts a T0039 row for the new author with a DauNroSequ from garnorex182, calls garnorex107 and
 * commits, then has garnorex185 rebuild the document's combined author names in T0004. Each
 * procedure pairs with a __default helper whose static cursor table holds its SQL, binds
 * parameters by position and copies columns into one-element buffers registered in initialize.
 * Nested procedures get the caller's context, so they share its data stores and commits.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Resources;
using System.Data;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
/// <summary>
/// Two single-row lookups of AutNro and AutNom in T0038 by author number; both cursors bind one
/// value and fill the same three buffer slots.
/// </summary>
public class quariren041__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		// def is static, so the cursor table is built on the first call and then shared by every
		// instance of this helper.
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmH004V2;
			 prmH004V2 = new Object[] {
			new ParDef("AV9AutNroA",OracleDbType.Int32,6,0)
			};
			Object[] prmH004V3;
			 prmH004V3 = new Object[] {
			new ParDef("AV10AutNro",OracleDbType.Int32,6,0)
			} ;
			 def= new CursorDef[] {
					new CursorDef("H004V2", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV9AutNroA ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004V2, 1,0,false,true )
					,new CursorDef("H004V3", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV10AutNro ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004V3, 1,0,false,true )
			 };
			}
	}

	/// <summary>
	/// buf holds one-element arrays in the order they were registered with the provider; slot 2
	/// records whether AutNom was NULL, so a NULL name can be told apart from a read value.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((String[]) buf[1])[0] = rslt.getString(2, 250);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				return;
				case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((String[]) buf[1])[0] = rslt.getString(2, 250);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				return;
		}
	}

	/// <summary>
	/// Each cursor has one placeholder, bound from the first element of the array passed to
	/// execute.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
				case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
				case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
		}
	}

}

public class garnorex191 : GXProcedure
{
	/// <summary>
	/// Standalone entry: builds its own context and loads the data stores, and IsMain makes cleanup
	/// close the connections at the end.
	/// </summary>
	public garnorex191( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}

	/// <summary>
	/// Used for nested calls: shares the caller's context, so the work runs on the caller's
	/// connections and cleanup leaves them open.
	/// </summary>
	public garnorex191( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Inputs are copied into fields, initialize resets working state without touching them, and
	/// executePrivate runs; aP2_QtdDoctos then returns the number of documents found, whatever
	/// value was passed in, because executePrivate starts the count at 0.
	/// </summary>
	public void execute( ref int aP0_AutNroAtu ,
	                     ref int aP1_AutNroNovo ,
	                     ref int aP2_QtdDoctos )
	{
		this.AV8AutNroA = aP0_AutNroAtu;
		this.AV9AutNroN = aP1_AutNroNovo;
		this.AV10QtdDoc = aP2_QtdDoctos;
		initialize();
		executePrivate();
		aP0_AutNroAtu=this.AV8AutNroA;
		aP1_AutNroNovo=this.AV9AutNroN;
		aP2_QtdDoctos=this.AV10QtdDoc;
	}

	/// <summary>
	/// Runs the work on a thread-pool thread in a fresh instance with its own context and returns
	/// without waiting for it.
	/// </summary>
	public void executeSubmit( ref int aP0_AutNroAtu ,
								  ref int aP1_AutNroNovo ,
								  ref int aP2_QtdDoctos )
	{
		garnorex191 objpabp191;
		objpabp191 = new garnorex191();
		objpabp191.AV8AutNroA = aP0_AutNroAtu;
		objpabp191.AV9AutNroN = aP1_AutNroNovo;
		objpabp191.AV10QtdDoc = aP2_QtdDoctos;
		objpabp191.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp191.executePrivateCatch));
		aP0_AutNroAtu=this.AV8AutNroA;
		aP1_AutNroNovo=this.AV9AutNroN;
		aP2_QtdDoctos=this.AV10QtdDoc;
	}

	/// <summary>
	/// The exception is written to the event log and not rethrown, since an exception left
	/// unhandled on a pool thread would end the whole process.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Multiacervo", e);
		}
	}

	/// <summary>
	/// With 20 rows for the current author, the passes hold 9, 9 and 2 documents; the third leaves
	/// AV15i at 2, so the loop stops with QtdDoc 20. With exactly 9 rows, the second pass finds
	/// none, garnorex192 gets an all-zero batch, and the loop stops.
	/// </summary>
	private void executePrivate( )
	{
		// AV19DocNro is the paging key: each pass asks only for DocNro greater than the last one
		// read, so starting at 0 admits every positive DocNro.
		this.AV10QtdDoc = 0;
		this.AV19DocNro = 0;
		// N keeps the outer loop going; it becomes S once a pass returns fewer than nine rows.
		this.AV14PodeSa = "N";
		while ( StringUtil.RTrim( AV14PodeSa) == "N")
		{
			// AV15i counts the rows in the current batch, and after the increment below it also
			// names the slot being filled.
			this.AV15i = 0;
			this.GX_I = 1
			;
			// All three batch arrays are cleared each round. Slots left unfilled keep DocNro 0,
			// and garnorex192 skips those.
			while ( GX_I <= 9 )
			{
				AV11DocNro[GX_I-1] = 0;
				this.GX_I = (int)(GX_I+1)
				;
			}
			this.GX_I = 1
			;
			while ( GX_I <= 9 )
			{
				AV16FunCod[GX_I-1] = 0;
				this.GX_I = (int)(GX_I+1)
				;
			}
			this.GX_I = 1
			;
			while ( GX_I <= 9 )
			{
				AV20DauTip[GX_I-1] = "";
				this.GX_I = (int)(GX_I+1)
				;
			}
			/* Using cursor P004H2 */
			pr_default.execute(0, new Object[] {AV8AutNroA, AV19DocNro});
			// Status 101 marks the end of the rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A68DocNro = P004H2_A68DocNro[0];
				A120AutNro = P004H2_A120AutNro[0];
				n120AutNro = P004H2_n120AutNro[0];
				A122DauTip = P004H2_A122DauTip[0];
				n122DauTip = P004H2_n122DauTip[0];
				A121FunCod = P004H2_A121FunCod[0];
				n121FunCod = P004H2_n121FunCod[0];
				A108DauNro = P004H2_A108DauNro[0];
				// Remembering the last DocNro lets the next pass resume after it, since the cursor
				// orders by DocNro for a fixed author.
				AV19DocNro = A68DocNro;
				Gx_msg = "Documento " + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0));
				this.AV15i = (short)(AV15i+1);
				AV11DocNro[AV15i-1] = A68DocNro;
				AV16FunCod[AV15i-1] = A121FunCod;
				AV20DauTip[AV15i-1] = A122DauTip;
				this.AV10QtdDoc = (int)(AV10QtdDoc+1);
				// Stops at nine without reading further; any remaining row is picked up by the
				// next pass through the DocNro > AV19DocNro filter.
				if ( AV15i >= 9 )
				{
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// The cursor is closed before garnorex192 runs, and the next pass executes it again
			// with the new key.
			pr_default.close(0);
			// Called even when the batch is empty. In that case every DocNro is 0 and garnorex192
			// inserts nothing.
			new garnorex192(context ).execute( ref  AV9AutNroN, ref  AV11DocNro, ref  AV16FunCod, ref  AV20DauTip) ;
			// A full batch of nine may mean more rows remain, so only a short batch ends the loop.
			if ( AV15i < 9 )
			{
				AV14PodeSa = "S";
			}
		}
		cleanup();
	}

	protected void cleanup( )
	{
		this.AV8AutNroA = (int)(AV8AutNroA);
		this.AV9AutNroN = (int)(AV9AutNroN);
		this.AV10QtdDoc = (int)(AV10QtdDoc);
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
	/// Allocates the three nine-slot batch arrays and the one-element buffers that receive each
	/// fetched row.
	/// </summary>
	public override void initialize( )
	{
		AV19DocNro = 0;
		AV14PodeSa = "";
		AV15i = 0;
		GX_I = 0;
		AV11DocNro = new int [9];
		AV16FunCod = new short [9];
		AV20DauTip = new String [9] ;
		GX_I = 1;
		while ( GX_I <= 9 )
		{
			AV20DauTip[GX_I-1] = "";
			GX_I = (int)(GX_I+1)
			;
		}
		scmdbuf = "";
		P004H2_A68DocNro = new int[1] ;
		P004H2_A120AutNro = new int[1] ;
		P004H2_n120AutNro = new bool[] {false} ;
		P004H2_A122DauTip = new String[] {""} ;
		P004H2_n122DauTip = new bool[] {false} ;
		P004H2_A121FunCod = new short[1] ;
		P004H2_n121FunCod = new bool[] {false} ;
		P004H2_A108DauNro = new short[1] ;
		A68DocNro = 0;
		A120AutNro = 0;
		n120AutNro = false;
		A122DauTip = "";
		n122DauTip = false;
		A121FunCod = 0;
		n121FunCod = false;
		A108DauNro = 0;
		Gx_msg = "";
		// The buffers are registered in the same order that garnorex191__default.getResults fills
		// buf; reordering either list would put columns into the wrong variables.
		pr_default = new DataStoreProvider(context, new garnorex191__default(),
			new Object[][] {
				new Object[] {
				P004H2_A68DocNro, P004H2_A120AutNro, P004H2_n120AutNro, P004H2_A122DauTip, P004H2_n122DauTip, P004H2_A121FunCod, P004H2_n121FunCod, P004H2_A108DauNro
				}
			}
		);
		context.Gx_err = 0;
	}

	private short AV15i ;
	private short[] AV16FunCod ;
	private short A121FunCod ;
	private short A108DauNro ;
	private int AV8AutNroA ;
	private int AV9AutNroN ;
	private int AV10QtdDoc ;
	private int AV19DocNro ;
	private int GX_I ;
	/// <summary>
	/// Nine-slot batch arrays passed by reference to garnorex192; slot k of each holds the DocNro,
	/// FunCod and DauTipResp of the same T0039 row.
	/// </summary>
	private int[] AV11DocNro ;
	private int A68DocNro ;
	private int A120AutNro ;
	private String AV14PodeSa ;
	private String[] AV20DauTip ;
	private String scmdbuf ;
	private String A122DauTip ;
	private String Gx_msg ;
	private bool n120AutNro ;
	private bool n122DauTip ;
	private bool n121FunCod ;
	private IGxDataStore dsDefault ;
	private int aP0_AutNroAtu ;
	private int aP1_AutNroNovo ;
	private int aP2_QtdDoctos ;
	private IDataReader P004H2 ;
	private IDataStoreProvider pr_default ;
	private int[] P004H2_A68DocNro ;
	private int[] P004H2_A120AutNro ;
	private bool[] P004H2_n120AutNro ;
	private String[] P004H2_A122DauTip ;
	private bool[] P004H2_n122DauTip ;
	private short[] P004H2_A121FunCod ;
	private bool[] P004H2_n121FunCod ;
	private short[] P004H2_A108DauNro ;
}

/// <summary>
/// The paging query for garnorex191: T0039 rows of one author whose DocNro is above a key, ordered
/// by DocNro.
/// </summary>
public class garnorex191__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP004H2;
			 prmP004H2 = new Object[] {
			new ParDef("AV8AutNroA",OracleDbType.Int32,6,0) ,
			new ParDef("AV19DocNro",OracleDbType.Int32,6,0)
			} ;
			 // Parameter order matches both the placeholders and the array passed to execute:
			 // author first, then the DocNro key.
			 def= new CursorDef[] {
					new CursorDef("P004H2", "SELECT DocNro, AutNro, DauTipResp, FunCod, DauNroSequ FROM T0039 WHERE AutNro = :AV8AutNroA and DocNro > :AV19DocNro ORDER BY AutNro, DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004H2, 10,0,false,false )
			 };
			}
	}

	/// <summary>
	/// Columns arrive as DocNro, AutNro, DauTipResp, FunCod, DauNroSequ; DocNro and DauNroSequ have
	/// no null flag, and DauTipResp is read as a single character.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((String[]) buf[3])[0] = rslt.getString(3, 1);
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				((short[]) buf[5])[0] = rslt.getShort(4);
				((bool[]) buf[6])[0] = rslt.wasNull(4);
				((short[]) buf[7])[0] = rslt.getShort(5);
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
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				return;
		}
	}

}

/// <summary>
/// For each nonzero DocNro in the nine-slot arrays, inserts a T0039 link to author AV9AutNroN, runs
/// garnorex107, commits, and rebuilds the document's names through garnorex185. FunCod and DauTipResp are
/// copied from the same slot.
/// </summary>
public class garnorex192 : GXProcedure
{
	public garnorex192( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}

	public garnorex192( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// The arrays are reference types, so garnorex192 works on the caller's own batch arrays;
	/// initialize does not replace them.
	/// </summary>
	public void execute( ref int aP0_AutNroNovo ,
	                     ref int[] aP1_DocNro ,
	                     ref short[] aP2_FunCod ,
	                     ref String[] aP3_DauTipResp )
	{
		this.AV9AutNroN = aP0_AutNroNovo;
		this.AV11DocNro = aP1_DocNro;
		this.AV16FunCod = aP2_FunCod;
		this.AV20DauTip = aP3_DauTipResp;
		initialize();
		executePrivate();
		aP0_AutNroNovo=this.AV9AutNroN;
		aP1_DocNro=this.AV11DocNro;
		aP2_FunCod=this.AV16FunCod;
		aP3_DauTipResp=this.AV20DauTip;
	}

	public void executeSubmit( ref int aP0_AutNroNovo ,
								  ref int[] aP1_DocNro ,
								  ref short[] aP2_FunCod ,
								  ref String[] aP3_DauTipResp )
	{
		garnorex192 objpabp192;
		objpabp192 = new garnorex192();
		objpabp192.AV9AutNroN = aP0_AutNroNovo;
		objpabp192.AV11DocNro = aP1_DocNro;
		objpabp192.AV16FunCod = aP2_FunCod;
		objpabp192.AV20DauTip = aP3_DauTipResp;
		objpabp192.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp192.executePrivateCatch));
		aP0_AutNroNovo=this.AV9AutNroN;
		aP1_DocNro=this.AV11DocNro;
		aP2_FunCod=this.AV16FunCod;
		aP3_DauTipResp=this.AV20DauTip;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Multiacervo", e);
		}
	}

	/// <summary>
	/// Slots are taken in the order garnorex191 read the rows, so the inserts follow ascending
	/// DocNro.
	/// </summary>
	private void executePrivate( )
	{
		this.AV15i = 1;
		while ( AV15i <= 9 )
		{
			this.AV19DocNro = AV11DocNro[AV15i-1];
			if ( AV19DocNro != 0 )
			{
				// garnorex182 fills AV21DauNro for this document, and that value becomes the new
				// row's DauNroSequ.
				new garnorex182(context ).execute( ref  AV19DocNro, ref  AV21DauNro) ;
				A68DocNro = AV19DocNro;
				A108DauNro = AV21DauNro;
				A120AutNro = AV9AutNroN;
				n120AutNro = false;
				A121FunCod = AV16FunCod[AV15i-1];
				n121FunCod = false;
				A122DauTip = AV20DauTip[AV15i-1];
				n122DauTip = false;
				/* Using cursor P004I2 */
				pr_default.execute(0, new Object[] {A68DocNro, A108DauNro, n120AutNro, A120AutNro, n121FunCod, A121FunCod, n122DauTip, A122DauTip});
				pr_default.close(0);
				// Status 1 from the insert sets Gx_err to 1 with the "noupdate" message. The loop
				// does not stop: garnorex107, the commit and garnorex185 still run for that document.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// A variable is needed here because garnorex107 takes the code by ref, and a literal
				// cannot be passed by ref.
				GXt_char1 = "A";
				new garnorex107(context ).execute( ref  AV19DocNro, ref  GXt_char1) ;
				// Committing per document makes each earlier insert durable even if a later slot
				// throws.
				context.CommitDataStores("Garnorex192");
				// Runs after the insert, so its join over T0039 includes the newly linked author.
				new garnorex185(context ).execute( ref  AV19DocNro, ref  AV18NomAut) ;
			}
			AV15i = (short)(AV15i+1);
		}
		cleanup();
	}

	protected void cleanup( )
	{
		this.AV9AutNroN = (int)(AV9AutNroN);
		this.AV11DocNro = (int[])(AV11DocNro);
		this.AV16FunCod = (short[])(AV16FunCod);
		this.AV20DauTip = (String[])(AV20DauTip);
		// A final commit covers whatever was done after the last per-document commit, including an
		// all-zero batch that commits nothing new.
		context.CommitDataStores("Garnorex192");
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
	/// Leaves the four parameter fields as execute set them and registers no result buffers, since
	/// the only cursor is an insert.
	/// </summary>
	public override void initialize( )
	{
		AV15i = 0;
		AV19DocNro = 0;
		AV21DauNro = 0;
		GX_INS6 = 0;
		A68DocNro = 0;
		A108DauNro = 0;
		A120AutNro = 0;
		n120AutNro = false;
		A121FunCod = 0;
		n121FunCod = false;
		A122DauTip = "";
		n122DauTip = false;
		Gx_emsg = "";
		GXt_char1 = "";
		AV18NomAut = "";
		pr_default = new DataStoreProvider(context, new garnorex192__default(),
			new Object[][] {
				new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	private short AV15i ;
	private short[] AV16FunCod ;
	private short AV21DauNro ;
	private short A108DauNro ;
	private short A121FunCod ;
	private int AV9AutNroN ;
	private int[] AV11DocNro ;
	private int AV19DocNro ;
	private int GX_INS6 ;
	private int A68DocNro ;
	private int A120AutNro ;
	private String[] AV20DauTip ;
	private String A122DauTip ;
	private String Gx_emsg ;
	private String GXt_char1 ;
	private String AV18NomAut ;
	private bool n120AutNro ;
	private bool n121FunCod ;
	private bool n122DauTip ;
	private IGxDataStore dsDefault ;
	private int aP0_AutNroNovo ;
	private int[] aP1_DocNro ;
	private short[] aP2_FunCod ;
	private String[] aP3_DauTipResp ;
	private IDataStoreProvider pr_default ;
}

/// <summary>
/// Holds the single insert into T0039 used by garnorex192, so getResults has nothing to fill.
/// </summary>
public class garnorex192__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new UpdateCursor(def[0])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP004I2;
			 prmP004I2 = new Object[] {
			new ParDef("DocNro",OracleDbType.Int32,6,0) ,
			new ParDef("DauNroSequ",OracleDbType.Int16,3,0) ,
			new ParDef("AutNro",OracleDbType.Int32,6,0) ,
			new ParDef("FunCod",OracleDbType.Int16,4,0) ,
			new ParDef("DauTipResp",OracleDbType.Char,1,0)
			} ;
			 def= new CursorDef[] {
					new CursorDef("P004I2", "INSERT INTO T0039 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (:DocNro, :DauNroSequ, :AutNro, :FunCod, :DauTipResp)", GxErrorMask.GX_NOMASK, prmP004I2)
			 };
			}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
	}

	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
				case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				// Each flag chooses between NULL and the value. garnorex192 always passes false, so
				// all three columns get values.
				if ( (bool)parms[2] )
				{
					stmt.setNull( 3 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(3, (int)parms[3]);
				}
				if ( (bool)parms[4] )
				{
					stmt.setNull( 4 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(4, (short)parms[5]);
				}
				if ( (bool)parms[6] )
				{
					stmt.setNull( 5 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameterChar(5, (String)parms[7]);
				}
				return;
		}
	}

}

/// <summary>
/// Rebuilds T0004.DocNomC for one document from the names of its linked authors. The names are
/// taken in DauNroSequ order, then passed through garnorex086 and uppercased.
/// </summary>
public class garnorex185 : GXProcedure
{
	public garnorex185( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}

	public garnorex185( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// aP1_NomAutSemA is both input and output: its incoming value seeds the garnorex086 call, and
	/// the uppercased result comes back through it.
	/// </summary>
	public void execute( ref int aP0_DocNro ,
						 ref String aP1_NomAutSemA )
	{
		this.A68DocNro = aP0_DocNro;
		this.AV10NomAut = aP1_NomAutSemA;
		initialize();
		executePrivate();
		aP0_DocNro=this.A68DocNro;
		aP1_NomAutSemA=this.AV10NomAut;
	}

	public void executeSubmit( ref int aP0_DocNro ,
								  ref String aP1_NomAutSemA )
	{
		garnorex185 objpabp185;
		objpabp185 = new garnorex185();
		objpabp185.A68DocNro = aP0_DocNro;
		objpabp185.AV10NomAut = aP1_NomAutSemA;
		objpabp185.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp185.executePrivateCatch));
		aP0_DocNro=this.A68DocNro;
		aP1_NomAutSemA=this.AV10NomAut;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Multiacervo", e);
		}
	}

	/// <summary>
	/// With two linked authors named Ana and Bruno, in that DauNroSequ order, the loop builds Ana
	/// and then Ana; Bruno.
	/// </summary>
	private void executePrivate( )
	{
		// If the document has no linked authors, this single space is what gets passed on to
		// garnorex086.
		this.AV11NomAut = " ";
		// AV12PrimVe stays S until the first name is taken, so only later names get the "; "
		// separator.
		this.AV12PrimVe = "S";
		/* Using cursor P004B2 */
		pr_default.execute(0, new Object[] {A68DocNro});
		while ( (pr_default.getStatus(0) != 101) )
		{
			A120AutNro = P004B2_A120AutNro[0];
			n120AutNro = P004B2_n120AutNro[0];
			A122DauTip = P004B2_A122DauTip[0];
			n122DauTip = P004B2_n122DauTip[0];
			A124AutNom = P004B2_A124AutNom[0];
			n124AutNom = P004B2_n124AutNom[0];
			A108DauNro = P004B2_A108DauNro[0];
			A124AutNom = P004B2_A124AutNom[0];
			n124AutNom = P004B2_n124AutNom[0];
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12PrimVe), StringUtil.RTrim( "S")) == 0 )
			{
				this.AV12PrimVe = "N";
				AV11NomAut = A124AutNom;
			}
			else
			{
				AV11NomAut = StringUtil.Trim( AV11NomAut) + "; " + A124AutNom;
			}
			// The loop stops as soon as the text passes 48 characters, so the last name appended
			// may go past that and any later authors are left out.
			if ( StringUtil.Len( AV11NomAut) > 48 )
			{
				if (true) break;
			}
			pr_default.readNext(0);
		}
		pr_default.close(0);
		// Goes through a variable because garnorex086 returns its result by ref. The incoming
		// aP1_NomAutSemA value is what it starts from.
		GXt_char1 = AV10NomAut;
		new garnorex086(context ).execute( ref  AV11NomAut, ref  GXt_char1) ;
		AV10NomAut = StringUtil.Upper( GXt_char1);
		/* Using cursor P004B4 */
		pr_default.execute(1, new Object[] {A77DocNomA, AV10NomAut, A68DocNro});
		pr_default.close(1);
		cleanup();
	}

	protected void cleanup( )
	{
		this.A68DocNro = (int)(A68DocNro);
		this.AV10NomAut = (String)(AV10NomAut);
		// The update is committed here, so when garnorex192 calls this it also commits on the
		// shared context.
		context.CommitDataStores("GarnoRex185");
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
	/// Leaves A68DocNro and AV10NomAut as execute set them, and registers the select's eight
	/// buffers in getResults order plus an empty list for the update.
	/// </summary>
	public override void initialize( )
	{
		AV11NomAut = "";
		AV12PrimVe = "";
		scmdbuf = "";
		P004B2_A120AutNro = new int[1] ;
		P004B2_n120AutNro = new bool[] {false} ;
		P004B2_A68DocNro = new int[1] ;
		P004B2_A122DauTip = new String[] {""} ;
		P004B2_n122DauTip = new bool[] {false} ;
		P004B2_A124AutNom = new String[] {""} ;
		P004B2_n124AutNom = new bool[] {false} ;
		P004B2_A108DauNro = new short[1] ;
		A120AutNro = 0;
		n120AutNro = false;
		A122DauTip = "";
		n122DauTip = false;
		A124AutNom = "";
		n124AutNom = false;
		A108DauNro = 0;
		GXt_char1 = "";
		n77DocNomA = false;
		A77DocNomA = "";
		pr_default = new DataStoreProvider(context, new garnorex185__default(),
			new Object[][] {
				new Object[] {
				P004B2_A120AutNro, P004B2_n120AutNro, P004B2_A68DocNro, P004B2_A122DauTip, P004B2_n122DauTip, P004B2_A124AutNom, P004B2_n124AutNom, P004B2_A108DauNro
				}
				, new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	private short A108DauNro ;
	private int A68DocNro ;
	private int A120AutNro ;
	private String AV10NomAut ;
	private String AV11NomAut ;
	private String AV12PrimVe ;
	private String scmdbuf ;
	private String A122DauTip ;
	private String A124AutNom ;
	private String GXt_char1 ;
	private String A77DocNomA ;
	private bool n120AutNro ;
	private bool n122DauTip ;
	private bool n124AutNom ;
	private bool n77DocNomA ;
	private IGxDataStore dsDefault ;
	private int aP0_DocNro ;
	private String aP1_NomAutSemA ;
	private IDataReader P004B2 ;
	private IDataStoreProvider pr_default ;
	private int[] P004B2_A120AutNro ;
	private bool[] P004B2_n120AutNro ;
	private int[] P004B2_A68DocNro ;
	private String[] P004B2_A122DauTip ;
	private bool[] P004B2_n122DauTip ;
	private String[] P004B2_A124AutNom ;
	private bool[] P004B2_n124AutNom ;
	private short[] P004B2_A108DauNro ;
}

/// <summary>
/// Cursor 0 joins each T0039 link of one document to its T0038 author name in DauNroSequ order;
/// cursor 1 updates the document's name columns in T0004.
/// </summary>
public class garnorex185__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP004B2;
			 prmP004B2 = new Object[] {
			new ParDef("A68DocNro",OracleDbType.Int32,6,0)
			} ;
			// The update binds in SET order and then the key; the names go in as NClob.
			Object[] prmP004B4;
			 prmP004B4 = new Object[] {
			new ParDef("DocNomA",OracleDbType.Char,50,0) ,
			new ParDef("AV10NomAut",OracleDbType.NClob,100,4000) ,
			new ParDef("A68DocNro",OracleDbType.Int32,6,0)
			} ;
			 def= new CursorDef[] {
					new CursorDef("P004B2", "SELECT T1.AutNro AS AutNro, T1.DocNro, T1.DauTipResp AS DauTipResp, T2.AutNom AS AutNom, T1.DauNroSequ FROM (T0039 T1 INNER JOIN T0038 T2 ON T2.AutNro = T1.AutNro) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DauNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B2, 10,0,false,false )
					,new CursorDef("P004B4", "UPDATE T0004 SET DocNomA=:DocNomA, DocNomC=:AV10NomAut  WHERE DocNro = :A68DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP004B4)
			 };
			}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((int[]) buf[2])[0] = rslt.getInt(2);
				((String[]) buf[3])[0] = rslt.getString(3, 1);
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				((String[]) buf[5])[0] = rslt.getString(4, 250);
				((bool[]) buf[6])[0] = rslt.wasNull(4);
				((short[]) buf[7])[0] = rslt.getShort(5);
				return;
		}
	}

	/// <summary>
	/// Case 1 takes DocNomA, the names and DocNro in that order, matching the object array built in
	/// garnorex185.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
				case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
				case 1 :
				stmt.SetParameter(1, (String)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (int)parms[2]);
				return;
		}
	}

}
}
