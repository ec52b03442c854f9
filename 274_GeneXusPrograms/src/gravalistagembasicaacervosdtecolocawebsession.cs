/*
 * Builds a list of records for DocNro values in a range, optionally filtered by a set of TidCod
 * codes, and stores it as JSON in the web session under the key "ListagemBasicaAcervo". execute
 * runs the work on the calling thread, while executeSubmit copies the parameters into a new
 * instance and runs that instance on a thread-pool thread. executePrivate walks cursor 0 (T0008
 * left-joined to T0002) in DocNro order and fills descriptive fields for each row through helper
 * procedures. It then walks cursor 1 (T0050 joined to T0052) for that DocNro and calls S111 once
 * per matching row, or once with LocNom "Sem exemplar" and zero numbers when nothing matches and
 * the flag is "SIM". The helper class supplies both SQL statements, binds their parameters and
 * copies result columns into the one-element buffer arrays that initialize registers with the data
 * store provider, so initialize must run before executePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
	/// <summary>
	/// Every parameter, cursor buffer and intermediate value is an instance field, so one instance
	/// serves one run; executeSubmit creates a new instance rather than reusing this one.
	/// </summary>
	public class gravalistagembasicaacervosdtecolocawebsession : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// which makes cleanup close the connections at the end.
		/// </summary>
		public gravalistagembasicaacervosdtecolocawebsession( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: shares the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public gravalistagembasicaacervosdtecolocawebsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Parameters are copied into fields before initialize, which does not reset them; after
		/// the run, aP2 receives the value held in AV40ParmIndIncluiDocumentoSemExemplar.
		/// </summary>
		public void execute( short aP0_ParmNroUnidadeDepositaria ,
                             short aP1_ParmNroLocalizacao ,
                             ref string aP2_ParmIndIncluiDocumentoSemExemplar ,
                             string aP3_ParmRolTipoDocumentoString ,
                             int aP4_ParmNroInicialDocumento ,
                             int aP5_ParmNroFinalDocumento )
		{
			this.AV10ParmNroUnidadeDepositaria = aP0_ParmNroUnidadeDepositaria;
			this.AV11ParmNroLocalizacao = aP1_ParmNroLocalizacao;
			this.AV40ParmIndIncluiDocumentoSemExemplar = aP2_ParmIndIncluiDocumentoSemExemplar;
			this.AV34ParmRolTipoDocumentoString = aP3_ParmRolTipoDocumentoString;
			this.AV12ParmNroInicialDocumento = aP4_ParmNroInicialDocumento;
			this.AV13ParmNroFinalDocumento = aP5_ParmNroFinalDocumento;
			initialize();
			executePrivate();
			aP2_ParmIndIncluiDocumentoSemExemplar=this.AV40ParmIndIncluiDocumentoSemExemplar;
		}

		/// <summary>
		/// Returns as soon as the work is queued; the session is written later, on the pool thread,
		/// by the new instance.
		/// </summary>
		public void executeSubmit( short aP0_ParmNroUnidadeDepositaria ,
                                   short aP1_ParmNroLocalizacao ,
                                   ref string aP2_ParmIndIncluiDocumentoSemExemplar ,
                                   string aP3_ParmRolTipoDocumentoString ,
                                   int aP4_ParmNroInicialDocumento ,
                                   int aP5_ParmNroFinalDocumento )
		{
			gravalistagembasicaacervosdtecolocawebsession objgravalistagembasicaacervosdtecolocawebsession;
			objgravalistagembasicaacervosdtecolocawebsession = new gravalistagembasicaacervosdtecolocawebsession();
			objgravalistagembasicaacervosdtecolocawebsession.AV10ParmNroUnidadeDepositaria = aP0_ParmNroUnidadeDepositaria;
			objgravalistagembasicaacervosdtecolocawebsession.AV11ParmNroLocalizacao = aP1_ParmNroLocalizacao;
			objgravalistagembasicaacervosdtecolocawebsession.AV40ParmIndIncluiDocumentoSemExemplar = aP2_ParmIndIncluiDocumentoSemExemplar;
			objgravalistagembasicaacervosdtecolocawebsession.AV34ParmRolTipoDocumentoString = aP3_ParmRolTipoDocumentoString;
			objgravalistagembasicaacervosdtecolocawebsession.AV12ParmNroInicialDocumento = aP4_ParmNroInicialDocumento;
			objgravalistagembasicaacervosdtecolocawebsession.AV13ParmNroFinalDocumento = aP5_ParmNroFinalDocumento;
			// The new instance's context takes its initial settings from this instance's context
			// before initialize runs.
			objgravalistagembasicaacervosdtecolocawebsession.context.SetSubmitInitialConfig(context);
			objgravalistagembasicaacervosdtecolocawebsession.initialize();
			// The new instance is passed as the callback state, so executePrivate works on that
			// instance's fields, not on this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravalistagembasicaacervosdtecolocawebsession);
			aP2_ParmIndIncluiDocumentoSemExemplar=this.AV40ParmIndIncluiDocumentoSemExemplar;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gravalistagembasicaacervosdtecolocawebsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs cursor 0 as the outer loop and cursor 1 once per outer row, appending items through
		/// S111, and writes the whole collection to the session only after both loops finish.
		/// </summary>
		void executePrivate( )
		{
			// The key is removed first, so a run that ends early leaves no list from an earlier
			// run in the session.
			AV14WebSession.Remove("ListagemBasicaAcervo");
			AV8SdtRolListagemAcervo.Clear();
			AV15DataNula = DateTime.MinValue;
			// Turns the parameter string into a code list and a count; a count of 0 makes cursor 0
			// ignore TidCod, as the WHERE clause in conditional_P01HY2 shows.
			new validaroltiposdedocumentos(context ).execute(  AV34ParmRolTipoDocumentoString, out  AV35TemErro, out  AV36MsgErro, out  AV37QtdTiposDocumentos, out  AV38RolTiposDocumentoCodigos) ;
			// The constraint values are given in the order getDynamicStatement reads them for
			// cursor 0: A1TidCod, code list, count, initial number, A5DocNro, final number.
			pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A1TidCod ,
                                                 AV38RolTiposDocumentoCodigos ,
                                                 AV37QtdTiposDocumentos ,
                                                 AV12ParmNroInicialDocumento ,
                                                 A5DocNro ,
                                                 AV13ParmNroFinalDocumento } ,
                                                 new int[]{
                                                 7, 2, 3, 3, 3
                                                 }
			});
			/* Using cursor P01HY2 */
			pr_default.execute(0, new Object[] {AV12ParmNroInicialDocumento, AV37QtdTiposDocumentos, AV13ParmNroFinalDocumento});
			// The loop runs until getStatus reports 101; readNext at the bottom moves to the next
			// T0008 row in DocNro order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column of the current row is in element 0 of its buffer array, written
				// there by getResults case 0.
				A2IdiCod = P01HY2_A2IdiCod[0];
				n2IdiCod = P01HY2_n2IdiCod[0];
				A1TidCod = P01HY2_A1TidCod[0];
				A13DocCodAssu = P01HY2_A13DocCodAssu[0];
				A668IdiDes = P01HY2_A668IdiDes[0];
				A5DocNro = P01HY2_A5DocNro[0];
				A668IdiDes = P01HY2_A668IdiDes[0];
				// GXt_char1 is one shared scratch string: each call writes its out value into it
				// and the value is copied to its own field straight away, so the next call can
				// reuse it.
				GXt_char1 = A1348DocDscCont;
				new retornacampo035adedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				A1348DocDscCont = GXt_char1;
				GXt_char1 = A1274DocDscFisi;
				new retornadescricaofisicadedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				A1274DocDscFisi = GXt_char1;
				GXt_char1 = A1271DocDscAnoE;
				new retornaanodeedicaodedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				A1271DocDscAnoE = GXt_char1;
				GXt_char1 = A1270DocDscEdic;
				new retornaedicaodedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				A1270DocDscEdic = GXt_char1;
				GXt_char1 = A1269DocDscAuto;
				// Called with the literal "M"; its output becomes A1269DocDscAuto and later the
				// item's Docdscautor.
				new garnorex308(context ).execute(  A5DocNro,  "M", out  GXt_char1) ;
				A1269DocDscAuto = GXt_char1;
				GXt_char1 = A1268DocDscTitu;
				new retornatitulosubtitulodedocumentovarchar(context ).execute(  A5DocNro, out  GXt_char1) ;
				A1268DocDscTitu = GXt_char1;
				GXt_char1 = A1272DocDscCham;
				new retornachamadadedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				A1272DocDscCham = GXt_char1;
				AV46DocNro = A5DocNro;
				AV33TidCod = A1TidCod;
				AV16DocDscChamada = A1272DocDscCham;
				AV17DocDscTituloSubtitulo = A1268DocDscTitu;
				AV18DocDscAutor = A1269DocDscAuto;
				AV19DocDscEdicao = A1270DocDscEdic;
				AV20DocDscAnoEdicao = A1271DocDscAnoE;
				AV21IdiDes = A668IdiDes;
				AV22DocDscFisica = A1274DocDscFisi;
				GXt_char1 = AV23DocNomEditora;
				new retornanomeeditoradedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				AV23DocNomEditora = GXt_char1;
				GXt_char1 = AV24DocNomLocalPublicacao;
				new retornanomelocalpublicacaodedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				AV24DocNomLocalPublicacao = GXt_char1;
				GXt_char1 = AV39DocNroIsbn;
				new retornaisbndedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				AV39DocNroIsbn = GXt_char1;
				AV48DocDscControleSistema = A1348DocDscCont;
				// Returns a subject string, a count and an array (sized 99 in initialize); only
				// the string is used below.
				new garnorex347(context ).execute(  A5DocNro, out  AV28RolAssuntos, out  AV27QtdAssuntos, out  AV26Vt1DscAssunto) ;
				// Keeps at most 499 characters from position 1; a 600-character subject string
				// loses its last 101 characters.
				AV25DocRolAssuntos = StringUtil.Substring( AV28RolAssuntos, 1, 499);
				// Reset for each outer row, since the field would otherwise keep the previous
				// row's authors.
				AV31DocRolAutoresSecundarios = "";
				new retornasdtautoressecundarios(context ).execute(  A5DocNro, out  AV30SdtRolAutores) ;
				AV32i = 1;
				AV52GXV1 = 1;
				// Joins the Valconteudo of each item with ";": items "A", "B", "C" give "A;B;C".
				// The text built so far is trimmed before each append, the new value is not; an
				// empty collection leaves the string empty.
				while ( AV52GXV1 <= AV30SdtRolAutores.Count )
				{
					AV29SdtItemAutores = ((SdtSdtTabelaGenerica)AV30SdtRolAutores.Item(AV52GXV1));
					if ( AV32i == 1 )
					{
						AV31DocRolAutoresSecundarios = AV29SdtItemAutores.gxTpr_Valconteudo;
					}
					else
					{
						AV31DocRolAutoresSecundarios = StringUtil.Trim( AV31DocRolAutoresSecundarios) + ";" + AV29SdtItemAutores.gxTpr_Valconteudo;
					}
					AV32i = (short)(AV32i+1);
					AV52GXV1 = (int)(AV52GXV1+1);
				}
				// Records whether cursor 1 returns any row for this DocNro.
				AV45IndExisteExemplar = false;
				/* Using cursor P01HY3 */
				pr_default.execute(1, new Object[] {A5DocNro, AV10ParmNroUnidadeDepositaria, AV11ParmNroLocalizacao, AV15DataNula});
				// Cursor 1 matches this DocNro and unit, any LocCod when AV11ParmNroLocalizacao is
				// 0, and only rows whose DvoDatbaix equals DateTime.MinValue; each row adds one
				// item, so a DocNro with three such rows appears three times.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A542DvoDatbaix = P01HY3_A542DvoDatbaix[0];
					A25LocCod = P01HY3_A25LocCod[0];
					A16UndCod = P01HY3_A16UndCod[0];
					A193LocNom = P01HY3_A193LocNom[0];
					A27DvoNroTomb = P01HY3_A27DvoNroTomb[0];
					A23DvoNroTomo = P01HY3_A23DvoNroTomo[0];
					A22DvoNroVolu = P01HY3_A22DvoNroVolu[0];
					A17DoeNroSequ = P01HY3_A17DoeNroSequ[0];
					A193LocNom = P01HY3_A193LocNom[0];
					AV45IndExisteExemplar = true;
					AV41LocNom = A193LocNom;
					AV43DoeNroSequencia = A17DoeNroSequ;
					AV44DvoNroTombo = A27DvoNroTomb;
					// S111 reads the three AV fields set just above together with the document
					// fields set from the outer row.
					S111 ();
					// When returnInSub is set, the run ends through cleanup without writing the
					// session, so the key stays removed.
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// With no cursor 1 rows, an item is written only when the flag compares equal to
				// "SIM"; otherwise this DocNro is left out of the list.
				if ( ! AV45IndExisteExemplar )
				{
					if ( StringUtil.StrCmp(AV40ParmIndIncluiDocumentoSemExemplar, "SIM") == 0 )
					{
						AV41LocNom = "Sem exemplar";
						AV43DoeNroSequencia = 0;
						AV44DvoNroTombo = 0;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Serialized once, after all rows, so the session gets the complete list in a single
			// write.
			AV14WebSession.Set("ListagemBasicaAcervo", AV8SdtRolListagemAcervo.ToJSonString(false));
			cleanup();
		}

		/// <summary>
		/// Creates a new item on each call, so every entry in the collection is a separate object,
		/// copies the current AV fields into it and adds it. Doccodassunto receives
		/// AV16DocDscChamada, the value from retornachamadadedocumento, not A13DocCodAssu.
		/// </summary>
		protected void S111( )
		{
			AV9SdtListagemAcervo = new SdtSDTListagemBasicaAcervo(context);
			AV9SdtListagemAcervo.gxTpr_Docnro = AV46DocNro;
			AV9SdtListagemAcervo.gxTpr_Tidcod = AV33TidCod;
			AV9SdtListagemAcervo.gxTpr_Doccodassunto = AV16DocDscChamada;
			AV9SdtListagemAcervo.gxTpr_Docdsctitulosubtitulo = AV17DocDscTituloSubtitulo;
			AV9SdtListagemAcervo.gxTpr_Docdscautor = AV18DocDscAutor;
			AV9SdtListagemAcervo.gxTpr_Docdscedicao = AV19DocDscEdicao;
			AV9SdtListagemAcervo.gxTpr_Docdscanoedicao = AV20DocDscAnoEdicao;
			AV9SdtListagemAcervo.gxTpr_Docdscidioma = AV21IdiDes;
			AV9SdtListagemAcervo.gxTpr_Docdscfisica = AV22DocDscFisica;
			AV9SdtListagemAcervo.gxTpr_Docnomeditora = AV23DocNomEditora;
			AV9SdtListagemAcervo.gxTpr_Docnomlocalpublicacao = AV24DocNomLocalPublicacao;
			AV9SdtListagemAcervo.gxTpr_Docdsclistaassuntos = AV25DocRolAssuntos;
			AV9SdtListagemAcervo.gxTpr_Docdscsecundarioautor = AV31DocRolAutoresSecundarios;
			AV9SdtListagemAcervo.gxTpr_Docnroisbn = AV39DocNroIsbn;
			AV9SdtListagemAcervo.gxTpr_Docdsccontrolesistema = AV48DocDscControleSistema;
			AV9SdtListagemAcervo.gxTpr_Locnom = AV41LocNom;
			AV9SdtListagemAcervo.gxTpr_Doenrosequencia = AV43DoeNroSequencia;
			AV9SdtListagemAcervo.gxTpr_Dvonrotombo = AV44DvoNroTombo;
			AV8SdtRolListagemAcervo.Add(AV9SdtListagemAcervo, 0);
		}

		/// <summary>
		/// Connections are closed only when IsMain is true, which the parameterless constructor
		/// sets; cursors are closed in executePrivate before cleanup is called.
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
		/// Must run before executePrivate: it creates the session handle, the collections and the
		/// buffer arrays, and registers the buffers with the provider. Each buffer array has one
		/// element, overwritten by getResults for every fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV14WebSession = context.GetSession();
			AV8SdtRolListagemAcervo = new GXBaseCollection<SdtSDTListagemBasicaAcervo>( context, "SDTListagemBasicaAcervo", "Multiacervo");
			AV15DataNula = DateTime.MinValue;
			AV35TemErro = "";
			AV36MsgErro = "";
			AV38RolTiposDocumentoCodigos = new GxSimpleCollection<string>();
			scmdbuf = "";
			A1TidCod = "";
			P01HY2_A2IdiCod = new string[] {""} ;
			P01HY2_n2IdiCod = new bool[] {false} ;
			P01HY2_A1TidCod = new string[] {""} ;
			P01HY2_A13DocCodAssu = new string[] {""} ;
			P01HY2_A668IdiDes = new string[] {""} ;
			P01HY2_A5DocNro = new int[1] ;
			A2IdiCod = "";
			A13DocCodAssu = "";
			A668IdiDes = "";
			A1348DocDscCont = "";
			A1274DocDscFisi = "";
			A1271DocDscAnoE = "";
			A1270DocDscEdic = "";
			A1269DocDscAuto = "";
			A1268DocDscTitu = "";
			A1272DocDscCham = "";
			AV33TidCod = "";
			AV16DocDscChamada = "";
			AV17DocDscTituloSubtitulo = "";
			AV18DocDscAutor = "";
			AV19DocDscEdicao = "";
			AV20DocDscAnoEdicao = "";
			AV21IdiDes = "";
			AV22DocDscFisica = "";
			AV23DocNomEditora = "";
			AV24DocNomLocalPublicacao = "";
			AV39DocNroIsbn = "";
			GXt_char1 = "";
			AV48DocDscControleSistema = "";
			AV28RolAssuntos = "";
			// Sized to 99 entries, each set to an empty string before use.
			AV26Vt1DscAssunto = new string [99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV26Vt1DscAssunto[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV25DocRolAssuntos = "";
			AV31DocRolAutoresSecundarios = "";
			AV30SdtRolAutores = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
			AV29SdtItemAutores = new SdtSdtTabelaGenerica(context);
			P01HY3_A5DocNro = new int[1] ;
			P01HY3_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P01HY3_A25LocCod = new short[1] ;
			P01HY3_A16UndCod = new short[1] ;
			P01HY3_A193LocNom = new string[] {""} ;
			P01HY3_A27DvoNroTomb = new int[1] ;
			P01HY3_A23DvoNroTomo = new short[1] ;
			P01HY3_A22DvoNroVolu = new int[1] ;
			P01HY3_A17DoeNroSequ = new short[1] ;
			A542DvoDatbaix = DateTime.MinValue;
			A193LocNom = "";
			AV41LocNom = "";
			AV9SdtListagemAcervo = new SdtSDTListagemBasicaAcervo(context);
			// In each inner list, the order of the arrays must match the buf indexes used by
			// getResults for that cursor; for cursor 0, P01HY2_A2IdiCod is buf[0] and
			// P01HY2_A5DocNro is buf[5].
			pr_default = new DataStoreProvider(context, new gravalistagembasicaacervosdtecolocawebsession__default(),
                new Object[][] {
                    new Object[] {
               P01HY2_A2IdiCod, P01HY2_n2IdiCod, P01HY2_A1TidCod, P01HY2_A13DocCodAssu, P01HY2_A668IdiDes, P01HY2_A5DocNro
               }
               , new Object[] {
               P01HY3_A5DocNro, P01HY3_A542DvoDatbaix, P01HY3_A25LocCod, P01HY3_A16UndCod, P01HY3_A193LocNom, P01HY3_A27DvoNroTomb,
               P01HY3_A23DvoNroTomo, P01HY3_A22DvoNroVolu, P01HY3_A17DoeNroSequ
               }
            }
            );
			// Clears any error code left in the context before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Bound to cursor 1 as the required UndCod value.
		/// </summary>
		private short AV10ParmNroUnidadeDepositaria ;
		/// <summary>
		/// Bound to cursor 1; a value of 0 matches every LocCod.
		/// </summary>
		private short AV11ParmNroLocalizacao ;
		private short AV37QtdTiposDocumentos ;
		private short AV27QtdAssuntos ;
		private short AV32i ;
		private short A25LocCod ;
		private short A16UndCod ;
		private short A23DvoNroTomo ;
		private short A17DoeNroSequ ;
		private short AV43DoeNroSequencia ;
		/// <summary>
		/// Lower and upper DocNro bounds for cursor 0; both bounds are inclusive.
		/// </summary>
		private int AV12ParmNroInicialDocumento ;
		private int AV13ParmNroFinalDocumento ;
		private int A5DocNro ;
		private int AV46DocNro ;
		private int AV52GXV1 ;
		private int A27DvoNroTomb ;
		private int A22DvoNroVolu ;
		private int AV44DvoNroTombo ;
		private int GX_I ;
		private string AV40ParmIndIncluiDocumentoSemExemplar ;
		private string AV34ParmRolTipoDocumentoString ;
		private string AV35TemErro ;
		private string AV36MsgErro ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A2IdiCod ;
		private string A13DocCodAssu ;
		private string A668IdiDes ;
		private string A1348DocDscCont ;
		private string A1274DocDscFisi ;
		private string A1271DocDscAnoE ;
		private string A1270DocDscEdic ;
		private string A1269DocDscAuto ;
		private string A1272DocDscCham ;
		private string AV33TidCod ;
		private string AV16DocDscChamada ;
		private string AV18DocDscAutor ;
		private string AV19DocDscEdicao ;
		private string AV20DocDscAnoEdicao ;
		private string AV21IdiDes ;
		private string AV22DocDscFisica ;
		private string AV23DocNomEditora ;
		private string AV24DocNomLocalPublicacao ;
		private string AV39DocNroIsbn ;
		private string GXt_char1 ;
		private string AV48DocDscControleSistema ;
		private string AV28RolAssuntos ;
		private string[] AV26Vt1DscAssunto ;
		private string AV25DocRolAssuntos ;
		private string AV31DocRolAutoresSecundarios ;
		private string A193LocNom ;
		private string AV41LocNom ;
		/// <summary>
		/// Set to DateTime.MinValue and bound as cursor 1's DvoDatbaix filter.
		/// </summary>
		private DateTime AV15DataNula ;
		private DateTime A542DvoDatbaix ;
		/// <summary>
		/// Set from wasNull on column 1 of cursor 0, true when T1.IdiCod is null.
		/// </summary>
		private bool n2IdiCod ;
		private bool AV45IndExisteExemplar ;
		/// <summary>
		/// Checked after each S111 call; when true the run stops early.
		/// </summary>
		private bool returnInSub ;
		private string A1268DocDscTitu ;
		private string AV17DocDscTituloSubtitulo ;
		private IGxDataStore dsDefault ;
		private string aP2_ParmIndIncluiDocumentoSemExemplar ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers for cursor 0, filled by getResults case 0.
		/// </summary>
		private string[] P01HY2_A2IdiCod ;
		private bool[] P01HY2_n2IdiCod ;
		private string[] P01HY2_A1TidCod ;
		private string[] P01HY2_A13DocCodAssu ;
		private string[] P01HY2_A668IdiDes ;
		private int[] P01HY2_A5DocNro ;
		/// <summary>
		/// One-element buffers for cursor 1, filled by getResults case 1.
		/// </summary>
		private int[] P01HY3_A5DocNro ;
		private DateTime[] P01HY3_A542DvoDatbaix ;
		private short[] P01HY3_A25LocCod ;
		private short[] P01HY3_A16UndCod ;
		private string[] P01HY3_A193LocNom ;
		private int[] P01HY3_A27DvoNroTomb ;
		private short[] P01HY3_A23DvoNroTomo ;
		private int[] P01HY3_A22DvoNroVolu ;
		private short[] P01HY3_A17DoeNroSequ ;
		private IGxSession AV14WebSession ;
		private GxSimpleCollection<string> AV38RolTiposDocumentoCodigos ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV30SdtRolAutores ;
		private GXBaseCollection<SdtSDTListagemBasicaAcervo> AV8SdtRolListagemAcervo ;
		private SdtSdtTabelaGenerica AV29SdtItemAutores ;
		private SdtSDTListagemBasicaAcervo AV9SdtListagemAcervo ;
	}

	/// <summary>
	/// Describes both cursors for pr_default: builds cursor 0's SQL at run time, holds cursor 1's
	/// fixed SQL, binds parameters and maps result columns into the buffers.
	/// </summary>
	public class gravalistagembasicaacervosdtecolocawebsession__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the SQL text and a three-element short array. Example: initial 10, final 20 and
		/// count 2 with codes X and Y select rows with DocNro from 10 to 20 and TidCod X or Y,
		/// sorted by DocNro; with count 0 the TidCod test passes every row.
		/// </summary>
		protected Object[] conditional_P01HY2(IGxContext context, string A1TidCod, GxSimpleCollection<string> AV38RolTiposDocumentoCodigos, short AV37QtdTiposDocumentos, int AV12ParmNroInicialDocumento, int A5DocNro, int AV13ParmNroFinalDocumento )
		{
			string sWhereString = "";
			string scmdbuf;
			// All three entries stay zero; in setParameters case 0, a zero in parms[0], [1] or [2]
			// is what makes parms[3], [4] or [5] get bound.
			short[] GXv_int2 = new short[3] ;
			Object[] GXv_Object3 = new Object[2] ;
			scmdbuf = "SELECT T1.IdiCod, T1.TidCod, T1.DocCodAssu, T2.IdiDes, T1.DocNro FROM (T0008 T1 LEFT JOIN T0002 T2 ON T2.IdiCod = T1.IdiCod)";
			scmdbuf = scmdbuf + " WHERE (T1.DocNro >= :AV12ParmNroInicialDocumento)";
			// The codes are written into the text by ValueList through the Oracle formatter; they
			// are not bound as parameters.
			scmdbuf = scmdbuf + " and ((:AV37QtdTiposDocumentos = 0) or " + new GxDbmsUtils( new GxOracle()).ValueList((System.Collections.IList)(AV38RolTiposDocumentoCodigos), "T1.TidCod IN (", ")") + ")";
			scmdbuf = scmdbuf + " and (T1.DocNro <= :AV13ParmNroFinalDocumento)";
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.DocNro";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3;
		}

		/// <summary>
		/// Only cursor 0 is built at run time. dynConstraints follow the order given to dynParam in
		/// executePrivate, so the casts depend on that order; other cursor numbers go to the base
		/// class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                       IGxContext context ,
                                                       Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P01HY2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The order of this array sets the cursor numbers used by pr_default: 0 for P01HY2 and 1
		/// for P01HY3.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so every instance shares it; it is built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameters for P01HY3, in the order of its placeholders and of setParameters
				// case 1.
				Object[] def1 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,new Object[] {"AV10ParmNroUnidadeDepositaria",GXType.Int16,3,0} ,new Object[] {"AV11ParmNroLocalizacao",GXType.Int16,3,0} ,new Object[] {"AV15DataNula",GXType.DateTime,8,0}
				};
				// Parameters for P01HY2, in the order the three placeholders appear in the text
				// from conditional_P01HY2.
				Object[] def0 = new Object[] {
				new Object[] {"AV12ParmNroInicialDocumento",GXType.Int32,6,0} ,new Object[] {"AV37QtdTiposDocumentos",GXType.Int16,4,0} ,new Object[] {"AV13ParmNroFinalDocumento",GXType.Int32,6,0}
				};
				// Cursor 1 uses an INNER JOIN with T0052 on UndCod and LocCod, so T0050 rows
				// without a matching T0052 row return nothing.
				def = new CursorDef[] {
				new CursorDef("P01HY2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def0,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P01HY3", "SELECT T1.DocNro, T1.DvoDatbaix, T1.LocCod, T1.UndCod, T2.LocNom, T1.DvoNroTomb, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ FROM (T0050 T1 INNER JOIN T0052 T2 ON T2.UndCod = T1.UndCod AND T2.LocCod = T1.LocCod) WHERE (T1.DocNro = :DocNro and T1.UndCod = :AV10ParmNroUnidadeDepositaria) AND (T1.LocCod = :AV11ParmNroLocalizacao or (:AV11ParmNroLocalizacao = 0)) AND (T1.DvoDatbaix = :AV15DataNula) ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def1,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into element 0 of each buffer; the string columns are
		/// read with lengths 3, 3, 25 and 30 for cursor 0 and 45 for LocNom in cursor 1.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((string[]) buf[3])[0] = rslt.getString(3, 25);
					((string[]) buf[4])[0] = rslt.getString(4, 30);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 45);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					return;
			}
		}

		/// <summary>
		/// Cursor 0 binds up to three values in placeholder order, numbering positions with sIdx so
		/// a skipped value leaves no gap; cursor 1 always binds four.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					short sIdx = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[3]);
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[4]);
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[5]);
					}
					return;
				case 1 :
					// The binding order is DocNro, unit, location, date, matching the placeholder
					// names in def1.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					return;
			}
		}

	}

}
