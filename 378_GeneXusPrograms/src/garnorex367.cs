/*
 * Filters a list of document, item and article triples, keeping those whose stored field contents
 * match a parsed search expression. pgsp089 splits the expression into terms, each with a text and
 * a type. Cursor P00CF2 then reads each triple's MAT012 rows, and each row's content is wrapped,
 * normalized and tested against every term. When the query type is not "G", only rows whose field
 * label S1190 maps to that same letter are scanned. Kept triples are written back, in input order,
 * into the same three arrays along with their count.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in fields, so one instance serves one run; initialize must run
	/// before executePrivate to allocate the term arrays, the copy buffers and the cursor provider.
	/// </summary>
	public class garnorex367 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and data stores, and IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public garnorex367( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shared use: runs inside the caller's context, and IsMain false leaves connection closing
		/// to the caller.
		/// </summary>
		public garnorex367( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The three arrays are the caller's own objects, so they are cleared and refilled in
		/// place. Each needs at least 9999 elements, because the clearing loops write every index
		/// up to 9998, and aP2_QtdDocumentos must not exceed 9999.
		/// </summary>
		public void execute( ref string aP0_TipConsulta ,
							 ref string aP1_Expressao1 ,
							 ref int aP2_QtdDocumentos ,
							 ref int[] aP3_Vt1DocNro ,
							 ref int[] aP4_Vt1NroFasciculo ,
							 ref short[] aP5_Vt1NroArtigo )
		{
			this.AV45TipConsulta = aP0_TipConsulta;
			this.AV10Expressao1 = aP1_Expressao1;
			this.AV11QtdDocumentos = aP2_QtdDocumentos;
			this.AV12Vt1DocNro = aP3_Vt1DocNro;
			this.AV14Vt1NroFasciculo = aP4_Vt1NroFasciculo;
			this.AV13Vt1NroArtigo = aP5_Vt1NroArtigo;
			initialize();
			executePrivate();
			aP0_TipConsulta=this.AV45TipConsulta;
			aP1_Expressao1=this.AV10Expressao1;
			aP2_QtdDocumentos=this.AV11QtdDocumentos;
			aP3_Vt1DocNro=this.AV12Vt1DocNro;
			aP4_Vt1NroFasciculo=this.AV14Vt1NroFasciculo;
			aP5_Vt1NroArtigo=this.AV13Vt1NroArtigo;
		}

		/// <summary>
		/// Same run as execute, but the article array starts as a new 9999-element array of zeros
		/// and is returned, so every incoming triple is read with article 0.
		/// </summary>
		public short[] executeUdp( ref string aP0_TipConsulta ,
									ref string aP1_Expressao1 ,
									ref int aP2_QtdDocumentos ,
									ref int[] aP3_Vt1DocNro ,
									ref int[] aP4_Vt1NroFasciculo )
		{
			this.AV45TipConsulta = aP0_TipConsulta;
			this.AV10Expressao1 = aP1_Expressao1;
			this.AV11QtdDocumentos = aP2_QtdDocumentos;
			this.AV12Vt1DocNro = aP3_Vt1DocNro;
			this.AV14Vt1NroFasciculo = aP4_Vt1NroFasciculo;
			this.AV13Vt1NroArtigo = new short [9999] ;
			initialize();
			executePrivate();
			aP0_TipConsulta=this.AV45TipConsulta;
			aP1_Expressao1=this.AV10Expressao1;
			aP2_QtdDocumentos=this.AV11QtdDocumentos;
			aP3_Vt1DocNro=this.AV12Vt1DocNro;
			aP4_Vt1NroFasciculo=this.AV14Vt1NroFasciculo;
			aP5_Vt1NroArtigo=this.AV13Vt1NroArtigo;
			return AV13Vt1NroArtigo ;
		}

		public void executeSubmit( ref string aP0_TipConsulta ,
									 ref string aP1_Expressao1 ,
									 ref int aP2_QtdDocumentos ,
									 ref int[] aP3_Vt1DocNro ,
									 ref int[] aP4_Vt1NroFasciculo ,
									 ref short[] aP5_Vt1NroArtigo )
		{
			garnorex367 objpabp367;
			objpabp367 = new garnorex367();
			objpabp367.AV45TipConsulta = aP0_TipConsulta;
			objpabp367.AV10Expressao1 = aP1_Expressao1;
			objpabp367.AV11QtdDocumentos = aP2_QtdDocumentos;
			objpabp367.AV12Vt1DocNro = aP3_Vt1DocNro;
			objpabp367.AV14Vt1NroFasciculo = aP4_Vt1NroFasciculo;
			objpabp367.AV13Vt1NroArtigo = aP5_Vt1NroArtigo;
			objpabp367.initialize();
			// The work runs on a thread pool thread with a fresh instance that opens its own
			// context. A failure of the queued run is written to the event log and not
			// rethrown.
			ThreadPool.QueueUserWorkItem( new WaitCallback(objpabp367.executePrivateCatch));
			aP0_TipConsulta=this.AV45TipConsulta;
			aP1_Expressao1=this.AV10Expressao1;
			aP2_QtdDocumentos=this.AV11QtdDocumentos;
			aP3_Vt1DocNro=this.AV12Vt1DocNro;
			aP4_Vt1NroFasciculo=this.AV14Vt1NroFasciculo;
			aP5_Vt1NroArtigo=this.AV13Vt1NroArtigo;
		}

		/// <summary>
		/// Thread-pool entry point; stateInfo is not read, and all inputs come from the fields set
		/// before queuing.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			AV15IndConverter = "S";
			GXt_int1 = AV16QtdComposicoes;
			// GXt_int1 receives the term count, AV17Vt2DscComposicao the term texts and
			// AV18Vt2TipComposicao each term's type; only the types "PROX" and "DIST" take part in
			// acceptance.
			new pgsp089(context ).execute(  AV10Expressao1,  "S", out  GXt_int1, out  AV17Vt2DscComposicao, out  AV18Vt2TipComposicao) ;
			// Convert.ToInt16 throws OverflowException above 32767, but the count must in any case
			// stay at or below 99, the size of the term and flag arrays.
			AV16QtdComposicoes = Convert.ToInt16(GXt_int1);
			// With no terms nothing is filtered, and the caller's arrays and count come back
			// unchanged.
			if ( AV16QtdComposicoes == 0 )
			{
				cleanup();
				if (true) return;
			}
			// The input triples are copied into the Vt3 buffers because the Vt1 arrays are about
			// to be cleared and reused as the output list.
			AV23QtdDocumentosOriginal = AV11QtdDocumentos;
			AV19i = 1;
			while ( ( AV19i <= AV23QtdDocumentosOriginal ) )
			{
				AV20Vt3DocNro[AV19i-1] = AV12Vt1DocNro[AV19i-1];
				AV21Vt3NroArtigo[AV19i-1] = AV13Vt1NroArtigo[AV19i-1];
				AV22Vt3NroFasciculo[AV19i-1] = AV14Vt1NroFasciculo[AV19i-1];
				AV19i = (int)(AV19i+1);
			}
			AV37IndFiltrouAproximacao = "N";
			AV38IndFiltrouDistancia = "N";
			AV19i = 1;
			while ( ( AV19i <= AV16QtdComposicoes ) )
			{
				if ( StringUtil.StrCmp(AV18Vt2TipComposicao[AV19i-1], "PROX") == 0 )
				{
					AV37IndFiltrouAproximacao = "S";
				}
				else
				{
					if ( StringUtil.StrCmp(AV18Vt2TipComposicao[AV19i-1], "DIST") == 0 )
					{
						AV38IndFiltrouDistancia = "S";
					}
				}
				AV19i = (int)(AV19i+1);
			}
			// The output list starts empty, and accepted triples are appended from index 0.
			AV11QtdDocumentos = 0;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV12Vt1DocNro[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV13Vt1NroArtigo[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV14Vt1NroFasciculo[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			AV19i = 1;
			while ( ( AV19i <= AV23QtdDocumentosOriginal ) )
			{
				AV24DocNro = AV20Vt3DocNro[AV19i-1];
				AV25CedNroItem = AV22Vt3NroFasciculo[AV19i-1];
				AV26CedNroArtigo = AV21Vt3NroArtigo[AV19i-1];
				// Found flags are per document: all 99 slots are reset to "N" before the
				// document's rows are read.
				GX_I = 1;
				while ( GX_I <= 99 )
				{
					AV40Vt2IndEncontrou[GX_I-1] = "N";
					GX_I = (int)(GX_I+1);
				}
				/* Using cursor P00CF2 */
				pr_default.execute(0, new Object[] {AV24DocNro, AV25CedNroItem, AV26CedNroArtigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A112CedNroArti = P00CF2_A112CedNroArti[0];
					A113CedNroItem = P00CF2_A113CedNroItem[0];
					A258DocNro = P00CF2_A258DocNro[0];
					A768ScdTipEnti = P00CF2_A768ScdTipEnti[0];
					A764ScdCodEnti = P00CF2_A764ScdCodEnti[0];
					A766ScdNroRepS = P00CF2_A766ScdNroRepS[0];
					A767ScdNroSeqS = P00CF2_A767ScdNroSeqS[0];
					A765ScdNroAgru = P00CF2_A765ScdNroAgru[0];
					A114CedNroRepC = P00CF2_A114CedNroRepC[0];
					A115CedNroSeqC = P00CF2_A115CedNroSeqC[0];
					// For query types other than "G", each row's label comes from
					// retornaetiquetacampo, using DocNro and CedNroSeqC. S1190 then turns that
					// label into a type letter in AV44PlrTip.
					if ( StringUtil.StrCmp(AV45TipConsulta, "G") != 0 )
					{
						new retornaetiquetacampo(context ).execute(  A258DocNro,  A115CedNroSeqC, out  AV41DicNroEtiqueta) ;
						S1190 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					else
					{
						AV44PlrTip = "G";
					}
					// A row is scanned when the query type is "G" or equals the row's letter. For
					// example, query "T" with a row mapped to "A" skips the scan, but the cursor
					// still advances.
					if ( ( StringUtil.StrCmp(AV45TipConsulta, "G") == 0 ) || ( StringUtil.StrCmp(AV45TipConsulta, AV44PlrTip) == 0 ) )
					{
						// pmap025 resolves the row's entity type and code into the content text
						// that is searched.
						new pmap025(context ).execute( ref  A768ScdTipEnti, ref  A764ScdCodEnti, ref  AV29CvdValConteudo) ;
						// The content is split into lines of at most 250 characters, and each term
						// is tested against one line at a time, so text split across a wrap
						// boundary does not match there.
						AV31QtdLinhas = (short)(LVCharUtil.LinesWrap(AV29CvdValConteudo,250));
						AV30k = 1;
						while ( ( AV30k <= AV31QtdLinhas ) )
						{
							AV39ValLinhaAux = LVCharUtil.GetLineWrap(AV29CvdValConteudo, AV30k,250);
							GXt_char2 = AV33ValLinha;
							// Each line goes through pmip050 and is uppercased, so terms are
							// compared against this normalized form.
							new pmip050(context ).execute( ref  AV39ValLinhaAux, ref  GXt_char2) ;
							AV33ValLinha = GXt_char2;
							AV33ValLinha = StringUtil.Upper( AV33ValLinha);
							AV32m = 1;
							while ( ( AV32m <= AV16QtdComposicoes ) )
							{
								// The "*" is removed, "%" is put in front, and the text is
								// right-padded with "%" to 250, giving a contains test. For
								// example, "AGUA*" becomes "%AGUA%%%…" and matches any line
								// holding AGUA.
								AV34ValComposicao = "%" + StringUtil.StringReplace( AV17Vt2DscComposicao[AV32m-1], "*", "");
								if ( StringUtil.Like( AV33ValLinha, StringUtil.PadR( AV34ValComposicao, 250, "%")) )
								{
									AV40Vt2IndEncontrou[AV32m-1] = "S";
									// A found DIST term already rejects the document, so m and k
									// are set to their limits. After the increments both loops end
									// and the rest of this row's terms and lines is skipped, while
									// later rows are still read.
									if ( StringUtil.StrCmp(AV18Vt2TipComposicao[AV32m-1], "DIST") == 0 )
									{
										AV32m = AV16QtdComposicoes;
										AV30k = AV31QtdLinhas;
									}
								}
								AV32m = (int)(AV32m+1);
							}
							AV30k = (int)(AV30k+1);
						}
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Every PROX term must be found and no DIST term found. For terms (PROX, DIST),
				// flags (S, N) accept, while (S, S) or (N, N) reject. A document with no rows
				// keeps all flags "N" and passes only if it has no PROX term.
				AV35IndDocAceito = "S";
				AV32m = 1;
				while ( ( AV32m <= AV16QtdComposicoes ) )
				{
					if ( StringUtil.StrCmp(AV18Vt2TipComposicao[AV32m-1], "PROX") == 0 )
					{
						if ( StringUtil.StrCmp(AV40Vt2IndEncontrou[AV32m-1], "N") == 0 )
						{
							AV35IndDocAceito = "N";
						}
					}
					if ( StringUtil.StrCmp(AV18Vt2TipComposicao[AV32m-1], "DIST") == 0 )
					{
						if ( StringUtil.StrCmp(AV40Vt2IndEncontrou[AV32m-1], "S") == 0 )
						{
							AV35IndDocAceito = "N";
						}
					}
					AV32m = (int)(AV32m+1);
				}
				if ( StringUtil.StrCmp(AV35IndDocAceito, "S") == 0 )
				{
					// Triples are appended in input order, so the output is a subsequence of the
					// input.
					AV11QtdDocumentos = (int)(AV11QtdDocumentos+1);
					AV12Vt1DocNro[AV11QtdDocumentos-1] = AV24DocNro;
					AV14Vt1NroFasciculo[AV11QtdDocumentos-1] = AV25CedNroItem;
					AV13Vt1NroArtigo[AV11QtdDocumentos-1] = AV26CedNroArtigo;
				}
				AV19i = (int)(AV19i+1);
			}
			cleanup();
		}

		/// <summary>
		/// First label character "1" gives "A", and "6" gives "P". "2" followed by "1", "2" or "4"
		/// gives "T". "7" followed by "0" or "1" gives "A", and "7" followed by "3" or "4" gives
		/// "T". Anything else stays "N"; for example "74…" yields "T" and "75…" yields "N".
		/// </summary>
		protected void S1190( )
		{
			AV42Caracter1 = StringUtil.Substring( AV41DicNroEtiqueta, 1, 1);
			AV43Caracter2 = StringUtil.Substring( AV41DicNroEtiqueta, 2, 1);
			AV44PlrTip = "N";
			if ( StringUtil.StrCmp(AV42Caracter1, "1") == 0 )
			{
				AV44PlrTip = "A";
			}
			if ( StringUtil.StrCmp(AV42Caracter1, "2") == 0 )
			{
				if ( ( StringUtil.StrCmp(AV43Caracter2, "1") == 0 ) || ( StringUtil.StrCmp(AV43Caracter2, "2") == 0 ) || ( StringUtil.StrCmp(AV43Caracter2, "4") == 0 ) )
				{
					AV44PlrTip = "T";
				}
			}
			if ( StringUtil.StrCmp(AV42Caracter1, "6") == 0 )
			{
				AV44PlrTip = "P";
			}
			if ( StringUtil.StrCmp(AV42Caracter1, "7") == 0 )
			{
				if ( ( StringUtil.StrCmp(AV43Caracter2, "0") == 0 ) || ( StringUtil.StrCmp(AV43Caracter2, "1") == 0 ) )
				{
					AV44PlrTip = "A";
				}
				else
				{
					if ( ( StringUtil.StrCmp(AV43Caracter2, "3") == 0 ) || ( StringUtil.StrCmp(AV43Caracter2, "4") == 0 ) )
					{
						AV44PlrTip = "T";
					}
				}
			}
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication; both the
		/// early and normal exits of executePrivate pass through here.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The cursor buffers are registered with the provider in the same order getResults fills
		/// them, so that order must match the SELECT columns.
		/// </summary>
		public override void initialize( )
		{
			AV15IndConverter = "";
			AV17Vt2DscComposicao = new string [99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV17Vt2DscComposicao[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV18Vt2TipComposicao = new string [99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV18Vt2TipComposicao[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV20Vt3DocNro = new int [9999] ;
			AV21Vt3NroArtigo = new short [9999] ;
			AV22Vt3NroFasciculo = new int [9999] ;
			AV37IndFiltrouAproximacao = "";
			AV38IndFiltrouDistancia = "";
			AV40Vt2IndEncontrou = new string [99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV40Vt2IndEncontrou[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			scmdbuf = "";
			P00CF2_A112CedNroArti = new short[1] ;
			P00CF2_A113CedNroItem = new int[1] ;
			P00CF2_A258DocNro = new int[1] ;
			P00CF2_A768ScdTipEnti = new string[] {""} ;
			P00CF2_A764ScdCodEnti = new string[] {""} ;
			P00CF2_A766ScdNroRepS = new short[1] ;
			P00CF2_A767ScdNroSeqS = new short[1] ;
			P00CF2_A765ScdNroAgru = new short[1] ;
			P00CF2_A114CedNroRepC = new short[1] ;
			P00CF2_A115CedNroSeqC = new short[1] ;
			A768ScdTipEnti = "";
			A764ScdCodEnti = "";
			AV41DicNroEtiqueta = "";
			AV44PlrTip = "";
			AV29CvdValConteudo = "";
			AV39ValLinhaAux = "";
			AV33ValLinha = "";
			GXt_char2 = "";
			AV34ValComposicao = "";
			AV35IndDocAceito = "";
			AV42Caracter1 = "";
			AV43Caracter2 = "";
			pr_default = new DataStoreProvider(context, new garnorex367__default(),
				new Object[][] {
					new Object[] {
					P00CF2_A112CedNroArti, P00CF2_A113CedNroItem, P00CF2_A258DocNro, P00CF2_A768ScdTipEnti, P00CF2_A764ScdCodEnti, P00CF2_A766ScdNroRepS, P00CF2_A767ScdNroSeqS, P00CF2_A765ScdNroAgru, P00CF2_A114CedNroRepC, P00CF2_A115CedNroSeqC
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV16QtdComposicoes ;
		private short AV26CedNroArtigo ;
		private short A112CedNroArti ;
		private short A766ScdNroRepS ;
		private short A767ScdNroSeqS ;
		private short A765ScdNroAgru ;
		private short A114CedNroRepC ;
		private short A115CedNroSeqC ;
		private short AV31QtdLinhas ;
		private int AV11QtdDocumentos ;
		private int[] AV12Vt1DocNro ;
		private int[] AV14Vt1NroFasciculo ;
		private int GXt_int1 ;
		private int AV23QtdDocumentosOriginal ;
		private int AV19i ;
		private int[] AV20Vt3DocNro ;
		private int[] AV22Vt3NroFasciculo ;
		private int GX_I ;
		private int AV24DocNro ;
		private int AV25CedNroItem ;
		private int A113CedNroItem ;
		private int A258DocNro ;
		private int AV30k ;
		private int AV32m ;
		private short[] AV13Vt1NroArtigo ;
		private short[] AV21Vt3NroArtigo ;
		private string AV45TipConsulta ;
		private string AV10Expressao1 ;
		private string AV15IndConverter ;
		private string[] AV17Vt2DscComposicao ;
		private string[] AV18Vt2TipComposicao ;
		private string AV37IndFiltrouAproximacao ;
		private string AV38IndFiltrouDistancia ;
		private string[] AV40Vt2IndEncontrou ;
		private string scmdbuf ;
		private string A768ScdTipEnti ;
		private string A764ScdCodEnti ;
		private string AV41DicNroEtiqueta ;
		private string AV44PlrTip ;
		private string AV39ValLinhaAux ;
		private string AV33ValLinha ;
		private string GXt_char2 ;
		private string AV34ValComposicao ;
		private string AV35IndDocAceito ;
		private string AV42Caracter1 ;
		private string AV43Caracter2 ;
		private bool returnInSub ;
		private string AV29CvdValConteudo ;
		private IGxDataStore dsDefault ;
		private string aP0_TipConsulta ;
		private string aP1_Expressao1 ;
		private int aP2_QtdDocumentos ;
		private int[] aP3_Vt1DocNro ;
		private int[] aP4_Vt1NroFasciculo ;
		private short[] aP5_Vt1NroArtigo ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults overwrites for each cursor row; executePrivate
		/// copies them into the A fields after every read.
		/// </summary>
		private short[] P00CF2_A112CedNroArti ;
		private int[] P00CF2_A113CedNroItem ;
		private int[] P00CF2_A258DocNro ;
		private string[] P00CF2_A768ScdTipEnti ;
		private string[] P00CF2_A764ScdCodEnti ;
		private short[] P00CF2_A766ScdNroRepS ;
		private short[] P00CF2_A767ScdNroSeqS ;
		private short[] P00CF2_A765ScdNroAgru ;
		private short[] P00CF2_A114CedNroRepC ;
		private short[] P00CF2_A115CedNroSeqC ;
	}

	/// <summary>
	/// Defines the single query P00CF2 and maps its three parameters and ten result columns.
	/// </summary>
	public class garnorex367__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00CF2;
				 // Parameter order matches the WHERE placeholders and the casts in setParameters:
				 // DocNro, CedNroItem, then CedNroArti.
				 prmP00CF2 = new Object[] {
				new Object[] {"AV24DocNro",OracleDbType.Int32,6,0} ,
				new Object[] {"AV25CedNroItem",OracleDbType.Int32,6,0} ,
				new Object[] {"AV26CedNroArtigo",OracleDbType.Int16,4,0}
				} ;
				 // Selects the rows of one exact triple; the ORDER BY fixes the sequence in which
				 // executePrivate scans them, led by CedNroSeqC.
				 def= new CursorDef[] {
					new CursorDef("P00CF2", "SELECT CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC FROM MAT012 WHERE DocNro = :AV24DocNro and CedNroItem = :AV25CedNroItem and CedNroArti = :AV26CedNroArtigo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CF2,10, 0 ,true,false )
			 };
			}
		}

		/// <summary>
		/// Column i goes into buf[i-1], and the two string columns are read with fixed lengths 2
		/// and 8.
		/// </summary>
		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((string[]) buf[4])[0] = rslt.getString(5, 8);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					return;
			}
		}

		/// <summary>
		/// The casts must match the boxed values passed to pr_default.execute: int, int, then
		/// short.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}

	}

}
