/*
 * Reads the setting stored under VINCLOCUSU through pgsp019 and reduces its first character to a
 * flag, S or N, returned by execute or executeUdp, or computed on a pool thread by executeSubmit.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp187 : GXProcedure {

		public pgsp187 ()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
		/// </summary>
		public pgsp187 (IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_IndVinculaLocal )
		{
			this.AV9IndVinculaLocal = "" ;
			initialize();
			executePrivate();
			aP0_IndVinculaLocal=this.AV9IndVinculaLocal;
		}

		public string executeUdp( )
		{
			// The aP0 field serves as the out target, and the value returned is that same flag.
			execute(out aP0_IndVinculaLocal);
			return AV9IndVinculaLocal ;
		}

		public void executeSubmit( out string aP0_IndVinculaLocal )
		{
			pgsp187 objpgsp187;
			objpgsp187 = new pgsp187();
			objpgsp187.AV9IndVinculaLocal = "" ;
			objpgsp187.context.SetSubmitInitialConfig(context);
			objpgsp187.initialize();
			// executePrivateCatch logs any exception from the background run instead of rethrowing
			// it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp187);
			aP0_IndVinculaLocal=this.AV9IndVinculaLocal;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp187)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		protected void executePrivate( )
		{
			GXt_char1 = "VINCLOCUSU";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
			// The character is upper-cased first, so 's' counts as S; any other character, or an
			// empty result, gives N.
			AV9IndVinculaLocal = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1)) ;
			if ( StringUtil.StrCmp(AV9IndVinculaLocal, "S") != 0 )
			{
				AV9IndVinculaLocal = "N" ;
			}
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

		public override void initialize( )
		{
			GXt_char1 = "";
			AV8CfgValConteudo = "";
			context.Gx_err = (short)(0);
		}

		private string AV9IndVinculaLocal ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private String aP0_IndVinculaLocal ;
	}

}
