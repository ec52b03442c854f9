/*
 * Removes trailing punctuation from an imported content value, with the characters to remove
 * chosen by a tag number, and returns the cleaned text through the same ref parameter. execute
 * copies the arguments into fields, initialize resets the state, and executePrivate does the work.
 * It trims the value, checks two tag-specific endings that leave it untouched, then loops,
 * removing the last character when it matches a rule group, until a pass removes nothing, and
 * finally calls cleanup. executeUdp wraps execute as a function, and executeSubmit runs the same
 * work on a thread-pool copy of the procedure.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Reorg;
using GeneXus.Xml;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// All working values are instance fields set by execute, so each call overwrites the previous
	/// call's state.
	/// </summary>
	public class eliminaformatacaoconteudosimportados : GXProcedure
	{
		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing that context's connections.
		/// </summary>
		public eliminaformatacaoconteudosimportados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Used when the procedure runs on its own: it builds its own context and loads the data
		/// stores, and IsMain true makes cleanup close the connections at the end.
		/// </summary>
		public eliminaformatacaoconteudosimportados( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmNroEtiqueta ,
							 ref string aP1_ParmValConteudo )
		{
			// The content is both input and output: it is copied into a field, cleaned by
			// executePrivate, and written back to the ref argument.
			this.AV11ParmNroEtiqueta = aP0_ParmNroEtiqueta;
			this.AV8ParmValConteudo = aP1_ParmValConteudo;
			initialize();
			executePrivate();
			aP1_ParmValConteudo=this.AV8ParmValConteudo;
		}

		/// <summary>
		/// Function form of execute: it takes only the tag number and returns the cleaned field
		/// value.
		/// </summary>
		public string executeUdp( string aP0_ParmNroEtiqueta )
		{
			execute(aP0_ParmNroEtiqueta, ref aP1_ParmValConteudo);
			return AV8ParmValConteudo ;
		}

		public void executeSubmit( string aP0_ParmNroEtiqueta ,
								   ref string aP1_ParmValConteudo )
		{
			eliminaformatacaoconteudosimportados objeliminaformatacaoconteudosimportados;
			// A fresh instance gets its own copies of the arguments and a context configured from
			// this one, so the pool thread works on that instance's fields rather than these.
			objeliminaformatacaoconteudosimportados = new eliminaformatacaoconteudosimportados();
			objeliminaformatacaoconteudosimportados.AV11ParmNroEtiqueta = aP0_ParmNroEtiqueta;
			objeliminaformatacaoconteudosimportados.AV8ParmValConteudo = aP1_ParmValConteudo;
			objeliminaformatacaoconteudosimportados.context.SetSubmitInitialConfig(context);
			objeliminaformatacaoconteudosimportados.initialize();
			// Queues executePrivateCatch with the new instance as its state and returns without
			// waiting for it to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objeliminaformatacaoconteudosimportados);
			aP1_ParmValConteudo=this.AV8ParmValConteudo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((eliminaformatacaoconteudosimportados)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// "N" means keep looping; the two checks below may set "S" to skip all stripping.
			AV9PodeSair = "N";
			// Trimming first keeps leading and trailing spaces from hiding the last character
			// tested below.
			AV8ParmValConteudo = StringUtil.Trim( AV8ParmValConteudo);
			AV10TamEdicao = (short)(StringUtil.Len( AV8ParmValConteudo));
			if ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "245") == 0 )
			{
				if ( AV10TamEdicao > 3 )
				{
					// Substring is 1-based here: for a length of 10, start 8 with length 3 covers
					// characters 8 to 10, the last three. A "245" value ending in "..." is
					// returned only trimmed. A value of exactly "..." is not covered by this
					// check.
					AV12PosicaoInicial = (short)(AV10TamEdicao-2);
					if ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV12PosicaoInicial, 3), "...") == 0 )
					{
						AV9PodeSair = "S";
					}
				}
			}
			if ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "670") == 0 )
			{
				if ( AV10TamEdicao > 4 )
				{
					// For a length of 12, start 9 with length 4 covers characters 9 to 12, so a
					// "670" value ending in "Int." keeps its final period.
					AV12PosicaoInicial = (short)(AV10TamEdicao-3);
					if ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV12PosicaoInicial, 4), "Int.") == 0 )
					{
						AV9PodeSair = "S";
					}
				}
			}
			// Each pass tests the current last character against every group that matches the tag,
			// and the loop ends on the first pass that removes nothing. Example, tag "650" with
			// "Brasil.;": the first pass removes ";", the second removes ".", and the third finds
			// "l" and exits.
			while ( StringUtil.StrCmp(AV9PodeSair, "N") == 0 )
			{
				AV13AchouSujeira = false;
				// Re-reading the length makes the checks below index the value's real last
				// character after the previous pass.
				AV10TamEdicao = (short)(StringUtil.Len( AV8ParmValConteudo));
				if ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "260") == 0 )
				{
					// Taking the substring at a position equal to the length, with length 1,
					// yields the last character.
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ":") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ",") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ".") == 0 ) )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						// Keeps characters 1 to length-1, dropping the last one. A space left
						// behind is not trimmed, so stripping stops at it on the next pass: under
						// tag "260", "Rio :" becomes "Rio ".
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				// Groups run one after another in the same pass, and each reads AV10TamEdicao as
				// left by the groups before it.
				if ( ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "100") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "110") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "111") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "700") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "710") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "711") == 0 ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ",") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), "/") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ".") == 0 ) )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				if ( ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "245") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "246") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "240") == 0 ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), "/") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), "-") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ".") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ":") == 0 ) )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				if ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "250") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), "-") == 0 )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				if ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "300") == 0 )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ":") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ";") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), "-") == 0 ) )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				if ( ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "490") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "440") == 0 ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ")") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ";") == 0 ) )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
					// Also drops a leading "(": the length shrinks by one and the copy starts at
					// character 2. Example "(Serie)": ")" is removed above, then "(" here, giving
					// "Serie" in one pass.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, 1, 1), "(") == 0 )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 2, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				// The range is compared as strings, so "505" and "510" fall inside while "521"
				// does not.
				if ( ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "500") >= 0 ) && ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "520") <= 0 ) )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ".") == 0 )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				// Also a string range: "651" is included and "670" is not, so "670" is handled
				// only by the group below.
				if ( ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "600") >= 0 ) && ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "651") <= 0 ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ".") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), "-") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ";") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ",") == 0 ) )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				if ( ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "830") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "740") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "670") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "362") == 0 ) || ( StringUtil.StrCmp(AV11ParmNroEtiqueta, "588") == 0 ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ".") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV8ParmValConteudo, AV10TamEdicao, 1), ";") == 0 ) )
					{
						AV10TamEdicao = (short)(AV10TamEdicao-1);
						AV8ParmValConteudo = StringUtil.Substring( AV8ParmValConteudo, 1, AV10TamEdicao);
						AV13AchouSujeira = true;
					}
				}
				// No group removed a character this pass, so the value is final.
				if ( ! AV13AchouSujeira )
				{
					AV9PodeSair = "S";
				}
			}
			// cleanup runs at the end of every path through executePrivate.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			// Reset to empty; executePrivate sets it to "N" before it is read.
			AV9PodeSair = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Current length of the content, lowered by one for each character removed.
		/// </summary>
		private short AV10TamEdicao ;
		private short AV12PosicaoInicial ;
		private string AV11ParmNroEtiqueta ;
		/// <summary>
		/// Loop control flag: "N" keeps stripping, "S" stops.
		/// </summary>
		private string AV9PodeSair ;
		/// <summary>
		/// True when the current pass removed a character.
		/// </summary>
		private bool AV13AchouSujeira ;
		private string AV8ParmValConteudo ;
		private string aP1_ParmValConteudo ;
	}

}
