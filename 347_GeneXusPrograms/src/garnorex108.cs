/*
 * Splits a text into upper-case, accent-free words, records for each word how asterisks surrounded
 * it, and can move a leading Portuguese stop word toward the end of the list. execute copies its
 * four ref arguments into fields and runs initialize, which builds a blank 27-row accent table. It
 * then runs executePrivate, which fills that table through S12100 and scans the text one character
 * at a time. At every separator, and once after the last character, it calls S1182 to store the
 * pending word. The fields carry all state between these steps, so initialize must run before
 * executePrivate, and the results are copied back into the ref arguments afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class garnorex108 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores; IsMain set to true makes cleanup
		/// close the connections of that context.
		/// </summary>
		public garnorex108( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		
		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open in cleanup.
		/// </summary>
		public garnorex108( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		
		public void release( )
		{
		}
		
		public void execute( ref string aP0_TextoOrig ,
		                     ref String[] aP1_TabPalavra ,
		                     ref String[] aP2_TabTermoExato ,
		                     ref short aP3_QtdTermos )
		{
			this.AV8TextoOr = aP0_TextoOrig;
			this.AV9TabPala = aP1_TabPalavra;
			this.AV24TabTer = aP2_TabTermoExato;
			this.AV25QtdTer = aP3_QtdTermos;
			initialize();
			executePrivate();
			aP0_TextoOrig=this.AV8TextoOr;
			aP1_TabPalavra=this.AV9TabPala;
			aP2_TabTermoExato=this.AV24TabTer;
			aP3_QtdTermos=this.AV25QtdTer;
		}
		
		/// <summary>
		/// Runs a fresh instance on a thread-pool thread and returns without waiting for it to
		/// finish.
		/// </summary>
		public void executeSubmit( ref string aP0_TextoOrig ,
		                           ref String[] aP1_TabPalavra ,
		                           ref String[] aP2_TabTermoExato ,
		                           ref short aP3_QtdTermos )
		{
			garnorex108 objpabp108;
			objpabp108 = new garnorex108();
			objpabp108.AV8TextoOr = aP0_TextoOrig;
			objpabp108.AV9TabPala = aP1_TabPalavra;
			objpabp108.AV24TabTer = aP2_TabTermoExato;
			objpabp108.AV25QtdTer = aP3_QtdTermos;
			objpabp108.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp108.executePrivateCatch) );
			aP0_TextoOrig=this.AV8TextoOr;
			aP1_TabPalavra=this.AV9TabPala;
			aP2_TabTermoExato=this.AV24TabTer;
			aP3_QtdTermos=this.AV25QtdTer;
		}
		
		/// <summary>
		/// Exceptions from the background run are written to the event log instead of reaching the
		/// pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Eltarix", e);
			}
		}
		
		private void executePrivate( )
		{
			S12100 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			AV17TamTex = (short)(StringUtil.Len( AV8TextoOr));
			// Clears 150 word slots, so the caller's word array must hold at least 150 entries;
			// the marker array is not cleared.
			for ( GX_I = 1 ; GX_I <= 150 ; GX_I = (int)(GX_I + 1) )
			{
				AV9TabPala[GX_I-1] = "";
			}
			AV14IndPal = 0;
			AV13TemPal = "N";
			AV23IndTer = "S";
			AV11Palavr = "";
			AV22PrimVe = "S";
			AV29IndIni = "N";
			AV12i = 1;
			while ( AV12i <= AV17TamTex )
			{
				AV15Caract = StringUtil.Upper( StringUtil.Substring( AV8TextoOr, AV12i, 1));
				AV16IndAce = 1;
				while ( AV16IndAce <= 27 )
				{
					// Looks up each upper-cased character in the 27 accent pairs. On a match it
					// takes the plain letter, and setting AV16IndAce to 27 makes the following
					// increment end the loop. Example: "ã" becomes "Ã" and then "A".
					if ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), AV10Cars[AV16IndAce-1][0].TrimEnd(' ')) == 0 )
					{
						AV15Caract = AV10Cars[AV16IndAce-1][1];
						AV16IndAce = 27;
					}
					AV16IndAce = (short)(AV16IndAce+1);
				}
				// A character is a separator when it is blank (RTrim turns a space into "") or one
				// of the listed marks, "*" included.
				if ( ! ( ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV15Caract).TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), ",".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), ".".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), ";".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), ":".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "'".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "\"".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "!".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "?".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "%".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "*".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "(".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), ")".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "-".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "/".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "[".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "]".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "{".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "}".TrimEnd(' ')) != 0 ) ) )
				{
					AV18FimPal = "S";
					// An asterisk before any letters sets AV29IndIni. After letters it marks the
					// word "M" if AV29IndIni is set and "E" otherwise. Example: "*CASA*" stores
					// CASA with "M", and "CASA*" stores it with "E".
					if ( String.CompareOrdinal(AV15Caract.TrimEnd(' '), "*".TrimEnd(' ')) == 0 )
					{
						if ( String.CompareOrdinal(AV13TemPal.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
						{
							AV29IndIni = "S";
						}
						else if ( String.CompareOrdinal(AV29IndIni.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
						{
							AV23IndTer = "M";
						}
						else
						{
							AV23IndTer = "E";
						}
					}
					else if ( String.CompareOrdinal(AV13TemPal.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
					{
						// A separator other than an asterisk, met with no word pending, drops the
						// leading-asterisk mark, so in "* CASA" the word is stored as "S".
						AV29IndIni = "N";
					}
				}
				else
				{
					AV18FimPal = "N";
				}
				if ( String.CompareOrdinal(AV18FimPal.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
				{
					AV11Palavr = StringUtil.Concat( AV11Palavr, AV15Caract, "");
					AV13TemPal = "S";
				}
				// Every separator closes the current word, but S1182 stores nothing unless letters
				// were collected, so runs of separators add no empty entries.
				if ( String.CompareOrdinal(AV18FimPal.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
				{
					/* Execute user subroutine: S1182 */
					S1182 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				AV12i = (short)(AV12i+1);
			}
			/* Execute user subroutine: S1182 */
			S1182 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// The S1182 call after the loop stores a word that ends with the text, so AV14IndPal
			// is the final word count here.
			AV25QtdTer = (short)(AV14IndPal);
			AV27iTroca = AV25QtdTer;
			// While the first word is a stop word, it is swapped with the last unswapped slot
			// (1-based position AV27iTroca), and its marker moves with it. Example: DE, CASA,
			// VERDE gives VERDE, CASA, DE after one swap, and the loop stops because VERDE is not
			// a stop word.
			if ( AV25QtdTer > 1 )
			{
				AV26PodeSa = "N";
				while ( String.CompareOrdinal(AV26PodeSa.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
				{
					AV28Termo1 = AV9TabPala[0];
					if ( ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "EM".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "NO".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "NA".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "NOS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "NAS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "PARA".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "POR".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "PELO".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "PELOS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "COMO".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "QUE".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "QUEM".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "QUAL".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "SEM".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "POR".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "UM".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "UNS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "UMA".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "E".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "A".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "AS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "AO".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "AOS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "O".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "OS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "SE".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "DE".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "DA".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "DAS".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "DO".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV28Termo1.TrimEnd(' '), "DOS".TrimEnd(' ')) == 0 ) )
					{
						// Swaps happen only while more than two slots remain unswapped, so with
						// exactly two words, DE, CASA stays as it is.
						if ( AV27iTroca > 2 )
						{
							AV19Palavr = AV9TabPala[0];
							AV23IndTer = AV24TabTer[0];
							AV9TabPala[0] = AV9TabPala[AV27iTroca - 1];
							AV24TabTer[0] = AV24TabTer[AV27iTroca - 1];
							AV9TabPala[AV27iTroca - 1] = AV19Palavr;
							AV24TabTer[AV27iTroca - 1] = AV23IndTer;
							AV27iTroca = (short)(AV27iTroca-1);
						}
						else
						{
							AV26PodeSa = "S";
						}
					}
					else
					{
						AV26PodeSa = "S";
					}
				}
			}
			cleanup();
		}
		
		/// <summary>
		/// Stores the pending word, cut to 40 characters, with its asterisk marker, then resets the
		/// per-word flags for the next word. It writes at AV14IndPal-1 without checking bounds, so
		/// both arrays must have room for every word in the text.
		/// </summary>
		protected void S1182( )
		{
			AV19Palavr = StringUtil.Substring( AV11Palavr, 1, 40);
			if ( ( String.CompareOrdinal(AV13TemPal.TrimEnd(' '), "S".TrimEnd(' ')) == 0 ) && ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV19Palavr).TrimEnd(' ')) != 0 ) )
			{
				AV14IndPal = (short)(AV14IndPal+1);
				AV9TabPala[AV14IndPal-1] = AV19Palavr;
				AV24TabTer[AV14IndPal-1] = AV23IndTer;
				// "D" marks a word preceded by an asterisk with none after it. Example: "*CASA" is
				// stored with "D", since AV23IndTer is still "S" when S1182 runs.
				if ( String.CompareOrdinal(AV23IndTer.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
				{
					if ( String.CompareOrdinal(AV29IndIni.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
					{
						AV24TabTer[AV14IndPal-1] = "D";
					}
				}
				// AV29IndIni is cleared only when a word is stored. A lone "*" therefore keeps it
				// set for the next word.
				AV29IndIni = "N";
			}
			AV13TemPal = "N";
			AV23IndTer = "S";
			AV11Palavr = "";
		}
		
		/// <summary>
		/// Fills column 0 with accented upper-case letters and column 1 with their plain letters.
		/// It relies on initialize having created the 27 two-element rows.
		/// </summary>
		protected void S12100( )
		{
			/* 'FILLARRAY' Routine */
			AV10Cars[0][0] = "Á";
			AV10Cars[1][0] = "É";
			AV10Cars[2][0] = "Í";
			AV10Cars[3][0] = "Ó";
			AV10Cars[4][0] = "Ú";
			AV10Cars[5][0] = "À";
			AV10Cars[6][0] = "È";
			AV10Cars[7][0] = "Ì";
			AV10Cars[8][0] = "Ò";
			AV10Cars[9][0] = "Ù";
			AV10Cars[10][0] = "Â";
			AV10Cars[11][0] = "Ê";
			AV10Cars[12][0] = "Î";
			AV10Cars[13][0] = "Ô";
			AV10Cars[14][0] = "Û";
			AV10Cars[15][0] = "Ã";
			AV10Cars[16][0] = "E";
			AV10Cars[17][0] = "I";
			AV10Cars[18][0] = "Õ";
			AV10Cars[19][0] = "U";
			AV10Cars[20][0] = "Ä";
			AV10Cars[21][0] = "Ë";
			AV10Cars[22][0] = "Ï";
			AV10Cars[23][0] = "Ö";
			AV10Cars[24][0] = "Ü";
			AV10Cars[25][0] = "Ç";
			AV10Cars[26][0] = "Ñ";
			AV10Cars[0][1] = "A";
			AV10Cars[1][1] = "E";
			AV10Cars[2][1] = "I";
			AV10Cars[3][1] = "O";
			AV10Cars[4][1] = "U";
			AV10Cars[5][1] = "A";
			AV10Cars[6][1] = "E";
			AV10Cars[7][1] = "I";
			AV10Cars[8][1] = "O";
			AV10Cars[9][1] = "U";
			AV10Cars[10][1] = "A";
			AV10Cars[11][1] = "E";
			AV10Cars[12][1] = "I";
			AV10Cars[13][1] = "O";
			AV10Cars[14][1] = "U";
			AV10Cars[15][1] = "A";
			AV10Cars[16][1] = "E";
			AV10Cars[17][1] = "I";
			AV10Cars[18][1] = "O";
			AV10Cars[19][1] = "U";
			AV10Cars[20][1] = "A";
			AV10Cars[21][1] = "E";
			AV10Cars[22][1] = "I";
			AV10Cars[23][1] = "O";
			AV10Cars[24][1] = "U";
			AV10Cars[25][1] = "C";
			AV10Cars[26][1] = "N";
		}
		
		/// <summary>
		/// Connections are closed only for an instance that created its own context, before
		/// exitApplication runs.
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
		/// Resets all working fields and allocates the 27 by 2 accent table filled with "", so each
		/// run starts from the same state.
		/// </summary>
		public override void initialize( )
		{
			returnInSub = false;
			AV17TamTex = 0;
			GX_I = 0;
			AV14IndPal = 0;
			AV13TemPal = "";
			AV23IndTer = "";
			AV11Palavr = "";
			AV22PrimVe = "";
			AV29IndIni = "";
			AV12i = 0;
			AV15Caract = "";
			AV16IndAce = 0;
			AV10Cars = new string[27][] ;
			for ( GX_I = 0 ; GX_I < 27 ; GX_I = (int)(GX_I + 1) )
			{
				AV10Cars[GX_I] = new string[2] ;
			}
			for ( GX_I = 1 ; GX_I <= 27 ; GX_I = (int)(GX_I + 1) )
			{
				for ( GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J + 1) )
				{
					AV10Cars[GX_I-1][GX_J-1] = "";
				}
			}
			AV18FimPal = "";
			AV27iTroca = 0;
			AV26PodeSa = "";
			AV28Termo1 = "";
			AV19Palavr = "";
			GX_J = 0;
			context.Gx_err = 0;
		}
		
		private int GX_I ;
		private int GX_J ;
		private short AV25QtdTer ;
		private short AV17TamTex ;
		private short AV14IndPal ;
		private short AV12i ;
		private short AV16IndAce ;
		/// <summary>
		/// Exclusive 1-based upper end of the slots still available as swap targets in the
		/// stop-word reordering.
		/// </summary>
		private short AV27iTroca ;
		private string AV8TextoOr ;
		private string[] AV9TabPala ;
		private string[] AV24TabTer ;
		/// <summary>
		/// "S" while letters of the current word have been collected, "N" otherwise.
		/// </summary>
		private string AV13TemPal ;
		/// <summary>
		/// Asterisk marker for the current word: "S" for none, "E" for after, "M" for both sides,
		/// and "D" (set in S1182) for before only.
		/// </summary>
		private string AV23IndTer ;
		private string AV11Palavr ;
		private string AV22PrimVe ;
		/// <summary>
		/// "S" when an asterisk came before the current word's first letter.
		/// </summary>
		private string AV29IndIni ;
		private string AV15Caract ;
		/// <summary>
		/// 27 rows of {accented letter, plain letter} used to map each upper-cased character.
		/// </summary>
		private string[][] AV10Cars ;
		/// <summary>
		/// "S" when the current character is a separator, "N" when it is part of a word.
		/// </summary>
		private string AV18FimPal ;
		private string AV26PodeSa ;
		private string AV28Termo1 ;
		private string AV19Palavr ;
		private bool returnInSub ;
		private string aP0_TextoOrig ;
		private String[] aP1_TabPalavra ;
		private String[] aP2_TabTermoExato ;
		private short aP3_QtdTermos ;
	}
}
