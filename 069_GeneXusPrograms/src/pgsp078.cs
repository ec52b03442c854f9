/*
 * Changes a text's capitalisation according to a mode code and hands back the result through the
 * third by-reference argument or as the return value. Each entry point copies its arguments into
 * fields, calls initialize to reset working state, runs executePrivate, then copies the fields
 * back out. Mode 5 splits the text with garnorex108 and runs this class again in mode 4 on each
 * word, passing along the shared context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;

namespace GeneXus.Programs {
	public class pgsp078 : GXProcedure {
		/// <summary>
		/// A standalone instance gets its own context, and IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public pgsp078() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Used when another program calls this one; IsMain false leaves the caller's connections
		/// open at cleanup.
		/// </summary>
		public pgsp078( IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void release() {
		}

		public void execute(ref string aP0_TxtEntrada, ref string aP1_FmiTipTratamentoCaixaAlta, ref string aP2_TxtSaida )
		{
			this.AV8TxtEntrada = aP0_TxtEntrada;
			this.AV9FmiTipTratamentoCaixaAlta = aP1_FmiTipTratamentoCaixaAlta;
			this.AV10TxtSaida = aP2_TxtSaida;
			initialize();
			executePrivate();
			aP0_TxtEntrada=this.AV8TxtEntrada;
			aP1_FmiTipTratamentoCaixaAlta=this.AV9FmiTipTratamentoCaixaAlta;
			aP2_TxtSaida=this.AV10TxtSaida;
		}

		/// <summary>
		/// Works like execute, but the output starts from the aP2_TxtSaida field rather than from
		/// an argument, and the result is returned.
		/// </summary>
		public string executeUdp( ref string aP0_TxtEntrada,
								ref string aP1_FmiTipTratamentoCaixaAlta)
		{
			this.AV8TxtEntrada = aP0_TxtEntrada;
			this.AV9FmiTipTratamentoCaixaAlta = aP1_FmiTipTratamentoCaixaAlta;
			this.AV10TxtSaida = aP2_TxtSaida;
			initialize();
			executePrivate();
			aP0_TxtEntrada=this.AV8TxtEntrada;
			aP1_FmiTipTratamentoCaixaAlta=this.AV9FmiTipTratamentoCaixaAlta;
			aP2_TxtSaida=this.AV10TxtSaida;
			return AV10TxtSaida ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread and returns without waiting for it, so the
		/// values copied back are this instance's fields.
		/// </summary>
		public void executeSubmit( ref string aP0_TxtEntrada, ref string aP1_FmiTipTratamentoCaixaAlta, ref string aP2_TxtSaida )
		{
			pgsp078 objpgsp078;
			objpgsp078 = new pgsp078();
			objpgsp078.AV8TxtEntrada = aP0_TxtEntrada;
			objpgsp078.AV9FmiTipTratamentoCaixaAlta = aP1_FmiTipTratamentoCaixaAlta;
			objpgsp078.AV10TxtSaida = aP2_TxtSaida;
			objpgsp078.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpgsp078.executePrivateCatch));
			aP0_TxtEntrada=this.AV8TxtEntrada;
			aP1_FmiTipTratamentoCaixaAlta=this.AV9FmiTipTratamentoCaixaAlta;
			aP2_TxtSaida=this.AV10TxtSaida;
		}

		/// <summary>
		/// Exceptions on the background thread are written to the event log instead of being
		/// thrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate()
		{
			// Unknown codes, and mode 5 with no terms, leave the output equal to the input.
			AV10TxtSaida = AV8TxtEntrada;
			if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "1") == 0 )
			{
				AV10TxtSaida = AV8TxtEntrada;
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "2") == 0 )
			{
				AV10TxtSaida = StringUtil.Upper( AV8TxtEntrada);
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "3") == 0 )
			{
				// Mode 3 uppercases only the first word and keeps everything from the first blank
				// onward unchanged.
				AV8TxtEntrada = StringUtil.Trim( AV8TxtEntrada);
				AV11Tam = (short)(StringUtil.Len( AV8TxtEntrada));
				AV13i = 1;
				while ( AV13i <= AV11Tam )
				{
					AV15Caracter = StringUtil.Substring( AV8TxtEntrada, (int)(AV13i), 1);
					// At the first blank this records where the word ends and where the remainder
					// starts and how long it is, then sets AV13i to Tam so the loop stops. For "ab
					// cd" the blank is at 3 and the word ends at 2, so the 3-character remainder "
					// cd" gives "AB cd".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) )
					{
						AV14iFimPalavra = (short)(AV13i-1);
						AV16iResto = AV13i;
						AV17QtdResto = (short)((AV11Tam-AV14iFimPalavra));
						AV13i = AV11Tam;
					}
					else
					{
						AV14iFimPalavra = AV13i;
						AV16iResto = 0;
						AV17QtdResto = 0;
					}
					AV13i = (short)(AV13i+1);
				}
				// If no blank is found, QtdResto stays 0 and the whole trimmed text is uppercased.
				if ( AV17QtdResto > 0 )
				{
					AV10TxtSaida = StringUtil.Upper( StringUtil.Substring( AV8TxtEntrada, 1, AV14iFimPalavra)) + StringUtil.Substring( AV8TxtEntrada, (int)(AV16iResto), (int)(AV17QtdResto));
				}
				else
				{
					AV10TxtSaida = StringUtil.Upper( AV8TxtEntrada);
				}
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "4") == 0 )
			{
				// Mode 4 uppercases the first character and keeps the remaining Len-1 characters,
				// so "maria" becomes "Maria".
				AV8TxtEntrada = StringUtil.Trim( AV8TxtEntrada);
				AV11Tam = (short)(StringUtil.Len( AV8TxtEntrada)-1);
				AV12PrimeiroCaracter = StringUtil.Substring( AV8TxtEntrada, 1, 1);
				AV10TxtSaida = StringUtil.Upper( AV12PrimeiroCaracter) + StringUtil.Substring( AV8TxtEntrada, 2, AV11Tam);
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "5") == 0 )
			{
				// Mode 5 splits only the first 250 characters, and it clears the 150 slots so that
				// no word from an earlier use remains.
				AV21TextoAux = StringUtil.Substring( AV8TxtEntrada, 1, 250);
				GX_I = 1;
				while ( GX_I <= 150 )
				{
					AV19TabPalavras[GX_I-1] = "";
					GX_I = (int)(GX_I+1);
				}
				new garnorex108(context ).execute( ref  AV21TextoAux, ref  AV19TabPalavras, ref  AV20TabTermoExato, ref  AV18QtdTermos) ;
				AV13i = 1;
				while ( AV13i <= AV18QtdTermos )
				{
					// Each term is lowercased and then passed through mode 4, so "SILVA" becomes
					// "Silva". The trimmed terms are joined with single spaces.
					AV21TextoAux = StringUtil.Lower( AV19TabPalavras[AV13i-1]);
					GXt_char1 = AV21TextoAux;
					GXt_char2 = "4";
					new pgsp078(context ).execute( ref  AV21TextoAux, ref  GXt_char2, ref  GXt_char1) ;
					AV21TextoAux = GXt_char1;
					if ( AV13i == 1 )
					{
						AV10TxtSaida = StringUtil.Trim( AV21TextoAux);
					}
					else
					{
						AV10TxtSaida = StringUtil.Trim( AV10TxtSaida) + " " + StringUtil.Trim( AV21TextoAux);
					}
					AV13i = (short)(AV13i+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Only a standalone instance closes connections, and exitApplication runs in every case.
		/// </summary>
		protected void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Before each run this resets the working fields and allocates the two 150-slot tables
		/// filled with empty strings.
		/// </summary>
		public override void initialize( )
		{
			AV15Caracter = "";
			AV12PrimeiroCaracter = "";
			AV21TextoAux = "";
			AV19TabPalavras = new string[150];
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV19TabPalavras[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV20TabTermoExato = new string[150];
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV20TabTermoExato[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private short AV11Tam ;
		private short AV13i ;
		private short AV14iFimPalavra ;
		private short AV16iResto ;
		private short AV17QtdResto ;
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
		private string GXt_char2 ;
		private string aP0_TxtEntrada ;
		private string aP1_FmiTipTratamentoCaixaAlta ;
		private string aP2_TxtSaida ;
	}

}
