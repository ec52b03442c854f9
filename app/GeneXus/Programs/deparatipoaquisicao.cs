/*
 * Finds the copies (rows of T0049) that carry one acquisition type code and, on request, moves
 * them to another code. Cursor P016M2 selects rows by the "from" code, a TidCod filter and a unit
 * filter. When AV33ParmCodEditora is non-zero, each row is kept only if the entity code returned
 * by retornaconteudodesubcampo matches it numerically. Kept rows are gathered into a collection
 * whose size is returned as the count. Only in "ATUALIZA" mode is each gathered row rewritten
 * through P016M3, and T0006 rows for the old code may then be deleted through P016M4; cleanup
 * commits the work.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs
{
	public class deparatipoaquisicao : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public deparatipoaquisicao( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false leaves the connections open
		/// for the caller.
		/// </summary>
		public deparatipoaquisicao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Fields are set before initialize, and initialize runs before executePrivate because it
		/// creates pr_default and the collection that executePrivate uses. The out count is filled
		/// in any mode, so a call with a mode other than "ATUALIZA" only counts the rows.
		/// </summary>
		public void execute( string aP0_TpaCodDe ,
							 string aP1_TpaCodPara ,
							 string aP2_IndEliminarTipoAquisicaoDE ,
							 string aP3_TidCodFiltro ,
							 short aP4_UndCodFiltro ,
							 int aP5_ParmCodEditora ,
							 string aP6_ParmTipProcessamento ,
							 out int aP7_QtdExemp )
		{
			this.AV29TpaCodDe = aP0_TpaCodDe;
			this.AV30TpaCodPara = aP1_TpaCodPara;
			this.AV15IndEliminarTipoAquisicaoDE = aP2_IndEliminarTipoAquisicaoDE;
			this.AV28TidCodFiltro = aP3_TidCodFiltro;
			this.AV32UndCodFiltro = aP4_UndCodFiltro;
			this.AV33ParmCodEditora = aP5_ParmCodEditora;
			this.AV34ParmTipProcessamento = aP6_ParmTipProcessamento;
			this.AV20QtdExemp = 0 ;
			initialize();
			executePrivate();
			aP7_QtdExemp=this.AV20QtdExemp;
		}

		/// <summary>
		/// Same run as execute, with the count given as the return value; the out argument lands in
		/// the aP7_QtdExemp field.
		/// </summary>
		public int executeUdp( string aP0_TpaCodDe ,
							   string aP1_TpaCodPara ,
							   string aP2_IndEliminarTipoAquisicaoDE ,
							   string aP3_TidCodFiltro ,
							   short aP4_UndCodFiltro ,
							   int aP5_ParmCodEditora ,
							   string aP6_ParmTipProcessamento )
		{
			execute(aP0_TpaCodDe, aP1_TpaCodPara, aP2_IndEliminarTipoAquisicaoDE, aP3_TidCodFiltro, aP4_UndCodFiltro, aP5_ParmCodEditora, aP6_ParmTipProcessamento, out aP7_QtdExemp);
			return AV20QtdExemp ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the submit settings into it and
		/// queues executePrivateCatch on the thread pool with that instance as its state.
		/// </summary>
		public void executeSubmit( string aP0_TpaCodDe ,
								   string aP1_TpaCodPara ,
								   string aP2_IndEliminarTipoAquisicaoDE ,
								   string aP3_TidCodFiltro ,
								   short aP4_UndCodFiltro ,
								   int aP5_ParmCodEditora ,
								   string aP6_ParmTipProcessamento ,
								   out int aP7_QtdExemp )
		{
			deparatipoaquisicao objdeparatipoaquisicao;
			objdeparatipoaquisicao = new deparatipoaquisicao();
			objdeparatipoaquisicao.AV29TpaCodDe = aP0_TpaCodDe;
			objdeparatipoaquisicao.AV30TpaCodPara = aP1_TpaCodPara;
			objdeparatipoaquisicao.AV15IndEliminarTipoAquisicaoDE = aP2_IndEliminarTipoAquisicaoDE;
			objdeparatipoaquisicao.AV28TidCodFiltro = aP3_TidCodFiltro;
			objdeparatipoaquisicao.AV32UndCodFiltro = aP4_UndCodFiltro;
			objdeparatipoaquisicao.AV33ParmCodEditora = aP5_ParmCodEditora;
			objdeparatipoaquisicao.AV34ParmTipProcessamento = aP6_ParmTipProcessamento;
			objdeparatipoaquisicao.AV20QtdExemp = 0 ;
			objdeparatipoaquisicao.context.SetSubmitInitialConfig(context);
			objdeparatipoaquisicao.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdeparatipoaquisicao);
			// The work runs later on a pool thread, so the out value is read from this calling
			// instance, not from the queued one.
			aP7_QtdExemp=this.AV20QtdExemp;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((deparatipoaquisicao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Selects first and updates afterwards, from the saved keys. The update pass therefore
		/// never rewrites rows under the cursor that is still reading them.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P016M2 */
			AV45IndDebugar = false ;
			// The argument order (from code, TidCod filter, unit filter) must match prmP016M2 and
			// case 0 of setParameters.
			pr_default.execute(0, new Object[] {AV29TpaCodDe, AV28TidCodFiltro, AV32UndCodFiltro});
			// Status 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A16UndCod = P016M2_A16UndCod[0] ;
				A1TidCod = P016M2_A1TidCod[0] ;
				A19TpaCod = P016M2_A19TpaCod[0] ;
				A527DoeDesMoed = P016M2_A527DoeDesMoed[0] ;
				A5DocNro = P016M2_A5DocNro[0] ;
				A17DoeNroSequ = P016M2_A17DoeNroSequ[0] ;
				/* Conditional SQL tables validation. */
				A1TidCod = P016M2_A1TidCod[0] ;
				// A zero code turns the entity check off, so every selected row is accepted.
				if ( (0==AV33ParmCodEditora) )
				{
					AV35IndExemplarAceito = true ;
				}
				else
				{
					// Fixed arguments for the subfield lookup: item 0, article 0, the tag and
					// subfield given below, and repetition 1.
					AV37CedNroItem = 0 ;
					AV36CedNroArtigo = 0 ;
					AV39DicNroEtiqueta = "260" ;
					AV40DisCodSubcampo = "b" ;
					AV38CedNroRepCampo = 1 ;
					new retornaconteudodesubcampo(context ).execute( A5DocNro, AV37CedNroItem, AV36CedNroArtigo, AV39DicNroEtiqueta, AV40DisCodSubcampo, AV38CedNroRepCampo, out  AV43ValConteudo, out  AV42DisTipEntidade, out  AV44CodEntidade) ;
					// The entity code comes back as a string and is parsed with "." as decimal
					// separator. For example, editora 42 with "42" is accepted, while "" parses to
					// 0 and is rejected because the code here is non-zero.
					if ( Convert.ToDecimal(AV33ParmCodEditora) == NumberUtil.Val( AV44CodEntidade, "."))
					{
						AV35IndExemplarAceito = true ;
					}
					else
					{
						AV35IndExemplarAceito = false ;
					}
				}
				if ( AV35IndExemplarAceito )
				{
					if ( AV45IndDebugar )
					{
						Gx_msg = "Selecionei doc: " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ", Unid: " + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0)) + ", Ex: " + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + ", TpaCod = " + A19TpaCod ;
						GX_msglist.addItem(Gx_msg);
					}
					// A new item is built for each accepted row. Item and duplicate numbers are
					// always 0, so only document, unit and copy number identify the row later.
					AV24SdtExemplarItem = new SdtSdtItemDeDocumento(context);
					AV24SdtExemplarItem.gxTpr_Nrodocumento = A5DocNro;
					AV24SdtExemplarItem.gxTpr_Nrounidadedepositaria = A16UndCod;
					AV24SdtExemplarItem.gxTpr_Nroexemplar = A17DoeNroSequ;
					AV24SdtExemplarItem.gxTpr_Nroitem = 0;
					AV24SdtExemplarItem.gxTpr_Nroduplicata = 0;
					AV25SdtRolExemplares.Add(AV24SdtExemplarItem, 0);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The count is taken before any update and equals the number of accepted rows.
			AV20QtdExemp = AV25SdtRolExemplares.Count;
			// Only the exact value "ATUALIZA" writes; any other value, empty included, leaves the
			// data unchanged.
			if ( StringUtil.StrCmp(AV34ParmTipProcessamento, "ATUALIZA") == 0 )
			{
				// The collection is read with 1-based indexes, so the loop runs from 1 to Count.
				AV50GXV1 = 1;
				while ( AV50GXV1 <= AV25SdtRolExemplares.Count )
				{
					AV24SdtExemplarItem = ((SdtSdtItemDeDocumento)AV25SdtRolExemplares.Item(AV50GXV1));
					AV8DocNro = AV24SdtExemplarItem.gxTpr_Nrodocumento;
					AV31UndCod = AV24SdtExemplarItem.gxTpr_Nrounidadedepositaria;
					AV11DoeNroSequencia = AV24SdtExemplarItem.gxTpr_Nroexemplar;
					/* Using cursor P016M3 */
					pr_default.execute(1, new Object[] {AV30TpaCodPara, AV8DocNro, AV31UndCod, AV11DoeNroSequencia});
					// Each update is closed right away. No rows are returned, and the commit
					// happens only in cleanup.
					pr_default.close(1);
					// Marks T0049 as changed in the smart cache so cached reads of it are not
					// reused.
					dsDefault.SmartCacheProvider.SetUpdated("T0049");
					AV50GXV1 = (int)(AV50GXV1+1);
				}
				// Only "S" deletes. The delete runs after every copy has been moved and only in
				// update mode.
				if ( StringUtil.StrCmp(AV15IndEliminarTipoAquisicaoDE, "S") == 0 )
				{
					/* Using cursor P016M4 */
					pr_default.execute(2, new Object[] {AV29TpaCodDe});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("T0006");
				}
			}
			// Commits through cleanup, so the updates and the delete are committed together.
			cleanup();
		}

		/// <summary>
		/// Commits pending changes under this program's name, closes connections only for a
		/// standalone run, then ends the program.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "deparatipoaquisicao",pr_default);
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
		/// Creates the one-element buffers that cursor 0 overwrites for each fetched row, and the
		/// data store provider that reads into them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P016M2_A16UndCod = new short[1] ;
			P016M2_A1TidCod = new string[] {""} ;
			P016M2_A19TpaCod = new string[] {""} ;
			P016M2_A527DoeDesMoed = new string[] {""} ;
			P016M2_A5DocNro = new int[1] ;
			P016M2_A17DoeNroSequ = new short[1] ;
			A1TidCod = "";
			A19TpaCod = "";
			A527DoeDesMoed = "";
			AV39DicNroEtiqueta = "";
			AV40DisCodSubcampo = "";
			AV43ValConteudo = "";
			AV42DisTipEntidade = "";
			AV44CodEntidade = "";
			Gx_msg = "";
			AV24SdtExemplarItem = new SdtSdtItemDeDocumento(context);
			AV25SdtRolExemplares = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "Multiacervo");
			// One buffer group per cursor, in def order. Only the select has buffers, and their
			// order must match getResults case 0.
			pr_default = new DataStoreProvider(context, new deparatipoaquisicao__default(),
				new Object[][] {
					new Object[] {
					P016M2_A16UndCod, P016M2_A1TidCod, P016M2_A19TpaCod, P016M2_A527DoeDesMoed, P016M2_A5DocNro, P016M2_A17DoeNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV32UndCodFiltro ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short AV36CedNroArtigo ;
		private short AV38CedNroRepCampo ;
		private short AV31UndCod ;
		private short AV11DoeNroSequencia ;
		private int AV33ParmCodEditora ;
		private int AV20QtdExemp ;
		private int A5DocNro ;
		private int AV37CedNroItem ;
		private int AV50GXV1 ;
		private int AV8DocNro ;
		private string AV29TpaCodDe ;
		private string AV30TpaCodPara ;
		private string AV15IndEliminarTipoAquisicaoDE ;
		private string AV28TidCodFiltro ;
		private string AV34ParmTipProcessamento ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A19TpaCod ;
		private string A527DoeDesMoed ;
		private string AV39DicNroEtiqueta ;
		private string AV40DisCodSubcampo ;
		private string AV42DisTipEntidade ;
		private string AV44CodEntidade ;
		private string Gx_msg ;
		private bool AV45IndDebugar ;
		private bool AV35IndExemplarAceito ;
		private string AV43ValConteudo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P016M2_A16UndCod ;
		private string[] P016M2_A1TidCod ;
		private string[] P016M2_A19TpaCod ;
		private string[] P016M2_A527DoeDesMoed ;
		private int[] P016M2_A5DocNro ;
		private short[] P016M2_A17DoeNroSequ ;
		private int aP7_QtdExemp ;
		private GXBaseCollection<SdtSdtItemDeDocumento> AV25SdtRolExemplares ;
		private SdtSdtItemDeDocumento AV24SdtExemplarItem ;
	}

	/// <summary>
	/// Holds the SQL, parameter layouts and column mapping for the three cursors used by
	/// deparatipoaquisicao.
	/// </summary>
	public class deparatipoaquisicao__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the definitions only when def is still null; later calls reuse them.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP016M2 ;
				prmP016M2 = new Object[] {
				new Object[] {"@AV29TpaCodDe",SqlDbType.Char,20,0} ,
				new Object[] {"@AV28TidCodFiltro",SqlDbType.Char,3,0} ,
				new Object[] {"@AV32UndCodFiltro",SqlDbType.SmallInt,3,0}
				} ;
				Object[] prmP016M3 ;
				prmP016M3 = new Object[] {
				new Object[] {"@AV30TpaCodPara",SqlDbType.Char,20,0} ,
				new Object[] {"@AV8DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@AV31UndCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV11DoeNroSequencia",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmP016M4 ;
				prmP016M4 = new Object[] {
				new Object[] {"@AV29TpaCodDe",SqlDbType.Char,20,0}
				} ;
				// Slot 0 reads T0049 joined to T0008 on DocNro with NOLOCK hints, ordered by
				// TidCod, unit, type and copy number. Slot 1 sets TpaCod on one row by its
				// three-part key. Slot 2 deletes T0006 rows for a type code.
				def= new CursorDef[] {
					new CursorDef("P016M2", "SELECT T1.UndCod, T2.TidCod, T1.TpaCod, T1.DoeDesMoed, T1.DocNro, T1.DoeNroSequ FROM ([T0049] T1 WITH (NOLOCK) INNER JOIN [T0008] T2 WITH (NOLOCK) ON T2.DocNro = T1.DocNro) WHERE (T1.TpaCod = @AV29TpaCodDe) AND (T2.TidCod = @AV28TidCodFiltro) AND (T1.UndCod = @AV32UndCodFiltro) ORDER BY T2.TidCod, T1.UndCod, T1.TpaCod, T1.DoeNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmP016M2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P016M3", "UPDATE [T0049] SET [TpaCod]=@AV30TpaCodPara  WHERE [DocNro] = @AV8DocNro and [UndCod] = @AV31UndCod and [DoeNroSequ] = @AV11DoeNroSequencia", GxErrorMask.GX_NOMASK,prmP016M3)
					,new CursorDef("P016M4", "DELETE FROM [T0006]  WHERE [TpaCod] = @AV29TpaCodDe", GxErrorMask.GX_NOMASK,prmP016M4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column ordinals start at 1 and map to buffer positions 0 to 5. Fixed lengths 3 and
			// 20 match the TidCod and TpaCod parameter sizes.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Each case casts the values passed in executePrivate, so the types and order of those
			// arrays must stay in step with these casts.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
		}
	}

}
