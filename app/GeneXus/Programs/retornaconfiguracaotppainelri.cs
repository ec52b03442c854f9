/*
 * Reads the configuration entry keyed "TPPAINELRI" through GetConfigValue and reduces it to one of
 * four panel-type codes, "1" to "4", returned as a string. The stored value is trimmed and
 * compared to "2", "3" and "4". Any other content falls back to "1", including an empty or unset
 * entry. Callers get the code from execute through an out parameter, or from executeUdp as a
 * return value, while executeSubmit runs the lookup on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class retornaconfiguracaotppainelri : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it owns a fresh context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public retornaconfiguracaotppainelri( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Called from other programs: it reuses the caller's context, and with IsMain false,
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public retornaconfiguracaotppainelri( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( out string aP0_ParmTipPainelRI )
		{
			this.AV9ParmTipPainelRI = "" ;
			initialize();
			executePrivate();
			aP0_ParmTipPainelRI=this.AV9ParmTipPainelRI;
		}

		public string executeUdp( )
		{
			execute(out aP0_ParmTipPainelRI);
			return AV9ParmTipPainelRI ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, seeded from this context's submit
		/// settings, and queues its executePrivate on the thread pool; exceptions there are written
		/// to the event log instead of reaching the caller.
		/// </summary>
		public void executeSubmit( out string aP0_ParmTipPainelRI )
		{
			retornaconfiguracaotppainelri objretornaconfiguracaotppainelri;
			objretornaconfiguracaotppainelri = new retornaconfiguracaotppainelri();
			objretornaconfiguracaotppainelri.AV9ParmTipPainelRI = "" ;
			objretornaconfiguracaotppainelri.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaotppainelri.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objretornaconfiguracaotppainelri));
			aP0_ParmTipPainelRI=this.AV9ParmTipPainelRI;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaotppainelri)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "TPPAINELRI";
			new GetConfigValue(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
			// Comparison is on the trimmed value, so " 3 " yields "3", while "5" or "" reach the
			// final else and yield "1".
			if ( StringUtil.StrCmp(StringUtil.Trim( AV8CfgValConteudo), "2") == 0 )
			{
				AV9ParmTipPainelRI = "2";
			}
			else if ( StringUtil.StrCmp(StringUtil.Trim( AV8CfgValConteudo), "3") == 0 )
			{
				AV9ParmTipPainelRI = "3";
			}
			else if ( StringUtil.StrCmp(StringUtil.Trim( AV8CfgValConteudo), "4") == 0 )
			{
				AV9ParmTipPainelRI = "4";
			}
			else
			{
				AV9ParmTipPainelRI = "1";
			}
			// The result field is already set here; execute copies it to the out parameter after
			// this returns.
			cleanup();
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

		/// <summary>
		/// Resets the work variables and the error code; execute and executeSubmit call it before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			AV8CfgValConteudo = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9ParmTipPainelRI ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string aP0_ParmTipPainelRI ;
	}

}
