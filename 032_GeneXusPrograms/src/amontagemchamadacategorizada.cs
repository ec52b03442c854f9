/*
 * Builds a call-number string from a category and subcategory code and, when the write flag is
 * "S", stores it on a subfield of a bibliographic document and logs the change. Callers use
 * execute (synchronous, result through an out parameter), executeUdp (same run, result returned)
 * or executeSubmit (a fresh instance run on the thread pool). Each path sets the parameter fields,
 * then initialize, then executePrivate. That order matters because initialize creates pr_default
 * and the one-row buffers that cursor 0 fills. executePrivate first gathers lookups into fields,
 * then passes them to the storing and logging procedures, and finally calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class amontagemchamadacategorizada : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain is
		/// true, so cleanup closes the connections when the run ends.
		/// </summary>
		public amontagemchamadacategorizada( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, and IsMain
		/// is false, so cleanup leaves the caller's connections open.
		/// </summary>
		public amontagemchamadacategorizada( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result starts empty and holds whatever executePrivate leaves in AV32NroChamada,
		/// including when the write flag is not "S".
		/// </summary>
		public void execute( string aP0_ParmIndGravar ,
							 int aP1_ParmNroDocumento ,
							 int aP2_ParmNroItem ,
							 short aP3_ParmNroArtigo ,
							 short aP4_ParmNroSeqCampo ,
							 short aP5_ParmNroRepCampo ,
							 short aP6_ParmNroSeqSubcampo ,
							 short aP7_ParmNroAgrupamento ,
							 short aP8_ParmNroRepSubcampo ,
							 string aP9_ParmCodCategoria ,
							 string aP10_ParmCodSubcategoria ,
							 out string aP11_NroChamada )
		{
			this.AV53ParmIndGravar = aP0_ParmIndGravar;
			this.AV21ParmNroDocumento = aP1_ParmNroDocumento;
			this.AV9ParmNroItem = aP2_ParmNroItem;
			this.AV8ParmNroArtigo = aP3_ParmNroArtigo;
			this.AV15ParmNroSeqCampo = aP4_ParmNroSeqCampo;
			this.AV10ParmNroRepCampo = aP5_ParmNroRepCampo;
			this.AV18ParmNroSeqSubcampo = aP6_ParmNroSeqSubcampo;
			this.AV38ParmNroAgrupamento = aP7_ParmNroAgrupamento;
			this.AV39ParmNroRepSubcampo = aP8_ParmNroRepSubcampo;
			this.AV11ParmCodCategoria = aP9_ParmCodCategoria;
			this.AV34ParmCodSubcategoria = aP10_ParmCodSubcategoria;
			this.AV32NroChamada = "" ;
			initialize();
			executePrivate();
			aP11_NroChamada=this.AV32NroChamada;
		}

		/// <summary>
		/// Runs execute and returns the same value it wrote to the out parameter, using the
		/// aP11_NroChamada field as the out target.
		/// </summary>
		public string executeUdp( string aP0_ParmIndGravar ,
								  int aP1_ParmNroDocumento ,
								  int aP2_ParmNroItem ,
								  short aP3_ParmNroArtigo ,
								  short aP4_ParmNroSeqCampo ,
								  short aP5_ParmNroRepCampo ,
								  short aP6_ParmNroSeqSubcampo ,
								  short aP7_ParmNroAgrupamento ,
								  short aP8_ParmNroRepSubcampo ,
								  string aP9_ParmCodCategoria ,
								  string aP10_ParmCodSubcategoria )
		{
			execute(aP0_ParmIndGravar, aP1_ParmNroDocumento, aP2_ParmNroItem, aP3_ParmNroArtigo, aP4_ParmNroSeqCampo, aP5_ParmNroRepCampo, aP6_ParmNroSeqSubcampo, aP7_ParmNroAgrupamento, aP8_ParmNroRepSubcampo, aP9_ParmCodCategoria, aP10_ParmCodSubcategoria, out aP11_NroChamada);
			return AV32NroChamada ;
		}

		/// <summary>
		/// The queued instance gets its own context configured from this one, and its work runs on
		/// a thread-pool thread with the culture propagated. The method returns without waiting for
		/// that work to finish.
		/// </summary>
		public void executeSubmit( string aP0_ParmIndGravar ,
								   int aP1_ParmNroDocumento ,
								   int aP2_ParmNroItem ,
								   short aP3_ParmNroArtigo ,
								   short aP4_ParmNroSeqCampo ,
								   short aP5_ParmNroRepCampo ,
								   short aP6_ParmNroSeqSubcampo ,
								   short aP7_ParmNroAgrupamento ,
								   short aP8_ParmNroRepSubcampo ,
								   string aP9_ParmCodCategoria ,
								   string aP10_ParmCodSubcategoria ,
								   out string aP11_NroChamada )
		{
			amontagemchamadacategorizada objamontagemchamadacategorizada;
			objamontagemchamadacategorizada = new amontagemchamadacategorizada();
			objamontagemchamadacategorizada.AV53ParmIndGravar = aP0_ParmIndGravar;
			objamontagemchamadacategorizada.AV21ParmNroDocumento = aP1_ParmNroDocumento;
			objamontagemchamadacategorizada.AV9ParmNroItem = aP2_ParmNroItem;
			objamontagemchamadacategorizada.AV8ParmNroArtigo = aP3_ParmNroArtigo;
			objamontagemchamadacategorizada.AV15ParmNroSeqCampo = aP4_ParmNroSeqCampo;
			objamontagemchamadacategorizada.AV10ParmNroRepCampo = aP5_ParmNroRepCampo;
			objamontagemchamadacategorizada.AV18ParmNroSeqSubcampo = aP6_ParmNroSeqSubcampo;
			objamontagemchamadacategorizada.AV38ParmNroAgrupamento = aP7_ParmNroAgrupamento;
			objamontagemchamadacategorizada.AV39ParmNroRepSubcampo = aP8_ParmNroRepSubcampo;
			objamontagemchamadacategorizada.AV11ParmCodCategoria = aP9_ParmCodCategoria;
			objamontagemchamadacategorizada.AV34ParmCodSubcategoria = aP10_ParmCodSubcategoria;
			objamontagemchamadacategorizada.AV32NroChamada = "" ;
			objamontagemchamadacategorizada.context.SetSubmitInitialConfig(context);
			objamontagemchamadacategorizada.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objamontagemchamadacategorizada);
			aP11_NroChamada=this.AV32NroChamada;
		}

		/// <summary>
		/// No caller waits on the background thread, so exceptions are written to the event log
		/// under "Design" instead of being thrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((amontagemchamadacategorizada)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// pmip046 fills AV43UsuCodCorr for the final log call, and pmip035 sets the call number.
		/// These two calls run for every flag value; all other steps need AV53ParmIndGravar to be
		/// exactly "S".
		/// </summary>
		private void executePrivate( )
		{
			new pmip046( context ).execute( ref  AV43UsuCodCorr) ;
			new pmip035( context ).execute(  AV11ParmCodCategoria,  AV34ParmCodSubcategoria, out  AV32NroChamada) ;
			if ( StringUtil.StrCmp(AV53ParmIndGravar, "S") == 0 )
			{
				// These defaults mean the subfield does not exist yet, and they stay as they are
				// unless cursor 0 returns a row.
				AV30IndJaExisteSubcampo = "N";
				AV37ScdCodEntidade = "";
				/* Using cursor P01DP2 */
				pr_default.execute(0, new Object[] {AV21ParmNroDocumento, AV9ParmNroItem, AV8ParmNroArtigo, AV15ParmNroSeqCampo, AV10ParmNroRepCampo, AV38ParmNroAgrupamento, AV18ParmNroSeqSubcampo, AV39ParmNroRepSubcampo});
				// Status 101 marks the end of the rows. The loop breaks after the first row, so it
				// only checks that the row exists and captures its entity code.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A247ScdNroRepS = P01DP2_A247ScdNroRepS[0];
					A245ScdNroAgru = P01DP2_A245ScdNroAgru[0];
					A246ScdNroSeqS = P01DP2_A246ScdNroSeqS[0];
					A244CedNroRepC = P01DP2_A244CedNroRepC[0];
					A243CedNroSeqC = P01DP2_A243CedNroSeqC[0];
					A242CedNroArti = P01DP2_A242CedNroArti[0];
					A241CedNroItem = P01DP2_A241CedNroItem[0];
					A5DocNro = P01DP2_A5DocNro[0];
					A249ScdCodEnti = P01DP2_A249ScdCodEnti[0];
					AV30IndJaExisteSubcampo = "S";
					AV37ScdCodEntidade = A249ScdCodEnti;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed before the nested procedures run with the same context.
				pr_default.close(0);
				// GXt_char1 is a shared temporary for out arguments; each result is copied into
				// its own field straight after the call.
				GXt_char1 = AV14DicNroEtiqueta;
				new retornaetiquetacampoderegistrobibliografico(context ).execute(  AV21ParmNroDocumento,  AV9ParmNroItem,  AV15ParmNroSeqCampo, out  GXt_char1) ;
				AV14DicNroEtiqueta = GXt_char1;
				GXt_char1 = AV16DisCodSubcampo;
				new retornacodigosubcampo(context ).execute(  AV21ParmNroDocumento,  AV9ParmNroItem,  AV15ParmNroSeqCampo,  AV18ParmNroSeqSubcampo, out  GXt_char1) ;
				AV16DisCodSubcampo = GXt_char1;
				new retornatipodedocumento(context ).execute(  AV21ParmNroDocumento, out  AV48TidCod) ;
				new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV48TidCod, out  AV49TidCodDicionarioMarc, out  AV50TidCodArtigosDicionarioMarc) ;
				// Item 0 selects the articles dictionary code and any other item selects the
				// document dictionary code. For example, item 0 gives
				// AV50TidCodArtigosDicionarioMarc and item 3 gives AV49TidCodDicionarioMarc.
				if ( AV9ParmNroItem == 0 )
				{
					AV22DocTipMaterial = AV50TidCodArtigosDicionarioMarc;
				}
				else
				{
					AV22DocTipMaterial = AV49TidCodDicionarioMarc;
				}
				// AV17DisIndRecuperar decides later whether pmap070 runs.
				new pmap064(context ).execute(  AV22DocTipMaterial,  AV15ParmNroSeqCampo,  AV18ParmNroSeqSubcampo, out  AV17DisIndRecuperar, out  AV19DisTipEntidadeExterna) ;
				GXt_char1 = AV25HstCodEstacao;
				new pgsp071(context ).execute( out  GXt_char1) ;
				// Only the first 15 characters of the station code are kept.
				AV25HstCodEstacao = StringUtil.Substring( GXt_char1, 1, 15);
				AV26HstTipEntidade = "D";
				// Builds the item part of the log text. Item 0 gives ": ", and item 42 gives "
				// Item 42: ".
				if ( 0 == AV9ParmNroItem )
				{
					AV24DscItemLog = ": ";
				}
				else
				{
					AV24DscItemLog = " Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9ParmNroItem), 6, 0)) + ": ";
				}
			}
			// This block relies on every field set by the block above, which has the same
			// condition.
			if ( StringUtil.StrCmp(AV53ParmIndGravar, "S") == 0 )
			{
				AV45ValIndicador = "";
				GXt_char1 = "UPD";
				// The "UPD" literal and the empty indicator are passed by ref, so pmap003 may
				// change them or the key fields.
				new pmap003(context ).execute(  ref GXt_char1,  ref AV21ParmNroDocumento,  ref AV9ParmNroItem,  ref AV8ParmNroArtigo,  ref AV15ParmNroSeqCampo,  ref AV10ParmNroRepCampo,  ref AV45ValIndicador) ;
				AV40ScdTipEntidade = "NU";
				// If no row was found, the action is INS with INCLUIR; otherwise it is UPD with
				// ALTERAR. The first value goes to pmap001 and the second to pmap070.
				if ( StringUtil.StrCmp(AV30IndJaExisteSubcampo, "N") == 0 )
				{
					AV51TipAcao = "INS";
					AV52TipAcaoRecuperar = "INCLUIR";
				}
				else
				{
					AV51TipAcao = "UPD";
					AV52TipAcaoRecuperar = "ALTERAR";
				}
				// Everything is passed by ref, so the action, key, call number and entity fields
				// may come back changed before the pmap070, pmap079 and log steps.
				new pmap001(context ).execute(  ref AV51TipAcao,  ref AV21ParmNroDocumento,  ref AV9ParmNroItem,  ref AV8ParmNroArtigo,  ref AV15ParmNroSeqCampo,  ref AV10ParmNroRepCampo,  ref AV38ParmNroAgrupamento,  ref AV18ParmNroSeqSubcampo,  ref AV39ParmNroRepSubcampo,  ref AV32NroChamada,  ref AV37ScdCodEntidade,  ref AV40ScdTipEntidade) ;
				// The article number is passed in two argument positions.
				if ( StringUtil.StrCmp(AV17DisIndRecuperar, "S") == 0 )
				{
					new pmap070(context ).execute(  AV21ParmNroDocumento,  AV9ParmNroItem,  AV8ParmNroArtigo,  AV8ParmNroArtigo,  AV52TipAcaoRecuperar,  AV40ScdTipEntidade,  AV37ScdCodEntidade,  AV14DicNroEtiqueta) ;
				}
				// pmap079 runs only at document level, when the item is 0.
				if ( AV9ParmNroItem == 0 )
				{
					new pmap079(context ).execute(  AV21ParmNroDocumento,  AV14DicNroEtiqueta,  AV16DisCodSubcampo,  AV32NroChamada) ;
				}
				// The item fragment is trimmed before use. With tag "100", subfield "b" and item
				// 0, the text starts "Formou 100b:". With item 42 it starts "Formou 100bItem 42:".
				// Then comes a space and the part of the call number returned by
				// LVCharUtil.GetLineWrap.
				AV54HstDscLog = "Formou " + AV14DicNroEtiqueta + StringUtil.Trim( AV16DisCodSubcampo) + StringUtil.Trim( AV24DscItemLog) + " " + LVCharUtil.GetLineWrap( AV32NroChamada, 1, (short)(4)) ;
				// The ref parameters need variables, so the document number (formatted to width
				// 10, then trimmed) and the "UPD" literal are put in temporaries first.
				GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV21ParmNroDocumento), 10, 0));
				GXt_char2 = "UPD";
				new pgsp054(context ).execute( ref  AV26HstTipEntidade, ref  GXt_char1, ref  AV43UsuCodCorr, ref  GXt_char2, ref  AV25HstCodEstacao, ref  AV54HstDscLog) ;
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate: it closes cursors, closes connections only for a
		/// standalone instance, then calls exitApplication.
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

		/// <summary>
		/// Left empty; cursor 0 is closed inside executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every string field to empty and allocates one-element buffers for cursor 0. The
		/// buffers are registered with the DataStoreProvider in the order shown. The cursor writes
		/// the current row at index 0, which is why executePrivate reads each value with [0].
		/// </summary>
		public override void initialize( )
		{
			AV43UsuCodCorr = "";
			AV30IndJaExisteSubcampo = "";
			AV37ScdCodEntidade = "";
			scmdbuf = "";
			P01DP2_A247ScdNroRepS = new short[1] ;
			P01DP2_A245ScdNroAgru = new short[1] ;
			P01DP2_A246ScdNroSeqS = new short[1] ;
			P01DP2_A244CedNroRepC = new short[1] ;
			P01DP2_A243CedNroSeqC = new short[1] ;
			P01DP2_A242CedNroArti = new short[1] ;
			P01DP2_A241CedNroItem = new int[1] ;
			P01DP2_A5DocNro = new int[1] ;
			P01DP2_A249ScdCodEnti = new string[] {""} ;
			A249ScdCodEnti = "";
			AV14DicNroEtiqueta = "";
			AV16DisCodSubcampo = "";
			AV48TidCod = "";
			AV49TidCodDicionarioMarc = "";
			AV50TidCodArtigosDicionarioMarc = "";
			AV22DocTipMaterial = "";
			AV17DisIndRecuperar = "";
			AV19DisTipEntidadeExterna = "";
			AV25HstCodEstacao = "";
			AV26HstTipEntidade = "";
			AV24DscItemLog = "";
			AV45ValIndicador = "";
			AV40ScdTipEntidade = "";
			AV51TipAcao = "";
			AV52TipAcaoRecuperar = "";
			AV54HstDscLog = "";
			GXt_char1 = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.amontagemchamadacategorizada__default(),
				new Object[][] {
					new Object[] {
					P01DP2_A247ScdNroRepS, P01DP2_A245ScdNroAgru, P01DP2_A246ScdNroSeqS, P01DP2_A244CedNroRepC, P01DP2_A243CedNroSeqC, P01DP2_A242CedNroArti, P01DP2_A241CedNroItem, P01DP2_A5DocNro, P01DP2_A249ScdCodEnti
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8ParmNroArtigo ;
		private short AV15ParmNroSeqCampo ;
		private short AV10ParmNroRepCampo ;
		private short AV18ParmNroSeqSubcampo ;
		private short AV38ParmNroAgrupamento ;
		private short AV39ParmNroRepSubcampo ;
		private short A247ScdNroRepS ;
		private short A245ScdNroAgru ;
		private short A246ScdNroSeqS ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private int AV21ParmNroDocumento ;
		private int AV9ParmNroItem ;
		private int A241CedNroItem ;
		private int A5DocNro ;
		private int AV47CedNroItem ;
		/// <summary>
		/// Only the exact value "S" turns on the storing and logging steps.
		/// </summary>
		private string AV53ParmIndGravar ;
		private string AV11ParmCodCategoria ;
		private string AV34ParmCodSubcategoria ;
		/// <summary>
		/// Holds the call number that the entry points return. It is set by pmip035 and may be
		/// changed by the ref call to pmap001.
		/// </summary>
		private string AV32NroChamada ;
		private string AV43UsuCodCorr ;
		/// <summary>
		/// Set to "S" when cursor 0 found the subfield row and "N" otherwise, which chooses between
		/// INS and UPD.
		/// </summary>
		private string AV30IndJaExisteSubcampo ;
		private string AV37ScdCodEntidade ;
		private string scmdbuf ;
		private string A249ScdCodEnti ;
		private string AV14DicNroEtiqueta ;
		private string AV16DisCodSubcampo ;
		private string AV48TidCod ;
		private string AV49TidCodDicionarioMarc ;
		private string AV50TidCodArtigosDicionarioMarc ;
		private string AV22DocTipMaterial ;
		private string AV17DisIndRecuperar ;
		private string AV19DisTipEntidadeExterna ;
		private string AV25HstCodEstacao ;
		private string AV26HstTipEntidade ;
		private string AV24DscItemLog ;
		private string AV45ValIndicador ;
		private string AV40ScdTipEntidade ;
		private string AV51TipAcao ;
		private string AV52TipAcaoRecuperar ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV54HstDscLog ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize, so any use before initialize fails.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P01DP2_A247ScdNroRepS ;
		private short[] P01DP2_A245ScdNroAgru ;
		private short[] P01DP2_A246ScdNroSeqS ;
		private short[] P01DP2_A244CedNroRepC ;
		private short[] P01DP2_A243CedNroSeqC ;
		private short[] P01DP2_A242CedNroArti ;
		private int[] P01DP2_A241CedNroItem ;
		private int[] P01DP2_A5DocNro ;
		private string[] P01DP2_A249ScdCodEnti ;
		private string aP11_NroChamada ;
	}

}
