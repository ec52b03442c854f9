/*
 * Sends pending proof-of-return and proof-of-withdrawal emails in one batch and records each
 * successful send. executePrivate first gets the pending returns from
 * retornacomprovantesdevolucaopendentesdeenvio. For each one it reads the Abt019/Emt012 row
 * through cursor P01OD2 to get the codes the mailer needs, calls enviaemailcomprovantedevolucao
 * and, on success, stores a complement field. It then gets the pending withdrawals from
 * retornacomprovantesretiradapendentesdeenvio, calls enviaemailcomprovanteemprestimo and, on
 * success, updates Emt012 through cursor P01OD3. One log entry is written at the end, and cleanup
 * commits the default data store; the __default helper defines both cursors and moves their
 * parameters and results.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class enviaemailcomprovanteretiradadevolucaolote : GXProcedure
	{
		/// <summary>
		/// 1-based index into the returns collection; AV60GXV2 does the same for the withdrawals
		/// collection.
		/// </summary>
		private int AV58GXV1 ;
		private int AV48EpiNroTombo ;
		private int A63EpiNroTomb ;
		private int AV60GXV2 ;
		private int AV55NroEntidade ;
		private long AV33EptNroSequencia ;
		private long A61EptNroSequ ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string A580EpiDesDado ;
		private string AV34UsbCod ;
		private string AV47UsuCod ;
		private string AV42RolEmprestimos ;
		private string AV44RolTombos ;
		private string AV43RolMultas ;
		private string AV29CpeTipEntidade ;
		private string AV24CpeCodEntidade ;
		private string AV26CpeNomCampo ;
		private string AV53HstTipEntidade ;
		private string AV50HstCodEntidade ;
		private string AV54HstTipOcorrencia ;
		private bool AV46IndEnviouComSucesso ;
		private string AV32CpeValConteudo ;
		private string AV31CpeDscAjuda ;
		private string AV52HstDscLog ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills with the current P01OD2 row, in the same order
		/// as buf[0] to buf[3]; initialize hands them to pr_default.
		/// </summary>
		private int[] P01OD2_A63EpiNroTomb ;
		private long[] P01OD2_A61EptNroSequ ;
		private string[] P01OD2_A52UsbCod ;
		private string[] P01OD2_A580EpiDesDado ;
		private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV28SdtRolNroEmprestimo ;
		private SdtSdtTrabalhoEntidadeAlfanumerica AV27SdtItemNroEmprestimo ;
		/// <summary>
		/// Standalone constructor: builds its own context and marks the instance as main, so
		/// cleanup also closes the connections.
		/// </summary>
		public enviaemailcomprovanteretiradadevolucaolote( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: reuses the caller's context and leaves its
		/// connections open on cleanup.
		/// </summary>
		public enviaemailcomprovanteretiradadevolucaolote( IGxContext context )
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

		/// <summary>
		/// Runs the batch in the background on a fresh instance whose context copies this one's
		/// submit settings; the call returns at once, and executePrivateCatch writes any exception
		/// to the event log.
		/// </summary>
		public void executeSubmit( )
		{
			enviaemailcomprovanteretiradadevolucaolote objenviaemailcomprovanteretiradadevolucaolote;
			objenviaemailcomprovanteretiradadevolucaolote = new enviaemailcomprovanteretiradadevolucaolote();
			objenviaemailcomprovanteretiradadevolucaolote.context.SetSubmitInitialConfig(context);
			objenviaemailcomprovanteretiradadevolucaolote.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objenviaemailcomprovanteretiradadevolucaolote) ;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviaemailcomprovanteretiradadevolucaolote)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			new retornacomprovantesdevolucaopendentesdeenvio(context ).execute( out  AV28SdtRolNroEmprestimo) ;
			AV58GXV1 = 1;
			while ( AV58GXV1 <= AV28SdtRolNroEmprestimo.Count )
			{
				AV27SdtItemNroEmprestimo = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV28SdtRolNroEmprestimo.Item(AV58GXV1));
				// Chave is parsed into the sequence and Conteudo into the item number, using '.'
				// as the decimal separator, so the text "1234" becomes 1234 before the cast.
				AV33EptNroSequencia = (long)(NumberUtil.Val( AV27SdtItemNroEmprestimo.gxTpr_Chave, "."));
				AV48EpiNroTombo = (int)(NumberUtil.Val( AV27SdtItemNroEmprestimo.gxTpr_Conteudo, "."));
				pr_default.execute(0, new Object[] {AV33EptNroSequencia, AV48EpiNroTombo});
				// The break makes the body run at most once, so only the first matching row in key
				// order supplies AV34UsbCod and AV47UsuCod.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A63EpiNroTomb = P01OD2_A63EpiNroTomb[0];
					A61EptNroSequ = P01OD2_A61EptNroSequ[0];
					A52UsbCod = P01OD2_A52UsbCod[0];
					A580EpiDesDado = P01OD2_A580EpiDesDado[0];
					A52UsbCod = P01OD2_A52UsbCod[0];
					AV34UsbCod = A52UsbCod;
					// AV47UsuCod takes six characters of EpiDesDado, starting at position 1.
					AV47UsuCod = StringUtil.Substring( A580EpiDesDado, 1, 6);
					break;
				}
				// Closing the cursor after each item lets the next item execute it again with new
				// parameters.
				pr_default.close(0);
				AV42RolEmprestimos = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Chave);
				AV44RolTombos = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Conteudo);
				// The fines roll passed to the mailer is always empty in this batch.
				AV43RolMultas = "";
				new enviaemailcomprovantedevolucao(context ).execute(  AV34UsbCod,  AV47UsuCod,  AV42RolEmprestimos,  AV44RolTombos,  AV43RolMultas,  "REMOTO", out  AV46IndEnviouComSucesso) ;
				// Only a successful send is recorded; a failed item gets no complement field, and
				// the loop moves on to the next item.
				if ( AV46IndEnviouComSucesso )
				{
					// The complement is keyed by type "CD", with the item's Chave as the entity
					// code and its Conteudo as the field name, and it stores the value "E".
					AV29CpeTipEntidade = "CD";
					AV24CpeCodEntidade = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Chave);
					AV26CpeNomCampo = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Conteudo);
					AV32CpeValConteudo = "E";
					AV31CpeDscAjuda = "";
					new gravacampodecomplementodeentidades(context ).execute(  AV29CpeTipEntidade,  AV24CpeCodEntidade,  AV26CpeNomCampo,  AV32CpeValConteudo,  AV31CpeDscAjuda) ;
				}
				AV58GXV1 = (int)(AV58GXV1+1);
			}
			// The same collection variable is reused, so the withdrawals list replaces the returns
			// list.
			new retornacomprovantesretiradapendentesdeenvio(context ).execute( out  AV28SdtRolNroEmprestimo) ;
			AV60GXV2 = 1;
			while ( AV60GXV2 <= AV28SdtRolNroEmprestimo.Count )
			{
				AV27SdtItemNroEmprestimo = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV28SdtRolNroEmprestimo.Item(AV60GXV2));
				AV33EptNroSequencia = (long)(NumberUtil.Val( AV27SdtItemNroEmprestimo.gxTpr_Chave, "."));
				// For withdrawals, the trimmed Conteudo is used directly as the user code, with no
				// database lookup.
				AV47UsuCod = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Conteudo);
				new enviaemailcomprovanteemprestimo(context ).execute(  AV33EptNroSequencia,  AV47UsuCod,  "REMOTO", out  AV46IndEnviouComSucesso) ;
				if ( AV46IndEnviouComSucesso )
				{
					// Cursor P01OD3 sets EptTipEmpr to 'S' on this sequence's Emt012 row; the
					// change is committed only in cleanup, after both loops.
					pr_default.execute(1, new Object[] {AV33EptNroSequencia});
					pr_default.close(1);
					// Tells the smart cache that Emt012 changed, so cached reads of that table are
					// not reused.
					dsDefault.SmartCacheProvider.SetUpdated("Emt012") ;
				}
				AV60GXV2 = (int)(AV60GXV2+1);
			}
			// One summary log entry is written for the whole run, whether or not any item was
			// sent, under the fixed user code "VIAWEB".
			AV47UsuCod = "VIAWEB";
			AV53HstTipEntidade = "V";
			AV50HstCodEntidade = "";
			AV55NroEntidade = 0;
			AV54HstTipOcorrencia = "CTR";
			AV52HstDscLog = "Envio de email com comprovantes de retirada e devolução em modo lote";
			new gravalog(context ).execute(  AV53HstTipEntidade,  AV50HstCodEntidade,  AV55NroEntidade,  AV47UsuCod,  AV54HstTipOcorrencia,  AV52HstDscLog) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing, so the Emt012 updates made in the loop are kept; connections
			// are closed only when the instance owns its context.
			context.CommitDataStores( "enviaemailcomprovanteretiradadevolucaolote", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// initialize must run before executePrivate, because it creates pr_default, the
			// collection and the result buffers.
			AV28SdtRolNroEmprestimo = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
			AV27SdtItemNroEmprestimo = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			scmdbuf = "";
			P01OD2_A63EpiNroTomb = new int[1] ;
			P01OD2_A61EptNroSequ = new long[1] ;
			P01OD2_A52UsbCod = new string[] {""} ;
			P01OD2_A580EpiDesDado = new string[] {""} ;
			A52UsbCod = "";
			A580EpiDesDado = "";
			AV34UsbCod = "";
			AV47UsuCod = "";
			AV42RolEmprestimos = "";
			AV44RolTombos = "";
			AV43RolMultas = "";
			AV29CpeTipEntidade = "";
			AV24CpeCodEntidade = "";
			AV26CpeNomCampo = "";
			AV32CpeValConteudo = "";
			AV31CpeDscAjuda = "";
			AV53HstTipEntidade = "";
			AV50HstCodEntidade = "";
			AV54HstTipOcorrencia = "";
			AV52HstDscLog = "";
			// The outer array pairs with the cursor list from getCursors: index 0 gets the four
			// result buffers of P01OD2, and index 1, the update P01OD3, returns nothing.
			pr_default = new DataStoreProvider(context, new enviaemailcomprovanteretiradadevolucaolote__default(),
				new Object[][] {
					new Object[] {
					P01OD2_A63EpiNroTomb, P01OD2_A61EptNroSequ, P01OD2_A52UsbCod, P01OD2_A580EpiDesDado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class enviaemailcomprovanteretiradadevolucaolote__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by all instances.
			if ( def == null )
			 {
				Object[] prmP01OD2;
				prmP01OD2 = new Object[] {
				new ParDef("AV33EptNroSequencia",GXType.Int64,10,0) ,
				new ParDef("AV48EpiNroTombo",GXType.Int32,9,0)
				};
				Object[] prmP01OD3;
				prmP01OD3 = new Object[] {
				new ParDef("AV33EptNroSequencia",GXType.Int64,10,0)
				};
				// Each ParDef list names the SQL placeholders in order, and setParameters binds
				// them in that same order.
				def= new CursorDef[] {
						new CursorDef("P01OD2", "SELECT T1.EpiNroTomb, T1.EptNroSequ, T2.UsbCod, T1.EpiDesDado FROM (Abt019 T1 INNER JOIN Emt012 T2 ON T2.EptNroSequ = T1.EptNroSequ) WHERE T1.EptNroSequ = :AV33EptNroSequencia and T1.EpiNroTomb = :AV48EpiNroTombo ORDER BY T1.EptNroSequ, T1.EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01OD2,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P01OD3", "UPDATE Emt012 SET EptTipEmpr='S'  WHERE EptNroSequ = :AV33EptNroSequencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01OD3)
					 };
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 4 follow the SELECT list; both codes are read as strings of
					// length 14.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 14);
					((string[]) buf[3])[0] = rslt.getString(4, 14);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// parms is the Object[] passed to pr_default.execute, with the sequence first
					// as a long and the item number second as an int.
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
