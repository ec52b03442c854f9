/*
 * Fetches a range of records from the RecepcaoExportarVinculos SOAP service and inserts each one
 * whose number is not already in table T0076. For each new record, the base64 content is written
 * to a file and the row then stores that file's path. When pcop031 returns a specific company
 * name, origin codes starting with "D" are renumbered through table T0037 first. The procedure can
 * run inline through execute, or queued on the thread pool through executeSubmit. In both cases
 * initialize must fill the buffers and the data store provider before executePrivate runs, and
 * cleanup commits at the end.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web;

namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure class. The nested helper class importarvinculos__default supplies the three SQL
	/// cursors, and their index order (0, 1, 2) is the cursor number passed to pr_default.
	/// </summary>
	public class importarvinculos : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public importarvinculos( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and connections, so cleanup commits but leaves
		/// the connections open for the caller.
		/// </summary>
		public importarvinculos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: stores the range bounds and service address, builds the buffers in
		/// initialize, then does the whole import on the calling thread.
		/// </summary>
		public void execute( int aP0_ParmNroVinculoInicial ,
							 int aP1_ParmNroVinculoFinal ,
							 String aP2_ParmDscHost ,
							 int aP3_ParmNroPorta ,
							 String aP4_ParmDscBaseUrl )
		{
			this.AV8ParmNroVinculoInicial = aP0_ParmNroVinculoInicial;
			this.AV9ParmNroVinculoFinal = aP1_ParmNroVinculoFinal;
			this.AV10ParmDscHost = aP2_ParmDscHost;
			this.AV11ParmNroPorta = aP3_ParmNroPorta;
			this.AV12ParmDscBaseUrl = aP4_ParmDscBaseUrl;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run: a fresh instance receives the parameters and the caller's submit
		/// configuration, then runs on a pool thread. This method returns at once, and errors reach
		/// only the event log.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroVinculoInicial ,
								   int aP1_ParmNroVinculoFinal ,
								   String aP2_ParmDscHost ,
								   int aP3_ParmNroPorta ,
								   String aP4_ParmDscBaseUrl )
		{
			importarvinculos objimportarvinculos;
			objimportarvinculos = new importarvinculos();
			objimportarvinculos.AV8ParmNroVinculoInicial = aP0_ParmNroVinculoInicial;
			objimportarvinculos.AV9ParmNroVinculoFinal = aP1_ParmNroVinculoFinal;
			objimportarvinculos.AV10ParmDscHost = aP2_ParmDscHost;
			objimportarvinculos.AV11ParmNroPorta = aP3_ParmNroPorta;
			objimportarvinculos.AV12ParmDscBaseUrl = aP4_ParmDscBaseUrl;
			objimportarvinculos.context.SetSubmitInitialConfig(context);
			objimportarvinculos.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarvinculos);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importarvinculos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Main import loop: one service call, then for each returned item an existence check, a
		/// file write, an optional renumbering and an insert, followed by a summary message.
		/// </summary>
		void executePrivate( )
		{
			AV34IndDebug = false;
			if ( AV34IndDebug )
			{
				GX_msglist.addItem("entrei na procedure importarvinculos");
			}
			// The service location is replaced with the caller's host, port and base URL, with
			// Secure forced to 0.
			AV13Location = SoapParm.getlocation(context, "RecepcaoExportarVinculos") ;
			AV13Location.Host = AV10ParmDscHost;
			AV13Location.Port = AV11ParmNroPorta;
			AV13Location.BaseUrl = AV12ParmDscBaseUrl;
			AV13Location.Secure = (short)(0);
			// Asks the service for the records from the initial to the final number. The returned
			// collection is read by 1-based index below.
			AV15SdtRolVinculos = AV17RecepcaoExportarVinculos.execute( AV8ParmNroVinculoInicial, AV9ParmNroVinculoFinal) ;
			// pcop031 fills its five arguments by reference. Only the company name it returns is
			// used here, to decide whether origin codes are renumbered.
			new pcop031(context ).execute( ref  AV29RazSocial, ref  AV30NomFanNorm, ref  AV33IndViolado, ref  AV32TipValid, ref  AV31DatUltUpgr) ;
			if ( ( StringUtil.StrCmp(StringUtil.Trim( AV29RazSocial), "PELBENOR") == 0 ) )
			{
				AV25IndConverterNovoDocumento = true;
			}
			else
			{
				AV25IndConverterNovoDocumento = false;
			}
			// Both counts are held as short and shown with a width of 4 digits in the final
			// message.
			AV19QtdVinculosRecuperados = (short)(AV15SdtRolVinculos.Count);
			AV20QtdVinculosGravados = 0;
			if ( AV34IndDebug )
			{
				GX_msglist.addItem("Qtd vinculos recuperados:"+StringUtil.Str( (decimal)(AV15SdtRolVinculos.Count), 9, 0));
			}
			AV39GXV1 = 1;
			while ( AV39GXV1 <= AV15SdtRolVinculos.Count )
			{
				AV16SdtItemVinculos = ((SdtRecepcaoExportarVinculosSdtVinculos)AV15SdtRolVinculos.Item(AV39GXV1));
				AV35VncNro = AV16SdtItemVinculos.gxTpr_Nrovinculo;
				AV18IndExiste = false;
				/* Using cursor P01IW2 */
				pr_default.execute(0, new Object[] {AV35VncNro});
				// Status 101 ends the loop. The body breaks after one row, so the loop only
				// records whether a match exists.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A194VncNro = P01IW2_A194VncNro[0];
					A1043VncNomArqu = P01IW2_A1043VncNomArqu[0];
					AV18IndExiste = true;
					break;
				}
				pr_default.close(0);
				if ( AV18IndExiste )
				{
					GX_msglist.addItem("O vínculo nr. "+StringUtil.Trim( StringUtil.Str( (decimal)(AV35VncNro), 8, 0))+" já existe");
				}
				else
				{
					// The written count goes up here, before the file-name check. An item with a
					// blank file name is still counted, even though no row is inserted for it.
					AV20QtdVinculosGravados = (short)(AV20QtdVinculosGravados+1);
					// Decodes the base64 content into a file; AV21Blob holds that file's path, not
					// its bytes.
					AV21Blob = context.FileFromBase64( AV16SdtItemVinculos.gxTpr_Valconteudo);
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SdtItemVinculos.gxTpr_Nomarquivo))) )
					{
						// Builds "name.extension" and replaces spaces, commas, semicolons and
						// slashes with underscores. For example, "Ata final, v2" with "pdf"
						// becomes "Ata_final__v2.pdf".
						AV36NomArquivoParaRenomear = StringUtil.Trim( AV16SdtItemVinculos.gxTpr_Nomarquivo)+"."+StringUtil.Trim( AV16SdtItemVinculos.gxTpr_Codextensao);
						AV36NomArquivoParaRenomear = StringUtil.StringReplace( AV36NomArquivoParaRenomear, " ", "_");
						AV36NomArquivoParaRenomear = StringUtil.StringReplace( AV36NomArquivoParaRenomear, ",", "_");
						AV36NomArquivoParaRenomear = StringUtil.StringReplace( AV36NomArquivoParaRenomear, ";", "_");
						AV36NomArquivoParaRenomear = StringUtil.StringReplace( AV36NomArquivoParaRenomear, "/", "_");
						AV36NomArquivoParaRenomear = StringUtil.StringReplace( AV36NomArquivoParaRenomear, "\\", "_");
						// Pointing the file object at the decoded file lets GetPath give its
						// directory, so the renamed copy is placed beside it.
						AV22File.Source = AV21Blob;
						AV24PathArquivo = AV22File.GetPath()+"/"+StringUtil.Trim( AV36NomArquivoParaRenomear);
						AV22File.Source = AV24PathArquivo;
						// Any file already at the target path is deleted first so that the copy
						// can be made there.
						if ( AV22File.Exists() )
						{
							AV22File.Delete();
						}
						// The decoded file is copied to the target name and then removed. After
						// that, AV21Blob carries the target path into the insert.
						AV22File.Source = AV21Blob;
						AV22File.Copy(AV24PathArquivo);
						AV22File.Delete();
						AV21Blob = AV24PathArquivo;
						AV26VncCodOrigem = AV16SdtItemVinculos.gxTpr_Codorigem;
						if ( AV25IndConverterNovoDocumento )
						{
							// Only origin codes starting with "D" are renumbered. The characters
							// after the "D" are read as a number, for example "D000123" gives 123.
							// The 'DOC' row in T0037 with DocNro equal to 123 supplies
							// the new number from CmdValComp. If no such row exists, 123 is kept,
							// and the code becomes "D123".
							if ( ( StringUtil.StrCmp(StringUtil.Substring( AV26VncCodOrigem, 1, 1), "D") == 0 ) )
							{
								AV27DocNro = (int)(NumberUtil.Val( StringUtil.Substring( AV26VncCodOrigem, 2, 14), "."));
								AV28NovoNroDocumento = AV27DocNro;
								/* Using cursor P01IW3 */
								pr_default.execute(1, new Object[] {AV27DocNro});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A93CmdCodSist = P01IW3_A93CmdCodSist[0];
									A5DocNro = P01IW3_A5DocNro[0];
									A427CmdValComp = P01IW3_A427CmdValComp[0];
									AV28NovoNroDocumento = (int)(NumberUtil.Val( A427CmdValComp, "."));
									break;
								}
								pr_default.close(1);
								AV26VncCodOrigem = "D"+StringUtil.Trim( StringUtil.Str( (decimal)(AV28NovoNroDocumento), 6, 0));
							}
						}
						// pimp027 supplies the number for the new row. It replaces the item's own
						// number, so the number inserted can differ from the one checked above.
						new pimp027(context ).execute(  out  AV35VncNro) ;
						/*
							INSERT RECORD ON TABLE T0076

						*/
						A194VncNro = AV35VncNro;
						// The origin code here is the item's own code, or its "D" code after
						// renumbering.
						A195VncCodOrig = AV26VncCodOrigem;
						A1044VncValCont = AV21Blob;
						A1226VncNomVinc = AV16SdtItemVinculos.gxTpr_Nomvinculo;
						A1043VncNomArqu = AV16SdtItemVinculos.gxTpr_Nomarquivo;
						A1041VncCodExte = AV16SdtItemVinculos.gxTpr_Codextensao;
						A1042VncIndRese = AV16SdtItemVinculos.gxTpr_Indreservado;
						// ResetTime drops the time of day. The null flag is cleared, so a date is
						// always sent to the insert.
						A1121VncDatCada = DateTimeUtil.ResetTime( AV16SdtItemVinculos.gxTpr_Datcadastramento ) ;
						n1121VncDatCada = false;
						A1188VncInd1 = AV16SdtItemVinculos.gxTpr_Ind1;
						A1189VncInd2 = AV16SdtItemVinculos.gxTpr_Ind2;
						// The file name and type stored in the row come from the sanitized path on
						// disk and overwrite the values just taken from the item.
						A1043VncNomArqu = FileUtil.GetFileName( A1044VncValCont);
						A1041VncCodExte = FileUtil.GetFileType( A1044VncValCont);
						/* Using cursor P01IW4 */
						pr_default.execute(2, new Object[] {A194VncNro, A195VncCodOrig, A1044VncValCont, A1226VncNomVinc, A1043VncNomArqu, A1041VncCodExte, A1042VncIndRese, n1121VncDatCada, A1121VncDatCada, A1188VncInd1, A1189VncInd2});
						pr_default.close(2);
						// Marks T0076 as changed so cached query results for it are refreshed.
						dsDefault.SmartCacheProvider.SetUpdated("T0076");
						// Status 1 from the insert sets Gx_err and the "no update" message. The
						// next inserted item resets both, so only the last insert's outcome is
						// left.
						if ( (pr_default.getStatus(2) == 1) )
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
				}
				AV39GXV1 = (int)(AV39GXV1+1);
			}
			// The summary compares the records received with those counted as written. Items
			// already present make up the difference.
			Gx_msg = "Qtd. vínculos recuperados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19QtdVinculosRecuperados), 4, 0))+". Qtd. vínculos gravados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20QtdVinculosGravados), 4, 0));
			GX_msglist.addItem(Gx_msg);
			cleanup();
		}

		/// <summary>
		/// Commits all inserts from this run at once, which also releases the UPDLOCK locks taken
		/// by the cursors.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "importarvinculos",pr_default);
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
		/// Creates every working object and the cursor result buffers. It must run before
		/// executePrivate, because the data store provider is built here.
		/// </summary>
		public override void initialize( )
		{
			AV13Location = new GeneXus.Utils.GxLocation();
			AV15SdtRolVinculos = new GXBaseCollection<SdtRecepcaoExportarVinculosSdtVinculos>( context, "SdtVinculos", "Multiacervo");
			AV17RecepcaoExportarVinculos = new SdtRecepcaoExportarVinculos(context);
			AV29RazSocial = "";
			AV30NomFanNorm = "";
			AV33IndViolado = "";
			AV32TipValid = "";
			AV31DatUltUpgr = (DateTime)(DateTime.MinValue);
			AV16SdtItemVinculos = new SdtRecepcaoExportarVinculosSdtVinculos(context);
			scmdbuf = "";
			// One-element arrays: getResults writes each fetched column into element 0, and
			// executePrivate reads it back from there.
			P01IW2_A194VncNro = new int[1] ;
			P01IW2_A1043VncNomArqu = new string[] {""} ;
			A1043VncNomArqu = "";
			AV21Blob = "";
			AV36NomArquivoParaRenomear = "";
			// The file object is rooted at the application's physical path. Its Source is switched
			// between the decoded file and the target path during the loop.
			AV22File = new GxFile( context.GetPhysicalPath( ));
			AV24PathArquivo = "";
			AV26VncCodOrigem = "";
			P01IW3_A93CmdCodSist = new string[] {""} ;
			P01IW3_A5DocNro = new int[1] ;
			P01IW3_A427CmdValComp = new string[] {""} ;
			A93CmdCodSist = "";
			A427CmdValComp = "";
			A195VncCodOrig = "";
			A1044VncValCont = "";
			A1226VncNomVinc = "";
			A1041VncCodExte = "";
			A1042VncIndRese = "";
			A1121VncDatCada = (DateTime)(DateTime.MinValue);
			A1188VncInd1 = "";
			A1189VncInd2 = "";
			Gx_emsg = "";
			Gx_msg = "";
			// The order of the buffer groups must match the cursor order in getCursors. The insert
			// cursor has no result columns, so its group is empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.importarvinculos__default(),
				new Object[][] {
					new Object[] {
					P01IW2_A194VncNro, P01IW2_A1043VncNomArqu
					}
					, new Object[] {
					P01IW3_A93CmdCodSist, P01IW3_A5DocNro, P01IW3_A427CmdValComp
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV19QtdVinculosRecuperados ;
		private short AV20QtdVinculosGravados ;
		private int AV8ParmNroVinculoInicial ;
		private int AV9ParmNroVinculoFinal ;
		private int AV11ParmNroPorta ;
		private int AV39GXV1 ;
		private int AV35VncNro ;
		private int A194VncNro ;
		private int AV27DocNro ;
		private int AV28NovoNroDocumento ;
		private int A5DocNro ;
		private int GX_INS103 ;
		private string AV10ParmDscHost ;
		private string AV12ParmDscBaseUrl ;
		private string AV29RazSocial ;
		private string AV30NomFanNorm ;
		private string AV33IndViolado ;
		private string AV32TipValid ;
		private string scmdbuf ;
		private string A1043VncNomArqu ;
		private string AV36NomArquivoParaRenomear ;
		private string AV24PathArquivo ;
		private string AV26VncCodOrigem ;
		private string A93CmdCodSist ;
		private string A427CmdValComp ;
		private string A195VncCodOrig ;
		private string A1226VncNomVinc ;
		private string A1041VncCodExte ;
		private string A1042VncIndRese ;
		private string A1188VncInd1 ;
		private string A1189VncInd2 ;
		private string Gx_emsg ;
		private string Gx_msg ;
		private DateTime AV31DatUltUpgr ;
		private DateTime A1121VncDatCada ;
		private bool AV34IndDebug ;
		/// <summary>
		/// Set when pcop031's company name matches. It enables the "D" origin-code renumbering for
		/// every item in the run.
		/// </summary>
		private bool AV25IndConverterNovoDocumento ;
		private bool AV18IndExiste ;
		/// <summary>
		/// Null flag for the registration date. When it is true, SetParameters sends NULL instead
		/// of the date.
		/// </summary>
		private bool n1121VncDatCada ;
		/// <summary>
		/// Holds a file path after decoding, and that path is what the insert binds as the blob
		/// parameter.
		/// </summary>
		private string AV21Blob ;
		private string A1044VncValCont ;
		private SdtRecepcaoExportarVinculos AV17RecepcaoExportarVinculos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01IW2_A194VncNro ;
		private string[] P01IW2_A1043VncNomArqu ;
		private string[] P01IW3_A93CmdCodSist ;
		private int[] P01IW3_A5DocNro ;
		private string[] P01IW3_A427CmdValComp ;
		private GeneXus.Utils.GxLocation AV13Location ;
		private GXBaseCollection<SdtRecepcaoExportarVinculosSdtVinculos> AV15SdtRolVinculos ;
		private GxFile AV22File ;
		private SdtRecepcaoExportarVinculosSdtVinculos AV16SdtItemVinculos ;
	}

	/// <summary>
	/// Defines the SQL for the procedure's three cursors and maps their parameters and result
	/// columns to the buffers.
	/// </summary>
	public class importarvinculos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor positions 0, 1 and 2 are the numbers used by pr_default.execute, getResults and
		/// SetParameters.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Shared by all instances and built once, on the first call to getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01IW2 ;
				prmP01IW2 = new Object[] {
				new Object[] {"@AV35VncNro",SqlDbType.Int,8,0}
				} ;
				Object[] prmP01IW3 ;
				prmP01IW3 = new Object[] {
				new Object[] {"@AV27DocNro",SqlDbType.Int,6,0}
				} ;
				Object[] prmP01IW4 ;
				prmP01IW4 = new Object[] {
				new Object[] {"@VncNro",SqlDbType.Int,8,0} ,
				new Object[] {"@VncCodOrig",SqlDbType.VarChar,40,0} ,
				new Object[] {"@VncValCont",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@VncNomVinc",SqlDbType.VarChar,100,0} ,
				new Object[] {"@VncNomArqu",SqlDbType.VarChar,100,0} ,
				new Object[] {"@VncCodExte",SqlDbType.VarChar,10,0} ,
				new Object[] {"@VncIndRese",SqlDbType.Char,1,0} ,
				new Object[] {"@VncDatCada",SqlDbType.DateTime,8,0} ,
				new Object[] {"@VncInd1",SqlDbType.Char,1,0} ,
				new Object[] {"@VncInd2",SqlDbType.Char,1,0}
				} ;
				// P01IW3 takes at most one 'DOC' row in T0037 for the given document number. Its
				// CmdValComp is read as the new document number.
				def = new CursorDef[] {
						 new CursorDef("P01IW2", "SELECT [VncNro], [VncNomArqu] FROM [T0076] WITH (UPDLOCK) WHERE [VncNro] = @AV35VncNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP01IW2,1,0,true,true )
						,new CursorDef("P01IW3", "SELECT TOP 1 [CmdCodSist], [DocNro], [CmdValComp] FROM [T0037] WITH (UPDLOCK) WHERE [CmdCodSist] = 'DOC' and [DocNro] = @AV27DocNro ORDER BY [CmdCodSist], [DocNro]  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01IW3,1,0,true,true )
						,new CursorDef("P01IW4", "INSERT INTO [T0076]([VncNro], [VncCodOrig], [VncValCont], [VncNomVinc], [VncNomArqu], [VncCodExte], [VncIndRese], [VncDatCada], [VncInd1], [VncInd2], [CmdCodSist]) VALUES(@VncNro, @VncCodOrig, @VncValCont, @VncNomVinc, @VncNomArqu, @VncCodExte, @VncIndRese, @VncDatCada, @VncInd1, @VncInd2, 'VNC')", GxErrorMask.GX_NOMASK,prmP01IW4)
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into the buffers registered for that cursor. The insert
		/// cursor returns no columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					// CmdCodSist is read as a 3-character string and CmdValComp as a 15-character
					// string. CmdValComp is parsed as a number afterwards.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 15);
						return;
			}
		}

		public bool UseDynamicStatements( )
		{
			return true ;
		}

		/// <summary>
		/// Binds parms in order. For the insert, parms[7] is the null flag and parms[8] the date,
		/// so both ten SQL parameters line up.
		/// </summary>
		public void SetParameters( IFieldSetter stmt ,
								   int cursor ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameterBlob(3, (string)parms[2], false);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						// When the null flag is true, the date parameter is bound as NULL and
						// parms[8] is ignored.
						if ( (bool)parms[7] )
						{
							stmt.setNull( 8 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(8, (DateTime)parms[8]);
						}
						stmt.SetParameter(9, (string)parms[9]);
						stmt.SetParameter(10, (string)parms[10]);
						return;
			}
		}

	}

}
