/*
 * Tallies rows per user code over a date period, optionally restricted to one unit, and stores the
 * tally as JSON in the web session under "BI_Multiacervo". Two cursors feed one shared collection.
 * The first yields history rows already bounded by the period. The second yields text values from
 * which a date and a user code are cut out and checked by hand. Each accepted code goes to S111,
 * which bumps the matching item or appends a new one, and the session value is written only after
 * both cursors close.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.SessionState;
using System.Threading;
using GeneXus.Data;
using System;
using GeneXus;
using GeneXus.Application;
using System.Security;
namespace GeneXus.Programs {
	public class agravasessaosdtnovosleitoresporoperador : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup closes the
		/// connections when done.
		/// </summary>
		public agravasessaosdtnovosleitoresporoperador( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");

		}

		/// <summary>
		/// Nested entry sharing the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public agravasessaosdtnovosleitoresporoperador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates the session handle, the
		/// collection and the cursor buffers that the loops read.
		/// </summary>
		public void execute( short aP0_ParmCodUnidade ,
									DateTime aP1_ParmDatPeriodoInicial ,
									DateTime aP2_ParmDatPeriodoFinal )
		{
			this.AV12ParmCodUnidade = aP0_ParmCodUnidade;
			this.AV14ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
			this.AV13ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a thread-pool thread using a separate instance, so this returns before any
		/// counting happens and the caller sees no result or exception.
		/// </summary>
		public void executeSubmit( short aP0_ParmCodUnidade ,
									   DateTime aP1_ParmDatPeriodoInicial ,
									   DateTime aP2_ParmDatPeriodoFinal )
		{
			agravasessaosdtnovosleitoresporoperador objagravasessaosdtnovosleitoresporoperador;
			objagravasessaosdtnovosleitoresporoperador = new agravasessaosdtnovosleitoresporoperador();
			objagravasessaosdtnovosleitoresporoperador.AV12ParmCodUnidade = aP0_ParmCodUnidade;
			objagravasessaosdtnovosleitoresporoperador.AV14ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
			objagravasessaosdtnovosleitoresporoperador.AV13ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
			objagravasessaosdtnovosleitoresporoperador.context.SetSubmitInitialConfig(context);
			objagravasessaosdtnovosleitoresporoperador.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objagravasessaosdtnovosleitoresporoperador);
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log instead of reaching any
		/// caller.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agravasessaosdtnovosleitoresporoperador)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The key is removed up front, so until the final Set the session holds no earlier
			// result.
			AV21WebSession.Remove("BI_Multiacervo");
			AV17SdtRolAcervoTipoDocumento.Clear();
			AV10DataNula = DateTime.MinValue;
			AV15QtdLeitores = 0;
			/* Using cursor P01FN2 */
			pr_default.execute(0, new Object[] {AV14ParmDatPeriodoInicial, AV13ParmDatPeriodoFinal});
			// Status 101 marks the end of the cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1232HstDscLog = P01FN2_A1232HstDscLog[0];
				A176HstTipEnti = P01FN2_A176HstTipEnti[0];
				A178HstDatOcor = P01FN2_A178HstDatOcor[0];
				A177HstCodEnti = P01FN2_A177HstCodEnti[0];
				A181HstCodUsua = P01FN2_A181HstCodUsua[0];
				A175HstNroSequ = P01FN2_A175HstNroSequ[0];
				// Reset per row: with a unit parameter of 0 or less no lookup runs and 0 is
				// compared to the parameter. A parameter of 0 therefore keeps every row, a
				// negative one keeps none, and a parameter of 5 keeps rows whose pmip059 result is
				// 5.
				AV18UndCod = 0;
				if ( AV12ParmCodUnidade > 0 )
				{
					new pmip059(context ).execute(  A177HstCodEnti, out  AV18UndCod) ;
				}
				if ( AV18UndCod == AV12ParmCodUnidade )
				{
					// For the first cursor the user code comes straight from a column, with no
					// text parsing.
					AV8Data = A178HstDatOcor;
					AV19UsuCod = A181HstCodUsua;
					/* Execute user subroutine: 'REAQUIS' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
				}
				// Advancing happens for rejected rows too, so no row is read twice.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P01FN3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A935TgeValCont = P01FN3_A935TgeValCont[0];
				A161TgeCodTabe = P01FN3_A161TgeCodTabe[0];
				A162TgeCodChav = P01FN3_A162TgeCodChav[0];
				AV18UndCod = 0;
				if ( AV12ParmCodUnidade > 0 )
				{
					new pmip059(context ).execute(  StringUtil.Trim( A162TgeCodChav), out  AV18UndCod) ;
				}
				if ( AV18UndCod == AV12ParmCodUnidade )
				{
					// The date sits in the first 14 characters after a "Data: " prefix; once that
					// prefix is trimmed and stripped, the remainder is converted by pgsp069.
					AV9DataAux = StringUtil.Substring( A935TgeValCont, 1, 14);
					AV9DataAux = StringUtil.StringReplace( StringUtil.Trim( AV9DataAux), "Data: ", "");
					new pgsp069(context ).execute(  AV9DataAux, out  AV8Data) ;
					// Both bounds are inclusive.
					if ( (AV8Data>=AV14ParmDatPeriodoInicial) && (AV8Data<=AV13ParmDatPeriodoFinal) )
					{
						// The user code is cut from 50 characters starting at position 42,
						// trimmed, and has the trailing action text removed; any other layout
						// leaves extra text in the code and creates a separate tally entry.
						AV20UsuCodAux = StringUtil.Substring( A935TgeValCont, 42, 50);
						AV19UsuCod = StringUtil.StringReplace( StringUtil.Trim( AV20UsuCodAux), ". Ação: Inseriu leitor", "");
						/* Execute user subroutine: 'REAQUIS' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Written only on normal completion, after both cursors are closed.
			AV21WebSession.Set("BI_Multiacervo", AV17SdtRolAcervoTipoDocumento.ToJSonString(false));
			cleanup();
		}

		/// <summary>
		/// Linear search with an exact string compare on Sacnom. The first match gets Qtditens
		/// incremented and the loop stops; if nothing matches, a new item is appended. For example,
		/// codes A, B, A give A with 2 and B with 1.
		/// </summary>
		protected void S111( )
		{
			/* 'REAQUIS' Routine */
			AV11IndAchou = "N";
			// Collection indexes start at 1.
			AV26GXV1 = 1;
			while ( AV26GXV1 <= AV17SdtRolAcervoTipoDocumento.Count )
			{
				AV16SdtItemAcervoTipoDocumento = ((SdtSdtAcervoTipoDocumento)AV17SdtRolAcervoTipoDocumento.Item(AV26GXV1));
				if ( StringUtil.StrCmp(AV16SdtItemAcervoTipoDocumento.gxTpr_Sacnom, AV19UsuCod) == 0 )
				{
					AV11IndAchou = "S";
					AV16SdtItemAcervoTipoDocumento.gxTpr_Qtditens = AV16SdtItemAcervoTipoDocumento.gxTpr_Qtditens+1;
					if (true) break;
				}
				AV26GXV1 = (int)(AV26GXV1+1);
			}
			if ( StringUtil.StrCmp(AV11IndAchou, "N") == 0 )
			{
				// A new instance is needed because the variable still references the last item
				// visited, and reusing it would overwrite an entry already in the collection.
				AV16SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
				GXt_char1 = "";
				// The name lookup runs only once per distinct code, when its item is first
				// created.
				new retornanomeoperador(context ).execute(  AV19UsuCod, out  GXt_char1) ;
				AV16SdtItemAcervoTipoDocumento.gxTpr_Acodes = GXt_char1;
				AV16SdtItemAcervoTipoDocumento.gxTpr_Sacnom = AV19UsuCod;
				AV16SdtItemAcervoTipoDocumento.gxTpr_Qtditens = 1;
				AV17SdtRolAcervoTipoDocumento.Add(AV16SdtItemAcervoTipoDocumento, 0);
			}
		}

		/// <summary>
		/// Connections are closed only for a standalone run; a nested run keeps the shared context
		/// usable by its caller.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV21WebSession = context.GetSession();
			AV17SdtRolAcervoTipoDocumento = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
			AV10DataNula = DateTime.MinValue;
			scmdbuf = "";
			P01FN2_A1232HstDscLog = new string[] {""} ;
			P01FN2_A176HstTipEnti = new string[] {""} ;
			P01FN2_A178HstDatOcor = new DateTime[] {DateTime.MinValue} ;
			P01FN2_A177HstCodEnti = new string[] {""} ;
			P01FN2_A181HstCodUsua = new string[] {""} ;
			P01FN2_A175HstNroSequ = new long[1] ;
			A1232HstDscLog = "";
			A176HstTipEnti = "";
			A178HstDatOcor = DateTime.MinValue;
			A177HstCodEnti = "";
			A181HstCodUsua = "";
			AV8Data = DateTime.MinValue;
			AV19UsuCod = "";
			P01FN3_A935TgeValCont = new string[] {""} ;
			P01FN3_A161TgeCodTabe = new string[] {""} ;
			P01FN3_A162TgeCodChav = new string[] {""} ;
			A935TgeValCont = "";
			A161TgeCodTabe = "";
			A162TgeCodChav = "";
			AV9DataAux = "";
			AV20UsuCodAux = "";
			AV11IndAchou = "";
			AV16SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
			GXt_char1 = "";
			// Buffer sets are bound in cursor order: index 0 fills the P01FN2 arrays and index 1
			// the P01FN3 arrays, matching the indices passed to execute, readNext and close. Each
			// read overwrites element 0, which the loops copy out.
			pr_default = new DataStoreProvider(context, new agravasessaosdtnovosleitoresporoperador__default(),
				new Object[][] {
					new Object[] {
					P01FN2_A1232HstDscLog, P01FN2_A176HstTipEnti, P01FN2_A178HstDatOcor, P01FN2_A177HstCodEnti, P01FN2_A181HstCodUsua, P01FN2_A175HstNroSequ
					}
					, new Object[] {
					P01FN3_A935TgeValCont, P01FN3_A161TgeCodTabe, P01FN3_A162TgeCodChav
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12ParmCodUnidade ;
		private short AV15QtdLeitores ;
		private short AV18UndCod ;
		private int AV26GXV1 ;
		private long A175HstNroSequ ;
		private string scmdbuf ;
		private string A176HstTipEnti ;
		private string A177HstCodEnti ;
		private string A181HstCodUsua ;
		private string AV19UsuCod ;
		private string A935TgeValCont ;
		private string A161TgeCodTabe ;
		private string A162TgeCodChav ;
		private string AV9DataAux ;
		private string AV20UsuCodAux ;
		private string AV11IndAchou ;
		private string GXt_char1 ;
		/// <summary>
		/// Lower bound of the period, inclusive in the second loop's check and passed to the first
		/// cursor.
		/// </summary>
		private DateTime AV14ParmDatPeriodoInicial ;
		private DateTime AV13ParmDatPeriodoFinal ;
		private DateTime AV10DataNula ;
		private DateTime A178HstDatOcor ;
		private DateTime AV8Data ;
		private bool returnInSub ;
		private string A1232HstDscLog ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01FN2_A1232HstDscLog ;
		private string[] P01FN2_A176HstTipEnti ;
		private DateTime[] P01FN2_A178HstDatOcor ;
		private string[] P01FN2_A177HstCodEnti ;
		private string[] P01FN2_A181HstCodUsua ;
		private long[] P01FN2_A175HstNroSequ ;
		private string[] P01FN3_A935TgeValCont ;
		private string[] P01FN3_A161TgeCodTabe ;
		private string[] P01FN3_A162TgeCodChav ;
		private IGxSession AV21WebSession ;
		/// <summary>
		/// Shared tally built by S111 across both loops and serialized into the session at the end.
		/// </summary>
		private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV17SdtRolAcervoTipoDocumento ;
		private SdtSdtAcervoTipoDocumento AV16SdtItemAcervoTipoDocumento ;
	}
}
