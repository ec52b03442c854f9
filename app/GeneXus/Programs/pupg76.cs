/*
 * Rewrites the content value of each row fetched for table code "EMPRETURMA", guarded by the
 * run-control code "21.01F". pgsp097 is called first to read whether that code has already run.
 * Only when the answer is "N" does cursor 0 loop over the rows while cursor 1 writes each prefixed
 * value back, after which a second pgsp097 call marks the code as run. cleanup then commits
 * everything.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pupg76 : GXProcedure {
		string AV9RudCod;
		string AV8JaRodou;
		string AV10TgeCodTabela;
		string scmdbuf;
		string A161TgeCodTabe;
		string A935TgeValCont;
		string A162TgeCodChav;
		string AV11ValTurma;
		IGxDataStore dsDefault;
		IDataStoreProvider pr_default;
		String[] P00N92_A161TgeCodTabe;
		string[] P00N92_A935TgeValCont;
		string[] P00N92_A162TgeCodChav;
		/// <summary>
		/// Standalone entry with its own context; being main, it closes its connections at cleanup,
		/// unlike the constructor that takes a caller's context.
		/// </summary>
		public pupg76()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pupg76( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pupg76 objpupg76;
			objpupg76 = new pupg76();
			objpupg76.context.SetSubmitInitialConfig(context);
			objpupg76.initialize();
			// A failure of the queued run is written to the event log and is not rethrown to the
			// caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpupg76) ;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg76)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV9RudCod = "21.01F";
			// The first argument selects what pgsp097 does; here it fills AV8JaRodou, and only "N"
			// lets the update proceed.
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU", AV9RudCod, out  AV8JaRodou) ;
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				AV10TgeCodTabela = "EMPRETURMA";
				/* Using cursor P00N92 */
				pr_default.execute(0, new Object[] {AV10TgeCodTabela});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A161TgeCodTabe = P00N92_A161TgeCodTabe[0];
					A935TgeValCont = P00N92_A935TgeValCont[0];
					A162TgeCodChav = P00N92_A162TgeCodChav[0];
					// The stored value is trimmed and then prefixed, so "  7B " becomes "S0NN7B";
					// every row is rewritten without a check, so only the run flag keeps a later
					// run from adding the prefix again.
					AV11ValTurma = StringUtil.Trim( A935TgeValCont);
					A935TgeValCont = "S0NN" + AV11ValTurma;
					/* Using cursor P00N93 */
					pr_default.execute(1, new Object[] {A935TgeValCont, A161TgeCodTabe, A162TgeCodChav});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("Grt003");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Marking happens after the loop's cursor is closed; it overwrites AV8JaRodou,
				// which is not read again.
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO", AV9RudCod, out  AV8JaRodou) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pupg76",pr_default);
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
			AV9RudCod = "";
			AV8JaRodou = "";
			AV10TgeCodTabela = "";
			scmdbuf = "";
			P00N92_A161TgeCodTabe = new string[] {""} ;
			P00N92_A935TgeValCont = new string[] {""} ;
			P00N92_A162TgeCodChav = new string[] {""} ;
			A161TgeCodTabe = "";
			A935TgeValCont = "";
			A162TgeCodChav = "";
			AV11ValTurma = "";
			// Slot 0 holds the P00N92 fetch buffers for cursor 0; slot 1 binds no buffers,
			// matching the write-only cursor 1.
			pr_default = new DataStoreProvider(context, new pupg76__default(),
				new Object[][] {
					new Object[] {
					P00N92_A161TgeCodTabe, P00N92_A935TgeValCont, P00N92_A162TgeCodChav
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
