/*
 * Finds the numbers (A734AtdNro) of records under field code AV123CodCa that match every word of a
 * search expression, and returns them in ascending order of the first 30 characters of their
 * value. garnorex108 splits the expression into up to 10 words, each with a match-type letter.
 * Each word is turned into index keys by garnorex209, garnorex210 or garnorex207, and cursor
 * P00J33 gathers the records for every key into that word's row of a per-word table. A bare "*"
 * reads every record of the field through cursor P00J32 instead. The first word's row is then
 * intersected with the other rows, duplicates are dropped, and the survivors are insertion-sorted
 * in the caller's array, with the count returned by reference.
 */
using GeneXus;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.XMLWriter;
using GeneXus.XMLReader;
using GeneXus.Data.ADO;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// All working state lives in fields, so initialize must run before executePrivate, because it
	/// allocates every buffer and cursor binding that executePrivate uses.
	/// </summary>
	public class pmap060 : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context, so IsMain makes cleanup close the connections this
		/// instance opened.
		/// </summary>
		public pmap060( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves those connections open
		/// for the caller.
		/// </summary>
		public pmap060( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the calling thread: arguments go into fields and come back after the search. The
		/// array in aP2 is written in place from index 0, and aP3 receives the match count.
		/// </summary>
		public void execute( ref string aP0_CodCampoSele ,
							 ref string aP1_Expressao1 ,
							 ref int[] aP2_VetNroAutoridade ,
							 ref int aP3_QtdAutRecup )
		{
			this.AV123CodCa = aP0_CodCampoSele;
			this.AV24Expres = aP1_Expressao1;
			this.AV124VetNr = aP2_VetNroAutoridade;
			this.AV136QtdAu = aP3_QtdAutRecup;
			initialize();
			executePrivate();
			aP0_CodCampoSele=this.AV123CodCa;
			aP1_Expressao1=this.AV24Expres;
			aP2_VetNroAutoridade=this.AV124VetNr;
			aP3_QtdAutRecup=this.AV136QtdAu;
		}

		/// <summary>
		/// Queues the search on a thread-pool thread and returns without waiting. The queued
		/// instance works on its own fields, so the values copied back below come from this
		/// instance, not from the search.
		/// </summary>
		public void executeSubmit( ref string aP0_CodCampoSele ,
								   ref string aP1_Expressao1 ,
								   ref int[] aP2_VetNroAutoridade ,
								   ref int aP3_QtdAutRecup )
		{
			pmap060 objpmap060;
			objpmap060 = new pmap060();
			objpmap060.AV123CodCa = aP0_CodCampoSele;
			objpmap060.AV24Expres = aP1_Expressao1;
			objpmap060.AV124VetNr = aP2_VetNroAutoridade;
			objpmap060.AV136QtdAu = aP3_QtdAutRecup;
			objpmap060.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpmap060.executePrivateCatch ));
			aP0_CodCampoSele=this.AV123CodCa;
			aP1_Expressao1=this.AV24Expres;
			aP2_VetNroAutoridade=this.AV124VetNr;
			aP3_QtdAutRecup=this.AV136QtdAu;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Resets the output count first, because the duplicate check below scans only entries
			// this call has written; earlier contents of the caller's array are never read.
			AV136QtdAu = 0;
			AV96TemErr = "N";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				AV98TextoA = AV24Expres;
				GX_I = 1;
				while ( GX_I <= 150 )
				{
					AV128TabPa[GX_I-1] = "";
					GX_I = (int)(GX_I+1);
				}
				// Fills AV128TabPa, AV144TabTe and AV88QtdPal, which the code below reads as one
				// word, one match-type letter and the word count.
				new garnorex108(context ).execute( ref  AV98TextoA, ref  AV128TabPa, ref  AV144TabTe, ref  AV88QtdPal) ;
			}
			// Capped at 10 because AV130VetAu and AV137VetOr hold one row per word with 10 rows;
			// words past the tenth are ignored.
			if ( AV88QtdPal > 10 )
			{
				AV88QtdPal = 10;
			}
			// Zero words with any expression other than "*" runs the word loop zero times, leaves
			// AV131VetQt[0] at 0, and so returns no numbers.
			if ( ( AV88QtdPal == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV24Expres), StringUtil.RTrim( "*")) == 0 ) )
			{
				AV126QtdAu = 0;
				/* Using cursor P00J32 */
				pr_default.execute(0, new Object[] {AV123CodCa});
				// Reads until the cursor status is 101. Only the first 4999 rows are kept in row
				// 0; later rows are read and dropped.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A730AtdCod = P00J32_A730AtdCod[0];
					n730AtdCod = P00J32_n730AtdCod[0];
					A729AtdVal = P00J32_A729AtdVal[0];
					n729AtdVal = P00J32_n729AtdVal[0];
					A734AtdNro = P00J32_A734AtdNro[0];
					if ( AV126QtdAu < 4999 )
					{
						AV126QtdAu = (int)(AV126QtdAu+1);
						AV130VetAu[0][AV126QtdAu-1] = A734AtdNro;
						// Only the first 30 characters are kept, and they serve as the sort text.
						AV137VetOr[0][AV126QtdAu-1] = StringUtil.Substring( A729AtdVal, 1, 30);
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				AV131VetQt[0] = AV126QtdAu;
			}
			else
			{
				AV39iPalaE = 1;
				while ( AV39iPalaE <= AV88QtdPal )
				{
					AV69PlrDes = AV128TabPa[AV39iPalaE-1];
					AV75PlrTip = "N";
					/* Optimized group. */
					AV126QtdAu = 0;
					/* End optimized group. */
					AV146IndTe = AV144TabTe[AV39iPalaE-1];
					// AV100TipBu is not cleared between words, so an indicator other than S, E, D
					// or M reuses the previous word's search type.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV146IndTe), StringUtil.RTrim( "S")) == 0 )
					{
						AV100TipBu = "EXATA-";
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV146IndTe), StringUtil.RTrim( "E")) == 0 )
						{
							AV100TipBu = "PREFIX";
						}
						else
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV146IndTe), StringUtil.RTrim( "D")) == 0 )
							{
								AV100TipBu = "SUFIXO";
							}
							else
							{
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV146IndTe), StringUtil.RTrim( "M")) == 0 )
								{
									AV100TipBu = "MEIO--";
								}
							}
						}
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), StringUtil.RTrim( "EXATA-")) == 0 )
					{
						// Passing the same padded word as both bounds makes the range cover only
						// that exact word.
						AV71PlrDes = StringUtil.Trim( AV69PlrDes) + StringUtil.Space( 40);
						AV70PlrDes = StringUtil.Trim( AV69PlrDes) + StringUtil.Space( 40);
						new garnorex209(context ).execute( ref  AV71PlrDes, ref  AV70PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV145IndEs) ;
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), StringUtil.RTrim( "PREFIX")) == 0 )
						{
							AV71PlrDes = StringUtil.Trim( AV69PlrDes) + StringUtil.Space( 40);
							// A prefix search asks garnorex209 for the range that runs from the word
							// padded with spaces up to the word padded with 40 "Z" characters, so
							// every index entry that begins with the word falls inside it.
							AV70PlrDes = StringUtil.Trim( AV69PlrDes) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
							new garnorex209(context ).execute( ref  AV71PlrDes, ref  AV70PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV145IndEs) ;
						}
						else
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), StringUtil.RTrim( "SUFIXO")) == 0 )
							{
								// Suffix and middle searches pass the bare word, without padded
								// bounds.
								new garnorex210(context ).execute( ref  AV69PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV145IndEs) ;
							}
							else
							{
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), StringUtil.RTrim( "MEIO--")) == 0 )
								{
									new garnorex207(context ).execute( ref  AV69PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV145IndEs) ;
								}
							}
						}
					}
					AV40iPalaR = 1;
					while ( AV40iPalaR <= AV83QtdPal )
					{
						// Characters 2 to 8 of each key (start 2, length 7) are parsed as the
						// number that P00J33 looks up together with the field code. For example, a
						// key whose characters 2 to 8 are "0000123" yields 123.
						AV72PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV68PlrCha[AV40iPalaR-1], 2, 7), "."));
						/* Using cursor P00J33 */
						pr_default.execute(1, new Object[] {AV72PlrNro, AV123CodCa});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A730AtdCod = P00J33_A730AtdCod[0];
							n730AtdCod = P00J33_n730AtdCod[0];
							A264PlrNro = P00J33_A264PlrNro[0];
							A729AtdVal = P00J33_A729AtdVal[0];
							n729AtdVal = P00J33_n729AtdVal[0];
							A734AtdNro = P00J33_A734AtdNro[0];
							A730AtdCod = P00J33_A730AtdCod[0];
							n730AtdCod = P00J33_n730AtdCod[0];
							A729AtdVal = P00J33_A729AtdVal[0];
							n729AtdVal = P00J33_n729AtdVal[0];
							// Hits from every key of one word share a single row under the same
							// 4999 cap, so a number can appear in the row more than once.
							if ( AV126QtdAu < 4999 )
							{
								AV126QtdAu = (int)(AV126QtdAu+1);
								AV130VetAu[AV39iPalaE-1][AV126QtdAu-1] = A734AtdNro;
								AV137VetOr[AV39iPalaE-1][AV126QtdAu-1] = StringUtil.Substring( A729AtdVal, 1, 30);
							}
							pr_default.readNext(1);
						}
						pr_default.close(1);
						AV40iPalaR = (short)(AV40iPalaR+1);
					}
					// The count goes into the slot with the same index as the word's row, which
					// the intersection reads back.
					AV131VetQt[AV39iPalaE-1] = AV126QtdAu;
					AV39iPalaE = (short)(AV39iPalaE+1);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				AV136QtdAu = 0;
				// Each number in row 0 is kept only if it appears in every row from 2 to
				// AV88QtdPal. With a single word, or in the "*" case where AV88QtdPal is 0,
				// nothing is compared and all of row 0 passes.
				AV132QtdAu = AV131VetQt[0];
				AV30i = 1;
				while ( AV30i <= AV132QtdAu )
				{
					AV127AtdNr = AV130VetAu[0][AV30i-1];
					AV135IndAc = "S";
					AV32iExpre = 2;
					while ( AV32iExpre <= AV88QtdPal )
					{
						AV126QtdAu = AV131VetQt[AV32iExpre-1];
						AV134IndAc = "N";
						AV133iAutC = 1;
						while ( AV133iAutC <= AV126QtdAu )
						{
							if ( AV130VetAu[AV32iExpre-1][AV133iAutC-1] == AV127AtdNr )
							{
								AV134IndAc = "S";
								// Setting the counter to its bound makes the following increment
								// end the loop, acting as a break on the first hit.
								AV133iAutC = AV126QtdAu;
							}
							AV133iAutC = (int)(AV133iAutC+1);
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV134IndAc), StringUtil.RTrim( "N")) == 0 )
						{
							AV135IndAc = "N";
							// One word without the number decides the result, so the remaining
							// words are skipped the same way.
							AV32iExpre = AV88QtdPal;
						}
						AV32iExpre = (short)(AV32iExpre+1);
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV135IndAc), StringUtil.RTrim( "S")) == 0 )
					{
						AV47JaSalv = "N";
						AV133iAutC = 1;
						// A linear scan of the numbers saved so far drops repeats, since row 0 can
						// hold one number several times.
						while ( AV133iAutC <= AV136QtdAu )
						{
							if ( AV127AtdNr == AV124VetNr[AV133iAutC-1] )
							{
								AV47JaSalv = "S";
								AV133iAutC = AV136QtdAu;
							}
							AV133iAutC = (int)(AV133iAutC+1);
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV47JaSalv), StringUtil.RTrim( "N")) == 0 )
						{
							AV136QtdAu = (int)(AV136QtdAu+1);
							// Once the count reaches 4999, the method returns before storing and
							// before sorting. The caller then receives a count of 4999 with 4998
							// numbers written, in unsorted order.
							if ( AV136QtdAu >= 4999 )
							{
								GX_msglist.addItem("Esgotou limite de 4.999 autoridades recuperadas");
								cleanup();
								if (true) return;
							}
							AV124VetNr[AV136QtdAu-1] = AV127AtdNr;
							// AV138VetOr is kept parallel to AV124VetNr, so the sort can move a
							// number together with its sort text.
							AV138VetOr[AV136QtdAu-1] = AV137VetOr[0][AV30i-1];
						}
					}
					AV30i = (int)(AV30i+1);
				}
			}
			// Insertion sort, ascending by RTrimmed sort text. Sort texts "B","C","A" work like
			// this: at i=2, "C" is not below "B"; at i=3, "A" swaps with "C", and S11154 then
			// moves it ahead of "B", giving "A","B","C".
			AV30i = 2;
			while ( AV30i <= AV136QtdAu )
			{
				AV139iAnt = (int)(AV30i-1);
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV138VetOr[AV30i-1]), StringUtil.RTrim( AV138VetOr[AV139iAnt-1])) < 0 )
				{
					AV140Ordem = AV138VetOr[AV30i-1];
					AV141AtdNr = AV124VetNr[AV30i-1];
					AV138VetOr[AV30i-1] = AV138VetOr[AV139iAnt-1];
					AV124VetNr[AV30i-1] = AV124VetNr[AV139iAnt-1];
					AV138VetOr[AV139iAnt-1] = AV140Ordem;
					AV124VetNr[AV139iAnt-1] = AV141AtdNr;
					S11154 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV30i = (int)(AV30i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Starting at AV139iAnt, compares each entry with its predecessor and swaps while it is
		/// smaller, moving the number with its text. It stops at the first entry that is already in
		/// order, because the entries before it are sorted.
		/// </summary>
		protected void S11154( )
		{
			/* 'ORDENACAO' Routine */
			if ( AV139iAnt >= 2 )
			{
				AV142g = AV139iAnt;
				while ( AV142g >= 2 )
				{
					AV143gAnt = (int)(AV142g-1);
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV138VetOr[AV142g-1]), StringUtil.RTrim( AV138VetOr[AV143gAnt-1])) < 0 )
					{
						AV140Ordem = AV138VetOr[AV142g-1];
						AV141AtdNr = AV124VetNr[AV142g-1];
						AV138VetOr[AV142g-1] = AV138VetOr[AV143gAnt-1];
						AV124VetNr[AV142g-1] = AV124VetNr[AV143gAnt-1];
						AV138VetOr[AV143gAnt-1] = AV140Ordem;
						AV124VetNr[AV143gAnt-1] = AV141AtdNr;
					}
					else
					{
						// Setting the index to 2 lets the decrement below take it to 1, which ends
						// the loop.
						AV142g = 2;
					}
					AV142g = (int)(AV142g-1);
				}
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context.
		/// </summary>
		protected void cleanup( )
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
		/// Every array is sized here, and the fixed sizes (150 words, 10 word rows, 4999 hits, 4000
		/// keys) set the limits the search loops respect.
		/// </summary>
		public override void initialize( )
		{
			AV96TemErr = "";
			AV98TextoA = "";
			GX_I = 0;
			AV128TabPa = new string [150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV128TabPa[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV144TabTe = new string [150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV144TabTe[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV88QtdPal = 0;
			AV126QtdAu = 0;
			scmdbuf = "";
			P00J32_A730AtdCod = new string[] {""} ;
			P00J32_n730AtdCod = new bool[] {false} ;
			P00J32_A729AtdVal = new string[] {""} ;
			P00J32_n729AtdVal = new bool[] {false} ;
			P00J32_A734AtdNro = new int[1] ;
			A730AtdCod = "";
			n730AtdCod = false;
			A729AtdVal = "";
			n729AtdVal = false;
			A734AtdNro = 0;
			// Ten rows of 4999, one row per word; this matches the cap of 10 on AV88QtdPal and the
			// 4999 cap on AV126QtdAu.
			AV130VetAu = new int[10][];
			/* Skipping initialization for array AV130VetAu */
			GX_I = 0;
			while ( GX_I < 10 )
			{
				AV130VetAu[GX_I] = new int[4999];
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			AV137VetOr = new string[10][];
			/* Skipping initialization for array AV137VetOr */
			GX_I = 0;
			while ( GX_I < 10 )
			{
				AV137VetOr[GX_I] = new string[4999];
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			GX_I = 1;
			while ( GX_I <= 10 )
			{
				GX_J = 1;
				while ( GX_J <= 4999 )
				{
					AV137VetOr[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			// Has 20 slots, but only the first AV88QtdPal of them (at most 10) are filled.
			AV131VetQt = new int[20] ;
			AV39iPalaE = 0;
			AV69PlrDes = "";
			AV75PlrTip = "";
			AV146IndTe = "";
			AV100TipBu = "";
			AV71PlrDes = "";
			AV70PlrDes = "";
			// Receives up to 4000 keys per word from garnorex207, garnorex209 or garnorex210.
			AV68PlrCha = new string [4000] ;
			GX_I = 1;
			while ( GX_I <= 4000 )
			{
				AV68PlrCha[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV83QtdPal = 0;
			AV145IndEs = "";
			AV40iPalaR = 0;
			AV72PlrNro = 0;
			P00J33_A730AtdCod = new string[] {""} ;
			P00J33_n730AtdCod = new bool[] {false} ;
			P00J33_A264PlrNro = new int[1] ;
			P00J33_A729AtdVal = new string[] {""} ;
			P00J33_n729AtdVal = new bool[] {false} ;
			P00J33_A734AtdNro = new int[1] ;
			A264PlrNro = 0;
			AV132QtdAu = 0;
			AV30i = 0;
			AV127AtdNr = 0;
			AV135IndAc = "";
			AV32iExpre = 0;
			AV134IndAc = "";
			AV133iAutC = 0;
			AV47JaSalv = "";
			// Holds the sort text for each saved number, so it must be as long as the output
			// limit.
			AV138VetOr = new string [4999] ;
			GX_I = 1;
			while ( GX_I <= 4999 )
			{
				AV138VetOr[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV139iAnt = 0;
			AV140Ordem = "";
			AV141AtdNr = 0;
			returnInSub = false;
			AV142g = 0;
			AV143gAnt = 0;
			GX_J = 0;
			// Cursor 0 fills the P00J32 buffers and cursor 1 the P00J33 buffers, in the column
			// order that the read loops copy them into the A fields.
			pr_default = new DataStoreProvider(context, new pmap060__default(),
				new Object[][] {
					new Object[] {
					P00J32_A730AtdCod, P00J32_n730AtdCod, P00J32_A729AtdVal, P00J32_n729AtdVal, P00J32_A734AtdNro
					}
					, new Object[] {
					P00J33_A730AtdCod, P00J33_n730AtdCod, P00J33_A264PlrNro, P00J33_A729AtdVal, P00J33_n729AtdVal, P00J33_A734AtdNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV123CodCa ;
		private string AV24Expres ;
		private string AV96TemErr ;
		private string AV98TextoA ;
		private string[] AV128TabPa ;
		private string[] AV144TabTe ;
		private short AV88QtdPal ;
		private short AV39iPalaE ;
		private short AV83QtdPal ;
		private short AV40iPalaR ;
		private short AV32iExpre ;
		/// <summary>
		/// Refers to the caller's array, so results are written straight into it; the caller must
		/// supply enough entries for every match, up to 4998.
		/// </summary>
		private int[] AV124VetNr ;
		private int AV136QtdAu ;
		private int GX_I ;
		private int AV126QtdAu ;
		private int A734AtdNro ;
		private string scmdbuf ;
		private string A730AtdCod ;
		private string A729AtdVal ;
		private bool n730AtdCod ;
		private bool n729AtdVal ;
		private bool returnInSub ;
		/// <summary>
		/// Jagged per-word tables: row i holds the numbers, and AV137VetOr the sort texts, found
		/// for word i+1.
		/// </summary>
		private int[][] AV130VetAu ;
		private string[][] AV137VetOr ;
		private int[] AV131VetQt ;
		private string AV69PlrDes ;
		private string AV75PlrTip ;
		private string AV146IndTe ;
		private string AV100TipBu ;
		private string AV71PlrDes ;
		private string AV70PlrDes ;
		private string[] AV68PlrCha ;
		private string AV145IndEs ;
		private int AV72PlrNro ;
		private int A264PlrNro ;
		private int AV132QtdAu ;
		private int AV30i ;
		private int AV127AtdNr ;
		private int AV133iAutC ;
		private string AV135IndAc ;
		private string AV134IndAc ;
		private string AV47JaSalv ;
		private string[] AV138VetOr ;
		private int AV139iAnt ;
		private string AV140Ordem ;
		private int AV141AtdNr ;
		private int AV142g ;
		private int AV143gAnt ;
		private int GX_J ;
		private IGxDataStore dsDefault ;
		private string aP0_CodCampoSele ;
		private string aP1_Expressao1 ;
		private int[] aP2_VetNroAutoridade ;
		private int aP3_QtdAutRecup ;
		private IDataReader P00J32 ;
		private IDataStoreProvider pr_default ;
		private string[] P00J32_A730AtdCod ;
		private bool[] P00J32_n730AtdCod ;
		private string[] P00J32_A729AtdVal ;
		private bool[] P00J32_n729AtdVal ;
		private int[] P00J32_A734AtdNro ;
		private IDataReader P00J33 ;
		private string[] P00J33_A730AtdCod ;
		private bool[] P00J33_n730AtdCod ;
		private int[] P00J33_A264PlrNro ;
		private string[] P00J33_A729AtdVal ;
		private bool[] P00J33_n729AtdVal ;
		private int[] P00J33_A734AtdNro ;
	}

}
