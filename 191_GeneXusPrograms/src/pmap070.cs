/*
 * Builds a word index for a document. Texts tied to the document, its items or its articles are
 * split into words by garnorex108, and each word is found or created under a kind code. A link
 * from the word to the document, item and article is then stored when missing. execute runs the
 * work on the caller's thread, while executeSubmit queues a fresh instance on the thread pool. In
 * ALTERAR mode the document's text and every label row in the article range are indexed; in
 * INCLUIR mode one entity named by the caller is indexed. S13251 picks the word kind, S1180
 * fetches the entity's text and S127 writes the words, all through shared instance fields, and
 * every return from executePrivate goes through cleanup, which commits.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps all working state in instance fields, so one instance serves one run. execute copies
	/// the arguments in, initialize resets every buffer and builds pr_default, and the subroutines
	/// read and write the shared fields instead of taking parameters.
	/// </summary>
	public class pmap070 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. Setting IsMain to true
		/// makes cleanup close the connections at the end of the run.
		/// </summary>
		public pmap070()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Nested use: runs on the caller's context and leaves its connections open because IsMain
		/// is false, though cleanup still commits through this context.
		/// </summary>
		public pmap070( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Arguments are copied into fields and initialize must run before executePrivate, because
		/// it creates pr_default and the cursor buffers; the fields are then copied back. Of the
		/// eight, only aP5 can come back changed. The ALTERAR path overwrites AV44DisTip with each
		/// indexed label row's kind, so after such a run it holds the last kind processed, or the
		/// input value if no label was indexed.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							 ref int aP1_MtdNroItem ,
							 ref short aP2_MtdNroArtigoIni ,
							 ref short aP3_MtdNroArtigoFim ,
							 ref string aP4_TipFuncao ,
							 ref string aP5_DisTipEntidadeExterna ,
							 ref string aP6_ScdCodEntidade ,
							 ref string aP7_DicNroEtiq )
		{
			this.AV14DocNro = aP0_DocNro;
			this.AV41MtdNro = aP1_MtdNroItem;
			this.AV42MtdNro = aP2_MtdNroArtigoIni;
			this.AV43MtdNro = aP3_MtdNroArtigoFim;
			this.AV23TipFun = aP4_TipFuncao;
			this.AV44DisTip = aP5_DisTipEntidadeExterna;
			this.AV47ScdCod = aP6_ScdCodEntidade;
			this.AV25DicNro = aP7_DicNroEtiq;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV14DocNro;
			aP1_MtdNroItem=this.AV41MtdNro;
			aP2_MtdNroArtigoIni=this.AV42MtdNro;
			aP3_MtdNroArtigoFim=this.AV43MtdNro;
			aP4_TipFuncao=this.AV23TipFun;
			aP5_DisTipEntidadeExterna=this.AV44DisTip;
			aP6_ScdCodEntidade=this.AV47ScdCod;
			aP7_DicNroEtiq=this.AV25DicNro;
		}

		/// <summary>
		/// Queues the run and returns without waiting. The queued object is built with the
		/// standalone constructor, so it has its own context and closes its own connections.
		/// initialize is called here, before queuing, so the buffers exist when the pool thread
		/// starts. The values written back to the ref parameters come from this instance's fields,
		/// not from the queued object.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
								   ref int aP1_MtdNroItem ,
								   ref short aP2_MtdNroArtigoIni ,
								   ref short aP3_MtdNroArtigoFim ,
								   ref string aP4_TipFuncao ,
								   ref string aP5_DisTipEntidadeExterna ,
								   ref string aP6_ScdCodEntidade ,
								   ref string aP7_DicNroEtiq )
		{
			pmap070 objpmap070;
			objpmap070 = new pmap070();
			objpmap070.AV14DocNro = aP0_DocNro;
			objpmap070.AV41MtdNro = aP1_MtdNroItem;
			objpmap070.AV42MtdNro = aP2_MtdNroArtigoIni;
			objpmap070.AV43MtdNro = aP3_MtdNroArtigoFim;
			objpmap070.AV23TipFun = aP4_TipFuncao;
			objpmap070.AV44DisTip = aP5_DisTipEntidadeExterna;
			objpmap070.AV47ScdCod = aP6_ScdCodEntidade;
			objpmap070.AV25DicNro = aP7_DicNroEtiq;
			objpmap070.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpmap070.executePrivateCatch ));
			aP0_DocNro=this.AV14DocNro;
			aP1_MtdNroItem=this.AV41MtdNro;
			aP2_MtdNroArtigoIni=this.AV42MtdNro;
			aP3_MtdNroArtigoFim=this.AV43MtdNro;
			aP4_TipFuncao=this.AV23TipFun;
			aP5_DisTipEntidadeExterna=this.AV44DisTip;
			aP6_ScdCodEntidade=this.AV47ScdCod;
			aP7_DicNroEtiq=this.AV25DicNro;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// ALTERAR first runs statement 0 with the document, item and article range. That
			// statement binds no output columns and runs before any word is indexed.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TipFun), "ALTERAR") == 0 )
			{
				pr_default.execute(0, new Object[] {AV14DocNro, AV41MtdNro, AV42MtdNro, AV43MtdNro});
				pr_default.close(0);
				/* Using cursor P00JD3 */
				pr_default.execute(1, new Object[] {AV14DocNro});
				// Only the first row for the document is read, since the loop breaks after one
				// pass. With item 0 the A2TidDes text is indexed at once as kind D, and because
				// AV45MtdNro is still 0 from initialize, its links carry article 0. For any other
				// item the text is kept in AV46TidDes and indexed later, once per article row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A20TidCod = P00JD3_A20TidCod[0];
					n20TidCod = P00JD3_n20TidCod[0];
					A68DocNro = P00JD3_A68DocNro[0];
					A74DocCodA = P00JD3_A74DocCodA[0];
					n74DocCodA = P00JD3_n74DocCodA[0];
					A2TidDes = P00JD3_A2TidDes[0];
					n2TidDes = P00JD3_n2TidDes[0];
					if ( AV41MtdNro == 0 )
					{
						AV16PlrTip = "D";
						new garnorex108(context ).execute( ref  A2TidDes, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					else
					{
						AV46TidDes = A2TidDes;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			/* Using cursor P00JD4 */
			pr_default.execute(2, new Object[] {AV14DocNro});
			// This second read runs in both modes and picks the code that later filters labels in
			// cursor 4: A8TidCodDi when the item is 0, A18TidCodA otherwise. Only the first row
			// counts, and with no row AV38TidCod keeps its initial value.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A20TidCod = P00JD4_A20TidCod[0];
				n20TidCod = P00JD4_n20TidCod[0];
				A68DocNro = P00JD4_A68DocNro[0];
				A74DocCodA = P00JD4_A74DocCodA[0];
				n74DocCodA = P00JD4_n74DocCodA[0];
				A8TidCodDi = P00JD4_A8TidCodDi[0];
				n8TidCodDi = P00JD4_n8TidCodDi[0];
				A18TidCodA = P00JD4_A18TidCodA[0];
				n18TidCodA = P00JD4_n18TidCodA[0];
				if ( AV41MtdNro == 0 )
				{
					AV38TidCod = A8TidCodDi;
				}
				else
				{
					AV38TidCod = A18TidCodA;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// Any other value of AV23TipFun, after trailing spaces are trimmed, writes nothing
			// beyond what is done above, and the run ends in cleanup.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TipFun), "ALTERAR") == 0 )
			{
				/* Using cursor P00JD5 */
				pr_default.execute(3, new Object[] {AV14DocNro, AV41MtdNro, AV42MtdNro, AV43MtdNro});
				// Walks every label row for the document, item and article range. AV45MtdNro takes
				// the row's A113CedNro, so every word S127 links during this row is tied to that
				// article.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A702ScdNro = P00JD5_A702ScdNro[0];
					A699CedNro = P00JD5_A699CedNro[0];
					A697ScdCod = P00JD5_A697ScdCod[0];
					n697ScdCod = P00JD5_n697ScdCod[0];
					A113CedNro = P00JD5_A113CedNro[0];
					A112CedNro = P00JD5_A112CedNro[0];
					A68DocNro = P00JD5_A68DocNro[0];
					A700CedNro = P00JD5_A700CedNro[0];
					A701ScdNro = P00JD5_A701ScdNro[0];
					A703ScdNro = P00JD5_A703ScdNro[0];
					AV45MtdNro = A113CedNro;
					// For an item other than 0, the text kept from the first read is indexed again
					// for each article row as kind D. S13251 below then replaces the kind before
					// the label's own text is indexed, so these two steps must stay in this order.
					if ( AV41MtdNro > 0 )
					{
						AV16PlrTip = "D";
						new garnorex108(context ).execute( ref  AV46TidDes, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							return;
						}
					}
					/* Using cursor P00JD6 */
					pr_default.execute(4, new Object[] {AV38TidCod, A699CedNro, A702ScdNro});
					// Only the first label row matching the code from the second read and the
					// row's two numbers is used. Its text is indexed only when A652DisInd is S.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A658DicNro = P00JD6_A658DicNro[0];
						A659DisNro = P00JD6_A659DisNro[0];
						A657DicTip = P00JD6_A657DicTip[0];
						A648DisNom = P00JD6_A648DisNom[0];
						n648DisNom = P00JD6_n648DisNom[0];
						A652DisInd = P00JD6_A652DisInd[0];
						n652DisInd = P00JD6_n652DisInd[0];
						A642DicNro = P00JD6_A642DicNro[0];
						n642DicNro = P00JD6_n642DicNro[0];
						A654DisTip = P00JD6_A654DisTip[0];
						n654DisTip = P00JD6_n654DisTip[0];
						if ( StringUtil.RTrim( A652DisInd) == "S" )
						{
							AV17TextoA = " ";
							AV50DicNro = A642DicNro;
							// S13251 must run before S1180, because it sets AV16PlrTip, which
							// every S127 call inside S1180 uses as the word kind.
							S13251 ();
							if ( returnInSub )
							{
								pr_default.close(4);
								cleanup();
								return;
							}
							// The entity code is text. NumberUtil.Val turns it into the number
							// that S1180 looks up, so a code of 123 gives 123.
							AV48NroEnt = (int)(NumberUtil.Val( A697ScdCod, "."));
							// The label's own kind replaces the caller's AV44DisTip, so S1180
							// picks its branch separately for each label row.
							AV44DisTip = A654DisTip;
							S1180 ();
							if ( returnInSub )
							{
								pr_default.close(4);
								cleanup();
								return;
							}
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(4);
					// Cursor 3 moves to the next article row only after the inner cursor 4 has
					// been closed.
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TipFun), "INCLUIR") == 0 )
			{
				// INCLUIR indexes one entity taken from the arguments. Its code is trimmed and
				// turned into a number, the start article becomes the link target for every word,
				// and the caller's label code sets the word kind.
				AV48NroEnt = (int)(NumberUtil.Val( StringUtil.Trim( AV47ScdCod), "."));
				AV45MtdNro = AV42MtdNro;
				AV50DicNro = AV25DicNro;
				// A697ScdCod is set as well, because the ID branch of S1180 filters by this text
				// code rather than by AV48NroEnt.
				A697ScdCod = AV47ScdCod;
				S13251 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S1180 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Normal end: cleanup commits and, for a standalone run, closes the connections.
			cleanup();
		}

		/// <summary>
		/// Gathers the text for the entity numbered AV48NroEnt according to its kind in AV44DisTip:
		/// NU notes, ED publisher, AT attributes, AU authority, PC sponsor, PE person, FU role, LP
		/// place, ID language. Every piece of text is split by garnorex108 and then indexed by S127
		/// under the current AV16PlrTip. The kind codes are all different, so at most one branch
		/// runs. An unknown code adds nothing.
		/// </summary>
		protected void S1180( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "NU") == 0 )
			{
				/* Using cursor P00JD7 */
				pr_default.execute(5, new Object[] {AV48NroEnt});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A704CvdVal = P00JD7_A704CvdVal[0];
					n704CvdVal = P00JD7_n704CvdVal[0];
					A705CvdNro = P00JD7_A705CvdNro[0];
					// Long values are cut into lines of at most 250 characters before splitting.
					// For example, a 600-character note becomes at least three lines, and each
					// line is cleaned by pimp039, split and indexed on its own. Every call to
					// garnorex108 overwrites the word table, so S127 has to run after every line.
					AV33QtdLin = (short)(LVCharUtil.LinesWrap( A704CvdVal,(decimal)(250)));
					// AV20j counts lines from 1. When LinesWrap reports 0 lines, the loop body
					// never runs and nothing is indexed for this value.
					AV20j = 1;
					while ( AV20j <= AV33QtdLin )
					{
						AV17TextoA = LVCharUtil.GetLineWrap( A704CvdVal, (int)(AV20j), (short)(250));
						// pimp039 returns its result through an out argument. GXt_char1 receives
						// the cleaned line, which is then copied back into AV17TextoA before
						// splitting.
						GXt_char1 = AV17TextoA;
						new pimp039(context ).execute(  AV17TextoA, out  GXt_char1) ;
						AV17TextoA = GXt_char1;
						new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(5);
							returnInSub = true;
							return;
						}
						AV20j = (long)(AV20j+1);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(5);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "ED") == 0 )
			{
				/* Using cursor P00JD8 */
				pr_default.execute(6, new Object[] {AV48NroEnt});
				// Only the first row's name is split and indexed.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A265EdiNro = P00JD8_A265EdiNro[0];
					A266EdiNom = P00JD8_A266EdiNom[0];
					n266EdiNom = P00JD8_n266EdiNom[0];
					AV17TextoA = A266EdiNom;
					new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
					S127 ();
					if ( returnInSub )
					{
						pr_default.close(6);
						returnInSub = true;
						return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(6);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "AT") == 0 )
			{
				/* Using cursor P00JD9 */
				pr_default.execute(7, new Object[] {AV48NroEnt});
				// Takes only the first row of cursor 7, then walks every row of cursor 8 for that
				// row's number.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A734AtdNro = P00JD9_A734AtdNro[0];
					A732AtdInd = P00JD9_A732AtdInd[0];
					n732AtdInd = P00JD9_n732AtdInd[0];
					/* Using cursor P00JD10 */
					pr_default.execute(8, new Object[] {A734AtdNro});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A739SatVal = P00JD10_A739SatVal[0];
						n739SatVal = P00JD10_n739SatVal[0];
						A742SatNro = P00JD10_A742SatNro[0];
						A740CatNro = P00JD10_A740CatNro[0];
						A741CatNro = P00JD10_A741CatNro[0];
						A743SatNro = P00JD10_A743SatNro[0];
						AV39DicTip = "AUT";
						// pmap064 decides, from the fixed kind AUT and the row's two numbers,
						// whether the value is indexed (AV40IndRec S) and what entity kind it has.
						// Values of kind AT first pass through pmap097, which receives AV52SatVal
						// by ref and so can change it in place.
						new pmap064(context ).execute(  AV39DicTip,  A740CatNro,  A742SatNro, out  AV40IndRec, out  AV51TipEnt) ;
						if ( StringUtil.RTrim( AV40IndRec) == "S" )
						{
							AV52SatVal = A739SatVal;
							if ( StringUtil.RTrim( AV51TipEnt) == "AT" )
							{
								new pmap097(context ).execute( ref  AV52SatVal) ;
							}
							// Uses the same 250-character wrapping as the NU branch, but applied
							// to the copy AV52SatVal, which pmap097 may have changed, rather than
							// to the row's own value.
							AV33QtdLin = (short)(LVCharUtil.LinesWrap( AV52SatVal,(decimal)(250)));
							AV20j = 1;
							while ( AV20j <= AV33QtdLin )
							{
								AV17TextoA = LVCharUtil.GetLineWrap( AV52SatVal, (int)(AV20j), (short)(250));
								GXt_char1 = AV17TextoA;
								new pimp039(context ).execute(  AV17TextoA, out  GXt_char1) ;
								AV17TextoA = GXt_char1;
								new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
								S127 ();
								if ( returnInSub )
								{
									pr_default.close(8);
									returnInSub = true;
									return;
								}
								AV20j = (long)(AV20j+1);
							}
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(7);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "AU") == 0 )
			{
				/* Using cursor P00JD11 */
				pr_default.execute(9, new Object[] {AV48NroEnt});
				// For the first author row, three kinds of text are indexed in this order: every
				// name from cursor 10, then every description from cursor 11, then the author's
				// own name. Each one is split and passed to S127 separately.
				while ( (pr_default.getStatus(9) != 101) )
				{
					A120AutNro = P00JD11_A120AutNro[0];
					A124AutNom = P00JD11_A124AutNom[0];
					n124AutNom = P00JD11_n124AutNom[0];
					/* Using cursor P00JD12 */
					pr_default.execute(10, new Object[] {A120AutNro});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A280RmaNom = P00JD12_A280RmaNom[0];
						n280RmaNom = P00JD12_n280RmaNom[0];
						A281RmaNro = P00JD12_A281RmaNro[0];
						AV17TextoA = A280RmaNom;
						new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(10);
							returnInSub = true;
							return;
						}
						pr_default.readNext(10);
					}
					pr_default.close(10);
					/* Using cursor P00JD13 */
					pr_default.execute(11, new Object[] {A120AutNro});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A293AtiDes = P00JD13_A293AtiDes[0];
						n293AtiDes = P00JD13_n293AtiDes[0];
						A295AtiNro = P00JD13_A295AtiNro[0];
						AV17TextoA = A293AtiDes;
						new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(11);
							returnInSub = true;
							return;
						}
						pr_default.readNext(11);
					}
					pr_default.close(11);
					AV17TextoA = A124AutNom;
					new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
					S127 ();
					if ( returnInSub )
					{
						pr_default.close(9);
						returnInSub = true;
						return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "PC") == 0 )
			{
				/* Using cursor P00JD14 */
				pr_default.execute(12, new Object[] {AV48NroEnt});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A130PchNro = P00JD14_A130PchNro[0];
					n130PchNro = P00JD14_n130PchNro[0];
					A132PchDes = P00JD14_A132PchDes[0];
					n132PchDes = P00JD14_n132PchDes[0];
					/* Using cursor P00JD15 */
					pr_default.execute(13, new Object[] {n130PchNro, A130PchNro});
					while ( (pr_default.getStatus(13) != 101) )
					{
						A135RmsDes = P00JD15_A135RmsDes[0];
						n135RmsDes = P00JD15_n135RmsDes[0];
						A137RmsNro = P00JD15_A137RmsNro[0];
						AV17TextoA = A135RmsDes;
						new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(13);
							returnInSub = true;
							return;
						}
						pr_default.readNext(13);
					}
					pr_default.close(13);
					AV17TextoA = A132PchDes;
					new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
					S127 ();
					if ( returnInSub )
					{
						pr_default.close(12);
						returnInSub = true;
						return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(12);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "PE") == 0 )
			{
				// pmap006 returns two texts for the entity number, but only AV29PerDes is split
				// and indexed.
				new pmap006(context ).execute( ref  AV48NroEnt, ref  AV29PerDes, ref  AV32PrdDes) ;
				AV17TextoA = AV29PerDes;
				new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
				S127 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "FU") == 0 )
			{
				/* Using cursor P00JD16 */
				pr_default.execute(14, new Object[] {AV48NroEnt});
				// Only the first row's description is indexed.
				while ( (pr_default.getStatus(14) != 101) )
				{
					A121FunCod = P00JD16_A121FunCod[0];
					A126FunDes = P00JD16_A126FunDes[0];
					n126FunDes = P00JD16_n126FunDes[0];
					AV17TextoA = A126FunDes;
					new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
					S127 ();
					if ( returnInSub )
					{
						pr_default.close(14);
						returnInSub = true;
						return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(14);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "LP") == 0 )
			{
				AV34LpuCod = AV48NroEnt;
				// The "OBTEM" request goes through GXt_char1 because garnorex214 takes it by ref. Only
				// the first returned name is indexed.
				GXt_char1 = "OBTEM";
				new garnorex214(context ).execute( ref  AV34LpuCod, ref  AV30LpuNom, ref  AV31LpuNom, ref  GXt_char1) ;
				AV17TextoA = AV30LpuNom;
				new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
				S127 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44DisTip), "ID") == 0 )
			{
				/* Using cursor P00JD17 */
				pr_default.execute(15, new Object[] {A697ScdCod});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A27IdiCod = P00JD17_A27IdiCod[0];
					A24IdiDes = P00JD17_A24IdiDes[0];
					n24IdiDes = P00JD17_n24IdiDes[0];
					AV17TextoA = A24IdiDes;
					new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV49TabTer, ref  AV10QtdPal) ;
					S127 ();
					if ( returnInSub )
					{
						pr_default.close(15);
						returnInSub = true;
						return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Indexes the first AV10QtdPal words of AV8TabPala under kind AV16PlrTip and links each
		/// one to document AV14DocNro, item AV41MtdNro and article AV45MtdNro. A word is found or
		/// created first; its link is stored only when cursor 17 finds none. So a word repeated in
		/// one text, or already linked by an earlier text, gets a single link. For example, words
		/// rio, blank, rio with a count of 3 store one link for the first, skip the blank slot, and
		/// find the link present for the third.
		/// </summary>
		protected void S127( )
		{
			AV9i = 1;
			while ( AV9i <= AV10QtdPal )
			{
				// Slots are trimmed first, so a slot holding only spaces is skipped like an empty
				// one.
				AV11PlrDes = StringUtil.Trim( AV8TabPala[AV9i-1]);
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV11PlrDes)) != 0 )
				{
					AV12JaExis = "N";
					/* Using cursor P00JD18 */
					pr_default.execute(16, new Object[] {AV11PlrDes, AV16PlrTip});
					while ( (pr_default.getStatus(16) != 101) )
					{
						A263PlrTip = P00JD18_A263PlrTip[0];
						A261PlrDes = P00JD18_A261PlrDes[0];
						n261PlrDes = P00JD18_n261PlrDes[0];
						A264PlrNro = P00JD18_A264PlrNro[0];
						AV12JaExis = "S";
						AV13PlrNro = A264PlrNro;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(16);
					// An unknown word first gets a new number from garnorex109 and is then stored by
					// garnorex113 under that number. AV13PlrNro carries the number, whether found or
					// new, into the link step below.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV12JaExis), "N") == 0 )
					{
						new garnorex109(context ).execute( ref  AV16PlrTip, ref  AV13PlrNro) ;
						new garnorex113(context ).execute( ref  AV16PlrTip, ref  AV13PlrNro, ref  AV11PlrDes) ;
					}
					// The flag is reset so that it now records whether the link row already
					// exists.
					AV12JaExis = "N";
					/* Using cursor P00JD19 */
					pr_default.execute(17, new Object[] {AV14DocNro, AV41MtdNro, AV45MtdNro, AV16PlrTip, AV13PlrNro});
					while ( (pr_default.getStatus(17) != 101) )
					{
						A264PlrNro = P00JD19_A264PlrNro[0];
						A263PlrTip = P00JD19_A263PlrTip[0];
						A417MtdNro = P00JD19_A417MtdNro[0];
						A416MtdNro = P00JD19_A416MtdNro[0];
						A68DocNro = P00JD19_A68DocNro[0];
						AV12JaExis = "S";
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(17);
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV12JaExis), "N") == 0 )
					{
						A68DocNro = AV14DocNro;
						A416MtdNro = AV41MtdNro;
						A417MtdNro = AV45MtdNro;
						A263PlrTip = AV16PlrTip;
						A264PlrNro = AV13PlrNro;
						// Statement 18 stores the link row from the A fields just set. A status of
						// 1 sets context.Gx_err to 1 and the noupdate message; any other status
						// clears both. The loop continues to the next word either way.
						pr_default.execute(18, new Object[] {A68DocNro, A416MtdNro, A417MtdNro, A263PlrTip, A264PlrNro});
						pr_default.close(18);
						if ( (pr_default.getStatus(18) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = GXResourceManager.GetMessage("noupdate");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
				AV9i = (short)(AV9i+1);
			}
		}

		/// <summary>
		/// Derives the word kind AV16PlrTip from the first two characters of the label code
		/// AV50DicNro, with N when no rule matches. A first 1 gives A. A first 2 gives T with
		/// second 1, 2 or 4. A first 6 gives P. A first 7 gives A with second 0 or 1, and T with 3
		/// or 4. For example 245 gives T, 700 gives A, 730 gives T and 250 gives N. It always
		/// overwrites the kind, including a D the caller set just before.
		/// </summary>
		protected void S13251( )
		{
			AV26Caract = StringUtil.Substring( AV50DicNro, 1, 1);
			AV27Caract = StringUtil.Substring( AV50DicNro, 2, 1);
			AV16PlrTip = "N";
			if ( StringUtil.RTrim( AV26Caract) == "1" )
			{
			   AV16PlrTip = "A";
			}
			if ( StringUtil.RTrim( AV26Caract) == "2" )
			{
				if ( (StringUtil.StrCmp(StringUtil.RTrim( AV27Caract), "1")==0) || (StringUtil.StrCmp(StringUtil.RTrim( AV27Caract), "2")==0) || (StringUtil.StrCmp(StringUtil.RTrim( AV27Caract), "4")==0) )
				{
				   AV16PlrTip = "T";
				}
			}
			if ( StringUtil.RTrim( AV26Caract) == "6" )
			{
			   AV16PlrTip = "P";
			}
			if ( StringUtil.RTrim( AV26Caract) == "7" )
			{
				if ( (StringUtil.StrCmp(StringUtil.RTrim( AV27Caract), "0")==0) || (StringUtil.StrCmp(StringUtil.RTrim( AV27Caract), "1")==0) )
				{
				   AV16PlrTip = "A";
				}
				else if ( (StringUtil.StrCmp(StringUtil.RTrim( AV27Caract), "3")==0) || (StringUtil.StrCmp(StringUtil.RTrim( AV27Caract), "4")==0) )
				{
				   AV16PlrTip = "T";
				}
			}
		}

		/// <summary>
		/// Ends every return from executePrivate. It commits the data stores under the name
		/// PMap070, closes connections only for a standalone instance, and then calls
		/// exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "PMap070");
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
		/// Resets every field so a run does not see values from an earlier one, and must run before
		/// executePrivate. The P00JD arrays are one-slot buffers: the provider writes each fetched
		/// row's columns into them, and the loops copy slot 0 into the A fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00JD3_A20TidCod = new String[] {""} ;
			P00JD3_n20TidCod = new bool[] {false} ;
			P00JD3_A68DocNro = new int[1] ;
			P00JD3_A74DocCodA = new String[] {""} ;
			P00JD3_n74DocCodA = new bool[] {false} ;
			P00JD3_A2TidDes = new String[] {""} ;
			P00JD3_n2TidDes = new bool[] {false} ;
			A20TidCod = "";
			n20TidCod = false;
			A68DocNro = 0;
			A74DocCodA = "";
			n74DocCodA = false;
			A2TidDes = "";
			n2TidDes = false;
			AV16PlrTip = "";
			// The word table has 150 slots. S127 reads only the first AV10QtdPal entries that
			// garnorex108 reports.
			AV8TabPala = new String[150] ;
			GX_I = 1;
			while ( (GX_I <= 150) )
			{
				AV8TabPala[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV49TabTer = new String[150] ;
			GX_I = 1;
			while ( (GX_I <= 150) )
			{
				AV49TabTer[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10QtdPal = 0;
			returnInSub = false;
			AV46TidDes = "";
			P00JD4_A20TidCod = new String[] {""} ;
			P00JD4_n20TidCod = new bool[] {false} ;
			P00JD4_A68DocNro = new int[1] ;
			P00JD4_A74DocCodA = new String[] {""} ;
			P00JD4_n74DocCodA = new bool[] {false} ;
			P00JD4_A8TidCodDi = new String[] {""} ;
			P00JD4_n8TidCodDi = new bool[] {false} ;
			P00JD4_A18TidCodA = new String[] {""} ;
			P00JD4_n18TidCodA = new bool[] {false} ;
			A8TidCodDi = "";
			n8TidCodDi = false;
			A18TidCodA = "";
			n18TidCodA = false;
			AV38TidCod = "";
			P00JD5_A702ScdNro = new short[1] ;
			P00JD5_A699CedNro = new short[1] ;
			P00JD5_A697ScdCod = new String[] {""} ;
			P00JD5_n697ScdCod = new bool[] {false} ;
			P00JD5_A113CedNro = new short[1] ;
			P00JD5_A112CedNro = new int[1] ;
			P00JD5_A68DocNro = new int[1] ;
			P00JD5_A700CedNro = new short[1] ;
			P00JD5_A701ScdNro = new short[1] ;
			P00JD5_A703ScdNro = new short[1] ;
			A702ScdNro = 0;
			A699CedNro = 0;
			A697ScdCod = "";
			n697ScdCod = false;
			A113CedNro = 0;
			A112CedNro = 0;
			A700CedNro = 0;
			A701ScdNro = 0;
			A703ScdNro = 0;
			AV45MtdNro = 0;
			P00JD6_A658DicNro = new short[1] ;
			P00JD6_A659DisNro = new short[1] ;
			P00JD6_A657DicTip = new String[] {""} ;
			P00JD6_A648DisNom = new String[] {""} ;
			P00JD6_n648DisNom = new bool[] {false} ;
			P00JD6_A652DisInd = new String[] {""} ;
			P00JD6_n652DisInd = new bool[] {false} ;
			P00JD6_A642DicNro = new String[] {""} ;
			P00JD6_n642DicNro = new bool[] {false} ;
			P00JD6_A654DisTip = new String[] {""} ;
			P00JD6_n654DisTip = new bool[] {false} ;
			A658DicNro = 0;
			A659DisNro = 0;
			A657DicTip = "";
			A648DisNom = "";
			n648DisNom = false;
			A652DisInd = "";
			n652DisInd = false;
			A642DicNro = "";
			n642DicNro = false;
			A654DisTip = "";
			n654DisTip = false;
			AV17TextoA = "";
			AV50DicNro = "";
			AV48NroEnt = 0;
			P00JD7_A704CvdVal = new String[] {""} ;
			P00JD7_n704CvdVal = new bool[] {false} ;
			P00JD7_A705CvdNro = new int[1] ;
			A704CvdVal = "";
			n704CvdVal = false;
			A705CvdNro = 0;
			AV33QtdLin = 0;
			AV20j = 0;
			P00JD8_A265EdiNro = new int[1] ;
			P00JD8_A266EdiNom = new String[] {""} ;
			P00JD8_n266EdiNom = new bool[] {false} ;
			A265EdiNro = 0;
			A266EdiNom = "";
			n266EdiNom = false;
			P00JD9_A734AtdNro = new int[1] ;
			P00JD9_A732AtdInd = new String[] {""} ;
			P00JD9_n732AtdInd = new bool[] {false} ;
			A734AtdNro = 0;
			A732AtdInd = "";
			n732AtdInd = false;
			P00JD10_A739SatVal = new String[] {""} ;
			P00JD10_n739SatVal = new bool[] {false} ;
			P00JD10_A734AtdNro = new int[1] ;
			P00JD10_A742SatNro = new short[1] ;
			P00JD10_A740CatNro = new short[1] ;
			P00JD10_A741CatNro = new short[1] ;
			P00JD10_A743SatNro = new short[1] ;
			A739SatVal = "";
			n739SatVal = false;
			A742SatNro = 0;
			A740CatNro = 0;
			A741CatNro = 0;
			A743SatNro = 0;
			AV39DicTip = "";
			AV40IndRec = "";
			AV51TipEnt = "";
			AV52SatVal = "";
			P00JD11_A120AutNro = new int[1] ;
			P00JD11_A124AutNom = new String[] {""} ;
			P00JD11_n124AutNom = new bool[] {false} ;
			A120AutNro = 0;
			A124AutNom = "";
			n124AutNom = false;
			P00JD12_A120AutNro = new int[1] ;
			P00JD12_A280RmaNom = new String[] {""} ;
			P00JD12_n280RmaNom = new bool[] {false} ;
			P00JD12_A281RmaNro = new short[1] ;
			A280RmaNom = "";
			n280RmaNom = false;
			A281RmaNro = 0;
			P00JD13_A120AutNro = new int[1] ;
			P00JD13_A293AtiDes = new String[] {""} ;
			P00JD13_n293AtiDes = new bool[] {false} ;
			P00JD13_A295AtiNro = new short[1] ;
			A293AtiDes = "";
			n293AtiDes = false;
			A295AtiNro = 0;
			P00JD14_A130PchNro = new int[1] ;
			P00JD14_n130PchNro = new bool[] {false} ;
			P00JD14_A132PchDes = new String[] {""} ;
			P00JD14_n132PchDes = new bool[] {false} ;
			A130PchNro = 0;
			n130PchNro = false;
			A132PchDes = "";
			n132PchDes = false;
			P00JD15_A130PchNro = new int[1] ;
			P00JD15_n130PchNro = new bool[] {false} ;
			P00JD15_A135RmsDes = new String[] {""} ;
			P00JD15_n135RmsDes = new bool[] {false} ;
			P00JD15_A137RmsNro = new int[1] ;
			A135RmsDes = "";
			n135RmsDes = false;
			A137RmsNro = 0;
			AV29PerDes = "";
			AV32PrdDes = "";
			P00JD16_A121FunCod = new short[1] ;
			P00JD16_A126FunDes = new String[] {""} ;
			P00JD16_n126FunDes = new bool[] {false} ;
			A121FunCod = 0;
			A126FunDes = "";
			n126FunDes = false;
			AV34LpuCod = 0;
			AV30LpuNom = "";
			AV31LpuNom = "";
			GXt_char1 = "";
			P00JD17_A27IdiCod = new String[] {""} ;
			P00JD17_A24IdiDes = new String[] {""} ;
			P00JD17_n24IdiDes = new bool[] {false} ;
			A27IdiCod = "";
			A24IdiDes = "";
			n24IdiDes = false;
			AV9i = 0;
			AV11PlrDes = "";
			AV12JaExis = "";
			P00JD18_A263PlrTip = new String[] {""} ;
			P00JD18_A261PlrDes = new String[] {""} ;
			P00JD18_n261PlrDes = new bool[] {false} ;
			P00JD18_A264PlrNro = new int[1] ;
			A263PlrTip = "";
			A261PlrDes = "";
			n261PlrDes = false;
			A264PlrNro = 0;
			AV13PlrNro = 0;
			P00JD19_A264PlrNro = new int[1] ;
			P00JD19_A263PlrTip = new String[] {""} ;
			P00JD19_A417MtdNro = new short[1] ;
			P00JD19_A416MtdNro = new int[1] ;
			P00JD19_A68DocNro = new int[1] ;
			A417MtdNro = 0;
			A416MtdNro = 0;
			GX_INS65 = 0;
			Gx_emsg = "";
			AV26Caract = "";
			AV27Caract = "";
			GX_I = 0;
			// Buffer groups are listed by cursor number. Number 0, the first ALTERAR statement,
			// and number 18, the link write, bind no columns. Numbers 1 to 17 bind P00JD3 to
			// P00JD19 in order, so cursor n fills P00JD(n+2); for example, execute(4) fills the
			// P00JD6 buffers. Adding a cursor means keeping this order.
			pr_default = new DataStoreProvider(context, new pmap070__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00JD3_A20TidCod, P00JD3_n20TidCod, P00JD3_A68DocNro, P00JD3_A74DocCodA, P00JD3_n74DocCodA, P00JD3_A2TidDes, P00JD3_n2TidDes
					}
					, new Object[] {
					P00JD4_A20TidCod, P00JD4_n20TidCod, P00JD4_A68DocNro, P00JD4_A74DocCodA, P00JD4_n74DocCodA, P00JD4_A8TidCodDi, P00JD4_n8TidCodDi, P00JD4_A18TidCodA, P00JD4_n18TidCodA
					}
					, new Object[] {
					P00JD5_A702ScdNro, P00JD5_A699CedNro, P00JD5_A697ScdCod, P00JD5_n697ScdCod, P00JD5_A113CedNro, P00JD5_A112CedNro, P00JD5_A68DocNro, P00JD5_A700CedNro, P00JD5_A701ScdNro, P00JD5_A703ScdNro
					}
					, new Object[] {
					P00JD6_A658DicNro, P00JD6_A659DisNro, P00JD6_A657DicTip, P00JD6_A648DisNom, P00JD6_n648DisNom, P00JD6_A652DisInd, P00JD6_n652DisInd, P00JD6_A642DicNro, P00JD6_n642DicNro, P00JD6_A654DisTip,
					P00JD6_n654DisTip
					}
					, new Object[] {
					P00JD7_A704CvdVal, P00JD7_n704CvdVal, P00JD7_A705CvdNro
					}
					, new Object[] {
					P00JD8_A265EdiNro, P00JD8_A266EdiNom, P00JD8_n266EdiNom
					}
					, new Object[] {
					P00JD9_A734AtdNro, P00JD9_A732AtdInd, P00JD9_n732AtdInd
					}
					, new Object[] {
					P00JD10_A739SatVal, P00JD10_n739SatVal, P00JD10_A734AtdNro, P00JD10_A742SatNro, P00JD10_A740CatNro, P00JD10_A741CatNro, P00JD10_A743SatNro
					}
					, new Object[] {
					P00JD11_A120AutNro, P00JD11_A124AutNom, P00JD11_n124AutNom
					}
					, new Object[] {
					P00JD12_A120AutNro, P00JD12_A280RmaNom, P00JD12_n280RmaNom, P00JD12_A281RmaNro
					}
					, new Object[] {
					P00JD13_A120AutNro, P00JD13_A293AtiDes, P00JD13_n293AtiDes, P00JD13_A295AtiNro
					}
					, new Object[] {
					P00JD14_A130PchNro, P00JD14_A132PchDes, P00JD14_n132PchDes
					}
					, new Object[] {
					P00JD15_A130PchNro, P00JD15_n130PchNro, P00JD15_A135RmsDes, P00JD15_n135RmsDes, P00JD15_A137RmsNro
					}
					, new Object[] {
					P00JD16_A121FunCod, P00JD16_A126FunDes, P00JD16_n126FunDes
					}
					, new Object[] {
					P00JD17_A27IdiCod, P00JD17_A24IdiDes, P00JD17_n24IdiDes
					}
					, new Object[] {
					P00JD18_A263PlrTip, P00JD18_A261PlrDes, P00JD18_n261PlrDes, P00JD18_A264PlrNro
					}
					, new Object[] {
					P00JD19_A264PlrNro, P00JD19_A263PlrTip, P00JD19_A417MtdNro, P00JD19_A416MtdNro, P00JD19_A68DocNro
					}
					, new Object[] {
					}
				}
			);
			// context.Gx_err starts at 0, and only a link write in S127 that returns status 1 sets
			// it to 1.
			context.Gx_err = 0;
		}

		private short AV42MtdNro ;
		private short AV43MtdNro ;
		/// <summary>
		/// Number of words that garnorex108 put into AV8TabPala on its last call. S127 reads
		/// exactly that many slots.
		/// </summary>
		private short AV10QtdPal ;
		private short A702ScdNro ;
		private short A699CedNro ;
		private short A113CedNro ;
		private short A700CedNro ;
		private short A701ScdNro ;
		private short A703ScdNro ;
		/// <summary>
		/// Article number for every link S127 stores: the P00JD5 row's A113CedNro in ALTERAR, the
		/// start article in INCLUIR, and 0 before either is set.
		/// </summary>
		private short AV45MtdNro ;
		private short A658DicNro ;
		private short A659DisNro ;
		private short AV33QtdLin ;
		private short A742SatNro ;
		private short A740CatNro ;
		private short A741CatNro ;
		private short A743SatNro ;
		private short A281RmaNro ;
		private short A295AtiNro ;
		private short A121FunCod ;
		private short AV9i ;
		private short A417MtdNro ;
		private int AV14DocNro ;
		private int AV41MtdNro ;
		private int A68DocNro ;
		private int A112CedNro ;
		private int AV48NroEnt ;
		private int A705CvdNro ;
		private int A265EdiNro ;
		private int A734AtdNro ;
		private int A120AutNro ;
		private int A130PchNro ;
		private int A137RmsNro ;
		private int AV34LpuCod ;
		private int A264PlrNro ;
		private int AV13PlrNro ;
		private int A416MtdNro ;
		private int GX_INS65 ;
		private int GX_I ;
		private long AV20j ;
		private String AV23TipFun ;
		private String AV44DisTip ;
		private String AV47ScdCod ;
		private String AV25DicNro ;
		private String scmdbuf ;
		private String A20TidCod ;
		private String A74DocCodA ;
		private String A2TidDes ;
		/// <summary>
		/// Word kind shared by S13251, S127 and their callers. It is D for the text from the first
		/// read and otherwise the letter S13251 derives, and it must be set before each S127 call.
		/// </summary>
		private String AV16PlrTip ;
		private String[] AV8TabPala ;
		private String[] AV49TabTer ;
		/// <summary>
		/// Text from the first read, kept for items other than 0 so that it can be indexed once per
		/// article row.
		/// </summary>
		private String AV46TidDes ;
		private String A8TidCodDi ;
		private String A18TidCodA ;
		/// <summary>
		/// Code from the second read that filters label rows in cursor 4; which column fills it
		/// depends on whether the item is 0.
		/// </summary>
		private String AV38TidCod ;
		private String A697ScdCod ;
		private String A657DicTip ;
		private String A648DisNom ;
		private String A652DisInd ;
		private String A642DicNro ;
		private String A654DisTip ;
		private String AV17TextoA ;
		private String AV50DicNro ;
		private String A266EdiNom ;
		private String A732AtdInd ;
		private String AV39DicTip ;
		private String AV40IndRec ;
		private String AV51TipEnt ;
		private String A124AutNom ;
		private String A280RmaNom ;
		private String A293AtiDes ;
		private String A132PchDes ;
		private String A135RmsDes ;
		private String AV29PerDes ;
		private String AV32PrdDes ;
		private String A126FunDes ;
		private String AV30LpuNom ;
		private String AV31LpuNom ;
		private String GXt_char1 ;
		private String A27IdiCod ;
		private String A24IdiDes ;
		private String AV11PlrDes ;
		private String AV12JaExis ;
		private String A263PlrTip ;
		private String A261PlrDes ;
		private String Gx_emsg ;
		private String AV26Caract ;
		private String AV27Caract ;
		private bool n20TidCod ;
		private bool n74DocCodA ;
		private bool n2TidDes ;
		/// <summary>
		/// Checked after every subroutine call. When it is set, the caller closes its open cursor
		/// and returns, and the top level ends through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n8TidCodDi ;
		private bool n18TidCodA ;
		private bool n697ScdCod ;
		private bool n648DisNom ;
		private bool n652DisInd ;
		private bool n642DicNro ;
		private bool n654DisTip ;
		private bool n704CvdVal ;
		private bool n266EdiNom ;
		private bool n732AtdInd ;
		private bool n739SatVal ;
		private bool n124AutNom ;
		private bool n280RmaNom ;
		private bool n293AtiDes ;
		private bool n130PchNro ;
		private bool n132PchDes ;
		private bool n135RmsDes ;
		private bool n126FunDes ;
		private bool n24IdiDes ;
		private bool n261PlrDes ;
		private String A704CvdVal ;
		private String A739SatVal ;
		private String AV52SatVal ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private int aP1_MtdNroItem ;
		private short aP2_MtdNroArtigoIni ;
		private short aP3_MtdNroArtigoFim ;
		private String aP4_TipFuncao ;
		private String aP5_DisTipEntidadeExterna ;
		private String aP6_ScdCodEntidade ;
		private String aP7_DicNroEtiq ;
		/// <summary>
		/// Runs the cursors by number. It is built in initialize over the pmap070__default
		/// definitions and the buffer groups listed there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IDataReader P00JD3;
		private String[] P00JD3_A20TidCod ;
		private bool[] P00JD3_n20TidCod ;
		private int[] P00JD3_A68DocNro ;
		private String[] P00JD3_A74DocCodA ;
		private bool[] P00JD3_n74DocCodA ;
		private String[] P00JD3_A2TidDes ;
		private bool[] P00JD3_n2TidDes ;
		private IDataReader P00JD4;
		private String[] P00JD4_A20TidCod ;
		private bool[] P00JD4_n20TidCod ;
		private int[] P00JD4_A68DocNro ;
		private String[] P00JD4_A74DocCodA ;
		private bool[] P00JD4_n74DocCodA ;
		private String[] P00JD4_A8TidCodDi ;
		private bool[] P00JD4_n8TidCodDi ;
		private String[] P00JD4_A18TidCodA ;
		private bool[] P00JD4_n18TidCodA ;
		private IDataReader P00JD5;
		private short[] P00JD5_A702ScdNro ;
		private short[] P00JD5_A699CedNro ;
		private String[] P00JD5_A697ScdCod ;
		private bool[] P00JD5_n697ScdCod ;
		private short[] P00JD5_A113CedNro ;
		private int[] P00JD5_A112CedNro ;
		private int[] P00JD5_A68DocNro ;
		private short[] P00JD5_A700CedNro ;
		private short[] P00JD5_A701ScdNro ;
		private short[] P00JD5_A703ScdNro ;
		private IDataReader P00JD6;
		private short[] P00JD6_A658DicNro ;
		private short[] P00JD6_A659DisNro ;
		private String[] P00JD6_A657DicTip ;
		private String[] P00JD6_A648DisNom ;
		private bool[] P00JD6_n648DisNom ;
		private String[] P00JD6_A652DisInd ;
		private bool[] P00JD6_n652DisInd ;
		private String[] P00JD6_A642DicNro ;
		private bool[] P00JD6_n642DicNro ;
		private String[] P00JD6_A654DisTip ;
		private bool[] P00JD6_n654DisTip ;
		private IDataReader P00JD7;
		private String[] P00JD7_A704CvdVal ;
		private bool[] P00JD7_n704CvdVal ;
		private int[] P00JD7_A705CvdNro ;
		private IDataReader P00JD8;
		private int[] P00JD8_A265EdiNro ;
		private String[] P00JD8_A266EdiNom ;
		private bool[] P00JD8_n266EdiNom ;
		private IDataReader P00JD9;
		private int[] P00JD9_A734AtdNro ;
		private String[] P00JD9_A732AtdInd ;
		private bool[] P00JD9_n732AtdInd ;
		private IDataReader P00JD10;
		private String[] P00JD10_A739SatVal ;
		private bool[] P00JD10_n739SatVal ;
		private int[] P00JD10_A734AtdNro ;
		private short[] P00JD10_A742SatNro ;
		private short[] P00JD10_A740CatNro ;
		private short[] P00JD10_A741CatNro ;
		private short[] P00JD10_A743SatNro ;
		private IDataReader P00JD11;
		private int[] P00JD11_A120AutNro ;
		private String[] P00JD11_A124AutNom ;
		private bool[] P00JD11_n124AutNom ;
		private IDataReader P00JD12;
		private int[] P00JD12_A120AutNro ;
		private String[] P00JD12_A280RmaNom ;
		private bool[] P00JD12_n280RmaNom ;
		private short[] P00JD12_A281RmaNro ;
		private IDataReader P00JD13;
		private int[] P00JD13_A120AutNro ;
		private String[] P00JD13_A293AtiDes ;
		private bool[] P00JD13_n293AtiDes ;
		private short[] P00JD13_A295AtiNro ;
		private IDataReader P00JD14;
		private int[] P00JD14_A130PchNro ;
		private bool[] P00JD14_n130PchNro ;
		private String[] P00JD14_A132PchDes ;
		private bool[] P00JD14_n132PchDes ;
		private IDataReader P00JD15;
		private int[] P00JD15_A130PchNro ;
		private bool[] P00JD15_n130PchNro ;
		private String[] P00JD15_A135RmsDes ;
		private bool[] P00JD15_n135RmsDes ;
		private int[] P00JD15_A137RmsNro ;
		private IDataReader P00JD16;
		private short[] P00JD16_A121FunCod ;
		private String[] P00JD16_A126FunDes ;
		private bool[] P00JD16_n126FunDes ;
		private IDataReader P00JD17;
		private String[] P00JD17_A27IdiCod ;
		private String[] P00JD17_A24IdiDes ;
		private bool[] P00JD17_n24IdiDes ;
		private IDataReader P00JD18;
		private String[] P00JD18_A263PlrTip ;
		private String[] P00JD18_A261PlrDes ;
		private bool[] P00JD18_n261PlrDes ;
		private int[] P00JD18_A264PlrNro ;
		private IDataReader P00JD19;
		private int[] P00JD19_A264PlrNro ;
		private String[] P00JD19_A263PlrTip ;
		private short[] P00JD19_A417MtdNro ;
		private int[] P00JD19_A416MtdNro ;
		private int[] P00JD19_A68DocNro ;
	}

}
