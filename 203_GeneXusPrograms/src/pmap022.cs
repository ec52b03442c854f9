/*
 * Walks each row returned by cursor P00UU2 and, for each, writes a set of header rows and subfield
 * rows. S111 writes a header from the shared AV header fields, and each subfield is then written
 * by calling pmap001 with "INS" and the shared subfield fields. Further cursors add repeated
 * headers and subfields for the same row (P00UU3 to P00UU7, plus P00UU8 and P00UU9 when its mode
 * flag is "S"), and each P00UU9 row is passed to pmap042. A last pass hands each P00UU10 row to
 * statement 9 with dictionary code "MNT". The AV fields act as one shared record, so any value a
 * block does not set carries over from the previous write.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus procedure with two ways in: execute runs on the caller's thread, and executeSubmit
	/// runs a fresh instance on the thread pool.
	/// </summary>
	public class pmap022 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: builds its own context, loads the data stores and sets the
		/// theme. IsMain = true makes cleanup close the connections this instance opened.
		/// </summary>
		public pmap022( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for use inside another program: it shares the caller's context and its
		/// connections. IsMain = false keeps cleanup from closing connections the caller still
		/// needs.
		/// </summary>
		public pmap022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The argument is copied into AV23TipClassificacao, and initialize must run before
		/// executePrivate because it creates pr_default and the cursor buffers. The value is copied
		/// back afterwards, but this procedure only reads it, to choose a sequence code.
		/// </summary>
		public void execute( ref string aP0_TipClassificacao )
		{
			this.AV23TipClassificacao = aP0_TipClassificacao;
			initialize();
			executePrivate();
			aP0_TipClassificacao=this.AV23TipClassificacao;
		}

		/// <summary>
		/// Passes the aP0_TipClassificacao field by reference and returns AV23TipClassificacao as
		/// the call's result.
		/// </summary>
		public String executeUdp( )
		{
			execute(ref aP0_TipClassificacao);
			return AV23TipClassificacao ;
		}

		/// <summary>
		/// Builds a second instance that takes the caller's submit settings and runs it on a pool
		/// thread. The method returns without waiting, so the value copied back to the argument
		/// comes from this instance and not from the queued run.
		/// </summary>
		public void executeSubmit( ref string aP0_TipClassificacao )
		{
			pmap022 objpmap022;
			objpmap022 = new pmap022();
			objpmap022.AV23TipClassificacao = aP0_TipClassificacao;
			objpmap022.context.SetSubmitInitialConfig(context);
			objpmap022.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the calling
			// thread's culture. Errors from that run go to executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmap022);
			aP0_TipClassificacao=this.AV23TipClassificacao;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap022)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Main loop. Each cursor loop fetches rows until getStatus returns 101, copies buffer
		/// element [0] into the A fields, and moves on with readNext. Cursors 1 to 7 are opened
		/// once per document with A5DocNro as parameter, and each is closed before the next one
		/// opens.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00UU2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The P00UU2 buffers are one-element arrays that the provider refills on each
				// fetch, so only index 0 is read.
				A1TidCod = P00UU2_A1TidCod[0];
				A5DocNro = P00UU2_A5DocNro[0];
				A13DocCodAssu = P00UU2_A13DocCodAssu[0];
				A500DocDesL1Ti = P00UU2_A500DocDesL1Ti[0];
				A498DocDesEqui = P00UU2_A498DocDesEqui[0];
				A505DocDesSecT = P00UU2_A505DocDesSecT[0];
				A497DocDesEdic = P00UU2_A497DocDesEdic[0];
				A503DocDesPagi = P00UU2_A503DocDesPagi[0];
				A511DocNroPubl = P00UU2_A511DocNroPubl[0];
				A513DocNroVolu = P00UU2_A513DocNroVolu[0];
				A499DocDesISBN = P00UU2_A499DocDesISBN[0];
				A944TidIndForm = P00UU2_A944TidIndForm[0];
				A495DocDesBibl = P00UU2_A495DocDesBibl[0];
				A493DocAnoEdic = P00UU2_A493DocAnoEdic[0];
				A504DocDesPubl = P00UU2_A504DocDesPubl[0];
				A496DocDesCole = P00UU2_A496DocDesCole[0];
				A502DocDesNotG = P00UU2_A502DocDesNotG[0];
				A9PerNro = P00UU2_A9PerNro[0];
				// n9PerNro records whether PerNro came back null. The later test at the person
				// block only checks that the value is non-zero.
				n9PerNro = P00UU2_n9PerNro[0];
				A6LpuCod = P00UU2_A6LpuCod[0];
				A945TidIndModo = P00UU2_A945TidIndModo[0];
				A944TidIndForm = P00UU2_A944TidIndForm[0];
				A945TidIndModo = P00UU2_A945TidIndModo[0];
				// Progress text, for example document 123 gives "Doc. 123": Str pads the number to
				// width 6 and Trim removes the padding.
				Gx_msg = "Doc. " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
				context.StatusMessage( Gx_msg );
				// Item and article numbers stay 0 for every header of the document itself. They
				// only get values inside the article loop, which is why they are reset at the
				// start of each document.
				AV24CedNroArtigo = 0;
				AV25CedNroItem = 0;
				AV8DocNro = A5DocNro;
				// A subject code is written only when it is non-blank after trimming trailing
				// spaces. Its header sequence depends on the classification argument.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A13DocCodAssu ))) )
				{
					// The comparison is against "CDU  " with its trailing spaces as written. "CDU
					// " gives 40, "CDD  " gives 41, and any other value, including an empty one,
					// gives 42.
					if ( StringUtil.StrCmp(AV23TipClassificacao, "CDU  ") == 0 )
					{
						AV9CedNroSeqC = 40;
					}
					else
					{
						if ( StringUtil.StrCmp(AV23TipClassificacao, "CDD  ") == 0 )
						{
							AV9CedNroSeqC = 41;
						}
						else
						{
							AV9CedNroSeqC = 42;
						}
					}
					// Each header starts at repetition 1, and both value indicators are "#". S111
					// copies these fields together with AV8DocNro, item, article and sequence.
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					// Subfield fields for pmap001: group 1, subfield sequence 1, repetition 1, and
					// entity type "NU" with the text in AV18ScdValCont and a blank entity code.
					// Blocks that link to an entity instead use an empty text and put the entity
					// number in AV17ScdCodEnti.
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A13DocCodAssu;
					AV17ScdCodEnti = " ";
					// GXt_char1 is passed by ref, so it is set back to "INS" before every pmap001
					// call in case the callee changed it.
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				// This header (sequence 54) is written for every document, even when
				// A500DocDesL1Ti is blank.
				AV9CedNroSeqC = 54;
				AV10CedNroRepC = 1;
				AV11CedValInd1 = "#";
				AV12CedValInd2 = "#";
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				AV13ScdNroAgru = 1;
				AV14ScdNroSeqS = 1;
				AV15ScdNroRepS = 1;
				AV16ScdTipEnti = "NU";
				AV18ScdValCont = A500DocDesL1Ti;
				AV17ScdCodEnti = " ";
				GXt_char1 = "INS";
				new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				// AV22IndGrav246 records whether header 55 was already written for this document.
				// The next block reads it.
				AV22IndGrav246 = "N";
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A498DocDesEqui ))) )
				{
					AV9CedNroSeqC = 55;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					// Only the subfield sequence and entity type are set here. Group and subfield
					// repetition keep the value 1 from the block above, which always runs first.
					AV14ScdNroSeqS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A498DocDesEqui;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
					AV22IndGrav246 = "S";
				}
				// A secondary title goes under header 55. If the block above already wrote that
				// header (flag "S"), no new header is written and the text becomes subfield 2 of
				// the existing one. Otherwise header 55 is written now and the text is subfield 1.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A505DocDesSecT ))) )
				{
					if ( StringUtil.StrCmp(AV22IndGrav246, "N") == 0 )
					{
						AV9CedNroSeqC = 55;
						AV10CedNroRepC = 1;
						AV11CedValInd1 = "#";
						AV12CedValInd2 = "#";
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							this.cleanup();
							if (true) return;
						}
						AV14ScdNroSeqS = 1;
					}
					else
					{
						AV14ScdNroSeqS = 2;
					}
					AV13ScdNroAgru = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A505DocDesSecT;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A497DocDesEdic ))) )
				{
					AV9CedNroSeqC = 57;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A497DocDesEdic;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A503DocDesPagi ))) )
				{
					AV9CedNroSeqC = 67;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A503DocDesPagi;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				// The block runs when volume or publication number parses to a positive value, or
				// when the trimmed volume is neither "0" nor empty. A volume of "0" with an empty
				// publication number is therefore skipped.
				if ( ( NumberUtil.Val( A513DocNroVolu, ".") > Convert.ToDecimal( 0 )) || ( NumberUtil.Val( A511DocNroPubl, ".") > Convert.ToDecimal( 0 )) || ! ( ( StringUtil.StrCmp(StringUtil.Trim( A513DocNroVolu), "0") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A513DocNroVolu)) ) )
				{
					AV9CedNroSeqC = 158;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 4;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					// Builds the text from its parts. For example volume "3" and publication "12"
					// give "v.3 n.12", and volume "3" alone gives "v.3". The result is subfield 4
					// of header 158.
					AV18ScdValCont = "";
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A513DocNroVolu))) )
					{
						AV18ScdValCont = "v." + StringUtil.Trim( A513DocNroVolu);
					}
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A511DocNroPubl))) )
					{
						AV18ScdValCont = StringUtil.Trim( AV18ScdValCont) + " n." + StringUtil.Trim( A511DocNroPubl);
					}
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A499DocDesISBN ))) )
				{
					// The ISBN goes under sequence 7 unless the type's form indicator is "PPT" or
					// "APP", in which case it goes under 8.
					if ( ( StringUtil.StrCmp(A944TidIndForm, "PPT") != 0 ) && ( StringUtil.StrCmp(A944TidIndForm, "APP") != 0 ) )
					{
						AV9CedNroSeqC = 7;
					}
					else
					{
						AV9CedNroSeqC = 8;
					}
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A499DocDesISBN;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A495DocDesBibl ))) )
				{
					AV9CedNroSeqC = 88;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A495DocDesBibl;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				// Runs when there is a publisher text or a non-zero year. The combined text is
				// subfield 3 of header 62 with repetition 1. The same header key is used again for
				// the place (subfield 1) and the editions (subfield 2) below.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A504DocDesPubl))) || ( 0 != A493DocAnoEdic ) )
				{
					AV9CedNroSeqC = 62;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 3;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = "";
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A504DocDesPubl))) )
					{
						AV18ScdValCont = A504DocDesPubl;
						if ( 0 != A493DocAnoEdic )
						{
							// The year is joined with a "/" unless the publisher text already has
							// "/" at the position given by its length. For example publisher
							// "Editora" and year 1999 give "Editora/1999".
							AV19Tam = (short)(StringUtil.Len( A504DocDesPubl));
							if ( StringUtil.StrCmp(StringUtil.Substring( A504DocDesPubl, (int)(AV19Tam), 1), "/") != 0 )
							{
								AV18ScdValCont = StringUtil.Trim( AV18ScdValCont) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(A493DocAnoEdic), 4, 0));
							}
							else
							{
								AV18ScdValCont = StringUtil.Trim( AV18ScdValCont) + StringUtil.Trim( StringUtil.Str( (decimal)(A493DocAnoEdic), 4, 0));
							}
						}
					}
					else
					{
						// With no publisher, the text is the year alone. For example 1999 gives
						// "1999", since Str pads to width 4 and Trim strips the padding.
						AV18ScdValCont = StringUtil.Trim( StringUtil.Str( (decimal)(A493DocAnoEdic), 4, 0));
					}
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A496DocDesCole))) )
				{
					AV9CedNroSeqC = 83;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A496DocDesCole;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A502DocDesNotG))) )
				{
					AV9CedNroSeqC = 85;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A502DocDesNotG;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				// A non-zero person number is linked as entity type "PE" under header 158,
				// subfield 14. Its code is the number as trimmed text, for example 42 gives "42".
				if ( 0 != A9PerNro )
				{
					AV9CedNroSeqC = 158;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 14;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "PE";
					AV18ScdValCont = "";
					AV17ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(A9PerNro), 5, 0));
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				// A non-zero place code is linked as entity "LP" in subfield 1 of header 62,
				// repetition 1.
				if ( 0 != A6LpuCod )
				{
					AV9CedNroSeqC = 62;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "LP";
					AV18ScdValCont = "";
					AV17ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(A6LpuCod), 5, 0));
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
				}
				// The repetition counter is reset so that each P00UU3 row gets the next header
				// repetition: 1, 2, 3 and so on. Each row writes its own header 135 and links
				// entity "PC".
				AV10CedNroRepC = 0;
				/* Using cursor P00UU3 */
				pr_default.execute(1, new Object[] {A5DocNro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A44DpcNroSeq = P00UU3_A44DpcNroSeq[0];
					A45PchNro = P00UU3_A45PchNro[0];
					AV9CedNroSeqC = 135;
					AV10CedNroRepC = (short)(AV10CedNroRepC+1);
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "PC";
					AV18ScdValCont = "";
					AV17ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(A45PchNro), 6, 0));
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// All editions share header 62 with repetition 1, which is rewritten through S111
				// for each row. What tells them apart is the subfield repetition, counted from 1
				// because it is reset here.
				AV15ScdNroRepS = 0;
				/* Using cursor P00UU4 */
				pr_default.execute(2, new Object[] {A5DocNro});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A43EdiNro = P00UU4_A43EdiNro[0];
					AV9CedNroSeqC = 62;
					AV10CedNroRepC = 1;
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 2;
					AV15ScdNroRepS = (short)(AV15ScdNroRepS+1);
					AV16ScdTipEnti = "ED";
					AV18ScdValCont = "";
					AV17ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(A43EdiNro), 5, 0));
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// AV20PrimAutPri is "S" until the first author with responsibility "P" has been
				// handled, and AV21NroRepe700 counts the other authors.
				AV21NroRepe700 = 0;
				AV20PrimAutPri = "S";
				/* Using cursor P00UU5 */
				pr_default.execute(3, new Object[] {A5DocNro});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A456DauTipResp = P00UU5_A456DauTipResp[0];
					A388AutTipAuto = P00UU5_A388AutTipAuto[0];
					A41AutNro = P00UU5_A41AutNro[0];
					A42FunCod = P00UU5_A42FunCod[0];
					A40DauNroSequ = P00UU5_A40DauNroSequ[0];
					A388AutTipAuto = P00UU5_A388AutTipAuto[0];
					// The first author with responsibility "P" gets sequence 45, 46 or 47 (types
					// P, E, V) and repetition 1. Every other author gets 143, 144 or 145 with a
					// running repetition. For example rows (P,P), (P,P), (X,E) give 45 rep 1, 143
					// rep 1 and 144 rep 2. For a type other than P, E or V the sequence keeps its
					// last value.
					if ( ( StringUtil.StrCmp(A456DauTipResp, "P") == 0 ) && ( StringUtil.StrCmp(AV20PrimAutPri, "S") == 0 ) )
					{
						if ( StringUtil.StrCmp(A388AutTipAuto, "P") == 0 )
						{
							AV9CedNroSeqC = 45;
						}
						if ( StringUtil.StrCmp(A388AutTipAuto, "E") == 0 )
						{
							AV9CedNroSeqC = 46;
						}
						if ( StringUtil.StrCmp(A388AutTipAuto, "V") == 0 )
						{
							AV9CedNroSeqC = 47;
						}
						AV10CedNroRepC = 1;
						AV20PrimAutPri = "N";
					}
					else
					{
						if ( StringUtil.StrCmp(A388AutTipAuto, "P") == 0 )
						{
							AV9CedNroSeqC = 143;
						}
						if ( StringUtil.StrCmp(A388AutTipAuto, "E") == 0 )
						{
							AV9CedNroSeqC = 144;
						}
						if ( StringUtil.StrCmp(A388AutTipAuto, "V") == 0 )
						{
							AV9CedNroSeqC = 145;
						}
						AV21NroRepe700 = (short)(AV21NroRepe700+1);
						AV10CedNroRepC = AV21NroRepe700;
					}
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "AU";
					AV18ScdValCont = "";
					AV17ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(A41AutNro), 6, 0));
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
					// When the author row has a non-zero function code and the type is not "V",
					// the function is linked as subfield 5, entity "FU", under the same header
					// without writing another header.
					if ( ( A42FunCod != 0 ) && ( StringUtil.StrCmp(A388AutTipAuto, "V") != 0 ) )
					{
						AV14ScdNroSeqS = 5;
						AV16ScdTipEnti = "FU";
						AV18ScdValCont = "";
						AV17ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(A42FunCod), 4, 0));
						GXt_char1 = "INS";
						new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// Each note row writes header 89 with the next repetition. The title is subfield
				// 1, and a non-blank physical description is subfield 2.
				AV10CedNroRepC = 0;
				/* Using cursor P00UU6 */
				pr_default.execute(4, new Object[] {A5DocNro});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A46DntNroSequ = P00UU6_A46DntNroSequ[0];
					A492DntDesTitu = P00UU6_A492DntDesTitu[0];
					A491DntDesFisi = P00UU6_A491DntDesFisi[0];
					AV9CedNroSeqC = 89;
					AV10CedNroRepC = (short)(AV10CedNroRepC+1);
					AV11CedValInd1 = "#";
					AV12CedValInd2 = "#";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						this.cleanup();
						if (true) return;
					}
					AV13ScdNroAgru = 1;
					AV14ScdNroSeqS = 1;
					AV15ScdNroRepS = 1;
					AV16ScdTipEnti = "NU";
					AV18ScdValCont = A492DntDesTitu;
					AV17ScdCodEnti = " ";
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A491DntDesFisi))) )
					{
						AV13ScdNroAgru = 1;
						AV14ScdNroSeqS = 2;
						AV15ScdNroRepS = 1;
						AV16ScdTipEnti = "NU";
						AV18ScdValCont = A491DntDesFisi;
						AV17ScdCodEnti = " ";
						GXt_char1 = "INS";
						new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
					}
					// The subfield repetition restarts for each note, so that note's authors are
					// numbered 1, 2, … in subfield 3.
					AV15ScdNroRepS = 0;
					/* Using cursor P00UU7 */
					pr_default.execute(5, new Object[] {A5DocNro, A46DntNroSequ});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A536DtaTipResp = P00UU7_A536DtaTipResp[0];
						A41AutNro = P00UU7_A41AutNro[0];
						A42FunCod = P00UU7_A42FunCod[0];
						A652FunDesAbre = P00UU7_A652FunDesAbre[0];
						A47DtaNroSequ = P00UU7_A47DtaNroSequ[0];
						A652FunDesAbre = P00UU7_A652FunDesAbre[0];
						AV13ScdNroAgru = 1;
						AV14ScdNroSeqS = 3;
						AV15ScdNroRepS = (short)(AV15ScdNroRepS+1);
						AV16ScdTipEnti = "AU";
						AV18ScdValCont = " ";
						AV17ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(A41AutNro), 6, 0));
						GXt_char1 = "INS";
						new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
						// The function abbreviation goes in subfield 4 with the same subfield
						// repetition as the author it belongs to.
						if ( A42FunCod != 0 )
						{
							AV13ScdNroAgru = 1;
							AV14ScdNroSeqS = 4;
							AV16ScdTipEnti = "NU";
							AV18ScdValCont = A652FunDesAbre;
							AV17ScdCodEnti = " ";
							GXt_char1 = "INS";
							new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
						}
						pr_default.readNext(5);
					}
					// The inner cursor is closed before readNext on the outer one, so it can be
					// opened again with the next note's sequence.
					pr_default.close(5);
					pr_default.readNext(4);
				}
				pr_default.close(4);
				// The article and P00UU9 passes run only when the document's mode indicator is
				// "S".
				if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
				{
					/* Using cursor P00UU8 */
					pr_default.execute(6, new Object[] {A5DocNro});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A454DarTxtArti = P00UU8_A454DarTxtArti[0];
						A22DvoNroVolu = P00UU8_A22DvoNroVolu[0];
						A101DarNroSequ = P00UU8_A101DarNroSequ[0];
						Gx_msg = "Doc. " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". Artigo " + StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0));
						context.StatusMessage( Gx_msg );
						// Within this loop the item and article numbers come from the row, so each
						// article's header 54 is keyed by volume and sequence and not by 0/0 as
						// for the document itself.
						AV25CedNroItem = A22DvoNroVolu;
						AV24CedNroArtigo = A101DarNroSequ;
						AV9CedNroSeqC = 54;
						AV10CedNroRepC = 1;
						AV11CedValInd1 = "#";
						AV12CedValInd2 = "#";
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(6);
							this.cleanup();
							if (true) return;
						}
						AV13ScdNroAgru = 1;
						AV14ScdNroSeqS = 1;
						AV15ScdNroRepS = 1;
						AV16ScdTipEnti = "NU";
						AV18ScdValCont = A454DarTxtArti;
						AV17ScdCodEnti = " ";
						GXt_char1 = "INS";
						new pmap001(context ).execute( ref  GXt_char1, ref  AV8DocNro, ref  AV25CedNroItem, ref  AV24CedNroArtigo, ref  AV9CedNroSeqC, ref  AV10CedNroRepC, ref  AV13ScdNroAgru, ref  AV14ScdNroSeqS, ref  AV15ScdNroRepS, ref  AV18ScdValCont, ref  AV17ScdCodEnti, ref  AV16ScdTipEnti) ;
						pr_default.readNext(6);
					}
					pr_default.close(6);
					/* Using cursor P00UU9 */
					pr_default.execute(7, new Object[] {A5DocNro});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A27DvoNroTomb = P00UU9_A27DvoNroTomb[0];
						A22DvoNroVolu = P00UU9_A22DvoNroVolu[0];
						A16UndCod = P00UU9_A16UndCod[0];
						A17DoeNroSequ = P00UU9_A17DoeNroSequ[0];
						A23DvoNroTomo = P00UU9_A23DvoNroTomo[0];
						// Each P00UU9 row hands the document number and volume to pmap042 by
						// reference. The other columns read from the row are not used here.
						new pmap042(context ).execute( ref  A5DocNro, ref  A22DvoNroVolu) ;
						pr_default.readNext(7);
					}
					pr_default.close(7);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Second phase, which starts after all documents are done: every row of cursor P00UU10
			// is processed in turn.
			context.StatusMessage( "Migrando os tipos de documentos para dicionário MNT ..." );
			/* Using cursor P00UU10 */
			pr_default.execute(8);
			while ( (pr_default.getStatus(8) != 101) )
			{
				A939TidCodDici = P00UU10_A939TidCodDici[0];
				A945TidIndModo = P00UU10_A945TidIndModo[0];
				A938TidCodArti = P00UU10_A938TidCodArti[0];
				A1TidCod = P00UU10_A1TidCod[0];
				// The dictionary code is always set to "MNT", and the article code to "APP" only
				// when the mode indicator is "S". Otherwise the value read from the row is passed
				// to statement 9 unchanged.
				A939TidCodDici = "MNT";
				if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
				{
					A938TidCodArti = "APP";
				}
				pr_default.execute(9, new Object[] {A939TidCodDici, A938TidCodArti, A1TidCod});
				// Statement 9 returns no rows (it has no output buffers in initialize), so it is
				// closed right after it runs. SetUpdated then marks T0001 as changed in the smart
				// cache.
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0001");
				pr_default.readNext(8);
			}
			pr_default.close(8);
			context.StatusMessage( " " );
			// cleanup commits and exits, so nothing after this call runs.
			this.cleanup();
		}

		/// <summary>
		/// Copies the shared AV header fields into the record fields and runs statement 10 with
		/// them. The first value indicator, the second value indicator marked non-null, and a
		/// single-blank field value are passed along with them. A status of 1 sets Gx_err to 1 and
		/// fills Gx_emsg with the "GXM_noupdate" message, and any other status clears both.
		/// </summary>
		protected void S111( )
		{
			A5DocNro = AV8DocNro;
			A241CedNroItem = AV25CedNroItem;
			A242CedNroArti = AV24CedNroArtigo;
			A243CedNroSeqC = AV9CedNroSeqC;
			A244CedNroRepC = AV10CedNroRepC;
			A417CedVal1Ind = AV11CedValInd1;
			A418CedVal2Ind = AV12CedValInd2;
			// The null flag is sent with its value, so the second indicator is stored as a value
			// and not as null.
			n418CedVal2Ind = false;
			A416CedCampo1L = " ";
			pr_default.execute(10, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L});
			pr_default.close(10);
			// MAT011 is marked as changed in the smart cache after every run of the statement.
			dsDefault.SmartCacheProvider.SetUpdated("MAT011");
			if ( (pr_default.getStatus(10) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits the writes made through pr_default and closes cursors. Connections are closed
		/// only when this instance created its own context, and then the run exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmap022",pr_default);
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
		/// Creates pr_default and the one-element buffers that it fills on each fetch. The position
		/// of each buffer set in the array is the statement number used with pr_default.execute:
		/// set 0 is cursor P00UU2 through set 8 for P00UU10. Sets 9 and 10 are empty because those
		/// statements return no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00UU2_A1TidCod = new string[] {""} ;
			P00UU2_A5DocNro = new int[1] ;
			P00UU2_A13DocCodAssu = new string[] {""} ;
			P00UU2_A500DocDesL1Ti = new string[] {""} ;
			P00UU2_A498DocDesEqui = new string[] {""} ;
			P00UU2_A505DocDesSecT = new string[] {""} ;
			P00UU2_A497DocDesEdic = new string[] {""} ;
			P00UU2_A503DocDesPagi = new string[] {""} ;
			P00UU2_A511DocNroPubl = new string[] {""} ;
			P00UU2_A513DocNroVolu = new string[] {""} ;
			P00UU2_A499DocDesISBN = new string[] {""} ;
			P00UU2_A944TidIndForm = new string[] {""} ;
			P00UU2_A495DocDesBibl = new string[] {""} ;
			P00UU2_A493DocAnoEdic = new short[1] ;
			P00UU2_A504DocDesPubl = new string[] {""} ;
			P00UU2_A496DocDesCole = new string[] {""} ;
			P00UU2_A502DocDesNotG = new string[] {""} ;
			P00UU2_A9PerNro = new int[1] ;
			P00UU2_n9PerNro = new bool[] {false} ;
			P00UU2_A6LpuCod = new int[1] ;
			P00UU2_A945TidIndModo = new string[] {""} ;
			A1TidCod = "";
			A13DocCodAssu = "";
			A500DocDesL1Ti = "";
			A498DocDesEqui = "";
			A505DocDesSecT = "";
			A497DocDesEdic = "";
			A503DocDesPagi = "";
			A511DocNroPubl = "";
			A513DocNroVolu = "";
			A499DocDesISBN = "";
			A944TidIndForm = "";
			A495DocDesBibl = "";
			A504DocDesPubl = "";
			A496DocDesCole = "";
			A502DocDesNotG = "";
			A945TidIndModo = "";
			Gx_msg = "";
			AV11CedValInd1 = "";
			AV12CedValInd2 = "";
			AV16ScdTipEnti = "";
			AV18ScdValCont = "";
			AV17ScdCodEnti = "";
			AV22IndGrav246 = "";
			P00UU3_A5DocNro = new int[1] ;
			P00UU3_A44DpcNroSeq = new short[1] ;
			P00UU3_A45PchNro = new int[1] ;
			P00UU4_A5DocNro = new int[1] ;
			P00UU4_A43EdiNro = new int[1] ;
			AV20PrimAutPri = "";
			P00UU5_A5DocNro = new int[1] ;
			P00UU5_A456DauTipResp = new string[] {""} ;
			P00UU5_A388AutTipAuto = new string[] {""} ;
			P00UU5_A41AutNro = new int[1] ;
			P00UU5_A42FunCod = new short[1] ;
			P00UU5_A40DauNroSequ = new short[1] ;
			A456DauTipResp = "";
			A388AutTipAuto = "";
			P00UU6_A5DocNro = new int[1] ;
			P00UU6_A46DntNroSequ = new short[1] ;
			P00UU6_A492DntDesTitu = new string[] {""} ;
			P00UU6_A491DntDesFisi = new string[] {""} ;
			A492DntDesTitu = "";
			A491DntDesFisi = "";
			P00UU7_A5DocNro = new int[1] ;
			P00UU7_A46DntNroSequ = new short[1] ;
			P00UU7_A536DtaTipResp = new string[] {""} ;
			P00UU7_A41AutNro = new int[1] ;
			P00UU7_A42FunCod = new short[1] ;
			P00UU7_A652FunDesAbre = new string[] {""} ;
			P00UU7_A47DtaNroSequ = new short[1] ;
			A536DtaTipResp = "";
			A652FunDesAbre = "";
			P00UU8_A454DarTxtArti = new string[] {""} ;
			P00UU8_A5DocNro = new int[1] ;
			P00UU8_A22DvoNroVolu = new int[1] ;
			P00UU8_A101DarNroSequ = new short[1] ;
			A454DarTxtArti = "";
			GXt_char1 = "";
			P00UU9_A5DocNro = new int[1] ;
			P00UU9_A27DvoNroTomb = new int[1] ;
			P00UU9_A22DvoNroVolu = new int[1] ;
			P00UU9_A16UndCod = new short[1] ;
			P00UU9_A17DoeNroSequ = new short[1] ;
			P00UU9_A23DvoNroTomo = new short[1] ;
			P00UU10_A939TidCodDici = new string[] {""} ;
			P00UU10_A945TidIndModo = new string[] {""} ;
			P00UU10_A938TidCodArti = new string[] {""} ;
			P00UU10_A1TidCod = new string[] {""} ;
			A939TidCodDici = "";
			A938TidCodArti = "";
			A417CedVal1Ind = "";
			A418CedVal2Ind = "";
			A416CedCampo1L = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pmap022__default(),
				new Object[][] {
					new Object[] {
					P00UU2_A1TidCod, P00UU2_A5DocNro, P00UU2_A13DocCodAssu, P00UU2_A500DocDesL1Ti, P00UU2_A498DocDesEqui, P00UU2_A505DocDesSecT, P00UU2_A497DocDesEdic, P00UU2_A503DocDesPagi, P00UU2_A511DocNroPubl, P00UU2_A513DocNroVolu,
					P00UU2_A499DocDesISBN, P00UU2_A944TidIndForm, P00UU2_A495DocDesBibl, P00UU2_A493DocAnoEdic, P00UU2_A504DocDesPubl, P00UU2_A496DocDesCole, P00UU2_A502DocDesNotG, P00UU2_A9PerNro, P00UU2_n9PerNro, P00UU2_A6LpuCod,
					P00UU2_A945TidIndModo
					}
					, new Object[] {
					P00UU3_A5DocNro, P00UU3_A44DpcNroSeq, P00UU3_A45PchNro
					}
					, new Object[] {
					P00UU4_A5DocNro, P00UU4_A43EdiNro
					}
					, new Object[] {
					P00UU5_A5DocNro, P00UU5_A456DauTipResp, P00UU5_A388AutTipAuto, P00UU5_A41AutNro, P00UU5_A42FunCod, P00UU5_A40DauNroSequ
					}
					, new Object[] {
					P00UU6_A5DocNro, P00UU6_A46DntNroSequ, P00UU6_A492DntDesTitu, P00UU6_A491DntDesFisi
					}
					, new Object[] {
					P00UU7_A5DocNro, P00UU7_A46DntNroSequ, P00UU7_A536DtaTipResp, P00UU7_A41AutNro, P00UU7_A42FunCod, P00UU7_A652FunDesAbre, P00UU7_A47DtaNroSequ
					}
					, new Object[] {
					P00UU8_A454DarTxtArti, P00UU8_A5DocNro, P00UU8_A22DvoNroVolu, P00UU8_A101DarNroSequ
					}
					, new Object[] {
					P00UU9_A5DocNro, P00UU9_A27DvoNroTomb, P00UU9_A22DvoNroVolu, P00UU9_A16UndCod, P00UU9_A17DoeNroSequ, P00UU9_A23DvoNroTomo
					}
					, new Object[] {
					P00UU10_A939TidCodDici, P00UU10_A945TidIndModo, P00UU10_A938TidCodArti, P00UU10_A1TidCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields with an A prefix hold the current row's column values, copied from the buffers on
		/// each fetch.
		/// </summary>
		private short A493DocAnoEdic ;
		private short AV24CedNroArtigo ;
		/// <summary>
		/// The AV header and subfield fields below (sequence, repetitions, group, entity type and
		/// code, text) are shared by every block. S111 and pmap001 read them, and a value not set
		/// before a call keeps its previous content.
		/// </summary>
		private short AV9CedNroSeqC ;
		private short AV10CedNroRepC ;
		private short AV13ScdNroAgru ;
		private short AV14ScdNroSeqS ;
		private short AV15ScdNroRepS ;
		private short AV19Tam ;
		private short A44DpcNroSeq ;
		private short AV21NroRepe700 ;
		private short A42FunCod ;
		private short A40DauNroSequ ;
		private short A46DntNroSequ ;
		private short A47DtaNroSequ ;
		private short A101DarNroSequ ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A242CedNroArti ;
		private short A243CedNroSeqC ;
		private short A244CedNroRepC ;
		private int A5DocNro ;
		private int A9PerNro ;
		private int A6LpuCod ;
		private int AV25CedNroItem ;
		private int AV8DocNro ;
		private int A45PchNro ;
		private int A43EdiNro ;
		private int A41AutNro ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int GX_INS134 ;
		private int A241CedNroItem ;
		private string AV23TipClassificacao ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A13DocCodAssu ;
		private string A500DocDesL1Ti ;
		private string A498DocDesEqui ;
		private string A505DocDesSecT ;
		private string A497DocDesEdic ;
		private string A503DocDesPagi ;
		private string A511DocNroPubl ;
		private string A513DocNroVolu ;
		private string A499DocDesISBN ;
		private string A944TidIndForm ;
		private string A495DocDesBibl ;
		private string A504DocDesPubl ;
		private string A496DocDesCole ;
		private string A502DocDesNotG ;
		private string A945TidIndModo ;
		private string Gx_msg ;
		private string AV11CedValInd1 ;
		private string AV12CedValInd2 ;
		private string AV16ScdTipEnti ;
		private string AV17ScdCodEnti ;
		private string AV22IndGrav246 ;
		private string AV20PrimAutPri ;
		private string A456DauTipResp ;
		private string A388AutTipAuto ;
		private string A492DntDesTitu ;
		private string A491DntDesFisi ;
		private string A536DtaTipResp ;
		private string A652FunDesAbre ;
		private string GXt_char1 ;
		private string A939TidCodDici ;
		private string A938TidCodArti ;
		private string A417CedVal1Ind ;
		private string A418CedVal2Ind ;
		private string A416CedCampo1L ;
		private string Gx_emsg ;
		private bool n9PerNro ;
		/// <summary>
		/// Checked after each S111 call. When it is set, the procedure closes the current cursor
		/// and runs cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n418CedVal2Ind ;
		private string AV18ScdValCont ;
		private string A454DarTxtArti ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Used only by executeUdp as the by-ref argument for execute.
		/// </summary>
		private string aP0_TipClassificacao ;
		/// <summary>
		/// Data-store provider created in initialize. Every cursor and statement in executePrivate
		/// and S111 goes through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00UU2_A1TidCod ;
		private int[] P00UU2_A5DocNro ;
		private string[] P00UU2_A13DocCodAssu ;
		private string[] P00UU2_A500DocDesL1Ti ;
		private string[] P00UU2_A498DocDesEqui ;
		private string[] P00UU2_A505DocDesSecT ;
		private string[] P00UU2_A497DocDesEdic ;
		private string[] P00UU2_A503DocDesPagi ;
		private string[] P00UU2_A511DocNroPubl ;
		private string[] P00UU2_A513DocNroVolu ;
		private string[] P00UU2_A499DocDesISBN ;
		private string[] P00UU2_A944TidIndForm ;
		private string[] P00UU2_A495DocDesBibl ;
		private short[] P00UU2_A493DocAnoEdic ;
		private string[] P00UU2_A504DocDesPubl ;
		private string[] P00UU2_A496DocDesCole ;
		private string[] P00UU2_A502DocDesNotG ;
		private int[] P00UU2_A9PerNro ;
		private bool[] P00UU2_n9PerNro ;
		private int[] P00UU2_A6LpuCod ;
		private string[] P00UU2_A945TidIndModo ;
		private int[] P00UU3_A5DocNro ;
		private short[] P00UU3_A44DpcNroSeq ;
		private int[] P00UU3_A45PchNro ;
		private int[] P00UU4_A5DocNro ;
		private int[] P00UU4_A43EdiNro ;
		private int[] P00UU5_A5DocNro ;
		private string[] P00UU5_A456DauTipResp ;
		private string[] P00UU5_A388AutTipAuto ;
		private int[] P00UU5_A41AutNro ;
		private short[] P00UU5_A42FunCod ;
		private short[] P00UU5_A40DauNroSequ ;
		private int[] P00UU6_A5DocNro ;
		private short[] P00UU6_A46DntNroSequ ;
		private string[] P00UU6_A492DntDesTitu ;
		private string[] P00UU6_A491DntDesFisi ;
		private int[] P00UU7_A5DocNro ;
		private short[] P00UU7_A46DntNroSequ ;
		private string[] P00UU7_A536DtaTipResp ;
		private int[] P00UU7_A41AutNro ;
		private short[] P00UU7_A42FunCod ;
		private string[] P00UU7_A652FunDesAbre ;
		private short[] P00UU7_A47DtaNroSequ ;
		private string[] P00UU8_A454DarTxtArti ;
		private int[] P00UU8_A5DocNro ;
		private int[] P00UU8_A22DvoNroVolu ;
		private short[] P00UU8_A101DarNroSequ ;
		private int[] P00UU9_A5DocNro ;
		private int[] P00UU9_A27DvoNroTomb ;
		private int[] P00UU9_A22DvoNroVolu ;
		private short[] P00UU9_A16UndCod ;
		private short[] P00UU9_A17DoeNroSequ ;
		private short[] P00UU9_A23DvoNroTomo ;
		private string[] P00UU10_A939TidCodDici ;
		private string[] P00UU10_A945TidIndModo ;
		private string[] P00UU10_A938TidCodArti ;
		private string[] P00UU10_A1TidCod ;
	}

}
