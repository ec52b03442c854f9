/*
 * Builds a short call text for one document from subfield contents stored for that document.
 * executePrivate first asks retornatipodedocumento for the document's type code. It then reads
 * that type's first row through cursor P017U2 to get a dictionary code and a three-character
 * main-subject tag. After that it repeatedly puts a tag and subfield pair into shared fields and
 * calls S111, which resolves the pair to sequence numbers through pmap092 and loads the first
 * stored content into AV10CvdValConteudo. Each piece is trimmed, cut to a maximum length, joined
 * into the call text and copied out by execute, while the __default helper holds the cursor's SQL
 * and fills the buffer arrays that initialize registers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class retornachamadadivididaejuntodedocumento : GeneXus.Procedure.GXProcedure
 {
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and it
		/// sets IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public retornachamadadivididaejuntodedocumento( ) {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public retornachamadadivididaejuntodedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{

		}

		/// <summary>
		/// Synchronous entry. The input and outputs are set before initialize resets the working
		/// fields and builds the cursor provider, and executePrivate then fills the output fields
		/// copied below. Each output starts as an empty string, so a piece whose subfield is not
		/// found comes back empty.
		/// </summary>
		public void execute( int aP0_ParmNroDocumento ,
		                        out string aP1_DscChamada ,
		                        out string aP2_DocCodAssunto ,
		                        out string aP3_CodAutor ,
		                        out string aP4_DscComplemento ,
		                        out string aP5_DscOutrasIndicacoes )
		{
			this.AV19ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV13DscChamada = "" ;
			this.AV12DocCodAssunto = "" ;
			this.AV8CodAutor = "" ;
			this.AV14DscComplemento = "" ;
			this.AV15DscOutrasIndicacoes = "" ;
			initialize();
			executePrivate();
			aP1_DscChamada=this.AV13DscChamada;
			aP2_DocCodAssunto=this.AV12DocCodAssunto;
			aP3_CodAutor=this.AV8CodAutor;
			aP4_DscComplemento=this.AV14DscComplemento;
			aP5_DscOutrasIndicacoes=this.AV15DscOutrasIndicacoes;
		}

		/// <summary>
		/// Runs the same call but hands back the last piece, the other indications, as the return
		/// value instead of as a sixth out parameter.
		/// </summary>
		public string executeUdp( int aP0_ParmNroDocumento ,
		                          out string aP1_DscChamada ,
		                          out string aP2_DocCodAssunto ,
		                          out string aP3_CodAutor ,
		                          out string aP4_DscComplemento )
		{
			execute(aP0_ParmNroDocumento, out aP1_DscChamada, out aP2_DocCodAssunto, out aP3_CodAutor, out aP4_DscComplemento, out aP5_DscOutrasIndicacoes);
			return AV15DscOutrasIndicacoes ;
		}

		/// <summary>
		/// Queues the work on a new instance that runs on a pool thread. The out parameters are
		/// copied from this instance's fields at the time of queueing, not from the queued
		/// instance.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroDocumento ,
		                           out string aP1_DscChamada ,
		                           out string aP2_DocCodAssunto ,
		                           out string aP3_CodAutor ,
		                           out string aP4_DscComplemento ,
		                           out string aP5_DscOutrasIndicacoes )
		{
			retornachamadadivididaejuntodedocumento objretornachamadadivididaejuntodedocumento;
			objretornachamadadivididaejuntodedocumento = new retornachamadadivididaejuntodedocumento();
			objretornachamadadivididaejuntodedocumento.AV19ParmNroDocumento = aP0_ParmNroDocumento;
			objretornachamadadivididaejuntodedocumento.AV13DscChamada = "" ;
			objretornachamadadivididaejuntodedocumento.AV12DocCodAssunto = "" ;
			objretornachamadadivididaejuntodedocumento.AV8CodAutor = "" ;
			objretornachamadadivididaejuntodedocumento.AV14DscComplemento = "" ;
			objretornachamadadivididaejuntodedocumento.AV15DscOutrasIndicacoes = "" ;
			objretornachamadadivididaejuntodedocumento.context.SetSubmitInitialConfig(context);
			objretornachamadadivididaejuntodedocumento.initialize();
			// The new instance is passed as the state object, so executePrivateCatch runs
			// executePrivate on that instance and not on this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornachamadadivididaejuntodedocumento);
			aP1_DscChamada=this.AV13DscChamada;
			aP2_DocCodAssunto=this.AV12DocCodAssunto;
			aP3_CodAutor=this.AV8CodAutor;
			aP4_DscComplemento=this.AV14DscComplemento;
			aP5_DscOutrasIndicacoes=this.AV15DscOutrasIndicacoes;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornachamadadivididaejuntodedocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Output variables cleanup */
			AV13DscChamada = "";
			// The type code picks the cursor row below. If no row matches it, the dictionary code
			// and main-subject tag stay empty.
			new retornatipodedocumento(context ).execute(  AV19ParmNroDocumento, out  AV20TidCod) ;
			/* Using cursor P017U2 */
			pr_default.execute(0, new Object[] {AV20TidCod});
			// Status 101 ends the cursor, and the break means only the first row for the type code
			// is used even if several rows match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P017U2_A1TidCod[0];
				A939TidCodDici = P017U2_A939TidCodDici[0];
				A938TidCodArti = P017U2_A938TidCodArti[0];
				A936TidCampo1L = P017U2_A936TidCampo1L[0];
				AV22TidCodDicionarioMarc = A939TidCodDici;
				AV21TidCodArtigosDicionarioMarc = A938TidCodArti;
				// Takes the first three characters of the trimmed field, counting from 1; for
				// example, "650xyz" gives "650". A result of "000" is skipped as a fallback tag
				// below.
				AV23CodCampoAssuntoPrincipal = StringUtil.Substring( StringUtil.Trim( A936TidCampo1L), 1, 3);
				break;
			}
			pr_default.close(0);
			AV24DicNroEtiqueta = "090";
			AV25DisCodSubcampo = "a";
			/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			// When tag 090 subfield a is blank, the code tries the type's main-subject tag (unless
			// it is "000"), then 080, 082 and 084, each with subfield a. It stops at the first
			// that gives non-blank content. Because S111 clears AV10CvdValConteudo first, each
			// check sees only the latest lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CvdValConteudo)) )
			{
				if ( StringUtil.StrCmp(AV23CodCampoAssuntoPrincipal, "000") != 0 )
				{
					AV24DicNroEtiqueta = AV23CodCampoAssuntoPrincipal;
					AV25DisCodSubcampo = "a";
					/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CvdValConteudo)) )
				{
					AV24DicNroEtiqueta = "080";
					AV25DisCodSubcampo = "a";
					/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CvdValConteudo)) )
				{
					AV24DicNroEtiqueta = "082";
					AV25DisCodSubcampo = "a";
					/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CvdValConteudo)) )
				{
					AV24DicNroEtiqueta = "084";
					AV25DisCodSubcampo = "a";
					/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			// The subject piece is cut to at most 25 characters, while the three pieces below
			// allow 70.
			AV12DocCodAssunto = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 25);
			// The other three pieces always come from tag 090, subfields b, c and d, whichever tag
			// supplied the subject.
			AV24DicNroEtiqueta = "090";
			AV25DisCodSubcampo = "b";
			/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV8CodAutor = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 70);
			AV24DicNroEtiqueta = "090";
			AV25DisCodSubcampo = "c";
			/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV14DscComplemento = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 70);
			AV24DicNroEtiqueta = "090";
			AV25DisCodSubcampo = "d";
			/* Execute user subroutine: 'OBTEMCONTEUDODOSUBCAMPO' */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV15DscOutrasIndicacoes = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 70);
			// The pieces are joined with single spaces even when some are empty, so blank pieces
			// leave extra spaces; for example, "A", "B", "", "" gives "A B  ". Only the first 70
			// characters of the joined text become the call text.
			AV16ValConteudo250 = StringUtil.Trim( AV12DocCodAssunto) + " " + StringUtil.Trim( AV8CodAutor) + " " + StringUtil.Trim( AV14DscComplemento) + " " + StringUtil.Trim( AV15DscOutrasIndicacoes);
			AV13DscChamada = StringUtil.Substring( AV16ValConteudo250, 1, 70);
			// cleanup runs here and on each early return after S111, so every path out of this
			// method passes through it.
			cleanup();
		}

		/// <summary>
		/// Callers must set AV24DicNroEtiqueta (tag), AV25DisCodSubcampo (subfield) and
		/// AV22TidCodDicionarioMarc (dictionary) first. The result is left in AV10CvdValConteudo,
		/// which is cleared at the start, so a failed lookup gives an empty string rather than the
		/// previous lookup's content.
		/// </summary>
		protected void S111( )
		{
			/* 'OBTEMCONTEUDODOSUBCAMPO' Routine */
			AV10CvdValConteudo = "";
			new pmap092(context ).execute(  AV22TidCodDicionarioMarc,  AV24DicNroEtiqueta,  AV25DisCodSubcampo, out  AV26DicNroSequencia, out  AV27DisNroSequenciaSubcampo) ;
			// Content is fetched only when both sequence numbers are positive; if pmap092 returns
			// zero for either, the result stays empty.
			if ( ( AV26DicNroSequencia > 0 ) && ( AV27DisNroSequenciaSubcampo > 0 ) )
			{
				// The item and article numbers are both passed as 0 to the content lookup.
				AV28CedNroItem = 0;
				AV29CedNroArtigo = 0;
				new retornaprimeiroconteudodesubcampo(context ).execute(  AV19ParmNroDocumento,  AV28CedNroItem,  AV29CedNroArtigo,  AV26DicNroSequencia,  AV27DisNroSequenciaSubcampo, out  AV11DisTipEntidade, out  AV9CodEntidade, out  AV10CvdValConteudo) ;
			}
		}

		/// <summary>
		/// A main instance owns its context and closes its connections here, while an instance that
		/// shares a context leaves them open for the caller.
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
		/// Resets every working field and the one-element buffer arrays, then builds the cursor
		/// provider. The buffers are registered in the order getResults writes columns 1 to 4, so
		/// reordering either list would put values into the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV20TidCod = "";
			scmdbuf = "";
			P017U2_A1TidCod = new string[] {""} ;
			P017U2_A939TidCodDici = new string[] {""} ;
			P017U2_A938TidCodArti = new string[] {""} ;
			P017U2_A936TidCampo1L = new string[] {""} ;
			A1TidCod = "";
			A939TidCodDici = "";
			A938TidCodArti = "";
			A936TidCampo1L = "";
			AV22TidCodDicionarioMarc = "";
			AV21TidCodArtigosDicionarioMarc = "";
			AV23CodCampoAssuntoPrincipal = "";
			AV24DicNroEtiqueta = "";
			AV25DisCodSubcampo = "";
			AV10CvdValConteudo = "";
			AV16ValConteudo250 = "";
			AV11DisTipEntidade = "";
			AV9CodEntidade = "";
			pr_default = new DataStoreProvider(context, new retornachamadadivididaejuntodedocumento__default(),
				new Object[][] {
					new Object[] {
					P017U2_A1TidCod, P017U2_A939TidCodDici, P017U2_A938TidCodArti, P017U2_A936TidCampo1L
					}
				}
			);
			context.Gx_err = 0;
		}

		private GeneXus.Data.IGxDataStore dsDefault ;
		private short AV26DicNroSequencia ;
		private short AV27DisNroSequenciaSubcampo ;
		private short AV29CedNroArtigo ;
		private int AV19ParmNroDocumento ;
		private int AV28CedNroItem ;
		private string AV15DscOutrasIndicacoes ;
		private string AV13DscChamada ;
		private string AV20TidCod ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A939TidCodDici ;
		private string A938TidCodArti ;
		private string A936TidCampo1L ;
		private string AV22TidCodDicionarioMarc ;
		private string AV21TidCodArtigosDicionarioMarc ;
		private string AV23CodCampoAssuntoPrincipal ;
		private string AV24DicNroEtiqueta ;
		private string AV25DisCodSubcampo ;
		private string AV12DocCodAssunto ;
		private string AV8CodAutor ;
		private string AV14DscComplemento ;
		private string AV16ValConteudo250 ;
		private string AV11DisTipEntidade ;
		private string AV9CodEntidade ;
		private bool returnInSub ;
		private string AV10CvdValConteudo ;
		private IDataStoreProvider pr_default ;
		private string[] P017U2_A1TidCod ;
		private string[] P017U2_A939TidCodDici ;
		private string[] P017U2_A938TidCodArti ;
		private string[] P017U2_A936TidCampo1L ;
		private string aP1_DscChamada ;
		private string aP2_DocCodAssunto ;
		private string aP3_CodAutor ;
		private string aP4_DscComplemento ;
		private string aP5_DscOutrasIndicacoes ;
	}

	/// <summary>
	/// Holds the single cursor's SQL and moves values between the provider's buffers and the
	/// database.
	/// </summary>
	public class retornachamadadivididaejuntodedocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Cursor index 0, which executePrivate opens, is the ForEachCursor built from def[0].
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and shared by all
			// later instances.
			if ( def == null )
			{
				Object[] prmP017U2 ;
				// Declares one Char parameter of length 3, bound by setParameters from the value
				// passed to pr_default.execute.
				prmP017U2 = new Object[] {
					new Object[] {"AV20TidCod",GXType.Char,3,0}
				};
				def = new CursorDef[] {
					new CursorDef("P017U2", "SELECT TidCod, TidCodDici, TidCodArti, TidCampo1L FROM T0001 WHERE TidCod = :AV20TidCod ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP017U2, 1, GxCacheFrequency.OFF, false, true)
				};
			}
		}

		public void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by 1-based position into element 0 of each buffer array;
				// TidCampo1L is read with width 10 and the other three with width 3.
				case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 3) ;
				((string[]) buf[1])[0] = rslt.getString(2, 3) ;
				((string[]) buf[2])[0] = rslt.getString(3, 3) ;
				((string[]) buf[3])[0] = rslt.getString(4, 10) ;
				break;
			}
		}

		public void setParameters( int cursor ,
		                            IFieldSetter stmt ,
		                            Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
				// Binds the type code to the single placeholder in the WHERE clause.
				stmt.SetParameterChar(1, (string)parms[0]);
				break;
			}
		}

	}

}
