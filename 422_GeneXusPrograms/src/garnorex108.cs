/*
 * Splits a text into distinct upper-case words for a term search and gives each word a one-letter
 * marker for the asterisk or question mark around it. execute copies the caller's text and two
 * arrays into fields, runs initialize and executePrivate, then copies the fields back, so results
 * return through the same ref arguments. executePrivate walks the text one character at a time,
 * maps characters through a 27-row table and gathers letters into the current word. It calls S111
 * at each separator and once at the end, and S111 stores the word only if it is new.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class garnorex108 : GXProcedure
	{
		public garnorex108( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex108( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_TextoOrig ,
							 ref string[] aP1_TabPalavra ,
							 ref string[] aP2_TabTermoExato ,
							 ref short aP3_QtdTermos )
		{
			this.AV8TextoOrig = aP0_TextoOrig;
			this.AV9TabPalavra = aP1_TabPalavra;
			this.AV22TabTermoExato = aP2_TabTermoExato;
			this.AV23QtdTermos = aP3_QtdTermos;
			initialize();
			executePrivate();
			aP0_TextoOrig=this.AV8TextoOrig;
			aP1_TabPalavra=this.AV9TabPalavra;
			aP2_TabTermoExato=this.AV22TabTermoExato;
			aP3_QtdTermos=this.AV23QtdTermos;
		}

		public short executeUdp( ref string aP0_TextoOrig ,
								 ref string[] aP1_TabPalavra ,
								 ref string[] aP2_TabTermoExato )
		{
			execute(ref aP0_TextoOrig, ref aP1_TabPalavra, ref aP2_TabTermoExato, ref aP3_QtdTermos);
			return AV23QtdTermos ;
		}

		/// <summary>
		/// Runs a separate instance on a thread pool thread, with its own context configured from
		/// this one. The ref arguments are then set from this instance's fields, not from the
		/// queued run, which may still be working.
		/// </summary>
		public void executeSubmit( ref string aP0_TextoOrig ,
								   ref string[] aP1_TabPalavra ,
								   ref string[] aP2_TabTermoExato ,
								   ref short aP3_QtdTermos )
		{
			garnorex108 objpabp108;
			objpabp108 = new garnorex108();
			objpabp108.AV8TextoOrig = aP0_TextoOrig;
			objpabp108.AV9TabPalavra = aP1_TabPalavra;
			objpabp108.AV22TabTermoExato = aP2_TabTermoExato;
			objpabp108.AV23QtdTermos = aP3_QtdTermos;
			objpabp108.context.SetSubmitInitialConfig(context);
			objpabp108.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), (object)(objpabp108));
			aP0_TextoOrig=this.AV8TextoOrig;
			aP1_TabPalavra=this.AV9TabPalavra;
			aP2_TabTermoExato=this.AV22TabTermoExato;
			aP3_QtdTermos=this.AV23QtdTermos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex108)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Fills AV10Cars with rows whose first column is the character to match and whose
			// second is its replacement; this replaces the empty table built in initialize.
			new montavetorrelacionandocaracteresacentuadoscomnaoacentuados(context ).execute( out  AV10Cars) ;
			AV17TamTexto = (short)(StringUtil.Len(AV8TextoOrig));
			// Blanks the first 150 entries of the caller's word array, so that array must hold at
			// least 150 elements. The marker array is not cleared, and only entries up to the
			// returned count are meaningful.
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV9TabPalavra[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Per-word state: TemPalavra tells whether the current word has a letter yet,
			// IndTermoExato holds its marker (S when no marker applies) and IndInicioAsterisco
			// records an asterisk seen before the word began.
			AV14IndPalavra = 0;
			AV13TemPalavra = "N";
			AV21IndTermoExato = "S";
			AV11Palavra = "";
			AV20PrimVez = "S";
			AV27IndInicioAsterisco = "N";
			AV12i = 1;
			// Positions are 1-based for StringUtil.Substring. Example, with letters the table
			// leaves unchanged: "*gato, cao?" stores GATO with marker D and CAO with marker H, and
			// returns a count of 2.
			while ( AV12i <= AV17TamTexto )
			{
				AV15Caracter = StringUtil.Upper( StringUtil.Substring( AV8TextoOrig, AV12i, 1));
				AV16IndAcento = 1;
				while ( AV16IndAcento <= 27 )
				{
					// On the first match the character is replaced and the index is set to 27, so
					// the increment below ends the loop. A character with no match is kept as it
					// is.
					if ( StringUtil.StrCmp(AV15Caracter, AV10Cars[AV16IndAcento-1][0]) == 0 )
					{
						AV15Caracter = AV10Cars[AV16IndAcento-1][1];
						AV16IndAcento = 27;
					}
					AV16IndAcento = (short)(AV16IndAcento+1);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) || ( StringUtil.StrCmp(AV15Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ".") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ";") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ":") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "\'") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "\"") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "!") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "?") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "%") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "*") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "(") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ")") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "-") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "[") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "]") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "{") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "}") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "+") == 0 ) )
				{
					AV18FimPalavra = "S";
					// An asterisk before any letter marks a leading asterisk. An asterisk after
					// letters sets the marker to M when a leading asterisk was also seen
					// ("*gato*") and to E otherwise ("gato*").
					if ( StringUtil.StrCmp(AV15Caracter, "*") == 0 )
					{
						if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
						{
							AV27IndInicioAsterisco = "S";
						}
						else
						{
							if ( StringUtil.StrCmp(AV27IndInicioAsterisco, "S") == 0 )
							{
								AV21IndTermoExato = "M";
							}
							else
							{
								AV21IndTermoExato = "E";
							}
						}
					}
					else
					{
						// A question mark right after letters sets marker H; a question mark
						// before a word has no effect.
						if ( StringUtil.StrCmp(AV15Caracter, "?") == 0 )
						{
							if ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 )
							{
								AV21IndTermoExato = "H";
							}
						}
						else
						{
							// Any other separator met before a word starts cancels a pending
							// leading asterisk. In "* gato" the space clears it, so GATO keeps
							// marker S.
							if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
							{
								AV27IndInicioAsterisco = "N";
							}
						}
					}
				}
				else
				{
					AV18FimPalavra = "N";
				}
				if ( StringUtil.StrCmp(AV18FimPalavra, "N") == 0 )
				{
					AV11Palavra = StringUtil.Concat( AV11Palavra, AV15Caracter, "");
					AV13TemPalavra = "S";
				}
				if ( StringUtil.StrCmp(AV18FimPalavra, "S") == 0 )
				{
					S111( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV12i = (short)(AV12i+1);
			}
			// Flushes the last word when the text does not end in a separator; S111 does nothing
			// if no letters are pending.
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV23QtdTermos = AV14IndPalavra;
			cleanup();
		}

		/// <summary>
		/// Compares and stores only the first 40 characters, so two words sharing those 40 count as
		/// one. A word already in the table is not added again and keeps its first marker.
		/// Otherwise it takes the next slot, so both arrays must be long enough for every distinct
		/// word. Marker S becomes D after a leading asterisk. The word, its marker and TemPalavra
		/// are reset on every call.
		/// </summary>
		protected void S111( )
		{
			/* 'ACHEPALAVRA' Routine */
			AV19Palavra40 = StringUtil.Substring( AV11Palavra, 1, 40);
			if ( ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Palavra40)) )
			{
				AV31IndJaExiste = false;
				AV29k = 1;
				while ( AV29k <= AV14IndPalavra )
				{
					if ( StringUtil.StrCmp(AV19Palavra40, AV9TabPalavra[AV29k-1]) == 0 )
					{
						AV31IndJaExiste = true;
						AV29k = AV14IndPalavra;
					}
					AV29k = (short)(AV29k+1);
				}
				if ( ! AV31IndJaExiste )
				{
					AV14IndPalavra = (short)(AV14IndPalavra+1);
					AV9TabPalavra[AV14IndPalavra-1] = AV19Palavra40;
					AV22TabTermoExato[AV14IndPalavra-1] = AV21IndTermoExato;
					if ( StringUtil.StrCmp(AV21IndTermoExato, "S") == 0 )
					{
						if ( StringUtil.StrCmp(AV27IndInicioAsterisco, "S") == 0 )
						{
							AV22TabTermoExato[AV14IndPalavra-1] = "D";
						}
					}
				}
				AV27IndInicioAsterisco = "N";
			}
			AV13TemPalavra = "N";
			AV21IndTermoExato = "S";
			AV11Palavra = "";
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

		public override void initialize( )
		{
			AV10Cars = new string [27][] ;
			for ( GX_I = 0 ; GX_I < 27 ; GX_I++ )
			{
				AV10Cars[GX_I] = new string[2];
			}
			for ( GX_I = 1 ; GX_I <= 27 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 2 ; GX_J++ )
				{
					AV10Cars[GX_I-1][GX_J-1] = "";
				}
			}
			AV13TemPalavra = "";
			AV21IndTermoExato = "";
			AV11Palavra = "";
			AV20PrimVez = "";
			AV27IndInicioAsterisco = "";
			AV15Caracter = "";
			AV18FimPalavra = "";
			AV19Palavra40 = "";
			context.Gx_err = 0;
		}

		private short AV23QtdTermos ;
		private short AV17TamTexto ;
		private short AV14IndPalavra ;
		private short AV12i ;
		private short AV16IndAcento ;
		private short AV29k ;
		private int GX_I ;
		private int GX_J ;
		private string AV8TextoOrig ;
		private string[] AV9TabPalavra ;
		private string[] AV22TabTermoExato ;
		private string[][] AV10Cars ;
		private string AV13TemPalavra ;
		private string AV21IndTermoExato ;
		private string AV11Palavra ;
		private string AV20PrimVez ;
		private string AV27IndInicioAsterisco ;
		private string AV15Caracter ;
		private string AV18FimPalavra ;
		private string AV19Palavra40 ;
		private bool returnInSub ;
		private bool AV31IndJaExiste ;
		private string aP0_TextoOrig ;
		private string[] aP1_TabPalavra ;
		private string[] aP2_TabTermoExato ;
		private short aP3_QtdTermos ;
	}

}
