/*
 * Seeds a database with default records when they are missing, then runs a series of other setup
 * procedures. Each check has the same shape: it opens a select cursor, stops after the first row,
 * and sets AV18IndExiste to "S" if a row came back. When the flag stays "N", it fills the
 * A-prefixed fields with literal values and runs the matching insert cursor. After the insert it
 * marks the table as changed in the smart cache and sets Gx_err from the cursor status. Cursor
 * numbers index the DataStoreProvider built in initialize, so initialize must run before
 * executePrivate, and cleanup commits everything only at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
public class pbap002a : GXProcedure {
	public pbap002a( )
	{
		// The parameterless constructor is the standalone entry point. It builds its own context
		// and loads the data stores, and IsMain lets cleanup close the connections it opened.
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("MultiAcervo");
	}

	/// <summary>
	/// Shares the caller's context, so this procedure's reads and inserts run on the caller's
	/// connections and commit. IsMain false keeps cleanup from closing those connections.
	/// </summary>
	public pbap002a( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Both parameters are copied into fields, the procedure runs, and the field values are copied
	/// back. The caller therefore sees whatever executePrivate left in AV19IndPdrBase and
	/// AV22TipFormCat.
	/// </summary>
	public void execute( ref string aP0_IndPdrBase ,
						 ref string aP1_TipFormCat )
	{
		this.AV19IndPdrBase = aP0_IndPdrBase;
		this.AV22TipFormCat = aP1_TipFormCat;
		initialize();
		executePrivate();
		aP0_IndPdrBase=this.AV19IndPdrBase;
		aP1_TipFormCat=this.AV22TipFormCat;
	}

	/// <summary>
	/// Runs execute with the aP1_TipFormCat field as the second argument, then returns
	/// AV22TipFormCat, so the second parameter comes back as the return value.
	/// </summary>
	public string executeUdp( ref string aP0_IndPdrBase )
	{
		execute(ref aP0_IndPdrBase, ref aP1_TipFormCat);
		return AV22TipFormCat ;
	}

	/// <summary>
	/// Runs a fresh instance on a thread-pool thread and returns at once. The new instance takes
	/// the parameter values and the caller's context settings through SetSubmitInitialConfig.
	/// </summary>
	public void executeSubmit( ref string aP0_IndPdrBase ,
							   ref string aP1_TipFormCat )
	{
		pbap002a objpbap002a;
		objpbap002a = new pbap002a();
		objpbap002a.AV19IndPdrBase = aP0_IndPdrBase;
		objpbap002a.AV22TipFormCat = aP1_TipFormCat;
		objpbap002a.context.SetSubmitInitialConfig(context);
		objpbap002a.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpbap002a);
		// These copy this instance's fields, not the background instance's, so the caller never
		// receives results from the queued run.
		aP0_IndPdrBase=this.AV19IndPdrBase;
		aP1_TipFormCat=this.AV22TipFormCat;
	}

	/// <summary>
	/// The thread-pool callback receives the queued instance as stateInfo and runs that instance's
	/// executePrivate, not this one's.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pbap002a)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			// The exception is written to the event log and not rethrown, since an exception
			// left unhandled on a pool thread would end the whole process.
		}
	}

	void executePrivate( )
	{
		// pbap002e runs with "COMPLETA" before any of the existence checks below.
		AV24TipFuncao = "COMPLETA";
		new pbap002e(context ).execute( AV24TipFuncao) ;
		AV18IndExiste = "N";
		/* Using cursor P00JA2 */
		pr_default.execute(0);
		// Status 101 ends the loop. The unconditional break means only the first row is read, so
		// this is only an existence test for cursor 0.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A3ParCod = P00JA2_A3ParCod[0];
			A737ParIndDomi = P00JA2_A737ParIndDomi[0];
			AV18IndExiste = "S";
			if (true) break;
		}
		pr_default.close(0);
		// Only when cursor 0 found no row does this insert a parameter row with code 1 and the
		// literal defaults that follow.
		if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
		{
			A3ParCod = 1;
			A725ParEmpFimP = 14;
			A726ParEmpIniP = 1;
			A730ParFotIniP = 1;
			A729ParFotFimP = 8;
			A737ParIndDomi = "N";
			A738ParIndFeri = "N";
			A741ParIndSaba = "N";
			A747ParNroLayo = 2;
			A764ParQtdVias = 1;
			A742ParIndUsbC = "N";
			A766ParTipVeri = "M";
			A740ParIndNume = "N";
			A765ParTipForm = "M";
			A715ParCampo1L = "     S";
			A736ParIndAute = "N";
			A739ParIndLogi = "N";
			A731ParInd1 = "N";
			A732ParInd2 = "0";
			A733ParInd3 = "N";
			A734ParInd4 = "N";
			A735ParInd5 = "A";
			A1140ParInd6 = "N";
			// Setting the n flags to false makes the insert write the three values above instead
			// of null for those columns.
			n1140ParInd6 = false;
			A1141ParInd7 = "S";
			n1141ParInd7 = false;
			A1142ParInd8 = "N";
			n1142ParInd8 = false;
			A1298ParInd10 = "S";
			A769ParValAltu = 115;
			A770ParValLarg = 85;
			/* Using cursor P00JA3 */
			pr_default.execute(1, new Object[] {A3ParCod, A736ParIndAute, A742ParIndUsbC, A747ParNroLayo, A764ParQtdVias, A741ParIndSaba, A737ParIndDomi, A738ParIndFeri, A726ParEmpIniP, A725ParEmpFimP, A730ParFotIniP, A729ParFotFimP, A765ParTipForm, A715ParCampo1L, A769ParValAltu, A770ParValLarg, A739ParIndLogi, A731ParInd1, A732ParInd2, A733ParInd3, A766ParTipVeri, A734ParInd4, A735ParInd5, A740ParIndNume, n1140ParInd6, A1140ParInd6, n1141ParInd7, A1141ParInd7, n1142ParInd8, A1142ParInd8, A1298ParInd10});
			// The status is read after close and checked for 1, the value treated here as a failed
			// insert.
			pr_default.close(1);
			// Marks the table as updated in the smart cache so cached query results for it are
			// dropped. This runs whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("cpt005");
			if ( (pr_default.getStatus(1) == 1) )
			{
				// On failure the run does not stop. Gx_err and Gx_emsg record it, and the next
				// check overwrites them.
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}
		// The flag is reset before each check because every block reuses AV18IndExiste.
		AV18IndExiste = "N";
		/* Using cursor P00JA4 */
		pr_default.execute(2);
		while ( (pr_default.getStatus(2) != 101) )
		{
			A163EmpCod = P00JA4_A163EmpCod[0];
			A574EmpNomFant = P00JA4_A574EmpNomFant[0];
			AV18IndExiste = "S";
			if (true) break;
		}
		pr_default.close(2);
		if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
		{
			// Inserts company 1 with literal name values only when cursor 2 returned no row.
			A163EmpCod = 1;
			A574EmpNomFant = "Fantasia";
			A578EmpRazSoci = "Nome da empresa";
			/* Using cursor P00JA5 */
			pr_default.execute(3, new Object[] {A163EmpCod, A578EmpRazSoci, A574EmpNomFant});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("T0016");
			if ( (pr_default.getStatus(3) == 1) )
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
		// cargadireitos runs unconditionally between the company and user checks.
		new cargadireitos(context ).execute();
		AV18IndExiste = "N";
		/* Using cursor P00JA6 */
		AV23UsuCod = "PELVATEC";
		// Cursor 4 takes AV23UsuCod as a parameter, so it looks for that specific user. Cursor 6
		// below takes none.
		pr_default.execute(4, new Object[] {AV23UsuCod});
		while ( (pr_default.getStatus(4) != 101) )
		{
			A124UsuCod = P00JA6_A124UsuCod[0];
			A1036UsuIndPriv = P00JA6_A1036UsuIndPriv[0];
			AV18IndExiste = "S";
			if (true) break;
		}
		pr_default.close(4);
		if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
		{
			// The new user's code is taken from AV23UsuCod, the same value the lookup used, so a
			// second run finds the row and skips this insert.
			A124UsuCod = AV23UsuCod;
			A1036UsuIndPriv = "S";
			A1027UsuCodUnid = 1;
			A1039UsuNom = "Operador PELVATEC-B Sistemas";
			A1028UsuDesSenh = "PELVATEC";
			A1029UsuInd2 = "N";
			A1038UsuIndSoli = "0";
			A1035UsuIndGera = "S";
			A1030UsuInd3 = "N";
			A1031UsuInd4 = "N";
			A1040UsuTipAces = "T";
			/* Using cursor P00JA7 */
			pr_default.execute(5, new Object[] {A124UsuCod, A1039UsuNom, A1036UsuIndPriv, A1028UsuDesSenh, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1030UsuInd3, A1031UsuInd4, A1027UsuCodUnid, A1035UsuIndGera});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0017");
			if ( (pr_default.getStatus(5) == 1) )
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
		// Runs for the user code whether the user already existed or was just inserted.
		new gravacomplementoparaoperador(context ).execute( AV23UsuCod,  "4",  "2") ;
		AV18IndExiste = "N";
		/* Using cursor P00JA8 */
		pr_default.execute(6);
		while ( (pr_default.getStatus(6) != 101) )
		{
			A124UsuCod = P00JA8_A124UsuCod[0];
			A1036UsuIndPriv = P00JA8_A1036UsuIndPriv[0];
			AV18IndExiste = "S";
			if (true) break;
		}
		pr_default.close(6);
		if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
		{
			// This insert passes eight values to cursor 7, while the first user insert passes
			// eleven. Columns it omits are left to the database.
			A124UsuCod = "VIAWEB";
			A1040UsuTipAces = "U";
			A1036UsuIndPriv = "N";
			A1027UsuCodUnid = 1;
			A1039UsuNom = "Leitor acesso Web";
			A1028UsuDesSenh = "";
			A1029UsuInd2 = "N";
			A1038UsuIndSoli = "0";
			A1040UsuTipAces = "U";
			/* Using cursor P00JA9 */
			pr_default.execute(7, new Object[] {A124UsuCod, A1039UsuNom, A1036UsuIndPriv, A1028UsuDesSenh, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1027UsuCodUnid});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("T0017");
			if ( (pr_default.getStatus(7) == 1) )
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
		// GXt_char1 is a scratch variable passed by reference to pgsp030 and reused at the pgrp001
		// call, so it is reassigned before each use.
		GXt_char1 = "TORLEDOR";
		new pgsp030(context ).execute( ref  GXt_char1) ;
		AV18IndExiste = "N";
		/* Using cursor P00JA10 */
		pr_default.execute(8);
		while ( (pr_default.getStatus(8) != 101) )
		{
			A267TipCod = P00JA10_A267TipCod[0];
			A955TipDes = P00JA10_A955TipDes[0];
			AV18IndExiste = "S";
			if (true) break;
		}
		pr_default.close(8);
		if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
		{
			A267TipCod = "GER";
			A955TipDes = "Geral";
			/* Using cursor P00JA11 */
			pr_default.execute(9, new Object[] {A267TipCod, A955TipDes});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("pet018");
			if ( (pr_default.getStatus(9) == 1) )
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
		// The message, word-list and ppep023 procedures run in this fixed order on every
		// execution, with no existence check here.
		new criamensagempadraoparaavisodevencimentoeatraso(context ).execute();
		new criamensagempadraoparaacessodispositivosmoveis(context ).execute();
		new criamensagempadraoparaautocadastroleitor(context ).execute();
		new ppep023(context ).execute();
		new cargapalavrasdescartar(context ).execute();
		new cargastopwords(context ).execute();
		AV26TgeCodTabela = "PREFCOMPRW";
		AV25TgeCodChave = "PARAMETRO-GERAL";
		GXt_char1 = "RECUPER";
		// With "RECUPER", pgrp001 writes the stored content for the PREFCOMPRW / PARAMETRO-GERAL
		// pair into AV27TgeValConteudo by reference.
		new pgrp001(context ).execute( ref  GXt_char1, ref  AV26TgeCodTabela, ref  AV25TgeCodChave, ref  AV27TgeValConteudo) ;
		// A null, empty or all-blank value is treated as no preference. For example, "   " trims
		// to "" and triggers the default write below.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV27TgeValConteudo))) )
		{
			// Gx_date was set to today's date in initialize, so the default preference takes the
			// run date as its starting date.
			AV29DatMovimentacaoInicial = Gx_date;
			new gravapreferenciaimpressaocomprovantes(context ).execute(  AV25TgeCodChave,  "G",  1,  0,  0,  0,  "P",  "N",  "N",  "N",  "N",  "N",  "N",  "N",  1,  AV29DatMovimentacaoInicial) ;
		}
		// cleanup is called from inside executePrivate, so both the direct and the thread-pool
		// paths commit and exit here.
		cleanup();
	}

	public override void cleanup( )
	{
		// Every insert in the run is committed here in one call. If the run ends in an exception,
		// execution never reaches this line.
		context.CommitDataStores( "pbap002a",pr_default);
		CloseOpenCursors();
		// Connections are closed only when this instance created its own context. A shared caller
		// context stays open.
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
	/// Resets all fields and binds result buffers to cursors by position. Entries 0, 2, 4, 6 and 8
	/// are the select cursors that fill the P00JA arrays, and the empty entries belong to the
	/// insert cursors. Reordering this list would mismatch cursor numbers in executePrivate.
	/// </summary>
	public override void initialize( )
	{
		AV24TipFuncao = "";
		AV18IndExiste = "";
		scmdbuf = "";
		P00JA2_A3ParCod = new short[1] ;
		P00JA2_A737ParIndDomi = new string[] {""} ;
		A737ParIndDomi = "";
		A738ParIndFeri = "";
		A741ParIndSaba = "";
		A742ParIndUsbC = "";
		A766ParTipVeri = "";
		A740ParIndNume = "";
		A765ParTipForm = "";
		A715ParCampo1L = "";
		A736ParIndAute = "";
		A739ParIndLogi = "";
		A731ParInd1 = "";
		A732ParInd2 = "";
		A733ParInd3 = "";
		A734ParInd4 = "";
		A735ParInd5 = "";
		A1140ParInd6 = "";
		A1141ParInd7 = "";
		A1142ParInd8 = "";
		A1298ParInd10 = "";
		Gx_emsg = "";
		P00JA4_A163EmpCod = new short[1] ;
		P00JA4_A574EmpNomFant = new string[] {""} ;
		A574EmpNomFant = "";
		A578EmpRazSoci = "";
		AV23UsuCod = "";
		P00JA6_A124UsuCod = new string[] {""} ;
		P00JA6_A1036UsuIndPriv = new string[] {""} ;
		A124UsuCod = "";
		A1036UsuIndPriv = "";
		A1039UsuNom = "";
		A1028UsuDesSenh = "";
		A1029UsuInd2 = "";
		A1038UsuIndSoli = "";
		A1035UsuIndGera = "";
		A1030UsuInd3 = "";
		A1031UsuInd4 = "";
		A1040UsuTipAces = "";
		P00JA8_A124UsuCod = new string[] {""} ;
		P00JA8_A1036UsuIndPriv = new string[] {""} ;
		P00JA10_A267TipCod = new string[] {""} ;
		P00JA10_A955TipDes = new string[] {""} ;
		A267TipCod = "";
		A955TipDes = "";
		AV26TgeCodTabela = "";
		AV25TgeCodChave = "";
		GXt_char1 = "";
		AV27TgeValConteudo = "";
		AV29DatMovimentacaoInicial = DateTime.MinValue;
		Gx_date = DateTime.MinValue;
		AV28VncValConteudo = "";
		// pbap002a__default supplies the cursor definitions. The provider writes each fetched row
		// into element 0 of the arrays listed for that cursor.
		pr_default = new DataStoreProvider(context, new pbap002a__default(),
			new Object[][] {
				new Object[] {
					P00JA2_A3ParCod, P00JA2_A737ParIndDomi
				}
				, new Object[] {
				}
				, new Object[] {
					P00JA4_A163EmpCod, P00JA4_A574EmpNomFant
				}
				, new Object[] {
				}
				, new Object[] {
					P00JA6_A124UsuCod, P00JA6_A1036UsuIndPriv
				}
				, new Object[] {
				}
				, new Object[] {
					P00JA8_A124UsuCod, P00JA8_A1036UsuIndPriv
				}
				, new Object[] {
				}
				, new Object[] {
					P00JA10_A267TipCod, P00JA10_A955TipDes
				}
				, new Object[] {
				}
			}
		);
		Gx_date = DateTimeUtil.Today( context);
		/* GeneXus formulas. */
		Gx_date = DateTimeUtil.Today( context);
		context.Gx_err = 0;
	}

	/// <summary>
	/// The A-prefixed fields hold column values, and the insert cursors receive them in the order
	/// given in each parameter array.
	/// </summary>
	private short A3ParCod ;
	private short A725ParEmpFimP ;
	private short A726ParEmpIniP ;
	private short A730ParFotIniP ;
	private short A729ParFotFimP ;
	private short A747ParNroLayo ;
	private short A764ParQtdVias ;
	private short A769ParValAltu ;
	private short A770ParValLarg ;
	private short A163EmpCod ;
	private short A1027UsuCodUnid ;
	private int GX_INS3 ;
	private int GX_INS79 ;
	private int GX_INS80 ;
	private int GX_INS152 ;
	private String AV19IndPdrBase ;
	private String AV22TipFormCat ;
	private String AV24TipFuncao ;
	private String AV18IndExiste ;
	private String scmdbuf ;
	private String A737ParIndDomi ;
	private String A738ParIndFeri ;
	private String A741ParIndSaba ;
	private String A742ParIndUsbC ;
	private String A766ParTipVeri ;
	private String A740ParIndNume ;
	private String A765ParTipForm ;
	private String A715ParCampo1L ;
	private String A736ParIndAute ;
	private String A739ParIndLogi ;
	private String A731ParInd1 ;
	private String A732ParInd2 ;
	private String A733ParInd3 ;
	private String A734ParInd4 ;
	private String A735ParInd5 ;
	private String A1140ParInd6 ;
	private String A1141ParInd7 ;
	private String A1142ParInd8 ;
	private String A1298ParInd10 ;
	private String Gx_emsg ;
	private String A574EmpNomFant ;
	private String A578EmpRazSoci ;
	private String AV23UsuCod ;
	private String A124UsuCod ;
	private String A1036UsuIndPriv ;
	private String A1039UsuNom ;
	private String A1028UsuDesSenh ;
	private String A1029UsuInd2 ;
	private String A1038UsuIndSoli ;
	private String A1035UsuIndGera ;
	private String A1030UsuInd3 ;
	private String A1031UsuInd4 ;
	private String A1040UsuTipAces ;
	private String A267TipCod ;
	private String A955TipDes ;
	private String AV26TgeCodTabela ;
	private String AV25TgeCodChave ;
	private String GXt_char1 ;
	private String AV27TgeValConteudo ;
	private DateTime AV29DatMovimentacaoInicial ;
	private DateTime Gx_date ;
	private bool n1140ParInd6 ;
	private bool n1141ParInd7 ;
	private bool n1142ParInd8 ;
	private string AV28VncValConteudo ;
	private IGxDataStore dsDefault ;
	private String aP0_IndPdrBase ;
	private String aP1_TipFormCat ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// One-element buffers that the select cursors fill with the current row. executePrivate copies
	/// element 0 into the matching A-prefixed field.
	/// </summary>
	private short[] P00JA2_A3ParCod ;
	private String[] P00JA2_A737ParIndDomi ;
	private short[] P00JA4_A163EmpCod ;
	private String[] P00JA4_A574EmpNomFant ;
	private String[] P00JA6_A124UsuCod ;
	private String[] P00JA6_A1036UsuIndPriv ;
	private String[] P00JA8_A124UsuCod ;
	private String[] P00JA8_A1036UsuIndPriv ;
	private String[] P00JA10_A267TipCod ;
	private String[] P00JA10_A955TipDes ;
}

}
