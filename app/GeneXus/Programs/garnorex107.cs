/*
 * Collects the text attached to one document for one word category, splits each text into words
 * through garnorex108, and links each non-blank word to the document. execute or executeSubmit
 * load the document number and category, initialize binds one-element buffers to the numbered
 * statements of garnorex107__default, and executePrivate reads the document and picks its texts by
 * the category code "A", "T", "N", "P" or "D". After every garnorex108 call, S11130 reads the
 * shared word table AV8TabPala and the count AV10QtdPal, then finds or creates each word's entry
 * and writes a link row for it. cleanup commits the data stores and ends the run.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs {
	/// <summary>
	/// The cursor buffers and the A and AV fields are instance state shared by executePrivate and
	/// S11130. executeSubmit runs its background work on a fresh instance, so that work does not
	/// share this state with the caller's instance.
	/// </summary>
	public class garnorex107 : GXProcedure {
		/// <summary>
		/// Runs with its own context, and loads the data stores here. IsMain set to true makes
		/// cleanup close the connections when the run ends.
		/// </summary>
		public garnorex107( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context. IsMain set to false leaves the connections open for the
		/// caller, though cleanup still commits the data stores.
		/// </summary>
		public garnorex107( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. initialize must come before executePrivate because it creates the
		/// buffers and the data store provider that the statements use. Both arguments are written
		/// back afterwards, and AV16PlrTip is passed by ref to garnorex109 and garnorex113, so any
		/// change they make to it reaches the caller.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							 ref string aP1_PlrTip )
		{
			this.AV14DocNro = aP0_DocNro;
			this.AV16PlrTip = aP1_PlrTip;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV14DocNro;
			aP1_PlrTip=this.AV16PlrTip;
		}

		/// <summary>
		/// Queues the run on a thread pool thread and returns without waiting for it. The worker is
		/// built with the parameterless constructor, so it opens its own context and closes its
		/// connections at the end. The values written back to the caller come from this instance,
		/// not from the worker.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
								   ref string aP1_PlrTip )
		{
			garnorex107 objpabp107;
			objpabp107 = new garnorex107();
			objpabp107.AV14DocNro = aP0_DocNro;
			objpabp107.AV16PlrTip = aP1_PlrTip;
			objpabp107.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp107.executePrivateCatch));
			aP0_DocNro=this.AV14DocNro;
			aP1_PlrTip=this.AV16PlrTip;
		}
		/// <summary>
		/// Entry point for the pool thread; the stateInfo argument is not read.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Reads the document from statement 0 and handles only its first row: it runs statement 1,
		/// then the branch whose code equals the trimmed category. The codes are compared after
		/// RTrim, so "A " counts as "A". Any other code, such as "X", runs statement 1 and reaches
		/// the commit with no words linked. If no document matches, the loop body never runs and
		/// cleanup still commits.
		/// </summary>
		void executePrivate( )
		{
			pr_default.execute(0, new Object[] {AV14DocNro});
			// Status 101 marks the end of a statement's rows, here and in every read loop below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The current row is copied from the one-element buffers into the A fields, which
				// the garnorex108 calls below pass by ref.
				A20TidCod = P002C2_A20TidCod[0];
				n20TidCod = P002C2_n20TidCod[0];
				A68DocNro = P002C2_A68DocNro[0];
				A78DocDesL = P002C2_A78DocDesL[0];
				n78DocDesL = P002C2_n78DocDesL[0];
				A79DocDesE = P002C2_A79DocDesE[0];
				n79DocDesE = P002C2_n79DocDesE[0];
				A97DocDesS = P002C2_A97DocDesS[0];
				n97DocDesS = P002C2_n97DocDesS[0];
				A81PerNro = P002C2_A81PerNro[0];
				n81PerNro = P002C2_n81PerNro[0];
				A353PerDes = P002C2_A353PerDes[0];
				n353PerDes = P002C2_n353PerDes[0];
				A105PerDes = P002C2_A105PerDes[0];
				n105PerDes = P002C2_n105PerDes[0];
				A98DocDesN = P002C2_A98DocDesN[0];
				n98DocDesN = P002C2_n98DocDesN[0];
				A100DocDes = P002C2_A100DocDes[0];
				n100DocDes = P002C2_n100DocDes[0];
				A94DocDesC = P002C2_A94DocDesC[0];
				n94DocDesC = P002C2_n94DocDesC[0];
				A90DocDesB = P002C2_A90DocDesB[0];
				n90DocDesB = P002C2_n90DocDesB[0];
				A2TidDes = P002C2_A2TidDes[0];
				n2TidDes = P002C2_n2TidDes[0];
				A2TidDes = P002C2_A2TidDes[0];
				n2TidDes = P002C2_n2TidDes[0];
				A353PerDes = P002C2_A353PerDes[0];
				n353PerDes = P002C2_n353PerDes[0];
				A105PerDes = P002C2_A105PerDes[0];
				n105PerDes = P002C2_n105PerDes[0];
				// Statement 1 takes the document number and the category and returns no columns.
				// It runs once per document, before any word is linked by statement 12 in S11130.
				pr_default.execute(1, new Object[] {A68DocNro, AV16PlrTip});
				pr_default.close(1);
				// Category A handles the author names of the document from statement 2. For each
				// author it also handles the activity texts from statement 3 and the names from
				// statement 4, both selected by the author number. Statements 5 to 7 repeat the
				// same steps for a second author list of the document.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16PlrTip), StringUtil.RTrim( "A")) == 0 )
				{
					pr_default.execute(2, new Object[] {A68DocNro});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A120AutNro = P002C4_A120AutNro[0];
						n120AutNro = P002C4_n120AutNro[0];
						A108DauNro = P002C4_A108DauNro[0];
						A124AutNom = P002C4_A124AutNom[0];
						n124AutNom = P002C4_n124AutNom[0];
						A124AutNom = P002C4_A124AutNom[0];
						n124AutNom = P002C4_n124AutNom[0];
						// garnorex108 splits the given text into words, fills AV8TabPala and
						// AV10QtdPal, and may also fill AV23TabTer. S11130 must run right after
						// each call, before the next text overwrites the table.
						new garnorex108(context ).execute( ref  A124AutNom, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							cleanup();
							if (true) return;
						}
						// The null flag of the author number is passed ahead of its value.
						// Statements 3 and 4 are opened fresh for each author row and closed
						// before statement 2 advances to the next row.
						pr_default.execute(3, new Object[] {n120AutNro, A120AutNro});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A293AtiDes = P002C5_A293AtiDes[0];
							n293AtiDes = P002C5_n293AtiDes[0];
							A295AtiNro = P002C5_A295AtiNro[0];
							// Blank activity descriptions are skipped so that garnorex108 is not
							// called for empty text. Author names and field names are passed
							// without this check.
							if ( StringUtil.StrCmp("", StringUtil.RTrim( A293AtiDes)) != 0 )
							{
								new garnorex108(context ).execute( ref  A293AtiDes, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
								S11130 ();
								if ( returnInSub )
								{
									pr_default.close(3);
									cleanup();
									if (true) return;
								}
							}
							pr_default.readNext(3);
						}
						pr_default.close(3);
						pr_default.execute(4, new Object[] {n120AutNro, A120AutNro});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A281RmaNro = P002C6_A281RmaNro[0];
							A280RmaNom = P002C6_A280RmaNom[0];
							n280RmaNom = P002C6_n280RmaNom[0];
							new garnorex108(context ).execute( ref  A280RmaNom, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
							S11130 ();
							if ( returnInSub )
							{
								pr_default.close(4);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(4);
						}
						pr_default.close(4);
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// Statement 5 returns author rows along with number fields that are not used
					// here. An author returned by both statement 2 and statement 5 has its name
					// and texts split and linked twice.
					pr_default.execute(5, new Object[] {A68DocNro});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A120AutNro = P002C7_A120AutNro[0];
						n120AutNro = P002C7_n120AutNro[0];
						A285DtaTip = P002C7_A285DtaTip[0];
						n285DtaTip = P002C7_n285DtaTip[0];
						A124AutNom = P002C7_A124AutNom[0];
						n124AutNom = P002C7_n124AutNom[0];
						A286DntNro = P002C7_A286DntNro[0];
						A287DtaNro = P002C7_A287DtaNro[0];
						A124AutNom = P002C7_A124AutNom[0];
						n124AutNom = P002C7_n124AutNom[0];
						new garnorex108(context ).execute( ref  A124AutNom, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(5);
							cleanup();
							if (true) return;
						}
						pr_default.execute(6, new Object[] {n120AutNro, A120AutNro});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A293AtiDes = P002C8_A293AtiDes[0];
							n293AtiDes = P002C8_n293AtiDes[0];
							A295AtiNro = P002C8_A295AtiNro[0];
							if ( StringUtil.StrCmp("", StringUtil.RTrim( A293AtiDes)) != 0 )
							{
								new garnorex108(context ).execute( ref  A293AtiDes, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
								S11130 ();
								if ( returnInSub )
								{
									pr_default.close(6);
									cleanup();
									if (true) return;
								}
							}
							pr_default.readNext(6);
						}
						pr_default.close(6);
						pr_default.execute(7, new Object[] {n120AutNro, A120AutNro});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A281RmaNro = P002C9_A281RmaNro[0];
							A280RmaNom = P002C9_A280RmaNom[0];
							n280RmaNom = P002C9_n280RmaNom[0];
							new garnorex108(context ).execute( ref  A280RmaNom, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
							S11130 ();
							if ( returnInSub )
							{
								pr_default.close(7);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(7);
						}
						pr_default.close(7);
						pr_default.readNext(5);
					}
					pr_default.close(5);
				}
				// Category T handles the three document texts L, E and S when they are non-blank,
				// then the two person texts, then the description of each row of statement 8.
				// Example: with A81PerNro = 0 both person texts are skipped even if they hold
				// words. With a non-zero number, both person texts are passed without a blank
				// check.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16PlrTip), StringUtil.RTrim( "T")) == 0 )
				{
					if ( StringUtil.StrCmp("", StringUtil.RTrim( A78DocDesL)) != 0 )
					{
						new garnorex108(context ).execute( ref  A78DocDesL, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					if ( StringUtil.StrCmp("", StringUtil.RTrim( A79DocDesE)) != 0 )
					{
						new garnorex108(context ).execute( ref  A79DocDesE, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					if ( StringUtil.StrCmp("", StringUtil.RTrim( A97DocDesS)) != 0 )
					{
						new garnorex108(context ).execute( ref  A97DocDesS, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					if ( 0 != A81PerNro )
					{
						new garnorex108(context ).execute( ref  A353PerDes, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						new garnorex108(context ).execute( ref  A105PerDes, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					// Statement 8 returns the description rows of this document. Each description
					// is passed to garnorex108 without a blank check.
					pr_default.execute(8, new Object[] {A68DocNro});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A282DntDes = P002C10_A282DntDes[0];
						n282DntDes = P002C10_n282DntDes[0];
						A286DntNro = P002C10_A286DntNro[0];
						new garnorex108(context ).execute( ref  A282DntDes, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(8);
							cleanup();
							if (true) return;
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
				}
				// Category N handles four document texts, each only when it is non-blank. Example:
				// with A98DocDesN = "rio mar" and A100DocDes blank, only the first text reaches
				// garnorex108 and S11130.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16PlrTip), StringUtil.RTrim( "N")) == 0 )
				{
					if ( StringUtil.StrCmp("", StringUtil.RTrim( A98DocDesN)) != 0 )
					{
						new garnorex108(context ).execute( ref  A98DocDesN, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					if ( StringUtil.StrCmp("", StringUtil.RTrim( A100DocDes)) != 0 )
					{
						new garnorex108(context ).execute( ref  A100DocDes, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					if ( StringUtil.StrCmp("", StringUtil.RTrim( A94DocDesC)) != 0 )
					{
						// The text is copied to AV17TextoA before the call, so that the ref
						// parameter garnorex108 receives is the local copy and not the loaded column
						// value.
						AV17TextoA = A94DocDesC ;
						new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					if ( StringUtil.StrCmp("", StringUtil.RTrim( A90DocDesB)) != 0 )
					{
						AV17TextoA = A90DocDesB ;
						new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
				}
				// Category P handles the description of each row of statement 9 and, for each row,
				// the descriptions from statement 10 selected by that row's number. Each text is
				// copied to AV17TextoA first and is passed without a blank check.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16PlrTip), StringUtil.RTrim( "P")) == 0 )
				{
					pr_default.execute(9, new Object[] {A68DocNro});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A130PchNro = P002C11_A130PchNro[0];
						n130PchNro = P002C11_n130PchNro[0];
						A131DpcNro = P002C11_A131DpcNro[0];
						A133PchDes = P002C11_A133PchDes[0];
						n133PchDes = P002C11_n133PchDes[0];
						A133PchDes = P002C11_A133PchDes[0];
						n133PchDes = P002C11_n133PchDes[0];
						AV17TextoA = A133PchDes ;
						new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
						S11130 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							cleanup();
							if (true) return;
						}
						pr_default.execute(10, new Object[] {n130PchNro, A130PchNro});
						while ( (pr_default.getStatus(10) != 101) )
						{
							A137RmsNro = P002C12_A137RmsNro[0];
							A135RmsDes = P002C12_A135RmsDes[0];
							n135RmsDes = P002C12_n135RmsDes[0];
							AV17TextoA = A135RmsDes ;
							new garnorex108(context ).execute( ref  AV17TextoA, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
							S11130 ();
							if ( returnInSub )
							{
								pr_default.close(10);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(10);
						}
						pr_default.close(10);
						pr_default.readNext(9);
					}
					pr_default.close(9);
				}
				// Category D handles the single type text loaded with the document, passed without
				// a blank check.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16PlrTip), StringUtil.RTrim( "D")) == 0 )
				{
					new garnorex108(context ).execute( ref  A2TidDes, ref  AV8TabPala, ref  AV23TabTer, ref  AV10QtdPal) ;
					S11130 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Statement 0 is closed here at the normal end. The early-return branches close the
			// statement they have open before they call cleanup.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Walks the first AV10QtdPal entries of the word table filled by the last garnorex108 call and
		/// skips blank ones. For each word it finds or creates the vocabulary entry for this
		/// category, then links it to the document. Example: with AV10QtdPal = 3 and words "rio",
		/// "", "mar", only "rio" and "mar" are looked up and linked.
		/// </summary>
		protected void S11130( )
		{
			// AV9i counts from 1 while AV8TabPala is indexed from 0, hence AV9i-1. AV10QtdPal must
			// stay within the 150 entries created in initialize.
			AV9i = 1;
			while ( AV9i <= AV10QtdPal )
			{
				AV11PlrDes = AV8TabPala[AV9i-1];
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV11PlrDes)) != 0 )
				{
					// AV12JaExis starts as "N" for each word and becomes "S" only when statement
					// 11 returns a row for this word and category. Only that first row is read,
					// and its number goes to AV13PlrNro.
					AV12JaExis = "N";
					pr_default.execute(11, new Object[] {AV11PlrDes, AV16PlrTip});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A263PlrTip = P002C13_A263PlrTip[0];
						A261PlrDes = P002C13_A261PlrDes[0];
						n261PlrDes = P002C13_n261PlrDes[0];
						A264PlrNro = P002C13_A264PlrNro[0];
						AV12JaExis = "S";
						AV13PlrNro = A264PlrNro;
						if (true) break;
					}
					pr_default.close(11);
					// When the word is not found, garnorex109 receives AV13PlrNro by ref. Whatever
					// number it leaves there is passed to garnorex113 with the category and the
					// word, and is then linked by statement 12.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV12JaExis), StringUtil.RTrim( "N")) == 0 )
					{
						new garnorex109(context ).execute( ref  AV16PlrTip, ref  AV13PlrNro) ;
						new garnorex113(context ).execute( ref  AV16PlrTip, ref  AV13PlrNro, ref  AV11PlrDes) ;
					}
					// The link row always uses AV14DocNro rather than the row's own number, both
					// A416MtdNro and A417MtdNro set to zero, and the category and word number.
					// Statement 12 returns no columns.
					A68DocNro = AV14DocNro;
					A416MtdNro = (int)(0);
					A417MtdNro = (short)(0);
					A263PlrTip = AV16PlrTip;
					A264PlrNro = AV13PlrNro;
					pr_default.execute(12, new Object[] {A68DocNro, A416MtdNro, A417MtdNro, A263PlrTip, A264PlrNro});
					pr_default.close(12);
					// Status 1 from statement 12 is kept as Gx_err = 1 with the "noupdate"
					// message, and any other status resets both. Neither case stops the loop, so
					// only the result for the last word remains when S11130 returns.
					if ( (pr_default.getStatus(12) == 1) )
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
				AV9i = (short)(AV9i+1);
			}
		}

		/// <summary>
		/// Commits all data stores under this procedure's name, then closes the connections only
		/// for a run that created its own context (IsMain). executePrivate reaches this at its end
		/// and from each early return.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "GarnoRex107");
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
		/// Creates the one-element buffers that each statement fills per row, resets every field,
		/// and fills both 150-entry word tables with empty strings. execute and executeSubmit call
		/// it before executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P002C2_A20TidCod = new string[] {""} ;
			P002C2_n20TidCod = new bool[] {false} ;
			P002C2_A68DocNro = new int[1] ;
			P002C2_A78DocDesL = new string[] {""} ;
			P002C2_n78DocDesL = new bool[] {false} ;
			P002C2_A79DocDesE = new string[] {""} ;
			P002C2_n79DocDesE = new bool[] {false} ;
			P002C2_A97DocDesS = new string[] {""} ;
			P002C2_n97DocDesS = new bool[] {false} ;
			P002C2_A81PerNro = new int[1] ;
			P002C2_n81PerNro = new bool[] {false} ;
			P002C2_A353PerDes = new string[] {""} ;
			P002C2_n353PerDes = new bool[] {false} ;
			P002C2_A105PerDes = new string[] {""} ;
			P002C2_n105PerDes = new bool[] {false} ;
			P002C2_A98DocDesN = new string[] {""} ;
			P002C2_n98DocDesN = new bool[] {false} ;
			P002C2_A100DocDes = new string[] {""} ;
			P002C2_n100DocDes = new bool[] {false} ;
			P002C2_A94DocDesC = new string[] {""} ;
			P002C2_n94DocDesC = new bool[] {false} ;
			P002C2_A90DocDesB = new string[] {""} ;
			P002C2_n90DocDesB = new bool[] {false} ;
			P002C2_A2TidDes = new string[] {""} ;
			P002C2_n2TidDes = new bool[] {false} ;
			A20TidCod = "";
			n20TidCod = false;
			A68DocNro = 0;
			A78DocDesL = "";
			n78DocDesL = false;
			A79DocDesE = "";
			n79DocDesE = false;
			A97DocDesS = "";
			n97DocDesS = false;
			A81PerNro = 0;
			n81PerNro = false;
			A353PerDes = "";
			n353PerDes = false;
			A105PerDes = "";
			n105PerDes = false;
			A98DocDesN = "";
			n98DocDesN = false;
			A100DocDes = "";
			n100DocDes = false;
			A94DocDesC = "";
			n94DocDesC = false;
			A90DocDesB = "";
			n90DocDesB = false;
			A2TidDes = "";
			n2TidDes = false;
			P002C4_A68DocNro = new int[1] ;
			P002C4_A120AutNro = new int[1] ;
			P002C4_n120AutNro = new bool[] {false} ;
			P002C4_A108DauNro = new short[1] ;
			P002C4_A124AutNom = new string[] {""} ;
			P002C4_n124AutNom = new bool[] {false} ;
			A120AutNro = 0;
			n120AutNro = false;
			A108DauNro = 0;
			A124AutNom = "";
			n124AutNom = false;
			// The same two arrays are passed by ref to every garnorex108 call in a run. S11130
			// reads only the first AV10QtdPal entries of AV8TabPala.
			AV8TabPala = new string[150] ;
			for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
			{
				AV8TabPala[GX_I-1] = "";
			}
			AV23TabTer = new string[150] ;
			for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
			{
				AV23TabTer[GX_I-1] = "";
			}
			AV10QtdPal = 0;
			returnInSub = false;
			P002C5_A120AutNro = new int[1] ;
			P002C5_n120AutNro = new bool[] {false} ;
			P002C5_A293AtiDes = new string[] {""} ;
			P002C5_n293AtiDes = new bool[] {false} ;
			P002C5_A295AtiNro = new short[1] ;
			A293AtiDes = "";
			n293AtiDes = false;
			A295AtiNro = 0;
			P002C6_A120AutNro = new int[1] ;
			P002C6_n120AutNro = new bool[] {false} ;
			P002C6_A281RmaNro = new short[1] ;
			P002C6_A280RmaNom = new string[] {""} ;
			P002C6_n280RmaNom = new bool[] {false} ;
			A281RmaNro = 0;
			A280RmaNom = "";
			n280RmaNom = false;
			P002C7_A68DocNro = new int[1] ;
			P002C7_A120AutNro = new int[1] ;
			P002C7_n120AutNro = new bool[] {false} ;
			P002C7_A285DtaTip = new string[] {""} ;
			P002C7_n285DtaTip = new bool[] {false} ;
			P002C7_A124AutNom = new string[] {""} ;
			P002C7_n124AutNom = new bool[] {false} ;
			P002C7_A286DntNro = new short[1] ;
			P002C7_A287DtaNro = new short[1] ;
			A285DtaTip = "";
			n285DtaTip = false;
			A286DntNro = 0;
			A287DtaNro = 0;
			P002C8_A120AutNro = new int[1] ;
			P002C8_n120AutNro = new bool[] {false} ;
			P002C8_A293AtiDes = new string[] {""} ;
			P002C8_n293AtiDes = new bool[] {false} ;
			P002C8_A295AtiNro = new short[1] ;
			P002C9_A120AutNro = new int[1] ;
			P002C9_n120AutNro = new bool[] {false} ;
			P002C9_A281RmaNro = new short[1] ;
			P002C9_A280RmaNom = new string[] {""} ;
			P002C9_n280RmaNom = new bool[] {false} ;
			P002C10_A68DocNro = new int[1] ;
			P002C10_A282DntDes = new string[] {""} ;
			P002C10_n282DntDes = new bool[] {false} ;
			P002C10_A286DntNro = new short[1] ;
			A282DntDes = "";
			n282DntDes = false;
			AV17TextoA = "";
			P002C11_A68DocNro = new int[1] ;
			P002C11_A130PchNro = new int[1] ;
			P002C11_n130PchNro = new bool[] {false} ;
			P002C11_A131DpcNro = new short[1] ;
			P002C11_A133PchDes = new string[] {""} ;
			P002C11_n133PchDes = new bool[] {false} ;
			A130PchNro = 0;
			n130PchNro = false;
			A131DpcNro = 0;
			A133PchDes = "";
			n133PchDes = false;
			P002C12_A130PchNro = new int[1] ;
			P002C12_n130PchNro = new bool[] {false} ;
			P002C12_A137RmsNro = new int[1] ;
			P002C12_A135RmsDes = new string[] {""} ;
			P002C12_n135RmsDes = new bool[] {false} ;
			A137RmsNro = 0;
			A135RmsDes = "";
			n135RmsDes = false;
			AV9i = 0;
			AV11PlrDes = "";
			AV12JaExis = "";
			P002C13_A263PlrTip = new string[] {""} ;
			P002C13_A261PlrDes = new string[] {""} ;
			P002C13_n261PlrDes = new bool[] {false} ;
			P002C13_A264PlrNro = new int[1] ;
			A263PlrTip = "";
			A261PlrDes = "";
			n261PlrDes = false;
			A264PlrNro = 0;
			AV13PlrNro = 0;
			GX_INS65 = 0;
			A416MtdNro = 0;
			A417MtdNro = 0;
			Gx_emsg = "";
			GX_I = 0;
			// The provider binds one list of buffers to each statement of garnorex107__default by
			// position, numbered 0 to 12 as used in executePrivate and S11130. The order inside
			// each list must match the column order of its statement. Statements 1 and 12 get
			// empty lists because they return no columns.
			pr_default = new DataStoreProvider(context, new garnorex107__default(),
				new Object[][] {
					new Object[] {
					P002C2_A20TidCod, P002C2_n20TidCod, P002C2_A68DocNro, P002C2_A78DocDesL, P002C2_n78DocDesL, P002C2_A79DocDesE, P002C2_n79DocDesE, P002C2_A97DocDesS, P002C2_n97DocDesS, P002C2_A81PerNro,
					P002C2_n81PerNro, P002C2_A353PerDes, P002C2_n353PerDes, P002C2_A105PerDes, P002C2_n105PerDes, P002C2_A98DocDesN, P002C2_n98DocDesN, P002C2_A100DocDes, P002C2_n100DocDes, P002C2_A94DocDesC,
					P002C2_n94DocDesC, P002C2_A90DocDesB, P002C2_n90DocDesB, P002C2_A2TidDes, P002C2_n2TidDes
					}
					, new Object[] {
					}
					, new Object[] {
					P002C4_A68DocNro, P002C4_A120AutNro, P002C4_n120AutNro, P002C4_A108DauNro, P002C4_A124AutNom, P002C4_n124AutNom
					}
					, new Object[] {
					P002C5_A120AutNro, P002C5_A293AtiDes, P002C5_n293AtiDes, P002C5_A295AtiNro
					}
					, new Object[] {
					P002C6_A120AutNro, P002C6_A281RmaNro, P002C6_A280RmaNom, P002C6_n280RmaNom
					}
					, new Object[] {
					P002C7_A68DocNro, P002C7_A120AutNro, P002C7_n120AutNro, P002C7_A285DtaTip, P002C7_n285DtaTip, P002C7_A124AutNom, P002C7_n124AutNom, P002C7_A286DntNro, P002C7_A287DtaNro
					}
					, new Object[] {
					P002C8_A120AutNro, P002C8_A293AtiDes, P002C8_n293AtiDes, P002C8_A295AtiNro
					}
					, new Object[] {
					P002C9_A120AutNro, P002C9_A281RmaNro, P002C9_A280RmaNom, P002C9_n280RmaNom
					}
					, new Object[] {
					P002C10_A68DocNro, P002C10_A282DntDes, P002C10_n282DntDes, P002C10_A286DntNro
					}
					, new Object[] {
					P002C11_A68DocNro, P002C11_A130PchNro, P002C11_n130PchNro, P002C11_A131DpcNro, P002C11_A133PchDes, P002C11_n133PchDes
					}
					, new Object[] {
					P002C12_A130PchNro, P002C12_n130PchNro, P002C12_A137RmsNro, P002C12_A135RmsDes, P002C12_n135RmsDes
					}
					, new Object[] {
					P002C13_A263PlrTip, P002C13_A261PlrDes, P002C13_n261PlrDes, P002C13_A264PlrNro
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		short A108DauNro ;
		/// <summary>
		/// Number of words garnorex108 put into AV8TabPala on its last call; it is the loop bound
		/// in S11130.
		/// </summary>
		short AV10QtdPal ;
		short A295AtiNro ;
		short A281RmaNro ;
		short A286DntNro ;
		short A287DtaNro ;
		short A131DpcNro ;
		/// <summary>
		/// Index of the current word in S11130, counted from 1.
		/// </summary>
		short AV9i ;
		/// <summary>
		/// Document number from the caller. S11130 links words to this value, not to A68DocNro from
		/// the row.
		/// </summary>
		int AV14DocNro ;
		int A68DocNro ;
		int A81PerNro ;
		int A120AutNro ;
		int A130PchNro ;
		int A137RmsNro ;
		int A264PlrNro ;
		int AV13PlrNro ;
		int GX_INS65 ;
		int A416MtdNro ;
		short A417MtdNro ;
		int GX_I ;
		/// <summary>
		/// Category code from the caller. It selects the branch in executePrivate and is part of
		/// both the word lookup in statement 11 and the link row in statement 12.
		/// </summary>
		string AV16PlrTip ;
		string scmdbuf ;
		string A20TidCod ;
		string A78DocDesL ;
		string A79DocDesE ;
		string A97DocDesS ;
		string A353PerDes ;
		string A105PerDes ;
		string A98DocDesN ;
		string A100DocDes ;
		string A94DocDesC ;
		string A90DocDesB ;
		string A2TidDes ;
		string A124AutNom ;
		/// <summary>
		/// Word table of 150 entries, written by garnorex108 and read by S11130.
		/// </summary>
		string[] AV8TabPala ;
		/// <summary>
		/// Second 150-entry table, passed to garnorex108 together with AV8TabPala.
		/// </summary>
		string[] AV23TabTer ;
		string A293AtiDes ;
		string A280RmaNom ;
		string A285DtaTip ;
		string A282DntDes ;
		/// <summary>
		/// Copy of a text passed to garnorex108, used in categories N and P.
		/// </summary>
		string AV17TextoA ;
		string A133PchDes ;
		string A135RmsDes ;
		string AV11PlrDes ;
		/// <summary>
		/// Found flag for the current word: "S" after a match in statement 11, "N" otherwise.
		/// </summary>
		string AV12JaExis ;
		string A263PlrTip ;
		string A261PlrDes ;
		string Gx_emsg ;
		bool n20TidCod ;
		bool n78DocDesL ;
		bool n79DocDesE ;
		bool n97DocDesS ;
		bool n81PerNro ;
		bool n353PerDes ;
		bool n105PerDes ;
		bool n98DocDesN ;
		bool n100DocDes ;
		bool n94DocDesC ;
		bool n90DocDesB ;
		bool n2TidDes ;
		bool n120AutNro ;
		bool n124AutNom ;
		/// <summary>
		/// Checked after every S11130 call; when true, executePrivate closes the statement it has
		/// open, calls cleanup and returns.
		/// </summary>
		bool returnInSub ;
		bool n293AtiDes ;
		bool n280RmaNom ;
		bool n285DtaTip ;
		bool n282DntDes ;
		bool n130PchNro ;
		bool n133PchDes ;
		bool n135RmsDes ;
		bool n261PlrDes ;
		IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private string aP1_PlrTip ;
		private IDataReader P002C2 ;
		/// <summary>
		/// Runs the numbered statements. It is created in initialize, so the statements cannot run
		/// before that call.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that statement 0 fills for each row; executePrivate copies them into
		/// the A fields.
		/// </summary>
		private string[] P002C2_A20TidCod ;
		private bool[] P002C2_n20TidCod ;
		private int[] P002C2_A68DocNro ;
		private string[] P002C2_A78DocDesL ;
		private bool[] P002C2_n78DocDesL ;
		private string[] P002C2_A79DocDesE ;
		private bool[] P002C2_n79DocDesE ;
		private string[] P002C2_A97DocDesS ;
		private bool[] P002C2_n97DocDesS ;
		private int[] P002C2_A81PerNro ;
		private bool[] P002C2_n81PerNro ;
		private string[] P002C2_A353PerDes ;
		private bool[] P002C2_n353PerDes ;
		private string[] P002C2_A105PerDes ;
		private bool[] P002C2_n105PerDes ;
		private string[] P002C2_A98DocDesN ;
		private bool[] P002C2_n98DocDesN ;
		private string[] P002C2_A100DocDes ;
		private bool[] P002C2_n100DocDes ;
		private string[] P002C2_A94DocDesC ;
		private bool[] P002C2_n94DocDesC ;
		private string[] P002C2_A90DocDesB ;
		private bool[] P002C2_n90DocDesB ;
		private string[] P002C2_A2TidDes ;
		private bool[] P002C2_n2TidDes ;
		private IDataReader P002C4 ;
		private int[] P002C4_A68DocNro ;
		private int[] P002C4_A120AutNro ;
		private bool[] P002C4_n120AutNro ;
		private short[] P002C4_A108DauNro ;
		private string[] P002C4_A124AutNom ;
		private bool[] P002C4_n124AutNom ;
		private IDataReader P002C5 ;
		private int[] P002C5_A120AutNro ;
		private bool[] P002C5_n120AutNro ;
		private string[] P002C5_A293AtiDes ;
		private bool[] P002C5_n293AtiDes ;
		private short[] P002C5_A295AtiNro ;
		private IDataReader P002C6 ;
		private int[] P002C6_A120AutNro ;
		private bool[] P002C6_n120AutNro ;
		private short[] P002C6_A281RmaNro ;
		private string[] P002C6_A280RmaNom ;
		private bool[] P002C6_n280RmaNom ;
		private IDataReader P002C7 ;
		private int[] P002C7_A68DocNro ;
		private int[] P002C7_A120AutNro ;
		private bool[] P002C7_n120AutNro ;
		private string[] P002C7_A285DtaTip ;
		private bool[] P002C7_n285DtaTip ;
		private string[] P002C7_A124AutNom ;
		private bool[] P002C7_n124AutNom ;
		private short[] P002C7_A286DntNro ;
		private short[] P002C7_A287DtaNro ;
		private IDataReader P002C8 ;
		private int[] P002C8_A120AutNro ;
		private bool[] P002C8_n120AutNro ;
		private string[] P002C8_A293AtiDes ;
		private bool[] P002C8_n293AtiDes ;
		private short[] P002C8_A295AtiNro ;
		private IDataReader P002C9 ;
		private int[] P002C9_A120AutNro ;
		private bool[] P002C9_n120AutNro ;
		private short[] P002C9_A281RmaNro ;
		private string[] P002C9_A280RmaNom ;
		private bool[] P002C9_n280RmaNom ;
		private IDataReader P002C10 ;
		private int[] P002C10_A68DocNro ;
		private string[] P002C10_A282DntDes ;
		private bool[] P002C10_n282DntDes ;
		private short[] P002C10_A286DntNro ;
		private IDataReader P002C11 ;
		private int[] P002C11_A68DocNro ;
		private int[] P002C11_A130PchNro ;
		private bool[] P002C11_n130PchNro ;
		private short[] P002C11_A131DpcNro ;
		private string[] P002C11_A133PchDes ;
		private bool[] P002C11_n133PchDes ;
		private IDataReader P002C12 ;
		private int[] P002C12_A130PchNro ;
		private bool[] P002C12_n130PchNro ;
		private int[] P002C12_A137RmsNro ;
		private string[] P002C12_A135RmsDes ;
		private bool[] P002C12_n135RmsDes ;
		private IDataReader P002C13 ;
		private string[] P002C13_A263PlrTip ;
		private string[] P002C13_A261PlrDes ;
		private bool[] P002C13_n261PlrDes ;
		private int[] P002C13_A264PlrNro ;
	}

}
