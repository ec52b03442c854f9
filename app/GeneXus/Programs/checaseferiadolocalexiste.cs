/*
 * Looks up whether a stored row exists for a unit code and a date, and returns a flag and a
 * description. The unit code is zero-padded to three digits and joined with the string that
 * pgsp075 returns for the date, which gives the key. The single cursor is then run with the
 * caller's table code and that key. The outputs start as "N" and empty. They become "S" and the
 * first 50 characters of the row's value text when a row is read. execute does this on the calling
 * thread, while executeSubmit queues the same work on a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class checaseferiadolocalexiste : GXProcedure
	{
		public checaseferiadolocalexiste( )
		{
			// Standalone use: this instance owns a new context, so the data stores must be loaded
			// before the "Default" store is fetched, and IsMain makes cleanup close the
			// connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public checaseferiadolocalexiste( IGxContext context )
		{
			// Shares the caller's context; with IsMain false, cleanup leaves open the connections
			// that the caller still uses.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_UndCod ,
                           DateTime aP1_FrdDat ,
                           string aP2_TgeCodTabela ,
                           out string aP3_IndFeriadoLocalExiste ,
                           out string aP4_FrdDsc )
		{
			this.AV8UndCod = aP0_UndCod;
			this.AV9FrdDat = aP1_FrdDat;
			this.AV12TgeCodTabela = aP2_TgeCodTabela;
			this.AV10IndFeriadoLocalExiste = "" ;
			this.AV14FrdDsc = "" ;
			// initialize must run before executePrivate because it creates pr_default and the
			// result buffers that the cursor writes into.
			initialize();
			executePrivate();
			aP3_IndFeriadoLocalExiste=this.AV10IndFeriadoLocalExiste;
			aP4_FrdDsc=this.AV14FrdDsc;
		}

		public string executeUdp( short aP0_UndCod ,
                                 DateTime aP1_FrdDat ,
                                 string aP2_TgeCodTabela ,
                                 out string aP3_IndFeriadoLocalExiste )
		{
			// The description comes back as the return value and the flag through the out
			// parameter; aP4_FrdDsc here is the class field, which only receives the copy.
			execute(aP0_UndCod, aP1_FrdDat, aP2_TgeCodTabela, out aP3_IndFeriadoLocalExiste, out aP4_FrdDsc);
			return AV14FrdDsc ;
		}

		public void executeSubmit( short aP0_UndCod ,
                                 DateTime aP1_FrdDat ,
                                 string aP2_TgeCodTabela ,
                                 out string aP3_IndFeriadoLocalExiste ,
                                 out string aP4_FrdDsc )
		{
			checaseferiadolocalexiste objchecaseferiadolocalexiste;
			// A fresh instance gets the inputs and the caller's submit settings, so the queued
			// work runs on its own fields and context.
			objchecaseferiadolocalexiste = new checaseferiadolocalexiste();
			objchecaseferiadolocalexiste.AV8UndCod = aP0_UndCod;
			objchecaseferiadolocalexiste.AV9FrdDat = aP1_FrdDat;
			objchecaseferiadolocalexiste.AV12TgeCodTabela = aP2_TgeCodTabela;
			objchecaseferiadolocalexiste.AV10IndFeriadoLocalExiste = "" ;
			objchecaseferiadolocalexiste.AV14FrdDsc = "" ;
			objchecaseferiadolocalexiste.context.SetSubmitInitialConfig(context);
			objchecaseferiadolocalexiste.initialize();
			// PropagateCulture carries this thread's culture to the pool thread, and
			// executePrivateCatch receives the new instance as its state.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objchecaseferiadolocalexiste);
			aP3_IndFeriadoLocalExiste=this.AV10IndFeriadoLocalExiste;
			aP4_FrdDsc=this.AV14FrdDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((checaseferiadolocalexiste)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Work on the pool thread has no caller to throw to, so failures are written to
				// the event log instead.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Example: unit 7 formats as "  7", trims to "7" and pads to "007"; the key is this
			// prefix followed by pgsp075's output for the date.
			AV13UndCodCaracter = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8UndCod), 3, 0)), 3, "0") ;
			GXt_char1 = AV11TgeCodChave;
			new pgsp075(context ).execute(  AV9FrdDat, out  GXt_char1) ;
			AV11TgeCodChave = AV13UndCodCaracter+GXt_char1;
			// Defaults are reset here, so a call with no matching row reports "N" and an empty
			// description.
			AV10IndFeriadoLocalExiste = "N" ;
			AV14FrdDsc = "" ;
			/* Using cursor P00A62 */
			pr_default.execute(0, new Object[] {AV12TgeCodTabela, AV11TgeCodChave});
			// Status 101 means no row; the break after the first pass means at most one row is
			// read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A162TgeCodChav = P00A62_A162TgeCodChav[0];
				A161TgeCodTabe = P00A62_A161TgeCodTabe[0];
				A935TgeValCont = P00A62_A935TgeValCont[0];
				AV10IndFeriadoLocalExiste = "S" ;
				// Substring is 1-based: it keeps characters 1 through 50 of the value text, or the
				// whole text if it is shorter.
				AV14FrdDsc = StringUtil.Substring( A935TgeValCont, 1, 50) ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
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
			AV13UndCodCaracter = "" ;
			AV11TgeCodChave = "" ;
			GXt_char1 = "" ;
			scmdbuf = "" ;
			P00A62_A162TgeCodChav = new string[] {""} ;
			P00A62_A161TgeCodTabe = new string[] {""} ;
			P00A62_A935TgeValCont = new string[] {""} ;
			A162TgeCodChav = "" ;
			A161TgeCodTabe = "" ;
			A935TgeValCont = "" ;
			// Registers the three one-element arrays as the cursor's result buffers, in column
			// order; the loop copies element 0 after the fetch.
			pr_default = new DataStoreProvider(context, new checaseferiadolocalexiste__default(),
				new Object[][] {
					new Object[] {
					P00A62_A162TgeCodChav, P00A62_A161TgeCodTabe, P00A62_A935TgeValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8UndCod ;
		private string AV13UndCodCaracter ;
		private string scmdbuf ;
		private string A162TgeCodChav ;
		private string A161TgeCodTabe ;
		private string A935TgeValCont ;
		private string AV10IndFeriadoLocalExiste ;
		private string AV12TgeCodTabela ;
		private string AV14FrdDsc ;
		private string AV11TgeCodChave ;
		private string GXt_char1 ;
		private DateTime AV9FrdDat ;
		private string aP3_IndFeriadoLocalExiste ;
		private string aP4_FrdDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00A62_A162TgeCodChav ;
		private string[] P00A62_A161TgeCodTabe ;
		private string[] P00A62_A935TgeValCont ;
	}

}
