/*
 * Checks whether any stored document of a given type already has the given text as the resolved
 * entity name in one subfield, and if so returns that document's number. A caller runs execute,
 * executeUdp or executeSubmit. Each of these sets the parameters and calls initialize, which
 * creates the cursor provider, before executePrivate runs. executePrivate chooses a field number
 * from the document type and gets two sequence numbers from pmap092. It then walks the matching
 * rows, resolving each row's name through pmap025, and stops at the first name that matches.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class verificaseorigemjaexiste : GXProcedure
	{
		/// <summary>
		/// Sequence numbers returned by pmap092 and passed as the first two cursor parameters.
		/// </summary>
		private short AV11DicNroSequencia ;
		private short AV12DisNroSequenciaSubcampo ;
		private short A246ScdNroSeqS ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private short A244CedNroRepC ;
		private short A245ScdNroAgru ;
		private short A247ScdNroRepS ;
		private int AV14ParmNroDocumento ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private string AV8ParmTipDocumento ;
		private string AV9TidCodDicionarioMarc ;
		private string AV10TidCodArtigosDicionarioMarc ;
		private string AV16NroCampoParaVerificar ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A249ScdCodEnti ;
		private string A248ScdTipEnti ;
		private string GXt_char1 ;
		private bool AV13ParmIndJaExiste ;
		/// <summary>
		/// Text searched for; compared only after trimming.
		/// </summary>
		private string AV15ParmValConteudo ;
		private string A1208ScdNomEnti ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers, filled with the current row's columns on each cursor fetch.
		/// </summary>
		private string[] P01NZ2_A1TidCod ;
		private short[] P01NZ2_A246ScdNroSeqS ;
		private short[] P01NZ2_A243CedNroSeqC ;
		private int[] P01NZ2_A5DocNro ;
		private string[] P01NZ2_A249ScdCodEnti ;
		private string[] P01NZ2_A248ScdTipEnti ;
		private int[] P01NZ2_A241CedNroItem ;
		private short[] P01NZ2_A242CedNroArti ;
		private short[] P01NZ2_A244CedNroRepC ;
		private short[] P01NZ2_A245ScdNroAgru ;
		private short[] P01NZ2_A247ScdNroRepS ;
		private bool aP2_ParmIndJaExiste ;
		/// <summary>
		/// Target for the document number that executeUdp returns instead of exposing it as an out
		/// parameter.
		/// </summary>
		private int aP3_ParmNroDocumento ;
		public verificaseorigemjaexiste( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			// With IsMain set, cleanup closes this context's connections, since the context
			// belongs to this object.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public verificaseorigemjaexiste( IGxContext context )
		{
			this.context = context;
			// The caller's context is shared, so cleanup leaves its connections open.
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmTipDocumento ,
                             string aP1_ParmValConteudo ,
                             out bool aP2_ParmIndJaExiste ,
                             out int aP3_ParmNroDocumento )
		{
			this.AV8ParmTipDocumento = aP0_ParmTipDocumento;
			this.AV15ParmValConteudo = aP1_ParmValConteudo;
			this.AV13ParmIndJaExiste = false ;
			this.AV14ParmNroDocumento = 0 ;
			initialize();
			executePrivate();
			aP2_ParmIndJaExiste=this.AV13ParmIndJaExiste;
			aP3_ParmNroDocumento=this.AV14ParmNroDocumento;
		}

		public int executeUdp( string aP0_ParmTipDocumento ,
                               string aP1_ParmValConteudo ,
                               out bool aP2_ParmIndJaExiste )
		{
			// The result flag comes back through the out parameter and the document number through
			// the return value; the number is 0 when nothing matched.
			execute(aP0_ParmTipDocumento, aP1_ParmValConteudo, out aP2_ParmIndJaExiste, out aP3_ParmNroDocumento);
			return AV14ParmNroDocumento ;
		}

		public void executeSubmit( string aP0_ParmTipDocumento ,
                                   string aP1_ParmValConteudo ,
                                   out bool aP2_ParmIndJaExiste ,
                                   out int aP3_ParmNroDocumento )
		{
			verificaseorigemjaexiste objverificaseorigemjaexiste;
			objverificaseorigemjaexiste = new verificaseorigemjaexiste();
			objverificaseorigemjaexiste.AV8ParmTipDocumento = aP0_ParmTipDocumento;
			objverificaseorigemjaexiste.AV15ParmValConteudo = aP1_ParmValConteudo;
			objverificaseorigemjaexiste.AV13ParmIndJaExiste = false ;
			objverificaseorigemjaexiste.AV14ParmNroDocumento = 0 ;
			objverificaseorigemjaexiste.context.SetSubmitInitialConfig(context);
			objverificaseorigemjaexiste.initialize();
			// The search runs on a pool thread against the new object, so it may not have finished
			// when this method returns.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objverificaseorigemjaexiste);
			aP2_ParmIndJaExiste=this.AV13ParmIndJaExiste;
			aP3_ParmNroDocumento=this.AV14ParmNroDocumento;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((verificaseorigemjaexiste)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV8ParmTipDocumento, out  AV9TidCodDicionarioMarc, out  AV10TidCodArtigosDicionarioMarc) ;
			// Only V03 uses field "020"; V01, V02 and every other type, including an empty one,
			// use "035".
			if ( StringUtil.StrCmp(AV8ParmTipDocumento, "V01") == 0 )
			{
				AV16NroCampoParaVerificar = "035";
			}
			else
			{
				if ( StringUtil.StrCmp(AV8ParmTipDocumento, "V02") == 0 )
				{
					AV16NroCampoParaVerificar = "035";
				}
				else
				{
					if ( StringUtil.StrCmp(AV8ParmTipDocumento, "V03") == 0 )
					{
						AV16NroCampoParaVerificar = "020";
					}
					else
					{
						AV16NroCampoParaVerificar = "035";
					}
				}
			}
			// Subfield "a" of the chosen field gives the two sequence numbers that filter the
			// cursor.
			new pmap092(context ).execute(  AV9TidCodDicionarioMarc,  AV16NroCampoParaVerificar,  "a", out  AV11DicNroSequencia, out  AV12DisNroSequenciaSubcampo) ;
			// The outputs are reset here so that a search with no match always yields false and 0.
			AV13ParmIndJaExiste = false ;
			AV14ParmNroDocumento = 0 ;
			/* Using cursor P01NZ2 */
			pr_default.execute(0, new Object[] {AV11DicNroSequencia, AV12DisNroSequenciaSubcampo, AV8ParmTipDocumento});
			// The loop runs until the provider reports status 101 after the open or after
			// readNext.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P01NZ2_A1TidCod[0];
				A246ScdNroSeqS = P01NZ2_A246ScdNroSeqS[0];
				A243CedNroSeqC = P01NZ2_A243CedNroSeqC[0];
				A5DocNro = P01NZ2_A5DocNro[0];
				A249ScdCodEnti = P01NZ2_A249ScdCodEnti[0];
				A248ScdTipEnti = P01NZ2_A248ScdTipEnti[0];
				A241CedNroItem = P01NZ2_A241CedNroItem[0];
				A242CedNroArti = P01NZ2_A242CedNroArti[0];
				A244CedNroRepC = P01NZ2_A244CedNroRepC[0];
				A245ScdNroAgru = P01NZ2_A245ScdNroAgru[0];
				A247ScdNroRepS = P01NZ2_A247ScdNroRepS[0];
				A1TidCod = P01NZ2_A1TidCod[0];
				// pmap025 returns the name through an out parameter, so the value copied in
				// beforehand is replaced.
				GXt_char1 = A1208ScdNomEnti;
				new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
				A1208ScdNomEnti = GXt_char1;
				// Both sides are trimmed, so an input of " ABC" matches a stored name "ABC "; an
				// input of only spaces matches a row whose name is empty.
				if ( StringUtil.StrCmp(StringUtil.Trim( A1208ScdNomEnti), StringUtil.Trim( AV15ParmValConteudo)) == 0 )
				{
					AV13ParmIndJaExiste = true ;
					// Only the first matching row counts; later rows are not read.
					AV14ParmNroDocumento = A5DocNro ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// The cursor is closed whether the loop ended at the last row or by the break.
			pr_default.close(0);
			// cleanup closes connections only when IsMain is set, then calls exitApplication.
			cleanup();
		}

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
		/// Must run before executePrivate, because it creates pr_default and binds the fetch
		/// buffers to it in the order the loop reads them.
		/// </summary>
		public override void initialize( )
		{
			AV9TidCodDicionarioMarc = "";
			AV10TidCodArtigosDicionarioMarc = "";
			AV16NroCampoParaVerificar = "";
			scmdbuf = "";
			P01NZ2_A1TidCod = new string[] {""} ;
			P01NZ2_A246ScdNroSeqS = new short[1] ;
			P01NZ2_A243CedNroSeqC = new short[1] ;
			P01NZ2_A5DocNro = new int[1] ;
			P01NZ2_A249ScdCodEnti = new string[] {""} ;
			P01NZ2_A248ScdTipEnti = new string[] {""} ;
			P01NZ2_A241CedNroItem = new int[1] ;
			P01NZ2_A242CedNroArti = new short[1] ;
			P01NZ2_A244CedNroRepC = new short[1] ;
			P01NZ2_A245ScdNroAgru = new short[1] ;
			P01NZ2_A247ScdNroRepS = new short[1] ;
			A1TidCod = "";
			A249ScdCodEnti = "";
			A248ScdTipEnti = "";
			A1208ScdNomEnti = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new verificaseorigemjaexiste__default(),
				new Object[][] {
					new Object[] {
					P01NZ2_A1TidCod, P01NZ2_A246ScdNroSeqS, P01NZ2_A243CedNroSeqC, P01NZ2_A5DocNro, P01NZ2_A249ScdCodEnti, P01NZ2_A248ScdTipEnti, P01NZ2_A241CedNroItem, P01NZ2_A242CedNroArti, P01NZ2_A244CedNroRepC, P01NZ2_A245ScdNroAgru,
					P01NZ2_A247ScdNroRepS
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
