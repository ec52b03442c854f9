/*
 * Reformats a text according to a mode code. "1" keeps it, "2" uppercases it, "3" uppercases only
 * the first word, "4" uppercases only the first character, "5" rebuilds a comma-separated list
 * with the first item uppercased, and "6" capitalizes each word that another procedure extracts.
 * Any other code returns the input unchanged. execute, executeUdp and executeSubmit each fill the
 * input fields, call initialize and then run executePrivate, which writes AV10TxtSaida and ends
 * with cleanup. Mode "6" calls this same class again with mode "4" for each word, sharing the
 * caller's context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class pgsp078 : GXProcedure {
		/// <summary>
		/// Standalone entry: it builds its own context and data stores and marks the instance as
		/// main, so cleanup closes the connections.
		/// </summary>
		public pgsp078( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: it shares the caller's context, and cleanup leaves those connections open.
		/// </summary>
		public pgsp078( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TxtEntrada ,
							 string aP1_FmiTipTratamentoCaixaAlta ,
							 out string aP2_TxtSaida )
		{
			this.AV8TxtEntrada = aP0_TxtEntrada;
			this.AV9FmiTipTratamentoCaixaAlta = aP1_FmiTipTratamentoCaixaAlta;
			this.AV10TxtSaida = "" ;
			initialize();
			executePrivate();
			aP2_TxtSaida=this.AV10TxtSaida;
		}

		public string executeUdp( string aP0_TxtEntrada ,
								  string aP1_FmiTipTratamentoCaixaAlta )
		{
			// The out argument only lands in a private field; the result is returned from
			// AV10TxtSaida.
			execute(aP0_TxtEntrada, aP1_FmiTipTratamentoCaixaAlta, out aP2_TxtSaida);
			return AV10TxtSaida ;
		}

		public void executeSubmit( string aP0_TxtEntrada ,
								   string aP1_FmiTipTratamentoCaixaAlta ,
								   out string aP2_TxtSaida )
		{
			pgsp078 objpgsp078;
			objpgsp078 = new pgsp078();
			objpgsp078.AV8TxtEntrada = aP0_TxtEntrada;
			objpgsp078.AV9FmiTipTratamentoCaixaAlta = aP1_FmiTipTratamentoCaixaAlta;
			objpgsp078.AV10TxtSaida = "" ;
			objpgsp078.context.SetSubmitInitialConfig(context);
			objpgsp078.initialize();
			// The new instance runs executePrivate on a pool thread with the caller's culture, and
			// this method returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp078);
			aP2_TxtSaida=this.AV10TxtSaida;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp078)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are logged under "Design" and are not passed back to
				// the caller.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// This default result is kept for mode "1" and for any code not handled below.
			AV10TxtSaida = AV8TxtEntrada ;
			if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "1") == 0 )
			{
				AV10TxtSaida = AV8TxtEntrada ;
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "2") == 0 )
			{
				AV10TxtSaida = StringUtil.Upper( AV8TxtEntrada) ;
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "3") == 0 )
			{
				// The length ignores only trailing spaces, so it matches the untrimmed input the
				// positions index.
				AV11Tam = (short)(StringUtil.Len( StringUtil.RTrim( AV8TxtEntrada))) ;
				AV13i = 1 ;
				// The loop scans for the first blank. On a blank it records where the word ends
				// and where the remainder starts, then sets AV13i to AV11Tam so that the increment
				// ends the loop. Any other character clears the remainder. For "ana maria",
				// position 4 is blank, which gives iFimPalavra 3, iResto 4 and QtdResto 9-3=6, so
				// the output is "ANA" + " maria".
				while ( AV13i <= AV11Tam )
				{
					AV15Caracter = StringUtil.Substring( AV8TxtEntrada, AV13i, 1) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) )
					{
						AV14iFimPalavra = (short)(AV13i-1) ;
						AV16iResto = AV13i ;
						AV17QtdResto = (short)(AV11Tam-AV14iFimPalavra) ;
						AV13i = AV11Tam ;
					}
					else
					{
						AV14iFimPalavra = AV13i ;
						AV16iResto = 0 ;
						AV17QtdResto = 0 ;
					}
					AV13i = (short)(AV13i+1) ;
				}
				// QtdResto is 0 when the last scanned character was not a blank, meaning the text
				// has no inner blank, so the whole text is uppercased.
				if ( AV17QtdResto > 0 )
				{
					AV10TxtSaida = StringUtil.Upper( StringUtil.Substring( AV8TxtEntrada, 1, AV14iFimPalavra)) + StringUtil.Substring( AV8TxtEntrada, AV16iResto, AV17QtdResto) ;
				}
				else
				{
					AV10TxtSaida = StringUtil.Upper( AV8TxtEntrada) ;
				}
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "4") == 0 )
			{
				// This is the length without trailing spaces, minus the first character. For
				// "maria  " it is 5-1=4, giving "M" + "aria", so trailing spaces are dropped.
				AV11Tam = (short)(StringUtil.Len( StringUtil.RTrim( AV8TxtEntrada))-1) ;
				AV12PrimeiroCaracter = StringUtil.Substring( AV8TxtEntrada, 1, 1) ;
				AV10TxtSaida = StringUtil.Upper( AV12PrimeiroCaracter) + StringUtil.Substring( AV8TxtEntrada, 2, AV11Tam) ;
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "5") == 0 )
			{
				// Semicolons already in the text are hidden as "§" so that only the commas, turned
				// into ";", split the list; the last step of this branch turns "§" back into ";".
				AV21TextoAux = StringUtil.StringReplace( AV8TxtEntrada, ";", "§") ;
				AV21TextoAux = StringUtil.StringReplace( AV21TextoAux, ",", ";") ;
				AV22TextoCollection = GxRegex.Split(AV21TextoAux,";");
				// Items are read 1-based. The first is trimmed and uppercased, later ones are only
				// trimmed, and blank ones are skipped. For "silva, ana,  , rui" the result is
				// "SILVA, ana, rui".
				AV10TxtSaida = StringUtil.Trim( StringUtil.Upper( AV22TextoCollection.GetString(1))) ;
				if ( AV22TextoCollection.Count > 1 )
				{
					AV23x = 2 ;
					while ( AV23x <= AV22TextoCollection.Count )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22TextoCollection.GetString((int)(AV23x)))) )
						{
							AV10TxtSaida = AV10TxtSaida + ", " + StringUtil.Trim( AV22TextoCollection.GetString((int)(AV23x))) ;
						}
						AV23x = (short)(AV23x+1) ;
					}
				}
				AV10TxtSaida = StringUtil.StringReplace( AV10TxtSaida, "§", ";") ;
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "6") == 0 )
			{
				// Only the first 250 characters are passed on. The 150-entry word table is cleared
				// before the call fills it along with the count AV18QtdTermos.
				AV21TextoAux = StringUtil.Substring( AV8TxtEntrada, 1, 250) ;
				GX_I = 1;
				while ( GX_I <= 150 )
				{
					AV19TabPalavras[GX_I-1] = "";
					GX_I = (int)(GX_I+1);
				}
				new desfrangalhatermosretiraacentuacaodetextomantendorepeticoes(context ).execute(  ref  AV21TextoAux,  ref  AV19TabPalavras,  ref  AV20TabTermoExato,  ref  AV18QtdTermos) ;
				AV13i = 1 ;
				while ( AV13i <= AV18QtdTermos )
				{
					AV21TextoAux = StringUtil.Lower( AV19TabPalavras[AV13i-1]) ;
					GXt_char1 = AV21TextoAux ;
					// Each word is lowercased and then run through mode "4" on a nested instance
					// that shares the context, so only its first letter ends up uppercase. The
					// words are joined with single spaces.
					new pgsp078(context ).execute(  AV21TextoAux,  "4", out  GXt_char1) ;
					AV21TextoAux = GXt_char1 ;
					if ( AV13i == 1 )
					{
						AV10TxtSaida = StringUtil.Trim( AV21TextoAux) ;
					}
					else
					{
						AV10TxtSaida = StringUtil.Trim( AV10TxtSaida) + " " + StringUtil.Trim( AV21TextoAux) ;
					}
					AV13i = (short)(AV13i+1) ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor closes the connections.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV15Caracter = "" ;
			AV12PrimeiroCaracter = "" ;
			AV21TextoAux = "" ;
			AV22TextoCollection = new GxSimpleCollection<string>();
			// Both 150-entry tables start with empty strings rather than nulls before they are
			// handed by ref to the word-splitting call.
			AV19TabPalavras = new string[150];
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV19TabPalavras[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV20TabTermoExato = new string[150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV20TabTermoExato[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GXt_char1 = "" ;
			context.Gx_err = 0 ;
		}

		private short AV11Tam ;
		private short AV13i ;
		private short AV14iFimPalavra ;
		private short AV16iResto ;
		private short AV17QtdResto ;
		private short AV23x ;
		private short AV18QtdTermos ;
		private int GX_I ;
		private string AV8TxtEntrada ;
		private string AV9FmiTipTratamentoCaixaAlta ;
		private string AV10TxtSaida ;
		private string AV15Caracter ;
		private string AV12PrimeiroCaracter ;
		private string AV21TextoAux ;
		private string[] AV19TabPalavras ;
		private string[] AV20TabTermoExato ;
		private string GXt_char1 ;
		private string aP2_TxtSaida ;
		private GxSimpleCollection<string> AV22TextoCollection ;
	}

}
