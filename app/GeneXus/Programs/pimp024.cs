/*
 * Rewrites one subfield's stored text in table MAT015 for record numbers 1 up to a maximum
 * obtained at run time, and reports how many of those record numbers had matching rows. pmap092
 * first turns the tag and subfield codes into two sequence numbers. For each record number, the
 * select cursor locks the matching rows, and each value is cut to its first 200-character line,
 * passed through pgsp065 and written back by the update cursor. pimp024__default defines both
 * cursors and copies result columns into the buffers that initialize registers, so initialize must
 * run before executePrivate. Changes are committed together in cleanup.
 */
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using System.Threading;
using System.Data.Common;
using System;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pimp024 : GXProcedure
{
	public pimp024( )
	{
		// Standalone use builds its own context and sets IsMain, so cleanup also closes the
		// connections.
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("MultiAcervo");
	}

	public pimp024( IGxContext context )
	{
		// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		// connections open.
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	public void execute( string aP0_DicNroEtiqueta ,
			     string aP1_CodSubcampo ,
			     out int aP2_QtdRegsAlterados )
	{
		this.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
		this.AV10CodSubcampo = aP1_CodSubcampo;
		this.AV17QtdRegsAlterados = 0 ;
		// initialize creates pr_default and the row buffers that executePrivate reads, so it has
		// to come first.
		initialize();
		executePrivate();
		aP2_QtdRegsAlterados=this.AV17QtdRegsAlterados;
	}

	public int executeUdp( string aP0_DicNroEtiqueta ,
			       string aP1_CodSubcampo )
	{
		execute(aP0_DicNroEtiqueta, aP1_CodSubcampo, out aP2_QtdRegsAlterados);
		return AV17QtdRegsAlterados ;
	}

	public void executeSubmit( string aP0_DicNroEtiqueta ,
				   string aP1_CodSubcampo ,
				   out int aP2_QtdRegsAlterados )
	{
		pimp024 objpimp024;
		objpimp024 = new pimp024();
		objpimp024.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
		objpimp024.AV10CodSubcampo = aP1_CodSubcampo;
		objpimp024.AV17QtdRegsAlterados = 0 ;
		objpimp024.context.SetSubmitInitialConfig(context);
		objpimp024.initialize();
		// The copy has its own context configured from this one and runs on a pool thread; this
		// call returns without waiting for it.
		ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpimp024);
		aP2_QtdRegsAlterados=this.AV17QtdRegsAlterados;
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pimp024)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			// The exception is written to the event log and not rethrown, since an exception left
			// unhandled on a pool thread would end the whole process.
		}
	}

	void executePrivate( )
	{
		new pmap092(context ).execute(  "AUT",  AV8DicNroEtiqueta,  AV10CodSubcampo, out  AV9DicNroSequencia, out  AV11DisNroSequencia) ;
		// Tags above 130 set the flag passed to pgsp065: "245" gives 245 > 130, so true, while
		// "100" gives false.
		if ( NumberUtil.Val( AV8DicNroEtiqueta, ".") > Convert.ToDecimal( 130 ))
		{
			AV18IndTratarAssunto = true;
		}
		else
		{
			AV18IndTratarAssunto = false;
		}
		GXt_char1 = "OBTER";
		// Called with "OBTER", it fills AV14MaiorAtdNro, the highest record number the loop
		// visits; a value below 1 means no rows are read or changed.
		new pmap046(context ).execute( ref  GXt_char1, ref  AV14MaiorAtdNro) ;
		AV15i = 1;
		while ( AV15i <= AV14MaiorAtdNro )
		{
			AV16IndAchou = "N";
			/* Using cursor P00TF2 */
			pr_default.execute(0, new Object[] {AV15i, AV9DicNroSequencia, AV11DisNroSequencia});
			// Status 101 marks the end of the result set for cursor 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A874SatValSubc = P00TF2_A874SatValSubc[0];
				A261SatNroSeqS = P00TF2_A261SatNroSeqS[0];
				A260CatNroRepC = P00TF2_A260CatNroRepC[0];
				A259CatNroSeqC = P00TF2_A259CatNroSeqC[0];
				A255AtdNro = P00TF2_A255AtdNro[0] ;
				A262SatNroRepS = P00TF2_A262SatNroRepS[0];
				AV16IndAchou = "S";
				// Only the first 200-character wrapped line of the stored value goes to
				// formatting, and the formatted text then replaces the whole column value.
				AV12SatValSubcampo200Char = GeneXus.Utils.LVCharUtil.GetLineWrap(A874SatValSubc, 1, 200);
				new pgsp065(context ).execute(  AV18IndTratarAssunto,  AV12SatValSubcampo200Char, out  AV13TextoFormatado) ;
				// The update matches all five key columns of the current row, so it changes
				// exactly the row just read, which the select holds under UPDLOCK.
				A874SatValSubc = AV13TextoFormatado;
				/* Using cursor P00TF3 */
				pr_default.execute(1, new Object[] {A874SatValSubc, A255AtdNro, A259CatNroSeqC, A260CatNroRepC, A261SatNroSeqS, A262SatNroRepS});
				pr_default.close(1);
				// Marks MAT015 as changed in the smart cache so earlier cached reads of it are not
				// reused.
				dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV16IndAchou, "S") == 0 )
			{
				// AV15i is passed by reference, so pmap051 may change the loop counter before it
				// is incremented below.
				new pmap051(context ).execute( ref  AV15i) ;
				// Counts record numbers with at least one match, not rows: three matching rows for
				// record 5 add one.
				AV17QtdRegsAlterados = (int)(AV17QtdRegsAlterados+1);
			}
			AV15i = (int)(AV15i+1);
		}
		cleanup();
	}

	public override void cleanup( )
	{
		// Commits in one step every update made by the loop.
		context.CommitDataStores( "pimp024",pr_default);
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

	public override void initialize( )
	{
		GXt_char1 = "";
		AV16IndAchou = "";
		scmdbuf = "";
		P00TF2_A874SatValSubc = new string[] {""} ;
		P00TF2_A261SatNroSeqS = new short[1] ;
		P00TF2_A260CatNroRepC = new short[1] ;
		P00TF2_A259CatNroSeqC = new short[1] ;
		P00TF2_A255AtdNro = new int[1] ;
		P00TF2_A262SatNroRepS = new short[1] ;
		A874SatValSubc = "";
		AV12SatValSubcampo200Char = "";
		AV13TextoFormatado = "";
		// The first buffer group receives P00TF2's columns in select order; the update cursor
		// returns no columns, so its group is empty.
		pr_default = new DataStoreProvider(context, new pimp024__default(),
			new Object[][] {
				new Object[] {
				P00TF2_A874SatValSubc, P00TF2_A261SatNroSeqS, P00TF2_A260CatNroRepC, P00TF2_A259CatNroSeqC, P00TF2_A255AtdNro, P00TF2_A262SatNroRepS
				}
				, new Object[] {
				}
			}
		);
		/* Exiting from a procedure or data provider initialize method. */
		context.Gx_err = 0;
	}

	private short AV9DicNroSequencia ;
	private short AV11DisNroSequencia ;
	private short A261SatNroSeqS ;
	private short A260CatNroRepC ;
	private short A259CatNroSeqC ;
	private short A262SatNroRepS ;
	private int AV17QtdRegsAlterados ;
	private int AV14MaiorAtdNro ;
	private int AV15i ;
	private int A255AtdNro ;
	private string AV8DicNroEtiqueta ;
	private string AV10CodSubcampo ;
	private string GXt_char1 ;
	private string AV16IndAchou ;
	private string scmdbuf ;
	private string AV12SatValSubcampo200Char ;
	private string AV13TextoFormatado ;
	private bool AV18IndTratarAssunto ;
	private string A874SatValSubc ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P00TF2_A874SatValSubc ;
	private short[] P00TF2_A261SatNroSeqS ;
	private short[] P00TF2_A260CatNroRepC ;
	private short[] P00TF2_A259CatNroSeqC ;
	private int[] P00TF2_A255AtdNro ;
	private short[] P00TF2_A262SatNroRepS ;
	private int aP2_QtdRegsAlterados ;
}

