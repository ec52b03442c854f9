/*
 * Reads the active rows of table Emt011 that match a given SetCod and TiuCod, runs the chosen name
 * and address columns of each row through pgsp065, and writes the results back by UsbCod. It
 * counts the rows processed, reports the count as a message and commits. formataleitor__default
 * supplies the two SQL cursors: cursor 0 selects rows with FOR UPDATE, and getResults copies each
 * row into one-element arrays; cursor 1 runs the UPDATE. initialize must run before
 * executePrivate, because it builds pr_default and binds those arrays as the row buffers.
 * executeSubmit runs the same work on a thread-pool thread instead of the caller's thread.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Search;
namespace GeneXus.Programs {
	public class formataleitor : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates a fresh context and loads the data
		/// stores. IsMain is set true so that cleanup also closes the database connections.
		/// </summary>
		public formataleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context. IsMain is false,
		/// so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public formataleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields and resets the count, then builds the cursors in
		/// initialize before executePrivate uses them. The count is returned only after the whole
		/// row loop and the commit have finished.
		/// </summary>
		public void execute( short aP0_ParmCodUnidadeDepositaria ,
							 string aP1_ParmTipLeitor ,
							 bool aP2_ParmIndTratarNomeLeitor ,
							 bool aP3_ParmIndTratarOutrosNomes ,
							 bool aP4_ParmIndTratarEndereco ,
							 out int aP5_QtdRegistrosSelecionados )
		{
			this.AV8ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
			this.AV9ParmTipLeitor = aP1_ParmTipLeitor;
			this.AV13ParmIndTratarNomeLeitor = aP2_ParmIndTratarNomeLeitor;
			this.AV14ParmIndTratarOutrosNomes = aP3_ParmIndTratarOutrosNomes;
			this.AV12ParmIndTratarEndereco = aP4_ParmIndTratarEndereco;
			this.AV10QtdRegistrosSelecionados = 0 ;
			initialize();
			executePrivate();
			aP5_QtdRegistrosSelecionados=this.AV10QtdRegistrosSelecionados;
		}

		/// <summary>
		/// Wraps execute for callers that want the row count as a return value. The count is read
		/// from AV10QtdRegistrosSelecionados, which execute has just set.
		/// </summary>
		public int executeUdp( short aP0_ParmCodUnidadeDepositaria ,
								string aP1_ParmTipLeitor ,
								bool aP2_ParmIndTratarNomeLeitor ,
								bool aP3_ParmIndTratarOutrosNomes ,
								bool aP4_ParmIndTratarEndereco )
		{
			execute(aP0_ParmCodUnidadeDepositaria, aP1_ParmTipLeitor, aP2_ParmIndTratarNomeLeitor, aP3_ParmIndTratarOutrosNomes, aP4_ParmIndTratarEndereco, out aP5_QtdRegistrosSelecionados);
			return AV10QtdRegistrosSelecionados ;
		}

		/// <summary>
		/// Copies the arguments into a new instance that has its own context, takes the submit
		/// settings from this context, and initializes it. The instance is then queued on the
		/// thread pool, so this method returns without waiting for the rows to be processed.
		/// </summary>
		public void executeSubmit( short aP0_ParmCodUnidadeDepositaria ,
									 string aP1_ParmTipLeitor ,
									 bool aP2_ParmIndTratarNomeLeitor ,
									 bool aP3_ParmIndTratarOutrosNomes ,
									 bool aP4_ParmIndTratarEndereco ,
									 out int aP5_QtdRegistrosSelecionados )
		{
			formataleitor objformataleitor;
			objformataleitor = new formataleitor();
			objformataleitor.AV8ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
			objformataleitor.AV9ParmTipLeitor = aP1_ParmTipLeitor;
			objformataleitor.AV13ParmIndTratarNomeLeitor = aP2_ParmIndTratarNomeLeitor;
			objformataleitor.AV14ParmIndTratarOutrosNomes = aP3_ParmIndTratarOutrosNomes;
			objformataleitor.AV12ParmIndTratarEndereco = aP4_ParmIndTratarEndereco;
			objformataleitor.AV10QtdRegistrosSelecionados = 0 ;
			objformataleitor.context.SetSubmitInitialConfig(context);
			objformataleitor.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objformataleitor);
			aP5_QtdRegistrosSelecionados=this.AV10QtdRegistrosSelecionados;
		}

		/// <summary>
		/// Runs on the thread-pool thread. Catching the exception here stops it from leaving the
		/// work item unhandled; it is written to the event log instead.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((formataleitor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P01NH2 */
			AV10QtdRegistrosSelecionados = 0 ;
			// Opens cursor 0 with the SetCod and TiuCod filters; a status of 101 from getStatus
			// means no row is left.
			pr_default.execute(0, new Object[] {AV8ParmCodUnidadeDepositaria, AV9ParmTipLeitor});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the one-element buffers that getResults filled.
				A51TiuCod = P01NH2_A51TiuCod[0];
				A53SetCod = P01NH2_A53SetCod[0];
				n53SetCod = P01NH2_n53SetCod[0];
				A1004UsbIndAtiv = P01NH2_A1004UsbIndAtiv[0];
				A888UsbNom = P01NH2_A888UsbNom[0];
				A1095UsbNomPai = P01NH2_A1095UsbNomPai[0];
				n1095UsbNomPai = P01NH2_n1095UsbNomPai[0];
				A1096UsbNomMae = P01NH2_A1096UsbNomMae[0];
				n1096UsbNomMae = P01NH2_n1096UsbNomMae[0];
				A1097UsbNomConj = P01NH2_A1097UsbNomConj[0];
				n1097UsbNomConj = P01NH2_n1097UsbNomConj[0];
				A997UsbDesEnde = P01NH2_A997UsbDesEnde[0];
				A1006UsbNomBair = P01NH2_A1006UsbNomBair[0];
				A1007UsbNomCida = P01NH2_A1007UsbNomCida[0];
				A52UsbCod = P01NH2_A52UsbCod[0];
				// Every pgsp065 call for the row receives this same false value.
				AV15IndTratarExcecoes = false;
				if ( AV13ParmIndTratarNomeLeitor )
				{
					new pgsp065(context ).execute(  AV15IndTratarExcecoes,  A888UsbNom, out  AV16TxtFormatado) ;
					// StringUtil.Substring starts at position 1, so this keeps the first 80
					// characters, which is the width of UsbNom in cursor 1. For example, a
					// 90-character result is cut to 80 characters and then trimmed.
					A888UsbNom = StringUtil.Trim( StringUtil.Substring( AV16TxtFormatado, 1, 80));
				}
				if ( AV14ParmIndTratarOutrosNomes )
				{
					new pgsp065(context ).execute(  AV15IndTratarExcecoes,  A1095UsbNomPai, out  AV16TxtFormatado) ;
					// The null flags are cleared because the UPDATE receives each flag just before
					// its value. After formatting, the parent, mother and spouse columns are
					// written as values even if they were NULL when read.
					A1095UsbNomPai = StringUtil.Trim( StringUtil.Substring( AV16TxtFormatado, 1, 45));
					n1095UsbNomPai = false ;
					new pgsp065(context ).execute(  AV15IndTratarExcecoes,  A1096UsbNomMae, out  AV16TxtFormatado) ;
					A1096UsbNomMae = StringUtil.Trim( StringUtil.Substring( AV16TxtFormatado, 1, 45));
					n1096UsbNomMae = false ;
					new pgsp065(context ).execute(  AV15IndTratarExcecoes,  A1097UsbNomConj, out  AV16TxtFormatado) ;
					A1097UsbNomConj = StringUtil.Trim( StringUtil.Substring( AV16TxtFormatado, 1, 45));
					n1097UsbNomConj = false ;
				}
				// Address fields are cut to their own column widths: 45 for the address and 25
				// each for the neighbourhood and the city.
				if ( AV12ParmIndTratarEndereco )
				{
					new pgsp065(context ).execute(  AV15IndTratarExcecoes,  A997UsbDesEnde, out  AV16TxtFormatado) ;
					A997UsbDesEnde = StringUtil.Trim( StringUtil.Substring( AV16TxtFormatado, 1, 45));
					new pgsp065(context ).execute(  AV15IndTratarExcecoes,  A1006UsbNomBair, out  AV16TxtFormatado) ;
					A1006UsbNomBair = StringUtil.Trim( StringUtil.Substring( AV16TxtFormatado, 1, 25));
					new pgsp065(context ).execute(  AV15IndTratarExcecoes,  A1007UsbNomCida, out  AV16TxtFormatado) ;
					A1007UsbNomCida = StringUtil.Trim( StringUtil.Substring( AV16TxtFormatado, 1, 25));
				}
				// Every selected row is counted and updated, even when all three flags are false;
				// in that case the UPDATE writes back the values exactly as they were read.
				AV10QtdRegistrosSelecionados = (int)(AV10QtdRegistrosSelecionados+1) ;
				/* Using cursor P01NH3 */
				pr_default.execute(1, new Object[] {A888UsbNom, n1095UsbNomPai, A1095UsbNomPai, n1096UsbNomMae, A1096UsbNomMae, n1097UsbNomConj, A1097UsbNomConj, A997UsbDesEnde, A1006UsbNomBair, A1007UsbNomCida, A52UsbCod});
				// Closing the update cursor after each row lets it be executed again for the next
				// row.
				pr_default.close(1);
				// Marks Emt011 as changed so that the smart cache does not serve stale data for
				// that table.
				dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The picture "ZZ,ZZ9" suppresses leading zeros and groups thousands, so 1234 is shown
			// as 1,234 with the locale's separator.
			Gx_msg = "Quantidade de leitores formatados: " + context.localUtil.Format( (decimal)(AV10QtdRegistrosSelecionados), "ZZ,ZZ9");
			GX_msglist.addItem(Gx_msg);
			// cleanup is called from here, so the commit happens only after every row has been
			// updated.
			cleanup();
		}

		public override void cleanup( )
		{
			// A single commit covers all the row updates. The connections are closed only when
			// this instance created its own context.
			context.CommitDataStores( "formataleitor",pr_default);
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
		/// Creates the one-element row buffers and the data-store provider. The order of the
		/// buffers in the first array must match the buf indices that getResults writes for cursor
		/// 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01NH2_A51TiuCod = new string[] {""} ;
			P01NH2_A53SetCod = new int[1] ;
			P01NH2_n53SetCod = new bool[] {false} ;
			P01NH2_A1004UsbIndAtiv = new string[] {""} ;
			P01NH2_A888UsbNom = new string[] {""} ;
			P01NH2_A1095UsbNomPai = new string[] {""} ;
			P01NH2_n1095UsbNomPai = new bool[] {false} ;
			P01NH2_A1096UsbNomMae = new string[] {""} ;
			P01NH2_n1096UsbNomMae = new bool[] {false} ;
			P01NH2_A1097UsbNomConj = new string[] {""} ;
			P01NH2_n1097UsbNomConj = new bool[] {false} ;
			P01NH2_A997UsbDesEnde = new string[] {""} ;
			P01NH2_A1006UsbNomBair = new string[] {""} ;
			P01NH2_A1007UsbNomCida = new string[] {""} ;
			P01NH2_A52UsbCod = new string[] {""} ;
			A51TiuCod = "";
			A1004UsbIndAtiv = "";
			A888UsbNom = "";
			A1095UsbNomPai = "";
			A1096UsbNomMae = "";
			A1097UsbNomConj = "";
			A997UsbDesEnde = "";
			A1006UsbNomBair = "";
			A1007UsbNomCida = "";
			A52UsbCod = "";
			AV16TxtFormatado = "";
			Gx_msg = "";
			// The second buffer set is empty because cursor 1 is an UPDATE and returns no columns.
			pr_default = new DataStoreProvider(context, new formataleitor__default(),
				new Object[][] {
					new Object[] {
					P01NH2_A51TiuCod, P01NH2_A53SetCod, P01NH2_n53SetCod, P01NH2_A1004UsbIndAtiv, P01NH2_A888UsbNom, P01NH2_A1095UsbNomPai, P01NH2_n1095UsbNomPai, P01NH2_A1096UsbNomMae, P01NH2_n1096UsbNomMae, P01NH2_A1097UsbNomConj,
					P01NH2_n1097UsbNomConj, P01NH2_A997UsbDesEnde, P01NH2_A1006UsbNomBair, P01NH2_A1007UsbNomCida, P01NH2_A52UsbCod
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private short AV8ParmCodUnidadeDepositaria ;
		private int AV10QtdRegistrosSelecionados ;
		private int A53SetCod ;
		private string AV9ParmTipLeitor ;
		private string scmdbuf ;
		private string A51TiuCod ;
		private string A1004UsbIndAtiv ;
		private string A888UsbNom ;
		private string A1095UsbNomPai ;
		private string A1096UsbNomMae ;
		private string A1097UsbNomConj ;
		private string A997UsbDesEnde ;
		private string A1006UsbNomBair ;
		private string A1007UsbNomCida ;
		private string A52UsbCod ;
		private string AV16TxtFormatado ;
		private string Gx_msg ;
		private bool AV13ParmIndTratarNomeLeitor ;
		private bool AV14ParmIndTratarOutrosNomes ;
		private bool AV12ParmIndTratarEndereco ;
		/// <summary>
		/// Each n-prefixed flag is true when the matching column was NULL in the current row.
		/// </summary>
		private bool n53SetCod ;
		private bool n1095UsbNomPai ;
		private bool n1096UsbNomMae ;
		private bool n1097UsbNomConj ;
		private bool AV15IndTratarExcecoes ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P01NH2_ array holds one value, which getResults overwrites for each row fetched.
		/// </summary>
		private string[] P01NH2_A51TiuCod ;
		private int[] P01NH2_A53SetCod ;
		private bool[] P01NH2_n53SetCod ;
		private string[] P01NH2_A1004UsbIndAtiv ;
		private string[] P01NH2_A888UsbNom ;
		private string[] P01NH2_A1095UsbNomPai ;
		private bool[] P01NH2_n1095UsbNomPai ;
		private string[] P01NH2_A1096UsbNomMae ;
		private bool[] P01NH2_n1096UsbNomMae ;
		private string[] P01NH2_A1097UsbNomConj ;
		private bool[] P01NH2_n1097UsbNomConj ;
		private string[] P01NH2_A997UsbDesEnde ;
		private string[] P01NH2_A1006UsbNomBair ;
		private string[] P01NH2_A1007UsbNomCida ;
		private string[] P01NH2_A52UsbCod ;
		private int aP5_QtdRegistrosSelecionados ;
	}

	/// <summary>
	/// Maps cursor index 0 to the SELECT and index 1 to the UPDATE, as used by pr_default in
	/// formataleitor.
	/// </summary>
	public class formataleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The returned array is in the same order as def, so the cursor numbers used by
			// pr_default.execute match the definitions.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01NH2;
				 prmP01NH2 = new Object[] {
				new ParDef("AV8ParmCodUnidadeDepositaria",GXType.Int16,4,0) ,
				new ParDef("AV9ParmTipLeitor",GXType.NChar,6,0)
				};
				 Object[] prmP01NH3;
				 prmP01NH3 = new Object[] {
				new ParDef("UsbNom",GXType.NChar,80,0) ,
				new ParDef("UsbNomPai",GXType.NChar,45,0){Nullable=true} ,
				new ParDef("UsbNomMae",GXType.NChar,45,0){Nullable=true} ,
				new ParDef("UsbNomConj",GXType.NChar,45,0){Nullable=true} ,
				new ParDef("UsbDesEnde",GXType.NChar,45,0) ,
				new ParDef("UsbNomBair",GXType.NChar,25,0) ,
				new ParDef("UsbNomCida",GXType.NChar,25,0) ,
				new ParDef("UsbCod",GXType.NChar,10,0)
				};
				 // Only rows with UsbIndAtiv = 'S' are selected. The results are ordered by UsbNom
				 // within the filter, and FOR UPDATE locks the rows until the commit in cleanup.
				 // The UPDATE finds each row by UsbCod, and its parameter widths (80, 45 and 25)
				 // match the truncations in executePrivate.
				 def= new CursorDef[] {
					 new CursorDef("P01NH2", "SELECT TiuCod, SetCod, UsbIndAtiv, UsbNom, UsbNomPai, UsbNomMae, UsbNomConj, UsbDesEnde, UsbNomBair, UsbNomCida, UsbCod FROM Emt011 WHERE ((SetCod = @AV8ParmCodUnidadeDepositaria) AND (TiuCod = @AV9ParmTipLeitor)) AND (UsbIndAtiv = 'S') ORDER BY TiuCod, SetCod, UsbNom  FOR UPDATE OF Emt011",true, GxErrorMask.GX_NOMASK, false, this,prmP01NH2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01NH3", "UPDATE Emt011 SET UsbNom=@UsbNom, UsbNomPai=@UsbNomPai, UsbNomMae=@UsbNomMae, UsbNomConj=@UsbNomConj, UsbDesEnde=@UsbDesEnde, UsbNomBair=@UsbNomBair, UsbNomCida=@UsbNomCida  WHERE UsbCod = @UsbCod", GxErrorMask.GX_NOMASK,prmP01NH3)
				 };
			 }
		}

		/// <summary>
		/// Column numbers are 1-based and follow the SELECT list. Each wasNull call checks the
		/// column that was read just before it, and the buf indices match the buffer order in
		/// initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((string[]) buf[4])[0] = rslt.getString(4, 80);
						((string[]) buf[5])[0] = rslt.getString(5, 45);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((string[]) buf[7])[0] = rslt.getString(6, 45);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getString(7, 45);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((string[]) buf[11])[0] = rslt.getString(8, 45);
						((string[]) buf[12])[0] = rslt.getString(9, 25);
						((string[]) buf[13])[0] = rslt.getString(10, 25);
						((string[]) buf[14])[0] = rslt.getString(11, 10);
						break;
			}
		}

	}

}
