/*
 * Exports a semicolon-separated file with one line for each document of a dictionary's document
 * types inserted within a date range, and then sends the file to a download page. The file has one
 * column for each active subfield of the dictionary. execute or executeSubmit stores the four
 * parameters, and initialize then builds the column collection and the data store provider.
 * executePrivate walks five cursors: two build the column list and header, and three nested ones
 * walk types, documents and each document's subfield entries. The helper class holds the SQL, the
 * parameter binding and the result copying, and its cursor numbers 0 to 4 are the indexes that
 * executePrivate passes to pr_default.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure holding both parameter values and per-row cursor values in fields, so
	/// executePrivate and initialize share state through the instance rather than through
	/// arguments.
	/// </summary>
	public class exportardocumentosdeumtipodedicionario : GXProcedure
	{
		private short A199DicNroSequ ;
		private short A202DisNroSequ ;
		private short AV12Ret ;
		private short A247ScdNroRepS ;
		private short A245ScdNroAgru ;
		private short A244CedNroRepC ;
		private short A246ScdNroSeqS ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private int AV31GXV1 ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int AV35GXV2 ;
		private int AV36GXV3 ;
		private string AV17ParmCodDicionario ;
		private string AV18ParmTipDocumento ;
		private string AV11LocalArquivo ;
		private string AV25CodSessao ;
		private string scmdbuf ;
		private string A198DicTipMate ;
		private string A467DicIndAtiv ;
		private string A475DisIndAtiv ;
		private string A479DisNomSubc ;
		private string AV10Linha ;
		private string A942TidDes ;
		private string A1TidCod ;
		private string A939TidCodDici ;
		private string A249ScdCodEnti ;
		private string A248ScdTipEnti ;
		/// <summary>
		/// Temporary that receives pmap025's out parameter before the result is copied into
		/// A1208ScdNomEnti.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV19ParmDatInicialInsercao ;
		private DateTime AV20ParmDatFinalInsercao ;
		private DateTime A10DocDatInse ;
		/// <summary>
		/// Entity name resolved by pmap025 from the entity type and code of each MAT012 row; no
		/// cursor column fills it.
		/// </summary>
		private string A1208ScdNomEnti ;
		private string AV26ValConteudo ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize; every pr_default call made before initialize runs would find it
		/// null.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: each readNext copies the current row into element 0 through
		/// getResults, in the order listed for that cursor in initialize.
		/// </summary>
		private short[] P01M82_A199DicNroSequ ;
		private string[] P01M82_A198DicTipMate ;
		private string[] P01M82_A467DicIndAtiv ;
		private string[] P01M83_A198DicTipMate ;
		private short[] P01M83_A199DicNroSequ ;
		private string[] P01M83_A475DisIndAtiv ;
		private string[] P01M83_A479DisNomSubc ;
		private short[] P01M83_A202DisNroSequ ;
		private string[] P01M84_A942TidDes ;
		private string[] P01M84_A1TidCod ;
		private string[] P01M84_A939TidCodDici ;
		private string[] P01M85_A1TidCod ;
		private int[] P01M85_A5DocNro ;
		private DateTime[] P01M85_A10DocDatInse ;
		private int[] P01M86_A5DocNro ;
		private short[] P01M86_A247ScdNroRepS ;
		private short[] P01M86_A245ScdNroAgru ;
		private short[] P01M86_A244CedNroRepC ;
		private short[] P01M86_A246ScdNroSeqS ;
		private short[] P01M86_A243CedNroSeqC ;
		private short[] P01M86_A242CedNroArti ;
		private int[] P01M86_A241CedNroItem ;
		private string[] P01M86_A249ScdCodEnti ;
		private string[] P01M86_A248ScdTipEnti ;
		/// <summary>
		/// Ordered column list: one entry per active subfield, and it also holds the current
		/// document's values between reading and writing a line.
		/// </summary>
		private GXBaseCollection<SdtSdtDicionarioSubcampos> AV21SdtRolSubcamposAtivos ;
		private SdtSdtDicionarioSubcampos AV22SdtItemSubcamposAtivos ;

		/// <summary>
		/// Standalone entry: creates and owns its own context and data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public exportardocumentosdeumtipodedicionario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves its connections open at cleanup,
		/// because IsMain is false.
		/// </summary>
		public exportardocumentosdeumtipodedicionario( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the calling thread; initialize must come after the parameters are
		/// stored and before executePrivate.
		/// </summary>
		public void execute( string aP0_ParmCodDicionario ,
							 string aP1_ParmTipDocumento ,
							 DateTime aP2_ParmDatInicialInsercao ,
							 DateTime aP3_ParmDatFinalInsercao )
		{
			this.AV17ParmCodDicionario = aP0_ParmCodDicionario;
			this.AV18ParmTipDocumento = aP1_ParmTipDocumento;
			this.AV19ParmDatInicialInsercao = aP2_ParmDatInicialInsercao;
			this.AV20ParmDatFinalInsercao = aP3_ParmDatFinalInsercao;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous variant: a fresh instance with its own context copies the caller's submit
		/// configuration and runs on a thread-pool thread, with the current culture propagated. The
		/// caller returns at once, and no result or exception reaches it.
		/// </summary>
		public void executeSubmit( string aP0_ParmCodDicionario ,
									string aP1_ParmTipDocumento ,
									DateTime aP2_ParmDatInicialInsercao ,
									DateTime aP3_ParmDatFinalInsercao )
		{
			exportardocumentosdeumtipodedicionario objexportardocumentosdeumtipodedicionario;
			objexportardocumentosdeumtipodedicionario = new exportardocumentosdeumtipodedicionario();
			objexportardocumentosdeumtipodedicionario.AV17ParmCodDicionario = aP0_ParmCodDicionario;
			objexportardocumentosdeumtipodedicionario.AV18ParmTipDocumento = aP1_ParmTipDocumento;
			objexportardocumentosdeumtipodedicionario.AV19ParmDatInicialInsercao = aP2_ParmDatInicialInsercao;
			objexportardocumentosdeumtipodedicionario.AV20ParmDatFinalInsercao = aP3_ParmDatFinalInsercao;
			objexportardocumentosdeumtipodedicionario.context.SetSubmitInitialConfig(context);
			objexportardocumentosdeumtipodedicionario.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objexportardocumentosdeumtipodedicionario);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((exportardocumentosdeumtipodedicionario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			new retornaconfiguracaopath_temps(context ).execute( out  AV11LocalArquivo) ;
			new retornasessao(context ).execute( out  AV25CodSessao) ;
			// Appending the session code to the name keeps concurrent sessions from writing the
			// same file in the shared temp folder.
			AV11LocalArquivo = StringUtil.Trim( AV11LocalArquivo) + "Exportacao_Documentos_Dicionario" + StringUtil.Trim( AV25CodSessao) + ".csv";
			// Clearing first means a second run on the same instance does not repeat the previous
			// run's columns.
			AV21SdtRolSubcamposAtivos.Clear();
			/* Using cursor P01M82 */
			pr_default.execute(0, new Object[] {AV17ParmCodDicionario});
			// Outer loop over the dictionary's active fields in field-sequence order; each one
			// opens cursor 1 for its active subfields.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A199DicNroSequ = P01M82_A199DicNroSequ[0];
				A198DicTipMate = P01M82_A198DicTipMate[0];
				A467DicIndAtiv = P01M82_A467DicIndAtiv[0];
				/* Using cursor P01M83 */
				pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A475DisIndAtiv = P01M83_A475DisIndAtiv[0];
					A479DisNomSubc = P01M83_A479DisNomSubc[0];
					A202DisNroSequ = P01M83_A202DisNroSequ[0];
					AV22SdtItemSubcamposAtivos = new SdtSdtDicionarioSubcampos(context);
					AV22SdtItemSubcamposAtivos.gxTpr_Nrosequenciacampo = A199DicNroSequ;
					AV22SdtItemSubcamposAtivos.gxTpr_Nrosequenciasubcampo = A202DisNroSequ;
					// Semicolons in subfield names become commas so a name cannot split into two
					// header columns.
					AV22SdtItemSubcamposAtivos.gxTpr_Nomsubcampo = StringUtil.StringReplace( A479DisNomSubc, ";", ",");
					// The value starts empty and is filled per document later; the entry's
					// position in the collection fixes its column for every data line.
					AV22SdtItemSubcamposAtivos.gxTpr_Valconteudocampo = "";
					// Index 0 appends, so the columns follow the order of field sequence and then
					// subfield sequence given by the two ORDER BY clauses.
					AV21SdtRolSubcamposAtivos.Add(AV22SdtItemSubcamposAtivos, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV10Linha = "Tipo documento;Documento";
			AV31GXV1 = 1;
			// Collection items are 1-based, so the loop runs from 1 to Count inclusive.
			while ( AV31GXV1 <= AV21SdtRolSubcamposAtivos.Count )
			{
				AV22SdtItemSubcamposAtivos = ((SdtSdtDicionarioSubcampos)AV21SdtRolSubcamposAtivos.Item(AV31GXV1));
				AV10Linha = StringUtil.Trim( AV10Linha) + ";" + StringUtil.Trim( AV22SdtItemSubcamposAtivos.gxTpr_Nomsubcampo);
				AV31GXV1 = (int)(AV31GXV1+1);
			}
			// Opens the file with a newline as the record delimiter; dfwnext then closes each line
			// that dfwptxt has written.
			AV12Ret = context.FileIOInstance.dfwopen( AV11LocalArquivo, StringUtil.NewLine( ), "", 0, "");
			AV12Ret = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV10Linha), 0);
			AV12Ret = context.FileIOInstance.dfwnext();
			/* Using cursor P01M84 */
			pr_default.execute(2, new Object[] {AV18ParmTipDocumento, AV17ParmCodDicionario});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A942TidDes = P01M84_A942TidDes[0];
				A1TidCod = P01M84_A1TidCod[0];
				A939TidCodDici = P01M84_A939TidCodDici[0];
				AV10Linha = StringUtil.Trim( A942TidDes);
				/* Using cursor P01M85 */
				pr_default.execute(3, new Object[] {A1TidCod, AV19ParmDatInicialInsercao, AV20ParmDatFinalInsercao});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A5DocNro = P01M85_A5DocNro[0];
					A10DocDatInse = P01M85_A10DocDatInse[0];
					/* Using cursor P01M86 */
					pr_default.execute(4, new Object[] {A5DocNro});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A247ScdNroRepS = P01M86_A247ScdNroRepS[0];
						A245ScdNroAgru = P01M86_A245ScdNroAgru[0];
						A244CedNroRepC = P01M86_A244CedNroRepC[0];
						A246ScdNroSeqS = P01M86_A246ScdNroSeqS[0];
						A243CedNroSeqC = P01M86_A243CedNroSeqC[0];
						A242CedNroArti = P01M86_A242CedNroArti[0];
						A241CedNroItem = P01M86_A241CedNroItem[0];
						A249ScdCodEnti = P01M86_A249ScdCodEnti[0];
						A248ScdTipEnti = P01M86_A248ScdTipEnti[0];
						GXt_char1 = A1208ScdNomEnti;
						// Each entry row is resolved to a display name before the column lookup,
						// whether or not a column matches it.
						new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
						A1208ScdNomEnti = GXt_char1;
						AV35GXV2 = 1;
						// A row fills every column whose field and subfield sequences equal its
						// own. When several rows match the same column, the last row in cursor
						// order overwrites the earlier values.
						while ( AV35GXV2 <= AV21SdtRolSubcamposAtivos.Count )
						{
							AV22SdtItemSubcamposAtivos = ((SdtSdtDicionarioSubcampos)AV21SdtRolSubcamposAtivos.Item(AV35GXV2));
							if ( ( AV22SdtItemSubcamposAtivos.gxTpr_Nrosequenciacampo == A243CedNroSeqC ) && ( AV22SdtItemSubcamposAtivos.gxTpr_Nrosequenciasubcampo == A246ScdNroSeqS ) )
							{
								AV26ValConteudo = StringUtil.StringReplace( A1208ScdNomEnti, ";", ",");
								// Double quotes become spaces and semicolons become commas, so a
								// value can neither break the separator layout nor open a quoted
								// CSV field.
								AV26ValConteudo = StringUtil.StringReplace( AV26ValConteudo, "\"", " ");
								AV22SdtItemSubcamposAtivos.gxTpr_Valconteudocampo = AV26ValConteudo;
							}
							AV35GXV2 = (int)(AV35GXV2+1);
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// The document number is formatted to width 6 and then trimmed; for example,
					// 42 gives "    42" and then "42", so the line starts "description;42".
					AV10Linha = StringUtil.Trim( A942TidDes) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
					AV36GXV3 = 1;
					// Appends every column in header order, so each line has the same number of
					// separators as the header even when values are empty. An example is
					// "desc;42;abc;;xyz".
					while ( AV36GXV3 <= AV21SdtRolSubcamposAtivos.Count )
					{
						AV22SdtItemSubcamposAtivos = ((SdtSdtDicionarioSubcampos)AV21SdtRolSubcamposAtivos.Item(AV36GXV3));
						AV10Linha = StringUtil.Trim( AV10Linha) + ";" + StringUtil.Trim( AV22SdtItemSubcamposAtivos.gxTpr_Valconteudocampo);
						// Resetting the value here keeps a document without an entry for a column
						// from inheriting the previous document's value.
						AV22SdtItemSubcamposAtivos.gxTpr_Valconteudocampo = "";
						AV36GXV3 = (int)(AV36GXV3+1);
					}
					AV12Ret = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV10Linha), 0);
					AV12Ret = context.FileIOInstance.dfwnext();
					pr_default.readNext(3);
				}
				pr_default.close(3);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			AV12Ret = context.FileIOInstance.dfwclose();
			// Passes the MIME type, the server file path and the download file name to the
			// download page as one comma-separated query string, with each part URL-encoded.
			CallWebObject("adownloadarquivos.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim("text/plain")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV11LocalArquivo)) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Exportacao_Documentos_Dicionario"+".csv")));
			context.wjLocDisableFrm = 2;
			// Cleanup runs only after a complete pass; an exception thrown earlier skips it.
			cleanup();
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context, and then ends the
		/// procedure through exitApplication.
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

		/// <summary>
		/// Creates every buffer and the data store provider. Each inner array must list its buffers
		/// in the same order that getResults writes buf[0], buf[1] and so on for that cursor.
		/// </summary>
		public override void initialize( )
		{
			AV11LocalArquivo = "";
			AV25CodSessao = "";
			AV21SdtRolSubcamposAtivos = new GXBaseCollection<SdtSdtDicionarioSubcampos>( context, "SdtDicionarioSubcampos", "Multiacervo");
			scmdbuf = "";
			P01M82_A199DicNroSequ = new short[1] ;
			P01M82_A198DicTipMate = new string[] {""} ;
			P01M82_A467DicIndAtiv = new string[] {""} ;
			A198DicTipMate = "";
			A467DicIndAtiv = "";
			P01M83_A198DicTipMate = new string[] {""} ;
			P01M83_A199DicNroSequ = new short[1] ;
			P01M83_A475DisIndAtiv = new string[] {""} ;
			P01M83_A479DisNomSubc = new string[] {""} ;
			P01M83_A202DisNroSequ = new short[1] ;
			A475DisIndAtiv = "";
			A479DisNomSubc = "";
			AV22SdtItemSubcamposAtivos = new SdtSdtDicionarioSubcampos(context);
			AV10Linha = "";
			P01M84_A942TidDes = new string[] {""} ;
			P01M84_A1TidCod = new string[] {""} ;
			P01M84_A939TidCodDici = new string[] {""} ;
			A942TidDes = "";
			A1TidCod = "";
			A939TidCodDici = "";
			P01M85_A1TidCod = new string[] {""} ;
			P01M85_A5DocNro = new int[1] ;
			P01M85_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
			A10DocDatInse = (DateTime)(DateTime.MinValue);
			P01M86_A5DocNro = new int[1] ;
			P01M86_A247ScdNroRepS = new short[1] ;
			P01M86_A245ScdNroAgru = new short[1] ;
			P01M86_A244CedNroRepC = new short[1] ;
			P01M86_A246ScdNroSeqS = new short[1] ;
			P01M86_A243CedNroSeqC = new short[1] ;
			P01M86_A242CedNroArti = new short[1] ;
			P01M86_A241CedNroItem = new int[1] ;
			P01M86_A249ScdCodEnti = new string[] {""} ;
			P01M86_A248ScdTipEnti = new string[] {""} ;
			A249ScdCodEnti = "";
			A248ScdTipEnti = "";
			A1208ScdNomEnti = "";
			GXt_char1 = "";
			AV26ValConteudo = "";
			pr_default = new DataStoreProvider(context, new exportardocumentosdeumtipodedicionario__default(),
				new Object[][] {
					new Object[] {
					P01M82_A199DicNroSequ, P01M82_A198DicTipMate, P01M82_A467DicIndAtiv
					}
					, new Object[] {
					P01M83_A198DicTipMate, P01M83_A199DicNroSequ, P01M83_A475DisIndAtiv, P01M83_A479DisNomSubc, P01M83_A202DisNroSequ
					}
					, new Object[] {
					P01M84_A942TidDes, P01M84_A1TidCod, P01M84_A939TidCodDici
					}
					, new Object[] {
					P01M85_A1TidCod, P01M85_A5DocNro, P01M85_A10DocDatInse
					}
					, new Object[] {
					P01M86_A5DocNro, P01M86_A247ScdNroRepS, P01M86_A245ScdNroAgru, P01M86_A244CedNroRepC, P01M86_A246ScdNroSeqS, P01M86_A243CedNroSeqC, P01M86_A242CedNroArti, P01M86_A241CedNroItem, P01M86_A249ScdCodEnti, P01M86_A248ScdTipEnti
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the five cursor definitions, the parameter binding and the copying of result
	/// columns into the buffers for the procedure's data store provider.
	/// </summary>
	public class exportardocumentosdeumtipodedicionario__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array index of each cursor is the number that executePrivate passes to
		/// pr_default.execute, readNext, getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once by the first call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only when def is still null; later calls reuse them.
			if ( def == null )
			 {
				 Object[] prmP01M82;
				 prmP01M82 = new Object[] {
				new Object[] {"AV17ParmCodDicionario",GXType.NChar,3,0}
				};
				Object[] prmP01M83;
				prmP01M83 = new Object[] {
				new Object[] {"DicTipMate",GXType.NChar,3,0} ,
				new Object[] {"DicNroSequ",GXType.Int16,4,0}
				};
				Object[] prmP01M84;
				// The first two entries describe the same parameter, bound once for the blank test
				// and once for the equality in cursor P01M84's WHERE clause.
				prmP01M84 = new Object[] {
				new Object[] {"AV18ParmTipDocumento",GXType.NChar,3,0} ,
				new Object[] {"AV18ParmTipDocumento",GXType.NChar,3,0} ,
				new Object[] {"AV17ParmCodDicionario",GXType.NChar,3,0}
				};
				Object[] prmP01M85;
				prmP01M85 = new Object[] {
				new Object[] {"TidCod",GXType.NChar,3,0} ,
				new Object[] {"AV19ParmDatInicialInsercao",GXType.Date,8,0} ,
				new Object[] {"AV20ParmDatFinalInsercao",GXType.Date,8,0}
				};
				Object[] prmP01M86;
				prmP01M86 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P01M82", "SELECT DicNroSequ, DicTipMate, DicIndAtiv FROM MAT001 WHERE (DicTipMate = :AV17ParmCodDicionario) AND (DicIndAtiv = 'S') ORDER BY DicTipMate, DicNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M82,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01M83", "SELECT DicTipMate, DicNroSequ, DisIndAtiv, DisNomSubc, DisNroSequ FROM MAT002 WHERE (DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ) AND (DisIndAtiv = 'S') ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M83,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01M84", "SELECT TidDes, TidCod, TidCodDici FROM T0001 WHERE ((rtrim(:AV18ParmTipDocumento) IS NULL) or TidCod = :AV18ParmTipDocumento) AND (TidCodDici = :AV17ParmCodDicionario) ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M84,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01M85", "SELECT TidCod, DocNro, DocDatInse FROM T0008 WHERE (TidCod = :TidCod and DocDatInse >= :AV19ParmDatInicialInsercao) AND (DocDatInse <= :AV20ParmDatFinalInsercao) ORDER BY TidCod, DocDatInse ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M85,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01M86", "SELECT DocNro, ScdNroRepS, ScdNroAgru, CedNroRepC, ScdNroSeqS, CedNroSeqC, CedNroArti, CedNroItem, ScdCodEnti, ScdTipEnti FROM MAT012 WHERE (DocNro = :DocNro) AND (CedNroRepC = 1) AND (ScdNroAgru = 1) AND (ScdNroRepS = 1) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M86,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Result columns are numbered from 1 in SELECT order, and string lengths are fixed per
			// column, for example 75 for the subfield name and 50 for the type description.
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 75);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					return;
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					return;
					case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((string[]) buf[8])[0] = rslt.getString(9, 8);
					((string[]) buf[9])[0] = rslt.getString(10, 2);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// parms holds the values passed to pr_default.execute, in order; each case binds them
			// to the statement placeholders in SQL order.
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
					// parms[0] fills the first two placeholders, so parms[1], the dictionary code,
					// fills the third.
					case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[0]);
					stmt.SetParameterChar(3, (string)parms[1]);
					return;
					// The two dates are bound as the lower and upper bounds of DocDatInse.
					case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					return;
					case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
