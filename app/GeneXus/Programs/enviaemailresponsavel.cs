/*
 * Builds a notification e-mail about a reader's reservation request, sends it to the person
 * responsible for a unit, and posts a success or failure message. executePrivate reads four
 * single-row queries in a fixed order: the reader, the unit, the parameter row whose ParCod is 1,
 * and the document title. Each loop stops after its first row. It then gets the item specification
 * and call number from other procedures, composes the text, loads mail settings from pgsp040 and
 * passes everything to pgsp039 by reference. The helper class defines the four SQL cursors, binds
 * their parameters and copies each fetched row into the one-element buffers that initialize
 * registers with the data store provider. execute does the work on the calling thread;
 * executeSubmit does it on a thread-pool thread with a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class enviaemailresponsavel : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and data stores, so IsMain is true
		/// and cleanup will close the connections this instance opened.
		/// </summary>
		public enviaemailresponsavel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor used when another program calls this one; it shares the caller's context,
		/// and IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public enviaemailresponsavel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. It stores the five arguments in fields, then calls initialize before
		/// executePrivate, because initialize creates the cursor buffers and pr_default that
		/// executePrivate reads.
		/// </summary>
		public void execute( string aP0_ParmCodLeitor ,
							 int aP1_ParmNroDocumento ,
							 int aP2_ParmNroItem ,
							 short aP3_ParmNroUnidade ,
							 string aP4_ParmMsgRetornoReserva )
		{
			this.AV19ParmCodLeitor = aP0_ParmCodLeitor;
			this.AV21ParmNroDocumento = aP1_ParmNroDocumento;
			this.AV36ParmNroItem = aP2_ParmNroItem;
			this.AV22ParmNroUnidade = aP3_ParmNroUnidade;
			this.AV20ParmMsgRetornoReserva = aP4_ParmMsgRetornoReserva;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ParmCodLeitor ,
								   int aP1_ParmNroDocumento ,
								   int aP2_ParmNroItem ,
								   short aP3_ParmNroUnidade ,
								   string aP4_ParmMsgRetornoReserva )
		{
			enviaemailresponsavel objenviaemailresponsavel;
			// A separate instance with its own context is built, so the queued work shares no
			// fields or connections with this object; SetSubmitInitialConfig then carries settings
			// over from the current context.
			objenviaemailresponsavel = new enviaemailresponsavel();
			objenviaemailresponsavel.AV19ParmCodLeitor = aP0_ParmCodLeitor;
			objenviaemailresponsavel.AV21ParmNroDocumento = aP1_ParmNroDocumento;
			objenviaemailresponsavel.AV36ParmNroItem = aP2_ParmNroItem;
			objenviaemailresponsavel.AV22ParmNroUnidade = aP3_ParmNroUnidade;
			objenviaemailresponsavel.AV20ParmMsgRetornoReserva = aP4_ParmMsgRetornoReserva;
			objenviaemailresponsavel.context.SetSubmitInitialConfig(context);
			objenviaemailresponsavel.initialize();
			// The call returns as soon as the work is queued, so the caller receives nothing from
			// the sending itself.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objenviaemailresponsavel);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviaemailresponsavel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Order matters here. The reader query sets AV35NroUnidade, which the unit query uses. The
		/// unit's address is replaced by the parameter row's address only when it came back blank.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P01B02 */
			pr_default.execute(0, new Object[] {AV19ParmCodLeitor});
			// Each loop runs while the status is not 101, which the code treats as no more rows.
			// If the reader code matches nothing, the reader fields keep the blank values set by
			// initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1001UsbDesUF = P01B02_A1001UsbDesUF[0];
				A53SetCod = P01B02_A53SetCod[0];
				n53SetCod = P01B02_n53SetCod[0];
				A888UsbNom = P01B02_A888UsbNom[0];
				A1013UsbNroFone = P01B02_A1013UsbNroFone[0];
				A1014UsbNroFonT = P01B02_A1014UsbNroFonT[0];
				A1017UsbNroRama = P01B02_A1017UsbNroRama[0];
				A1010UsbNroCelu = P01B02_A1010UsbNroCelu[0];
				A52UsbCod = P01B02_A52UsbCod[0];
				GXt_char1 = A1273UsbValEmai;
				// The e-mail address comes from retornaemailfinalaserusadoparaleitor through the
				// shared temporary GXt_char1, not from a column of this query.
				new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
				A1273UsbValEmai = GXt_char1;
				AV23SetCod = A53SetCod;
				AV25UsbEmail = A1273UsbValEmai;
				AV26UsbNom = A888UsbNom;
				AV12DscContato = "";
				// A unit argument of 0 falls back to the reader's SetCod. For example, argument 0
				// with SetCod 7 queries unit 7, while argument 3 queries unit 3 whatever SetCod
				// holds. The cast to short wraps SetCod values above 32767 in the default
				// unchecked context.
				if ( (AV22ParmNroUnidade == 0) )
				{
					AV35NroUnidade = (short)(A53SetCod);
				}
				else
				{
					AV35NroUnidade = AV22ParmNroUnidade;
				}
				// Each phone part is added only when it has non-blank text. Residential 1234,
				// commercial 5678, extension 12 and no cell give "Fone res: 1234 Fone coml: 5678
				// ramal 12". With no residential number, the commercial part starts with a space,
				// which the Trim in the e-mail text later removes.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1013UsbNroFone)) )
				{
					AV12DscContato = "Fone res: " + StringUtil.Trim( A1013UsbNroFone);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1014UsbNroFonT)) )
				{
					AV12DscContato = StringUtil.Trim( AV12DscContato) + " Fone coml: " + StringUtil.Trim( A1014UsbNroFonT) + " ramal " + StringUtil.Trim( A1017UsbNroRama);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1010UsbNroCelu)) )
				{
					AV12DscContato = StringUtil.Trim( AV12DscContato) + " Cel: " + StringUtil.Trim( A1010UsbNroCelu);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1010UsbNroCelu)) )
				{
					AV12DscContato = "(" + StringUtil.Trim( AV12DscContato) + ")";
				}
				// Only the first row is used; this break leaves the loop right after it.
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P01B03 */
			pr_default.execute(1, new Object[] {AV35NroUnidade});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A16UndCod = P01B03_A16UndCod[0];
				A987UndNomComp = P01B03_A987UndNomComp[0];
				A1055UndNomResp = P01B03_A1055UndNomResp[0];
				n1055UndNomResp = P01B03_n1055UndNomResp[0];
				A1057UndEndEmai = P01B03_A1057UndEndEmai[0];
				n1057UndEndEmai = P01B03_n1057UndEndEmai[0];
				AV17NomRespons = A1055UndNomResp;
				AV13EmailBibli = A1057UndEndEmai;
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P01B04 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A3ParCod = P01B04_A3ParCod[0];
				A743ParNomCida = P01B04_A743ParNomCida[0];
				A723ParDesEndE = P01B04_A723ParDesEndE[0];
				AV10Cidade = A743ParNomCida;
				// The address from the ParCod 1 row is used only when the unit gave none or a
				// blank one.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13EmailBibli)) )
				{
					AV13EmailBibli = StringUtil.Trim( A723ParDesEndE);
				}
				if (true) break;
			}
			pr_default.close(2);
			// A blank responsible name is replaced by a fixed label, so the name passed to pgsp039
			// is never empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17NomRespons)) )
			{
				AV17NomRespons = "Biblioteca ";
			}
			/* Using cursor P01B05 */
			pr_default.execute(3, new Object[] {AV21ParmNroDocumento});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A5DocNro = P01B05_A5DocNro[0];
				A500DocDesL1Ti = P01B05_A500DocDesL1Ti[0];
				AV11DocDesL1Titulo = A500DocDesL1Ti;
				if (true) break;
			}
			pr_default.close(3);
			GXt_char1 = AV37DscEspecificacaoItem;
			new retornaespecificacaodoitem(context ).execute(  AV21ParmNroDocumento,  AV36ParmNroItem, out  GXt_char1) ;
			AV37DscEspecificacaoItem = GXt_char1;
			// A comma is appended only to a non-blank specification, so an empty one leaves no
			// stray comma before the call number text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37DscEspecificacaoItem)) )
			{
				AV37DscEspecificacaoItem = StringUtil.Trim( AV37DscEspecificacaoItem) + ",";
			}
			new retornachamadadedocumento(context ).execute(  AV21ParmNroDocumento, out  AV18NroChamada) ;
			// The document number is formatted six digits wide and then trimmed, so 1234 becomes
			// "1234". Line breaks in the body are written as <br> tags.
			AV24TxtEmail = "Informamos que o leitor " + StringUtil.Trim( AV19ParmCodLeitor) + " - " + StringUtil.Trim( AV26UsbNom) + " " + StringUtil.Trim( AV12DscContato) + " efetuou uma solicitação de reserva do documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21ParmNroDocumento), 6, 0)) + ", título \"" + StringUtil.Trim( AV11DocDesL1Titulo) + "\", " + StringUtil.Trim( AV37DscEspecificacaoItem) + " número de chamada " + StringUtil.Trim( AV18NroChamada) + ".<br> <br> A mensagem de retorno do sistema foi: <br> \"" + StringUtil.Trim( AV20ParmMsgRetornoReserva) + "\"<br> <br> Mensagem enviada automaticamente pelo sistema MultiAcervo";
			AV8Assunto = "Informe sobre reserva";
			AV16NomEmissor = "MultiAcervo";
			AV14EndCopia = "";
			AV15IndDebug = "N";
			// All 120 attachment slots are set to empty strings before the array is passed by
			// reference to pgsp039.
			GX_I = 1;
			while ( GX_I <= 120 )
			{
				AV9attach[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// pgsp040 fills six outputs that go straight into pgsp039, so these two calls must
			// stay in this order.
			new pgsp040(context ).execute( out  AV27IndAutent, out  AV32UserName, out  AV30PassWord, out  AV28NomSmtp, out  AV29NroPortaSmtp, out  AV31TipProtocolo) ;
			GXt_char1 = "H";
			// Every argument is passed by reference; afterwards only AV33CodRetorno and
			// AV34DscErroRetorno are read. AV13EmailBibli fills two argument positions.
			new pgsp039(context ).execute( ref  AV13EmailBibli, ref  AV17NomRespons, ref  AV14EndCopia, ref  AV8Assunto, ref  AV24TxtEmail, ref  AV9attach, ref  AV28NomSmtp, ref  AV29NroPortaSmtp, ref  AV27IndAutent, ref  AV32UserName, ref  AV30PassWord, ref  AV16NomEmissor, ref  AV13EmailBibli, ref  AV15IndDebug, ref  AV31TipProtocolo, ref  AV33CodRetorno, ref  AV34DscErroRetorno, ref  GXt_char1) ;
			// A return code of 0 counts as success. Any other code is formatted four digits wide,
			// trimmed and followed by the error text; code 5 gives "Código de erro: 5. " plus that
			// text.
			if ( AV33CodRetorno == 0 )
			{
				GX_msglist.addItem("E-mail para responsável enviado com sucesso.");
			}
			else
			{
				GX_msglist.addItem("Problemas no envio do e-mail para o responsável. Código de erro: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33CodRetorno), 4, 0)) + ". " + AV34DscErroRetorno);
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate; it closes connections only when this instance created
		/// its own context.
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
		/// Resets every field to blank or zero before any query runs, so values from an earlier
		/// call on the same object do not carry over.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01B02_A1001UsbDesUF = new string[] {""} ;
			P01B02_A53SetCod = new int[1] ;
			P01B02_n53SetCod = new bool[] {false} ;
			P01B02_A888UsbNom = new string[] {""} ;
			P01B02_A1013UsbNroFone = new string[] {""} ;
			P01B02_A1014UsbNroFonT = new string[] {""} ;
			P01B02_A1017UsbNroRama = new string[] {""} ;
			P01B02_A1010UsbNroCelu = new string[] {""} ;
			P01B02_A52UsbCod = new string[] {""} ;
			A1001UsbDesUF = "";
			A888UsbNom = "";
			A1013UsbNroFone = "";
			A1014UsbNroFonT = "";
			A1017UsbNroRama = "";
			A1010UsbNroCelu = "";
			A52UsbCod = "";
			A1273UsbValEmai = "";
			AV25UsbEmail = "";
			AV26UsbNom = "";
			AV12DscContato = "";
			P01B03_A16UndCod = new short[1] ;
			P01B03_A987UndNomComp = new string[] {""} ;
			P01B03_A1055UndNomResp = new string[] {""} ;
			P01B03_n1055UndNomResp = new bool[] {false} ;
			P01B03_A1057UndEndEmai = new string[] {""} ;
			P01B03_n1057UndEndEmai = new bool[] {false} ;
			A987UndNomComp = "";
			A1055UndNomResp = "";
			A1057UndEndEmai = "";
			AV17NomRespons = "";
			AV13EmailBibli = "";
			P01B04_A3ParCod = new short[1] ;
			P01B04_A743ParNomCida = new string[] {""} ;
			P01B04_A723ParDesEndE = new string[] {""} ;
			A743ParNomCida = "";
			A723ParDesEndE = "";
			AV10Cidade = "";
			P01B05_A5DocNro = new int[1] ;
			P01B05_A500DocDesL1Ti = new string[] {""} ;
			A500DocDesL1Ti = "";
			AV11DocDesL1Titulo = "";
			AV37DscEspecificacaoItem = "";
			AV18NroChamada = "";
			AV24TxtEmail = "";
			AV8Assunto = "";
			AV16NomEmissor = "";
			AV14EndCopia = "";
			AV15IndDebug = "";
			// The array is allocated here and then cleared again in executePrivate just before it
			// is sent.
			AV9attach = new string [120] ;
			GX_I = 1;
			while ( GX_I <= 120 )
			{
				AV9attach[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV27IndAutent = "";
			AV32UserName = "";
			AV30PassWord = "";
			AV28NomSmtp = "";
			AV31TipProtocolo = "";
			AV34DscErroRetorno = "";
			GXt_char1 = "";
			// Each inner array lists one cursor's buffers in the order getResults writes buf[0],
			// buf[1] and so on. The inner arrays follow the cursor numbers 0 to 3 used in
			// executePrivate. Changing either order mixes up values or makes the casts in
			// getResults fail.
			pr_default = new DataStoreProvider(context, new enviaemailresponsavel__default(),
				new Object[][] {
					new Object[] {
					P01B02_A1001UsbDesUF, P01B02_A53SetCod, P01B02_n53SetCod, P01B02_A888UsbNom, P01B02_A1013UsbNroFone, P01B02_A1014UsbNroFonT, P01B02_A1017UsbNroRama, P01B02_A1010UsbNroCelu, P01B02_A52UsbCod
					}
					, new Object[] {
					P01B03_A16UndCod, P01B03_A987UndNomComp, P01B03_A1055UndNomResp, P01B03_n1055UndNomResp, P01B03_A1057UndEndEmai, P01B03_n1057UndEndEmai
					}
					, new Object[] {
					P01B04_A3ParCod, P01B04_A743ParNomCida, P01B04_A723ParDesEndE
					}
					, new Object[] {
					P01B05_A5DocNro, P01B05_A500DocDesL1Ti
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV22ParmNroUnidade ;
		private short AV35NroUnidade ;
		private short A16UndCod ;
		private short A3ParCod ;
		private short AV33CodRetorno ;
		private int AV21ParmNroDocumento ;
		private int AV36ParmNroItem ;
		private int A53SetCod ;
		private int AV23SetCod ;
		private int A5DocNro ;
		private int GX_I ;
		private int AV29NroPortaSmtp ;
		private string AV19ParmCodLeitor ;
		private string AV20ParmMsgRetornoReserva ;
		private string scmdbuf ;
		private string A1001UsbDesUF ;
		private string A888UsbNom ;
		private string A1013UsbNroFone ;
		private string A1014UsbNroFonT ;
		private string A1017UsbNroRama ;
		private string A1010UsbNroCelu ;
		private string A52UsbCod ;
		private string A1273UsbValEmai ;
		private string AV25UsbEmail ;
		private string AV26UsbNom ;
		private string AV12DscContato ;
		private string A987UndNomComp ;
		private string A1055UndNomResp ;
		private string A1057UndEndEmai ;
		private string AV17NomRespons ;
		private string AV13EmailBibli ;
		private string A743ParNomCida ;
		private string A723ParDesEndE ;
		private string AV10Cidade ;
		private string A500DocDesL1Ti ;
		private string AV11DocDesL1Titulo ;
		private string AV37DscEspecificacaoItem ;
		private string AV18NroChamada ;
		private string AV8Assunto ;
		private string AV16NomEmissor ;
		private string AV14EndCopia ;
		private string AV15IndDebug ;
		private string[] AV9attach ;
		private string AV27IndAutent ;
		private string AV32UserName ;
		private string AV30PassWord ;
		private string AV28NomSmtp ;
		private string AV31TipProtocolo ;
		private string AV34DscErroRetorno ;
		private string GXt_char1 ;
		private bool n53SetCod ;
		private bool n1055UndNomResp ;
		private bool n1057UndEndEmai ;
		private string AV24TxtEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01B02_A1001UsbDesUF ;
		private int[] P01B02_A53SetCod ;
		private bool[] P01B02_n53SetCod ;
		private string[] P01B02_A888UsbNom ;
		private string[] P01B02_A1013UsbNroFone ;
		private string[] P01B02_A1014UsbNroFonT ;
		private string[] P01B02_A1017UsbNroRama ;
		private string[] P01B02_A1010UsbNroCelu ;
		private string[] P01B02_A52UsbCod ;
		private short[] P01B03_A16UndCod ;
		private string[] P01B03_A987UndNomComp ;
		private string[] P01B03_A1055UndNomResp ;
		private bool[] P01B03_n1055UndNomResp ;
		private string[] P01B03_A1057UndEndEmai ;
		private bool[] P01B03_n1057UndEndEmai ;
		private short[] P01B04_A3ParCod ;
		private string[] P01B04_A743ParNomCida ;
		private string[] P01B04_A723ParDesEndE ;
		private int[] P01B05_A5DocNro ;
		private string[] P01B05_A500DocDesL1Ti ;
	}

	/// <summary>
	/// Data store helper for the four cursors: it defines their SQL, binds their parameters and
	/// copies each fetched row into the buffers supplied by enviaemailresponsavel.initialize.
	/// </summary>
	public class enviaemailresponsavel__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The index of each cursor in this array is the number executePrivate passes to
			// pr_default.execute, getStatus and close.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built on the first getCursors call; later calls reuse the same array.
			if ( def == null )
			{
				 // Each query filters on a single key value and orders by it; the P01B04 query
				 // uses the fixed key ParCod = 1 and takes no parameter.
				 def = new CursorDef[] {
					 new CursorDef("P01B02", "SELECT UsbDesUF, SetCod, UsbNom, UsbNroFone, UsbNroFonT, UsbNroRama, UsbNroCelu, UsbCod FROM Emt011 WHERE UsbCod = :AV19ParmCodLeitor ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new Object[]{"AV19ParmCodLeitor",GeneXus.Data.GXType.Char,14,0}}, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01B03", "SELECT UndCod, UndNomComp, UndNomResp, UndEndEmai FROM T0048 WHERE UndCod = :AV35NroUnidade ORDER BY UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new Object[]{"AV35NroUnidade",GeneXus.Data.GXType.Int16,3,0}}, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01B04", "SELECT ParCod, ParNomCida, ParDesEndE FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{}, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01B05", "SELECT DocNro, DocDesL1Ti FROM T0008 WHERE DocNro = :AV21ParmNroDocumento ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new Object[]{"AV21ParmNroDocumento",GeneXus.Data.GXType.Int32,6,0}}, 1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into buf by cursor number; the second argument of getString is
		/// the column length read, such as 80 for the reader name. wasNull is read right after the
		/// nullable columns SetCod, UndNomResp and UndEndEmai, so the n-flags record SQL NULLs.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 80);
						((string[]) buf[4])[0] = rslt.getString(4, 14);
						((string[]) buf[5])[0] = rslt.getString(5, 14);
						((string[]) buf[6])[0] = rslt.getString(6, 4);
						((string[]) buf[7])[0] = rslt.getString(7, 18);
						((string[]) buf[8])[0] = rslt.getString(8, 14);
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((string[]) buf[2])[0] = rslt.getString(3, 35);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 80);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						break;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 35);
						((string[]) buf[2])[0] = rslt.getString(3, 70);
						break;
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 250);
						break;
			}
		}

		/// <summary>
		/// Binds the single parameter of each query; cursor 2 has no case because its query takes
		/// none. The casts must match the types executePrivate puts in the Object[]: a string for
		/// the reader code, a short for the unit and an int for the document.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}
	}

}