public class pimp024__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
		};
	}

	/// <summary>
	/// Static, built on the first getCursors call and then shared by all instances.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP00TF2;
			 prmP00TF2 = new Object[] {
			 new ParDef("AV15i",GXType.Int32,7,0) ,
			 new ParDef("AV9DicNroSequencia",GXType.Int16,3,0) ,
			 new ParDef("AV11DisNroSequencia",GXType.Int16,3,0)
			 };
			 Object[] prmP00TF3;
			 prmP00TF3 = new Object[] {
			 new ParDef("SatValSubc",GXType.VarChar,1000,0) ,
			 new ParDef("AtdNro",GXType.Int32,7,0) ,
			 new ParDef("CatNroSeqC",GXType.Int16,3,0) ,
			 new ParDef("CatNroRepC",GXType.Int16,1,0) ,
			 new ParDef("SatNroSeqS",GXType.Int16,3,0) ,
			 new ParDef("SatNroRepS",GXType.Int16,3,0)
			 };
			 // The select filters by record number and both sequence numbers and orders by the
			 // full key; the update writes SatValSubc for one row identified by that key.
			 def = new CursorDef[] {
				 new CursorDef("P00TF2", "SELECT [SatValSubc], [SatNroSeqS], [CatNroRepC], [CatNroSeqC], [AtdNro], [SatNroRepS] FROM [MAT015] WITH (UPDLOCK) WHERE ([AtdNro] = @AV15i and [CatNroSeqC] = @AV9DicNroSequencia) AND ([SatNroSeqS] = @AV11DisNroSequencia) ORDER BY [AtdNro], [CatNroSeqC], [CatNroRepC], [SatNroSeqS], [SatNroRepS]  OPTION (OPTIMIZE FOR UNKNOWN)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TF2,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00TF3", "UPDATE [MAT015] SET [SatValSubc]=@SatValSubc  WHERE [AtdNro] = @AtdNro AND [CatNroSeqC] = @CatNroSeqC AND [CatNroRepC] = @CatNroRepC AND [SatNroSeqS] = @SatNroSeqS AND [SatNroRepS] = @SatNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00TF3)
			 };
		 }
	}

	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			// Column positions 1 to 6 follow the select list; SatValSubc is read up to 1000
			// characters, the same length as the update parameter.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 1000);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				break;
		}
	}
}
}
