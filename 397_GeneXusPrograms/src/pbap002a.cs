/*
 * Seeds default data. For each of several tables it opens a cursor and takes any first row as
 * proof that data exists. Only when the cursor returns nothing does it insert one fixed default
 * row, and these checks are mixed with calls to other procedures that load related data. Every
 * read and insert goes through pr_default, whose cursors are bound to result arrays in initialize,
 * so initialize must run before executePrivate; execute and executeSubmit both ensure this. The
 * two ref parameters are copied into fields and back, but no seeding step reads them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pbap002a : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// lets cleanup close the connections this instance opened.
		/// </summary>
		public pbap002a( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			this.context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested call: shares the caller's context and transaction, and IsMain = false keeps
		/// cleanup from closing the caller's connections.
		/// </summary>
		public pbap002a( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( ) {
		}

		/// <summary>
		/// Synchronous run: parameters are stored in fields, initialize binds the cursors,
		/// executePrivate does the seeding and commits through cleanup, then the fields are copied
		/// back to the caller.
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
		/// Single-argument form that returns whatever AV22TipFormCat holds after the run in place
		/// of a second ref argument.
		/// </summary>
		public string executeUdp( ref string aP0_IndPdrBase )
		{
			execute(ref aP0_IndPdrBase, ref aP1_TipFormCat);
			return AV22TipFormCat ;
		}

		/// <summary>
		/// Asynchronous run on a fresh instance that takes its submit settings from this context;
		/// it returns without waiting for the queued work.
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
			// PropagateCulture wraps the callback so the pool thread runs with the submitting
			// thread's culture.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpbap002a);
			aP0_IndPdrBase=this.AV19IndPdrBase;
			aP1_TipFormCat=this.AV22TipFormCat;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pbap002a)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The steps run in a fixed order, and each later procedure call runs after the tables
		/// checked before it have been seeded.
		/// </summary>
		void executePrivate( )
		{
			AV24TipFuncao = "COMPLETA";
			new pbap002e(context ).execute(  AV24TipFuncao) ;
			AV18IndExiste = "N";
			/* Using cursor P00JA2 */
			pr_default.execute(0);
			// Status 101 ends the loop when the cursor has no row; otherwise the unconditional
			// break means only the first row is read and only its existence matters.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00JA2_A3ParCod[0];
				A737ParIndDomi = P00JA2_A737ParIndDomi[0];
				AV18IndExiste = "S";
				break;
			}
			pr_default.close(0);
			// An "N" still here means cursor 0 returned nothing, so the parameter table receives a
			// default row.
			if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
			{
				// Default parameter row with key 1; these fields are passed positionally to cursor
				// 1 and must match its column order.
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
				// The false flags paired with A1140ParInd6 to A1142ParInd8 go into the insert just
				// before each value.
				n1140ParInd6 = false;
				A1141ParInd7 = "S";
				n1141ParInd7 = false;
				A1142ParInd8 = "N";
				n1142ParInd8 = false;
				A1298ParInd10 = "S";
				A769ParValAltu = 115;
				A770ParValLarg = 85;
				/*
					INSERT RECORD ON TABLE CPT005

				*/
				/* Using cursor P00JA3 */
				pr_default.execute(1, new Object[] {A3ParCod, A736ParIndAute, A742ParIndUsbC, A747ParNroLayo, A764ParQtdVias, A741ParIndSaba, A737ParIndDomi, A738ParIndFeri, A726ParEmpIniP, A725ParEmpFimP, A730ParFotIniP, A729ParFotFimP, A765ParTipForm, A715ParCampo1L, A769ParValAltu, A770ParValLarg, A739ParIndLogi, A731ParInd1, A732ParInd2, A733ParInd3, A766ParTipVeri, A734ParInd4, A735ParInd5, A740ParIndNume, n1140ParInd6, A1140ParInd6, n1141ParInd7, A1141ParInd7, n1142ParInd8, A1142ParInd8, A1298ParInd10});
				pr_default.close(1);
				// Called after each insert so cached query results for the table are treated as
				// changed.
				dsDefault.SmartCacheProvider.SetUpdated("cpt005");
				// An insert status of 1 sets error 1 with the GXM_noupdate message, and any other
				// status clears the error; each insert overwrites context.Gx_err, so it reflects
				// only the latest insert made here.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// The flag is reset before each existence check because it still holds the previous
			// check's result.
			AV18IndExiste = "N";
			/* Using cursor P00JA4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A163EmpCod = P00JA4_A163EmpCod[0];
				A574EmpNomFant = P00JA4_A574EmpNomFant[0];
				AV18IndExiste = "S";
				break;
			}
			pr_default.close(2);
			if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
			{
				// Default company row with code 1, inserted only when cursor 2 found no company.
				A163EmpCod = 1;
				A574EmpNomFant = "Fantasia";
				A578EmpRazSoci = "Nome da empresa";
				/*
					INSERT RECORD ON TABLE T0016

				*/
				/* Using cursor P00JA5 */
				pr_default.execute(3, new Object[] {A163EmpCod, A578EmpRazSoci, A574EmpNomFant});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("T0016");
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Runs after the parameter and company rows are ensured and before any user row is
			// checked.
			new cargadireitos(context ).execute( ) ;
			AV18IndExiste = "N";
			// Cursor 4 takes this code as its only argument, so the check is for that user, not
			// for any user.
			AV23UsuCod = "PELVATEC";
			/* Using cursor P00JA6 */
			pr_default.execute(4, new Object[] {AV23UsuCod});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A124UsuCod = P00JA6_A124UsuCod[0];
				A1036UsuIndPriv = P00JA6_A1036UsuIndPriv[0];
				AV18IndExiste = "S";
				break;
			}
			pr_default.close(4);
			if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
			{
				// The new user takes the searched code, so a rerun finds it and skips the insert.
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
				/*
					INSERT RECORD ON TABLE T0017

				*/
				/* Using cursor P00JA7 */
				pr_default.execute(5, new Object[] {A124UsuCod, A1039UsuNom, A1036UsuIndPriv, A1028UsuDesSenh, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1030UsuInd3, A1031UsuInd4, A1027UsuCodUnid, A1035UsuIndGera});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("T0017");
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Runs whether the user row was just inserted or already existed.
			new gravacomplementoparaoperador(context ).execute(  AV23UsuCod,  "4",  "2") ;
			AV18IndExiste = "N";
			/* Using cursor P00JA8 */
			pr_default.execute(6);
			// Cursor 6 gets no arguments here; any row it returns counts as existing and prevents
			// the second user insert.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A124UsuCod = P00JA8_A124UsuCod[0];
				A1036UsuIndPriv = P00JA8_A1036UsuIndPriv[0];
				AV18IndExiste = "S";
				break;
			}
			pr_default.close(6);
			if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
			{
				// This insert sends fewer columns than the first user insert, and A1035UsuIndGera,
				// A1030UsuInd3 and A1031UsuInd4 are not among them.
				A124UsuCod = "VIAWEB";
				A1040UsuTipAces = "U";
				A1036UsuIndPriv = "N";
				A1027UsuCodUnid = 1;
				A1039UsuNom = "Leitor acesso Web";
				A1028UsuDesSenh = "";
				A1029UsuInd2 = "N";
				A1038UsuIndSoli = "0";
				A1040UsuTipAces = "U";
				/*
					INSERT RECORD ON TABLE T0017

				*/
				/* Using cursor P00JA9 */
				pr_default.execute(7, new Object[] {A124UsuCod, A1039UsuNom, A1036UsuIndPriv, A1028UsuDesSenh, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1027UsuCodUnid});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("T0017");
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// GXt_char1 is a scratch variable because the callee takes the argument by ref and a
			// literal cannot be passed that way.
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
				break;
			}
			pr_default.close(8);
			if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
			{
				// Default type row, inserted only when cursor 8 found none.
				A267TipCod = "GER";
				A955TipDes = "Geral";
				/*
					INSERT RECORD ON TABLE PET018

				*/
				/* Using cursor P00JA11 */
				pr_default.execute(9, new Object[] {A267TipCod, A955TipDes});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("pet018");
				if ( (pr_default.getStatus(9) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// These loaders take no arguments and run on every call, after all default rows above
			// are in place.
			new criamensagempadraoparaavisodevencimentoeatraso(context ).execute( ) ;
			new criamensagempadraoparaacessodispositivosmoveis(context ).execute( ) ;
			new criamensagempadraoparaautocadastroleitor(context ).execute( ) ;
			new ppep023(context ).execute( ) ;
			new cargapalavrasdescartar(context ).execute( ) ;
			new cargastopwords(context ).execute( ) ;
			// Table and key name the general print-preference entry that pgrp001 is asked to
			// fetch.
			AV26TgeCodTabela = "PREFCOMPRW";
			AV25TgeCodChave = "PARAMETRO-GERAL";
			// GXt_char1 is reused as the ref operation code, so its earlier value no longer
			// matters.
			GXt_char1 = "RECUPER";
			// AV27TgeValConteudo receives the stored content through its ref argument.
			new pgrp001(context ).execute( ref  GXt_char1, ref  AV26TgeCodTabela, ref  AV25TgeCodChave, ref  AV27TgeValConteudo) ;
			// The content is trimmed on both sides, so an entry of only spaces counts as missing
			// and triggers the default preferences.
			if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV27TgeValConteudo)), "") == 0 )
			{
				// Gx_date was set to today's date from the context in initialize, so the default
				// preference starts from the run date.
				AV29DatMovimentacaoInicial = Gx_date;
				new gravapreferenciaimpressaocomprovantes(context ).execute(  AV25TgeCodChave,  "G",  1,  0,  0,  0,  "P",  "N",  "N",  "N",  "N",  "N",  "N",  "N",  1,  AV29DatMovimentacaoInicial) ;
			}
			// Commits every insert made above and ends the procedure; it is reached on every
			// normal path.
			cleanup();
		}

		/// <summary>
		/// Commit comes first so open work on pr_default is saved before connections can close.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pbap002a",pr_default);
			CloseOpenCursors();
			// Only an instance that built its own context closes connections; a nested call leaves
			// them to the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Intentionally empty: each cursor is closed right after use in executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to an empty value and binds the result arrays to pr_default, so the
		/// instance can be reused after a run.
		/// </summary>
		public override void initialize( )
		{
			AV24TipFuncao = "";
			AV18IndExiste = "";
			scmdbuf = "";
			// Result buffers have length 1 because each select loop reads at most one row.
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
			AV29DatMovimentacaoInicial = (DateTime)(DateTime.MinValue);
			Gx_date = (DateTime)(DateTime.MinValue);
			AV28VncValConteudo = "";
			// One entry per cursor index 0 to 9, in order: select cursors list their result
			// arrays, and the empty entries belong to the insert cursors, which return no columns.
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
			// Gx_date must be set here because executePrivate uses it as the preference start
			// date.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Clears any error left from a previous run before executePrivate starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields prefixed A hold table column values used to build inserts; AV fields are
		/// procedure variables.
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
		private string AV19IndPdrBase ;
		private string AV22TipFormCat ;
		private string AV24TipFuncao ;
		private string AV18IndExiste ;
		private string scmdbuf ;
		private string A737ParIndDomi ;
		private string A738ParIndFeri ;
		private string A741ParIndSaba ;
		private string A742ParIndUsbC ;
		private string A766ParTipVeri ;
		private string A740ParIndNume ;
		private string A765ParTipForm ;
		private string A715ParCampo1L ;
		private string A736ParIndAute ;
		private string A739ParIndLogi ;
		private string A731ParInd1 ;
		private string A732ParInd2 ;
		private string A733ParInd3 ;
		private string A734ParInd4 ;
		private string A735ParInd5 ;
		private string A1140ParInd6 ;
		private string A1141ParInd7 ;
		private string A1142ParInd8 ;
		private string A1298ParInd10 ;
		private string Gx_emsg ;
		private string A574EmpNomFant ;
		private string A578EmpRazSoci ;
		private string AV23UsuCod ;
		private string A124UsuCod ;
		private string A1036UsuIndPriv ;
		private string A1039UsuNom ;
		private string A1028UsuDesSenh ;
		private string A1029UsuInd2 ;
		private string A1038UsuIndSoli ;
		private string A1035UsuIndGera ;
		private string A1030UsuInd3 ;
		private string A1031UsuInd4 ;
		private string A1040UsuTipAces ;
		private string A267TipCod ;
		private string A955TipDes ;
		private string AV26TgeCodTabela ;
		private string AV25TgeCodChave ;
		private string GXt_char1 ;
		private string AV27TgeValConteudo ;
		private DateTime AV29DatMovimentacaoInicial ;
		private DateTime Gx_date ;
		/// <summary>
		/// Flags paired with the A1140 to A1142 fields in the parameter insert.
		/// </summary>
		private bool n1140ParInd6 ;
		private bool n1141ParInd7 ;
		private bool n1142ParInd8 ;
		private string AV28VncValConteudo ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_IndPdrBase ;
		private string aP1_TipFormCat ;
		/// <summary>
		/// Cursor provider created in initialize; its cursor indexes 0 to 9 are the ones
		/// executePrivate uses.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P00JA arrays receive column values from the cursor whose name they carry, filled by
		/// pr_default when that cursor fetches a row.
		/// </summary>
		private short[] P00JA2_A3ParCod ;
		private string[] P00JA2_A737ParIndDomi ;
		private short[] P00JA4_A163EmpCod ;
		private string[] P00JA4_A574EmpNomFant ;
		private string[] P00JA6_A124UsuCod ;
		private string[] P00JA6_A1036UsuIndPriv ;
		private string[] P00JA8_A124UsuCod ;
		private string[] P00JA8_A1036UsuIndPriv ;
		private string[] P00JA10_A267TipCod ;
		private string[] P00JA10_A955TipDes ;
	}

}
