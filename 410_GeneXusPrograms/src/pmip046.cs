/*
 * Reads one value from the session under a fixed key and returns, through the UsuCod argument, the
 * operator code held in it. When the value's first character is not 1, it returns an empty string
 * instead. execute copies the argument into a field and calls initialize. executePrivate then
 * parses the session text, and cleanup closes connections only for a standalone instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.FAT;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pmip046 : GXProcedure
	{
		private String AV14UsuCod ;
		private String AV9TxtCook ;
		private String AV16IndSta ;
		private String aP0_UsuCod ;
		/* Object Property */
		public pmip046( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			context.DataStores.Add( new GxDataStore(new GeneXus.Data.GxOracle(), "Default", context)) ;
			IsMain = true;
		}

		public pmip046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref String aP0_UsuCod )
		{
			this.AV14UsuCod = aP0_UsuCod;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV14UsuCod;
		}

		public void executeSubmit( ref String aP0_UsuCod )
		{
			pmip046 objpmip046;
			objpmip046 = new pmip046();
			objpmip046.AV14UsuCod = aP0_UsuCod;
			objpmip046.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpmip046.executePrivateCatch));
			aP0_UsuCod=this.AV14UsuCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV9TxtCook = context.GetSession().Get( "multiacervoidoperador");
			// The first character decides whether a code is present. For the session text 1ABC123
			// it is 1, and characters 2 to 7 give ABC123.
			AV16IndSta = StringUtil.Substring( AV9TxtCook, 1, 1);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV16IndSta), "1") == 0 )
			{
				AV14UsuCod = StringUtil.Substring( AV9TxtCook, 2, 6);
			}
			else
			{
				// Any other first character, including an empty session text, clears the returned
				// code.
				AV14UsuCod = "";
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_UsuCod = AV14UsuCod;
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
			AV9TxtCook = "" ;
			AV16IndSta = "" ;
			context.Gx_err = 0 ;
		}

	}

}
