/*
 * Deletes one element row from table T0127, chosen by the number passed in, but only after three
 * checks pass: the row's type is not "RPI", its document count is zero, and the lower-structure
 * procedure reports no elements beneath it. The caller gets a success flag and a message; a failed
 * check sets both and skips the delete. Each call runs in a fixed order: execute stores the input,
 * initialize builds the cursor buffers and the data store provider, and executePrivate reads,
 * checks and deletes. Then cleanup commits and closes. The helper class at the end holds the two
 * SQL statements and copies the selected columns into the buffers.
 */
using System;
namespace GeneXus.Programs {
	using GeneXus.Utils;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier.ADO;
	public class eliminaelementodorepositorioinstitucional : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// is true, so cleanup will also close the connections.
		/// </summary>
		public eliminaelementodorepositorioinstitucional( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context and sets IsMain false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public eliminaelementodorepositorioinstitucional( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release( )
		{
		}

		/// <summary>
		/// The outputs are reset before running, and initialize must come before executePrivate
		/// because pr_default and the fetch buffers only exist after it.
		/// </summary>
		public void execute( int aP0_ParmNroElemento ,
			out bool aP1_ParmIndDeuCerto ,
			out string aP2_ParmMsgRetorno )
		{
			this.AV9ParmNroElemento = aP0_ParmNroElemento;
			this.AV10ParmIndDeuCerto = false ;
			this.AV11ParmMsgRetorno = "" ;
			initialize();
			executePrivate();
			aP1_ParmIndDeuCerto=this.AV10ParmIndDeuCerto;
			aP2_ParmMsgRetorno=this.AV11ParmMsgRetorno;
		}

		/// <summary>
		/// Same work as execute, but the message is the return value instead of a second out
		/// parameter.
		/// </summary>
		public string executeUdp( int aP0_ParmNroElemento ,
			out bool aP1_ParmIndDeuCerto )
		{
			execute(aP0_ParmNroElemento, out aP1_ParmIndDeuCerto, out aP2_ParmMsgRetorno);
			return AV11ParmMsgRetorno ;
		}

		/// <summary>
		/// Runs the work on a fresh instance on a thread-pool thread, with submit settings copied
		/// from this context, and returns without waiting for it to finish.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroElemento ,
			out bool aP1_ParmIndDeuCerto ,
			out string aP2_ParmMsgRetorno )
		{
			eliminaelementodorepositorioinstitucional objeliminaelementodorepositorioinstitucional;
			objeliminaelementodorepositorioinstitucional = new eliminaelementodorepositorioinstitucional();
			objeliminaelementodorepositorioinstitucional.AV9ParmNroElemento = aP0_ParmNroElemento;
			objeliminaelementodorepositorioinstitucional.AV10ParmIndDeuCerto = false ;
			objeliminaelementodorepositorioinstitucional.AV11ParmMsgRetorno = "" ;
			objeliminaelementodorepositorioinstitucional.context.SetSubmitInitialConfig(context);
			objeliminaelementodorepositorioinstitucional.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objeliminaelementodorepositorioinstitucional);
			aP1_ParmIndDeuCerto=this.AV10ParmIndDeuCerto;
			aP2_ParmMsgRetorno=this.AV11ParmMsgRetorno;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((eliminaelementodorepositorioinstitucional)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas */
			AV16IndDebug = false ;
			if ( AV16IndDebug )
			{
				GX_msglist.addItem("Entrei na procedure que registra quantidade de documento do RI, com "+StringUtil.Str( (decimal)(AV9ParmNroElemento), 5, 0));
			}
			// Success is set up front and only a failed check overwrites it, so a number that
			// matches no row leaves the success flag and message as they are.
			AV10ParmIndDeuCerto = true ;
			AV11ParmMsgRetorno = "Procedimento executado com sucesso" ;
			AV12IndPodeProsseguir = true ;
			if ( AV12IndPodeProsseguir )
			{
				AV15RpiQtdDocumentos = 0 ;
				// The count starts at 0 and is passed by reference, so the called procedure can
				// update it.
				new registraquantidadedocumentosdori(context ).execute(  AV9ParmNroElemento, ref  AV15RpiQtdDocumentos) ;
				if ( AV16IndDebug )
				{
					GX_msglist.addItem("A quantidade de elementos na estrutura inferior é "+StringUtil.Str( (decimal)(AV15RpiQtdDocumentos), 7, 0));
				}
			}
			if ( AV12IndPodeProsseguir )
			{
				/* Using cursor P01VQ2 */
				pr_default.execute(0, new Object[] {AV9ParmNroElemento});
				// The loop body runs only while the cursor status is not 101, so when no row is
				// fetched nothing is checked or deleted.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1319RpiNroSequ = P01VQ2_A1319RpiNroSequ[0];
					A1323RpiTipElem = P01VQ2_A1323RpiTipElem[0];
					A1325RpiQtdDocu = P01VQ2_A1325RpiQtdDocu[0];
					if ( AV16IndDebug )
					{
						GX_msglist.addItem("Li o elemento do RI com nr. "+StringUtil.Str( (decimal)(A1319RpiNroSequ), 5, 0)+". O seu tipo e "+A1323RpiTipElem);
					}
					if ( AV12IndPodeProsseguir )
					{
						// The checks run in order and the first failure clears the proceed flag,
						// so later checks are skipped. Example: type "DOC" with RpiQtdDocu 3
						// passes the type check, then fails on documents; the flag becomes false
						// and no delete runs.
						if ( StringUtil.StrCmp(A1323RpiTipElem, "RPI") == 0 )
						{
							AV10ParmIndDeuCerto = false ;
							AV11ParmMsgRetorno = "Não é permitido eliminar o elemento raiz do repositório institucional" ;
							AV12IndPodeProsseguir = false ;
						}
					}
					if ( AV12IndPodeProsseguir )
					{
						if ( A1325RpiQtdDocu > 0 )
						{
							AV10ParmIndDeuCerto = false ;
							AV11ParmMsgRetorno = "Eliminação não permitida pois este elemento possui documentos" ;
							AV12IndPodeProsseguir = false ;
						}
					}
					if ( AV12IndPodeProsseguir )
					{
						AV13NumeroNivel = 1 ;
						AV17IndIncluiElementoRecebido = false ;
						// Level 1 with the element itself excluded, so any returned entry at all
						// means children exist and blocks the delete.
						new retornaestruturainferiordeelementodorepositorioinstitucional(context ).execute(  AV9ParmNroElemento,  AV13NumeroNivel,  AV17IndIncluiElementoRecebido, ref  AV14SdtElementosInferioresRepositorioInstitucional) ;
						if ( AV16IndDebug )
						{
							GX_msglist.addItem("A quantidade de elementos inferiores é "+StringUtil.Str( (decimal)(AV14SdtElementosInferioresRepositorioInstitucional.Count), 9, 0));
						}
						if ( AV14SdtElementosInferioresRepositorioInstitucional.Count > 0 )
						{
							AV10ParmIndDeuCerto = false ;
							AV11ParmMsgRetorno = "Eliminação não permitida pois este elemento possui outros elementos no seu ramo da estrutura" ;
							AV12IndPodeProsseguir = false ;
						}
					}
					if ( AV12IndPodeProsseguir )
					{
						/* Using cursor P01VQ3 */
						pr_default.execute(1, new Object[] {A1319RpiNroSequ});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("T0127");
					}
					/* Exiting from a For First loop. */
					break;
				}
				// This close runs whether the loop ran once or not at all.
				pr_default.close(0);
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs on every path, including failed checks where nothing was deleted,
			// and it releases the UPDLOCK.
			context.CommitDataStores("eliminaelementodorepositorioinstitucional",pr_default);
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
			// Each buffer is a one-element array that getResults fills for the current row.
			scmdbuf = "";
			P01VQ2_A1319RpiNroSequ = new int[1] ;
			P01VQ2_A1323RpiTipElem = new string[] {""} ;
			P01VQ2_A1325RpiQtdDocu = new int[1] ;
			A1323RpiTipElem = "";
			AV14SdtElementosInferioresRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Multiacervo");
			// Entry 0 ties cursor 0 to its three buffers in column order; entry 1 is empty because
			// the delete returns no columns.
			pr_default = new DataStoreProvider(context, new eliminaelementodorepositorioinstitucional__default(),
				new Object[][] {
					new Object[] {
					P01VQ2_A1319RpiNroSequ, P01VQ2_A1323RpiTipElem, P01VQ2_A1325RpiQtdDocu
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13NumeroNivel ;
		private int AV9ParmNroElemento ;
		private int AV15RpiQtdDocumentos ;
		private int A1319RpiNroSequ ;
		private int A1325RpiQtdDocu ;
		private string AV11ParmMsgRetorno ;
		private string scmdbuf ;
		private string A1323RpiTipElem ;
		private bool AV16IndDebug ;
		private bool AV10ParmIndDeuCerto ;
		private bool AV12IndPodeProsseguir ;
		private bool AV17IndIncluiElementoRecebido ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01VQ2_A1319RpiNroSequ ;
		private string[] P01VQ2_A1323RpiTipElem ;
		private int[] P01VQ2_A1325RpiQtdDocu ;
		private bool aP1_ParmIndDeuCerto ;
		private string aP2_ParmMsgRetorno ;
		private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV14SdtElementosInferioresRepositorioInstitucional ;
	}

	/// <summary>
	/// Supplies the cursor list and SQL for the procedure above; the indexes 0 and 1 used by
	/// pr_default refer to positions in getCursors.
	/// </summary>
	public class eliminaelementodorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so it is built once on first use and shared by every instance; the null check in
		/// cursorDefinitions prevents it being rebuilt.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				 };
				 Object[] prmP01VQ2;
				 prmP01VQ2 = new Object[] {
				 new ParDef("AV9ParmNroElemento",GXType.Int32,5,0)
				 };
				 Object[] prmP01VQ3;
				 prmP01VQ3 = new Object[] {
				 new ParDef("RpiNroSequ",GXType.Int32,5,0)
				 };
				 // Each ParDef list must match the order of the values passed to
				 // pr_default.execute, which is a single element number in both cases.
				 def= new CursorDef[] {
						new CursorDef("P01VQ2", "SELECT [RpiNroSequ], [RpiTipElem], [RpiQtdDocu] FROM [T0127] WITH (UPDLOCK) WHERE [RpiNroSequ] = @AV9ParmNroElemento ORDER BY [RpiNroSequ] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VQ2,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("P01VQ3", "DELETE FROM [T0127]  WHERE [RpiNroSequ] = @RpiNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01VQ3)
					};
			 }
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 copies columns 1 to 3 into the buffers in the order registered in
					// initialize; column 2 is read with a length of 4. Other cursors return
					// nothing.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 4);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}
	}

}
