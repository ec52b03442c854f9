/*
 * Formats a date as an access note of the form "Acesso em: DD mon. YYYY", using the month name for
 * language code "por". Callers use execute (result through the out parameter), executeUdp (result
 * as the return value) or executeSubmit (runs on a thread-pool thread). Each path runs initialize
 * before executePrivate, which builds the text and then calls cleanup.
 */
using System;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class preparadescricaoparaacessoem : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and sets IsMain, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public preparadescricaoparaacessoem( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// stays false, so cleanup leaves the caller's connections open.
		/// </summary>
		public preparadescricaoparaacessoem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_ParmDatInsercao ,
                             out string aP1_ParmDscAcessoEm )
		{
			this.AV14ParmDatInsercao = aP0_ParmDatInsercao;
			this.AV9ParmDscAcessoEm = "" ;
			initialize();
			executePrivate();
			aP1_ParmDscAcessoEm=this.AV9ParmDscAcessoEm;
		}

		public string executeUdp( DateTime aP0_ParmDatInsercao )
		{
			execute(aP0_ParmDatInsercao, out aP1_ParmDscAcessoEm);
			return AV9ParmDscAcessoEm ;
		}

		public void executeSubmit( DateTime aP0_ParmDatInsercao ,
                                   out string aP1_ParmDscAcessoEm )
		{
			preparadescricaoparaacessoem objpreparadescricaoparaacessoem;
			objpreparadescricaoparaacessoem = new preparadescricaoparaacessoem();
			objpreparadescricaoparaacessoem.AV14ParmDatInsercao = aP0_ParmDatInsercao;
			objpreparadescricaoparaacessoem.AV9ParmDscAcessoEm = "" ;
			objpreparadescricaoparaacessoem.context.SetSubmitInitialConfig(context);
			objpreparadescricaoparaacessoem.initialize();
			// The work runs on a pool thread, and executePrivateCatch writes any exception to the
			// event log instead of passing it to the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpreparadescricaoparaacessoem);
			aP1_ParmDscAcessoEm=this.AV9ParmDscAcessoEm;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((preparadescricaoparaacessoem)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV9ParmDscAcessoEm = "";
			AV12NomeMes = StringUtil.Trim( StringUtil.Lower( DateTimeUtil.CMonth( AV14ParmDatInsercao, "por")));
			// A month name longer than four characters is cut to its first three characters plus a
			// dot, so "setembro" becomes "set.", while "maio" (four characters) stays whole.
			if ( StringUtil.Len( AV12NomeMes) > 4 )
			{
				AV12NomeMes = StringUtil.Substring( AV12NomeMes, 1, 3) + ".";
			}
			// The day is padded on the left to two digits and the year is written unpadded; day 7
			// with "setembro" gives "Acesso em: 07 set. " followed by the year.
			AV9ParmDscAcessoEm = "Acesso em: " + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV14ParmDatInsercao)), 10, 0)), 2, "0") + " " + StringUtil.Trim( AV12NomeMes) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV14ParmDatInsercao)), 10, 0));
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12NomeMes = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9ParmDscAcessoEm ;
		private string AV12NomeMes ;
		private DateTime AV14ParmDatInsercao ;
		private string aP1_ParmDscAcessoEm ;
	}

}
