/*
 * Returns the letter that follows a single input letter, working as a callable procedure on the
 * GeneXus runtime. Each entry point stores the input in a field, resets the result, runs the same
 * chain of comparisons and reads the result field back. The synchronous path runs in the caller's
 * thread on a shared or private context. The submit path copies the input into a fresh instance
 * and runs it on a pool thread. Every run ends in cleanup, which releases the connections only
 * when the instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// A procedure object that keeps its input and result in fields, so one instance serves one
	/// call at a time.
	/// </summary>
	public class retornaproximaletra : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain marks that
		/// this instance owns the context and must close its connections in cleanup.
		/// </summary>
		public retornaproximaletra( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public retornaproximaletra( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result field is reset to an empty string before the run, so input that matches no
		/// branch comes back as "".
		/// </summary>
		public void execute( string aP0_ParmLetraEntrada ,
							 out string aP1_ParmProximaLetra )
		{
			this.AV8ParmLetraEntrada = aP0_ParmLetraEntrada;
			this.AV9ParmProximaLetra = "" ;
			initialize();
			executePrivate();
			aP1_ParmProximaLetra=this.AV9ParmProximaLetra;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value, parking the out value in a field
		/// that nothing else reads.
		/// </summary>
		public String executeUdp( string aP0_ParmLetraEntrada )
		{
			execute(aP0_ParmLetraEntrada, out aP1_ParmProximaLetra);
			return AV9ParmProximaLetra ;
		}

		/// <summary>
		/// Runs the work on a fresh instance, so this instance's fields are not shared with the
		/// pool thread.
		/// </summary>
		public void executeSubmit( string aP0_ParmLetraEntrada ,
								   out string aP1_ParmProximaLetra )
		{
			retornaproximaletra objretornaproximaletra;
			objretornaproximaletra = new retornaproximaletra();
			objretornaproximaletra.AV8ParmLetraEntrada = aP0_ParmLetraEntrada;
			objretornaproximaletra.AV9ParmProximaLetra = "" ;
			// The new instance's context takes its submit configuration from this instance's
			// context before the work is queued.
			objretornaproximaletra.context.SetSubmitInitialConfig(context);
			objretornaproximaletra.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the caller's
			// culture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaproximaletra);
			aP1_ParmProximaLetra=this.AV9ParmProximaLetra;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaproximaletra)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Compares the input against each letter in turn and stops at the first match. For example
		/// "m" gives "n" and "Y" gives "Z". Both "z" and "Z" give "{". Lower and upper case are
		/// tested in separate branches, and any other input, such as "" or "ab", matches no branch
		/// and leaves the result unchanged.
		/// </summary>
		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "a") == 0 )
			{
				AV9ParmProximaLetra = "b" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "b") == 0 )
			{
				AV9ParmProximaLetra = "c" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "c") == 0 )
			{
				AV9ParmProximaLetra = "d" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "d") == 0 )
			{
				AV9ParmProximaLetra = "e" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "e") == 0 )
			{
				AV9ParmProximaLetra = "f" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "f") == 0 )
			{
				AV9ParmProximaLetra = "g" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "g") == 0 )
			{
				AV9ParmProximaLetra = "h" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "h") == 0 )
			{
				AV9ParmProximaLetra = "i" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "i") == 0 )
			{
				AV9ParmProximaLetra = "j" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "j") == 0 )
			{
				AV9ParmProximaLetra = "k" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "k") == 0 )
			{
				AV9ParmProximaLetra = "l" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "l") == 0 )
			{
				AV9ParmProximaLetra = "m" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "m") == 0 )
			{
				AV9ParmProximaLetra = "n" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "n") == 0 )
			{
				AV9ParmProximaLetra = "o" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "o") == 0 )
			{
				AV9ParmProximaLetra = "p" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "p") == 0 )
			{
				AV9ParmProximaLetra = "q" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "q") == 0 )
			{
				AV9ParmProximaLetra = "r" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "r") == 0 )
			{
				AV9ParmProximaLetra = "s" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "s") == 0 )
			{
				AV9ParmProximaLetra = "t" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "t") == 0 )
			{
				AV9ParmProximaLetra = "u" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "u") == 0 )
			{
				AV9ParmProximaLetra = "v" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "v") == 0 )
			{
				AV9ParmProximaLetra = "w" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "w") == 0 )
			{
				AV9ParmProximaLetra = "x" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "x") == 0 )
			{
				AV9ParmProximaLetra = "y" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "y") == 0 )
			{
				AV9ParmProximaLetra = "z" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "z") == 0 )
			{
				// The lowercase chain ends here with "{".
				AV9ParmProximaLetra = "{" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "A") == 0 )
			{
				AV9ParmProximaLetra = "B" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "B") == 0 )
			{
				AV9ParmProximaLetra = "C" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "C") == 0 )
			{
				AV9ParmProximaLetra = "D" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "D") == 0 )
			{
				AV9ParmProximaLetra = "E" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "E") == 0 )
			{
				AV9ParmProximaLetra = "F" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "F") == 0 )
			{
				AV9ParmProximaLetra = "G" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "G") == 0 )
			{
				AV9ParmProximaLetra = "H" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "H") == 0 )
			{
				AV9ParmProximaLetra = "I" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "I") == 0 )
			{
				AV9ParmProximaLetra = "J" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "J") == 0 )
			{
				AV9ParmProximaLetra = "K" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "K") == 0 )
			{
				AV9ParmProximaLetra = "L" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "L") == 0 )
			{
				AV9ParmProximaLetra = "M" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "M") == 0 )
			{
				AV9ParmProximaLetra = "N" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "N") == 0 )
			{
				AV9ParmProximaLetra = "O" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "O") == 0 )
			{
				AV9ParmProximaLetra = "P" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "P") == 0 )
			{
				AV9ParmProximaLetra = "Q" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "Q") == 0 )
			{
				AV9ParmProximaLetra = "R" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "R") == 0 )
			{
				AV9ParmProximaLetra = "S" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "S") == 0 )
			{
				AV9ParmProximaLetra = "T" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "T") == 0 )
			{
				AV9ParmProximaLetra = "U" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "U") == 0 )
			{
				AV9ParmProximaLetra = "V" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "V") == 0 )
			{
				AV9ParmProximaLetra = "W" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "W") == 0 )
			{
				AV9ParmProximaLetra = "X" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "X") == 0 )
			{
				AV9ParmProximaLetra = "Y" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "Y") == 0 )
			{
				AV9ParmProximaLetra = "Z" ;
			}
			else if ( StringUtil.StrCmp(AV8ParmLetraEntrada, "Z") == 0 )
			{
				// Uppercase "Z" also gives "{", the same result as lowercase "z".
				AV9ParmProximaLetra = "{" ;
			}
			// Cleanup runs at the end of each run, whether or not a branch matched, so callers
			// need not call it themselves.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context, and exitApplication is
		/// called in both cases.
		/// </summary>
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

		/// <summary>
		/// Clears the context's error code so a failure from an earlier call is not reported for
		/// this one.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the input between execute and executePrivate.
		/// </summary>
		private string AV8ParmLetraEntrada ;
		/// <summary>
		/// Holds the result that execute copies to its out parameter.
		/// </summary>
		private string AV9ParmProximaLetra ;
		private string aP1_ParmProximaLetra ;
	}

}
