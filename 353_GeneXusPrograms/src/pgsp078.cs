/*
 * Rewrites the case or layout of a text according to a one-character mode from "1" to "6", and
 * returns the result through an out parameter. execute stores the inputs in fields and calls
 * initialize to reset the work buffers. It then calls executePrivate, which picks the
 * transformation and finishes with cleanup. executeSubmit queues the same work on a thread-pool
 * thread using a fresh instance. Mode 6 calls another procedure to split the text into terms, then
 * calls this class again, with the shared context, in mode 4 for each term.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Date;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.MapMaker;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security.Common;
using GeneXus.Security.Crypto;
using GeneXus.Security.JWT;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Controls;
using GeneXus.Web.Notifications;
using GeneXus.Web.Response;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Workers;
using GeneXus.XML;
using GeneXus.XML.Schema;
using GeneXus.XML.XPath;
using GeneXus.Xml;
using Jayrock.Json;
using Newtonsoft.Json;
using System.Data;
using System.Net.Http;
using GeneXus.Programs;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Threading;
namespace GeneXus.Programs
{
	public class pgsp078 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own context and loads the data stores, and
		/// setting IsMain makes cleanup close that context's connections.
		/// </summary>
		public pgsp078( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context, so cleanup leaves that context's
		/// connections open.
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

		/// <summary>
		/// Passes the field aP2_TxtSaida as a scratch out target and returns the result read from
		/// AV10TxtSaida.
		/// </summary>
		public string executeUdp( string aP0_TxtEntrada ,
		                          string aP1_FmiTipTratamentoCaixaAlta )
		{
			execute(aP0_TxtEntrada, aP1_FmiTipTratamentoCaixaAlta, out aP2_TxtSaida);
			return AV10TxtSaida ;
		}

		/// <summary>
		/// Prepares a new instance with the inputs and the submit configuration copied from this
		/// context. It then queues that instance's executePrivate on the thread pool through
		/// executePrivateCatch, so this call returns before the work runs.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp078);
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
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Any mode other than "2" to "6", including "1", leaves the input unchanged.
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
				// Mode 3 uppercases only the first word. The length ignores only trailing blanks,
				// so it matches the untrimmed input the positions index.
				AV11Tam = (short)(StringUtil.Len( StringUtil.RTrim( AV8TxtEntrada))) ;
				AV13i = 1 ;
				// The loop stops at the first blank, because setting AV13i to AV11Tam makes the
				// following increment end it. Example: "ana maria" gives AV11Tam 9 and a blank at
				// 4, so AV14iFimPalavra is 3, AV16iResto is 4, AV17QtdResto is 6, and the result
				// is "ANA maria".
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
				// AV17QtdResto stays 0 when no blank was found, because each non-blank character
				// resets it. A single word is therefore uppercased whole.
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
				// Mode 4 capitalizes only the first character. The remaining length is the length
				// without trailing blanks minus 1. For example, "silva" gives "Silva".
				AV11Tam = (short)(StringUtil.Len( StringUtil.RTrim( AV8TxtEntrada))-1) ;
				AV12PrimeiroCaracter = StringUtil.Substring( AV8TxtEntrada, 1, 1) ;
				AV10TxtSaida = StringUtil.Upper( AV12PrimeiroCaracter) + StringUtil.Substring( AV8TxtEntrada, 2, AV11Tam) ;
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "5") == 0 )
			{
				// Original semicolons are hidden as "§" so that, once commas become ";", the split
				// below separates only at commas. The last step of this mode turns "§" back into
				// ";".
				AV21TextoAux = StringUtil.StringReplace( AV8TxtEntrada, ";", "§") ;
				AV21TextoAux = StringUtil.StringReplace( AV21TextoAux, ",", ";") ;
				AV22TextoCollection = GxRegex.Split(AV21TextoAux,";");
				// GetString is 1-based. Only the first piece is uppercased. Later pieces keep
				// their case: blank ones are dropped, and the rest are trimmed and joined with ",
				// ". Example: "silva,,joao" gives "SILVA, joao".
				AV10TxtSaida = StringUtil.Trim( StringUtil.Upper( AV22TextoCollection.GetString(1))) ;
				if ( AV22TextoCollection.Count > 1 )
				{
					AV23x = 2 ;
					while ( AV23x <= AV22TextoCollection.Count )
					{
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV22TextoCollection.GetString(AV23x))) )
						{
							AV10TxtSaida = AV10TxtSaida + ", " + StringUtil.Trim( AV22TextoCollection.GetString(AV23x)) ;
						}
						AV23x = (short)(AV23x+1) ;
					}
				}
				AV10TxtSaida = StringUtil.StringReplace( AV10TxtSaida, "§", ";") ;
			}
			else if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "6") == 0 )
			{
				// Only the first 250 characters are processed. The 150-slot word table is cleared
				// before the call, so no term from an earlier run remains.
				AV21TextoAux = StringUtil.Substring( AV8TxtEntrada, 1, 250) ;
				GX_I = 1 ;
				while ( GX_I <= 150 )
				{
					AV19TabPalavras[GX_I-1] = "" ;
					GX_I = (int)(GX_I+1) ;
				}
				// The called procedure receives the text and both tables by reference. Afterwards,
				// entries 1 to AV18QtdTermos of AV19TabPalavras are read.
				new GeneXus.Programs.desfrangalhatermosretiraacentuacaodetextomantendorepeticoes(context ).execute(  ref AV21TextoAux,  ref AV19TabPalavras,  ref AV20TabTermoExato,  ref AV18QtdTermos) ;
				AV13i = 1 ;
				while ( AV13i <= AV18QtdTermos )
				{
					// Each term is lowercased and then sent through mode 4 of this class, which
					// uppercases its first character. The results are trimmed and joined with
					// single spaces.
					AV21TextoAux = StringUtil.Lower( AV19TabPalavras[AV13i-1]) ;
					GXt_char1 = AV21TextoAux ;
					// The nested instance receives this context, so its cleanup does not close the
					// connections.
					new GeneXus.Programs.pgsp078(context ).execute( AV21TextoAux, "4", out  GXt_char1) ;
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

		/// <summary>
		/// Closes connections only for an instance that owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Fills both 150-slot tables with empty strings, so mode 6 never indexes a null array. It
		/// also clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV15Caracter = "" ;
			AV12PrimeiroCaracter = "" ;
			AV21TextoAux = "" ;
			AV22TextoCollection = new GxSimpleCollection<string>();
			AV19TabPalavras = new string[150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV19TabPalavras[GX_I-1] = "";
				GX_I = GX_I + 1;
			}
			AV20TabTermoExato = new string[150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV20TabTermoExato[GX_I-1] = "";
				GX_I = GX_I + 1;
			}
			GXt_char1 = "" ;
			context.Gx_err = 0;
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
