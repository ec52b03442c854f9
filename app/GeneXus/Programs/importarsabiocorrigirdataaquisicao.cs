/*
 * Reads the file "ocorrencias.txt" from a given folder one line at a time and splits each line
 * into text fields. For lines whose field number is 35 and whose subfield code is C, it turns the
 * first ten characters of the fifth field into a date and writes it to DvoDatEfet in the matching
 * T0050 rows. execute runs this on the caller's thread, and executeSubmit runs it on a thread-pool
 * thread. initialize must run before executePrivate because it builds the field array and the data
 * store provider. cleanup commits the updates once, after the whole file is read.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class importarsabiocorrigirdataaquisicao : GXProcedure
	{
		public importarsabiocorrigirdataaquisicao( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public importarsabiocorrigirdataaquisicao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EndPastaArquivos ,
							 string aP1_ValEncoding )
		{
			this.AV162EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV369ValEncoding = aP1_ValEncoding;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_EndPastaArquivos ,
								   string aP1_ValEncoding )
		{
			importarsabiocorrigirdataaquisicao objimportarsabiocorrigirdataaquisicao;
			// The parameterless constructor gives the queued instance its own context, and
			// SetSubmitInitialConfig copies the caller's settings into it before the work is
			// queued.
			objimportarsabiocorrigirdataaquisicao = new importarsabiocorrigirdataaquisicao();
			objimportarsabiocorrigirdataaquisicao.AV162EndPastaArquivos = aP0_EndPastaArquivos;
			objimportarsabiocorrigirdataaquisicao.AV369ValEncoding = aP1_ValEncoding;
			objimportarsabiocorrigirdataaquisicao.context.SetSubmitInitialConfig(context);
			objimportarsabiocorrigirdataaquisicao.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objimportarsabiocorrigirdataaquisicao);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importarsabiocorrigirdataaquisicao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			GX_msglist.addItem("Inicio do procedimento de correcao da data de aquisicao as "+Gx_time);
			// The trimmed folder and the file name are joined with no separator, so the folder
			// must end with one: "imp/" gives "imp/ocorrencias.txt".
			AV161EndArquivo = StringUtil.Trim( AV162EndPastaArquivos) + StringUtil.Trim( "ocorrencias.txt");
			AV290Ret = context.FileIOInstance.dfropen( AV161EndArquivo, 1024, "", "#", AV369ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				// Reads up to 2000 characters of the current line into AV370ValLinha.
				GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV370ValLinha, 2000);
				AV290Ret = GXt_int1;
				// Splits the line into AV372VetTextos and stores the count in AV285QtdTextos. The
				// next steps read positions 0 to 4 whatever that count is.
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV370ValLinha,  "^",  "@", out  AV372VetTextos, out  AV285QtdTextos) ;
				// Position 0 holds the document number, 1 the field number, 2 the sequence and 3
				// the subfield code. Field 35, sequence 2 and code "c" would select the update for
				// document 123, sequence 2.
				AV108DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV372VetTextos[0]), "."));
				AV235NroCampo = (short)(NumberUtil.Val( StringUtil.Trim( AV372VetTextos[1]), "."));
				AV125DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV372VetTextos[2]), "."));
				AV51CodSubcampo = StringUtil.Trim( AV372VetTextos[3]);
				if ( AV235NroCampo == (short)(35) )
				{
					// The code is upper-cased before the comparison, so both "c" and "C" match.
					if ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "C") == 0 )
					{
						// Substring is 1-based here and takes characters 1 to 10 of the fifth
						// field, which pgsp069 turns into AV86DocDatInse.
						AV61DatChar10 = StringUtil.Substring( AV372VetTextos[4], 1, 10);
						new pgsp069(context ).execute(  AV61DatChar10, out  AV86DocDatInse) ;
						/* Using cursor P018O2 */
						pr_default.execute(0, new Object[] {AV86DocDatInse, AV108DocNro, AV125DoeNroSequ});
						// Cursor 0 runs the UPDATE with the date, document number and sequence
						// bound in that order. Rows must also have UndCod 1, DvoNroVolu 1 and
						// DvoNroTomo 0, and a line that matches no row changes nothing.
						pr_default.close(0);
						// Marks T0050 as changed so that cached query results for it are not
						// reused.
						dsDefault.SmartCacheProvider.SetUpdated("T0050");
					}
				}
			}
			AV290Ret = context.FileIOInstance.dfrclose();
			GX_msglist.addItem(".");
			GX_msglist.addItem("Correção da data de aquisição efetuada com sucesso !");
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "importarsabiocorrigirdataaquisicao", pr_default);
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			Gx_time = "";
			AV161EndArquivo = "";
			AV370ValLinha = "";
			// All 100 slots start as empty strings.
			AV372VetTextos = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV372VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV51CodSubcampo = "";
			AV61DatChar10 = "";
			AV86DocDatInse = DateTime.MinValue;
			A28DvoDatEfet = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new importarsabiocorrigirdataaquisicao__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// This is the time shown in the start message.
			Gx_time = context.localUtil.Time( );
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV290Ret ;
		private short GXt_int1 ;
		private short AV235NroCampo ;
		private short AV125DoeNroSequ ;
		private int AV285QtdTextos ;
		private int AV108DocNro ;
		private int GX_I ;
		private string AV162EndPastaArquivos ;
		private string AV369ValEncoding ;
		private string Gx_time ;
		private string AV161EndArquivo ;
		private string AV370ValLinha ;
		private string[] AV372VetTextos ;
		private string AV51CodSubcampo ;
		private string AV61DatChar10 ;
		private DateTime AV86DocDatInse ;
		private DateTime A28DvoDatEfet ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class importarsabiocorrigirdataaquisicao__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built once and shared by every instance.
			if ( def == null )
			{
				 Object[] cmdBufferP018O2;
				cmdBufferP018O2=new Object[] {
				new Object[] {"DvoDatEfet",GXType.Date,8,0} ,
				new Object[] {"AV108DocNro",GXType.Int32,6,0} ,
				new Object[] {"AV125DoeNroSequ",GXType.Int16,4,0}
				};
				def= new CursorDef[] {
					new CursorDef("P018O2", "UPDATE T0050 SET DvoDatEfet=:DvoDatEfet  WHERE DocNro = :AV108DocNro and UndCod = 1 and DoeNroSequ = :AV125DoeNroSequ and DvoNroVolu = 1 and DvoNroTomo = 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, cmdBufferP018O2 )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Parameter positions 1 to 3 match the order of cmdBufferP018O2 and of the
					// array passed to pr_default.execute.
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}

	}

}
