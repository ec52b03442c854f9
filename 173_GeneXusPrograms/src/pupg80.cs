/*
 * Runs five one-time data upgrade steps, coded 23.01A to 23.01E, against the default data store.
 * Each step first calls pgsp097 with "VERIFICA SE JA RODOU" and its code, runs only when the
 * answer is "N", and then calls pgsp097 again with "MARCA COMO JA RODADO". Those calls, and the
 * fixed step order, are how a rerun skips work already done. The steps rebuild history
 * descriptions, convert packed log text into history rows, set flags copied from configuration
 * values, and blank "0" codes. Every step shares one set of fields and cursor buffers. cleanup
 * commits only after the last step.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pupg80 : GXProcedure {
		private short A333HdeNroLinh ;
		private short A116DseNroSequ ;
		private int AV36GXV1 ;
		private int GX_INS90 ;
		private long A175HstNroSequ ;
		private long AV23HstNroSequencia ;
		private string AV8RudCod ;
		private string AV9JaRodou ;
		private string scmdbuf ;
		private string A177HstCodEnti ;
		private string A663HdeDesAtua ;
		private string AV15HstCodEntidade ;
		private string A161TgeCodTabe ;
		private string A935TgeValCont ;
		private string A162TgeCodChav ;
		private string AV28LogTemp ;
		private string AV22Hora ;
		private string AV20UsuCod ;
		private string AV21UsbCod ;
		private string AV24HstTipOcorrencia ;
		private string A664HstCodEsta ;
		private string A181HstCodUsua ;
		private string A179HstHorOcor ;
		private string A176HstTipEnti ;
		private string A665HstTipOcor ;
		private string Gx_emsg ;
		private string cmdBuffer ;
		private string GXt_char2 ;
		private string AV25CfgValConteudo ;
		private string AV26TiuIndPodeSugerirAquisicao ;
		private string A1248TiuIndPode ;
		private string A118DseCodAuto ;
		private string A52UsbCod ;
		private string AV27DseCodAutoridade ;
		private string AV30ParInd4 ;
		private string A158CfgCod ;
		private string A425CfgValCont ;
		private string A734ParInd4 ;
		private DateTime AV17Date ;
		private DateTime GXt_date1 ;
		private DateTime A178HstDatOcor ;
		private string A1232HstDscLog ;
		private string AV14HstDscLog ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers bound to cursor columns in initialize; the provider refills
		/// index 0 on each fetch, so loops always read [0].
		/// </summary>
		private long[] P00NE2_A175HstNroSequ ;
		private string[] P00NE2_A1232HstDscLog ;
		private string[] P00NE2_A177HstCodEnti ;
		private long[] P00NE3_A175HstNroSequ ;
		private string[] P00NE3_A663HdeDesAtua ;
		private short[] P00NE3_A333HdeNroLinh ;
		private string[] P00NE5_A161TgeCodTabe ;
		private string[] P00NE5_A935TgeValCont ;
		private string[] P00NE5_A162TgeCodChav ;
		private GxCommand RGZ ;
		private string[] P00NE9_A118DseCodAuto ;
		private string[] P00NE9_A52UsbCod ;
		private short[] P00NE9_A116DseNroSequ ;
		private string[] P00NE12_A158CfgCod ;
		private string[] P00NE12_A425CfgValCont ;
		private GxSimpleCollection<string> AV29CharCollection ;
		/// <summary>
		/// Holds every parsed log row from step 23.01B, so all reads finish and cursor 3 is closed
		/// before any insert starts.
		/// </summary>
		private GXBaseCollection<SdtSdtLog> AV19SdtRolLog ;
		private SdtSdtLog AV18SdtItemLog ;
		/// <summary>
		/// Standalone entry point: builds its own context and loads data stores; IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pupg80( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program: shares the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public pupg80( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the buffers
		/// that the cursors fill.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same work on a separate instance, on a pool thread, after copying the submit
		/// settings from this context.
		/// </summary>
		public void executeSubmit( )
		{
			pupg80 objpupg80;
			objpupg80 = new pupg80();
			objpupg80.context.SetSubmitInitialConfig(context);
			objpupg80.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpupg80);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg80)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Each step code is both the guard key and the key marked as done. A step body that
			// fails before its marking call will run again on the next execution.
			AV8RudCod = "23.01A";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				/* Using cursor P00NE2 */
				pr_default.execute(0);
				// Cursor loops stop when getStatus reports 101, the end-of-data status that every
				// loop here tests.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A175HstNroSequ = P00NE2_A175HstNroSequ[0];
					A1232HstDscLog = P00NE2_A1232HstDscLog[0];
					A177HstCodEnti = P00NE2_A177HstCodEnti[0];
					// Reset for each history row, otherwise text from the previous row's lines
					// would carry over.
					AV14HstDscLog = "";
					/* Using cursor P00NE3 */
					pr_default.execute(1, new Object[] {A175HstNroSequ});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A663HdeDesAtua = P00NE3_A663HdeDesAtua[0];
						A333HdeNroLinh = P00NE3_A333HdeNroLinh[0];
						// Joins the detail lines in cursor order, each trimmed and followed by one
						// space; for lines "a " and " b" this gives "a b ", trimmed later to "a
						// b".
						AV14HstDscLog = AV14HstDscLog+StringUtil.Trim( A663HdeDesAtua)+" ";
						pr_default.readNext(1);
					}
					pr_default.close(1);
					AV15HstCodEntidade = StringUtil.Trim( A177HstCodEnti);
					// A code of "0", or one that trims to "0", is stored as an empty string; other
					// codes are stored trimmed.
					if ( StringUtil.StrCmp(AV15HstCodEntidade, "0") == 0 )
					{
						AV15HstCodEntidade = "";
					}
					A177HstCodEnti = AV15HstCodEntidade;
					A1232HstDscLog = StringUtil.Trim( AV14HstDscLog);
					// Statement 2 writes the rebuilt description and entity code back to the row
					// keyed by its sequence number. The cache entry for GST019 is then flagged as
					// changed.
					pr_default.execute(2, new Object[] {A1232HstDscLog, A177HstCodEnti, A175HstNroSequ});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("GST019") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			AV8RudCod = "23.01B";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				/* Using cursor P00NE5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A161TgeCodTabe = P00NE5_A161TgeCodTabe[0];
					A935TgeValCont = P00NE5_A935TgeValCont[0];
					A162TgeCodChav = P00NE5_A162TgeCodChav[0];
					// Turns text such as "Data: D. Hora: T. Operador: O. Ação: X" into "D£T£O£X".
					// The marker ". Ação: " is replaced before the bare "Ação: ", so the bare form
					// only matches what is left.
					AV28LogTemp = StringUtil.StringReplace( A935TgeValCont, "Data: ", "");
					AV28LogTemp = StringUtil.StringReplace( AV28LogTemp, ". Hora: ", "£");
					AV28LogTemp = StringUtil.StringReplace( AV28LogTemp, ". Operador: ", "£");
					AV28LogTemp = StringUtil.StringReplace( AV28LogTemp, ". Ação: ", "£");
					AV28LogTemp = StringUtil.StringReplace( AV28LogTemp, "Ação: ", "£");
					// After the split, items 1 to 4 are date, time, operator and description. The
					// indexes are 1-based, as is the Item loop over AV19SdtRolLog. Text with fewer
					// separators gives fewer items.
					AV29CharCollection = GxRegex.Split(AV28LogTemp,"£");
					GXt_date1 = AV17Date;
					// pgsp069 turns the date text into a DateTime through the GXt_date1 temporary,
					// which starts from the previous AV17Date.
					new pgsp069(context ).execute(  AV29CharCollection.GetString(1), out  GXt_date1) ;
					AV17Date = GXt_date1;
					AV22Hora = AV29CharCollection.GetString(2);
					AV20UsuCod = AV29CharCollection.GetString(3);
					AV14HstDscLog = AV29CharCollection.GetString(4);
					// LOG-USBCOD keys keep their first 14 characters; any other table keeps only
					// the first 3.
					if ( StringUtil.StrCmp(A161TgeCodTabe, "LOG-USBCOD") == 0 )
					{
						AV21UsbCod = StringUtil.Substring( A162TgeCodChav, 1, 14);
					}
					else
					{
						AV21UsbCod = StringUtil.Substring( A162TgeCodChav, 1, 3);
					}
					AV18SdtItemLog = new SdtSdtLog(context);
					AV18SdtItemLog.gxTpr_Hstcodentidade = StringUtil.Trim( AV21UsbCod);
					AV18SdtItemLog.gxTpr_Hstcodusuario = AV20UsuCod;
					AV18SdtItemLog.gxTpr_Hstdatocorrencia = AV17Date;
					AV18SdtItemLog.gxTpr_Hstdsclog = AV14HstDscLog;
					AV18SdtItemLog.gxTpr_Hsthorocorrencia = AV22Hora;
					// Entity type defaults to "M"; only LOG-TIUCOD rows become "H".
					AV18SdtItemLog.gxTpr_Hsttipentidade = "M";
					if ( StringUtil.StrCmp(A161TgeCodTabe, "LOG-TIUCOD") == 0 )
					{
						AV18SdtItemLog.gxTpr_Hsttipentidade = "H";
					}
					AV19SdtRolLog.Add(AV18SdtItemLog, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// Second pass: inserts one history row for each collected item, in the order they
				// were added.
				AV36GXV1 = 1;
				while ( AV36GXV1 <= AV19SdtRolLog.Count )
				{
					AV18SdtItemLog = ((SdtSdtLog)AV19SdtRolLog.Item(AV36GXV1));
					// A fresh sequence number is fetched for each item, so each insert gets its
					// own key from retornaproximoregistrolog.
					new retornaproximoregistrolog(context ).execute( out  AV23HstNroSequencia) ;
					AV24HstTipOcorrencia = "UPD";
					// Only an exact, case-sensitive match on "Inseriu leitor" is recorded as
					// "INS"; every other description becomes "UPD".
					if ( StringUtil.StrCmp(AV18SdtItemLog.gxTpr_Hstdsclog, "Inseriu leitor") == 0 )
					{
						AV24HstTipOcorrencia = "INS";
					}
					A175HstNroSequ = AV23HstNroSequencia;
					A177HstCodEnti = AV18SdtItemLog.gxTpr_Hstcodentidade;
					GXt_char2 = A664HstCodEsta;
					new pgsp071(context ).execute( out  GXt_char2) ;
					// The station code from pgsp071 is cut to its first 15 characters before the
					// insert.
					A664HstCodEsta = StringUtil.Substring( GXt_char2, 1, 15);
					A181HstCodUsua = AV18SdtItemLog.gxTpr_Hstcodusuario;
					A178HstDatOcor = AV18SdtItemLog.gxTpr_Hstdatocorrencia;
					A1232HstDscLog = AV18SdtItemLog.gxTpr_Hstdsclog;
					A179HstHorOcor = AV18SdtItemLog.gxTpr_Hsthorocorrencia;
					A176HstTipEnti = AV18SdtItemLog.gxTpr_Hsttipentidade;
					A665HstTipOcor = AV24HstTipOcorrencia;
					pr_default.execute(4, new Object[] {A175HstNroSequ, A176HstTipEnti, A177HstCodEnti, A181HstCodUsua, A178HstDatOcor, A179HstHorOcor, A664HstCodEsta, A665HstTipOcor, A1232HstDscLog});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("GST019") ;
					// A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
					// message; the loop carries on with the next item either way.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV36GXV1 = (int)(AV36GXV1+1);
				}
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			AV8RudCod = "23.01C";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				// Each table is locked in exclusive mode with NOWAIT before its bulk statement.
				// The error mask makes not-found and lock-loop conditions non-fatal for the lock
				// command.
				cmdBuffer=" LOCK TABLE T0050 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.execute(5);
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
				GXt_char2 = "WEB-PREFER";
				new pgsp019(context ).execute(  ref GXt_char2,  ref AV25CfgValConteudo ) ;
				// Takes character 8 of the WEB-PREFER value, upper-cased. Anything other than "S",
				// including a value shorter than 8 characters, becomes "N".
				AV26TiuIndPodeSugerirAquisicao = StringUtil.Upper( StringUtil.Substring( AV25CfgValConteudo, 8, 1));
				if ( StringUtil.StrCmp(AV26TiuIndPodeSugerirAquisicao, "S") != 0 )
				{
					AV26TiuIndPodeSugerirAquisicao = "N";
				}
				cmdBuffer=" LOCK TABLE Emt010 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Statement 6 writes that single flag into Emt010 under the lock taken just before
				// it.
				pr_default.execute(6, new Object[] {AV26TiuIndPodeSugerirAquisicao});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("Emt010") ;
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			AV8RudCod = "23.01D";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				/* Using cursor P00NE9 */
				pr_default.execute(7);
				while ( (pr_default.getStatus(7) != 101) )
				{
					A118DseCodAuto = P00NE9_A118DseCodAuto[0];
					A52UsbCod = P00NE9_A52UsbCod[0];
					A116DseNroSequ = P00NE9_A116DseNroSequ[0];
					// Same "0" to empty rule as step A, here for the code stored on T0061 rows
					// keyed by UsbCod and sequence number.
					AV27DseCodAutoridade = StringUtil.Trim( A118DseCodAuto);
					if ( StringUtil.StrCmp(AV27DseCodAutoridade, "0") == 0 )
					{
						AV27DseCodAutoridade = "";
					}
					A118DseCodAuto = AV27DseCodAutoridade;
					pr_default.execute(8, new Object[] {A118DseCodAuto, A52UsbCod, A116DseNroSequ});
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("T0061") ;
					pr_default.readNext(7);
				}
				pr_default.close(7);
				// Statement 9 runs once after the loop ends and takes no parameters; the cache
				// entry for T0008 is then flagged as changed.
				pr_default.execute(9);
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			AV8RudCod = "23.01E";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				// Stays "N" when cursor 10 returns no row.
				AV30ParInd4 = "N";
				/* Using cursor P00NE12 */
				pr_default.execute(10);
				while ( (pr_default.getStatus(10) != 101) )
				{
					A158CfgCod = P00NE12_A158CfgCod[0];
					A425CfgValCont = P00NE12_A425CfgValCont[0];
					// Uses the first character of the trimmed value from the first row only; for "
					// S1 " this gives "S".
					AV30ParInd4 = StringUtil.Substring( StringUtil.Trim( A425CfgValCont), 1, 1);
					pr_default.execute(11, new Object[] {A158CfgCod});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
					// Stops after one row, so statement 11 runs at most once, on that row's code.
					if (true) break;
				}
				pr_default.close(10);
				cmdBuffer=" LOCK TABLE cpt005 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// The flag from the configuration row is written into cpt005 after taking an
				// exclusive lock.
				pr_default.execute(12, new Object[] {AV30ParInd4});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits all work from every step together, then closes connections only when this
			// instance owns its context.
			context.CommitDataStores( "pupg80",pr_default);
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
		/// Resets every field and builds pr_default. The buffer groups are listed in cursor-number
		/// order from 0 to 12, and an empty group marks a statement that returns no columns.
		/// </summary>
		public override void initialize( )
		{
			AV8RudCod = "";
			AV9JaRodou = "";
			scmdbuf = "";
			P00NE2_A175HstNroSequ = new long[1] ;
			P00NE2_A1232HstDscLog = new string[] {""} ;
			P00NE2_A177HstCodEnti = new string[] {""} ;
			A1232HstDscLog = "";
			A177HstCodEnti = "";
			AV14HstDscLog = "";
			P00NE3_A175HstNroSequ = new long[1] ;
			P00NE3_A663HdeDesAtua = new string[] {""} ;
			P00NE3_A333HdeNroLinh = new short[1] ;
			A663HdeDesAtua = "";
			AV15HstCodEntidade = "";
			P00NE5_A161TgeCodTabe = new string[] {""} ;
			P00NE5_A935TgeValCont = new string[] {""} ;
			P00NE5_A162TgeCodChav = new string[] {""} ;
			A161TgeCodTabe = "";
			A935TgeValCont = "";
			A162TgeCodChav = "";
			AV28LogTemp = "";
			AV29CharCollection = new GxSimpleCollection<string>();
			AV17Date = DateTime.MinValue;
			GXt_date1 = DateTime.MinValue;
			AV22Hora = "";
			AV20UsuCod = "";
			AV21UsbCod = "";
			AV18SdtItemLog = new SdtSdtLog(context);
			AV19SdtRolLog = new GXBaseCollection<SdtSdtLog>( context, "SdtLog", "Multiacervo");
			AV24HstTipOcorrencia = "";
			A664HstCodEsta = "";
			A181HstCodUsua = "";
			A178HstDatOcor = DateTime.MinValue;
			A179HstHorOcor = "";
			A176HstTipEnti = "";
			A665HstTipOcor = "";
			Gx_emsg = "";
			cmdBuffer = "";
			GXt_char2 = "";
			AV25CfgValConteudo = "";
			AV26TiuIndPodeSugerirAquisicao = "";
			A1248TiuIndPode = "";
			P00NE9_A118DseCodAuto = new string[] {""} ;
			P00NE9_A52UsbCod = new string[] {""} ;
			P00NE9_A116DseNroSequ = new short[1] ;
			A118DseCodAuto = "";
			A52UsbCod = "";
			AV27DseCodAutoridade = "";
			AV30ParInd4 = "";
			P00NE12_A158CfgCod = new string[] {""} ;
			P00NE12_A425CfgValCont = new string[] {""} ;
			A158CfgCod = "";
			A425CfgValCont = "";
			A734ParInd4 = "";
			// The positions in this array must match the cursor numbers used in executePrivate,
			// such as 3 for the log read and 10 for the configuration read.
			pr_default = new DataStoreProvider(context, new pupg80__default(),
				new Object[][] {
					new Object[] {
					P00NE2_A175HstNroSequ, P00NE2_A1232HstDscLog, P00NE2_A177HstCodEnti
					}
					, new Object[] {
					P00NE3_A175HstNroSequ, P00NE3_A663HdeDesAtua, P00NE3_A333HdeNroLinh
					}
					, new Object[] {
					}
					, new Object[] {
					P00NE5_A161TgeCodTabe, P00NE5_A935TgeValCont, P00NE5_A162TgeCodChav
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00NE9_A118DseCodAuto, P00NE9_A52UsbCod, P00NE9_A116DseNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00NE12_A158CfgCod, P00NE12_A425CfgValCont
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Clears any error code before a run; step 23.01B later sets it after each insert.
			context.Gx_err = 0;
		}

	}

}
