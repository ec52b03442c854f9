/*
 * Extracts an operator code from the session value multiacervoidoperador and returns it through
 * the ref parameter. The first character is a status flag: only when it is 1 are characters 2 to 7
 * returned; otherwise the result is an empty string.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Metadata;
using System.Threading;
namespace GeneXus.Programs {
	public class pmip046 : GXProcedure {
		public pmip046( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public pmip046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming value is always replaced, so it carries nothing into the lookup.
		/// </summary>
		public void execute( ref String aP0_UsuCod )
		{
			this.AV9UsuCod = aP0_UsuCod;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV9UsuCod;
		}

		public String executeUdp( )
		{
			this.AV9UsuCod = aP0_UsuCod;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV9UsuCod;
			return AV9UsuCod ;
		}

		/// <summary>
		/// Runs on a thread-pool thread with a fresh standalone instance and returns without
		/// waiting for the result.
		/// </summary>
		public void executeSubmit( ref String aP0_UsuCod )
		{
			pmip046 objpmip046;
			objpmip046 = new pmip046();
			objpmip046.AV9UsuCod = aP0_UsuCod;
			objpmip046.initialize();
			ThreadPool.QueueUserWorkItem( objpmip046.executePrivateCatch);
			aP0_UsuCod=this.AV9UsuCod;
		}

		private void executePrivateCatch( Object stateInfo )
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

		private void executePrivate( )
		{
			AV8TxtCookie = context.GetSession().Get( "multiacervoidoperador");
			// For a session value of 1ABC123 the flag is 1 and the code is ABC123; any other first
			// character gives an empty code.
			AV11IndStatus = StringUtil.Substring( AV8TxtCookie, 1, 1);
			if ( StringUtil.StrCmp(AV11IndStatus, "1") == 0 )
			{
				AV9UsuCod = StringUtil.Substring( AV8TxtCookie, 2, 6);
			}
			else
			{
				AV9UsuCod = "";
			}
			cleanup();
		}

		/// <summary>
		/// No data-store work is done here, but a standalone instance still closes its connections.
		/// </summary>
		protected void cleanup( )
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
			AV8TxtCookie = "";
			AV11IndStatus = "";
			context.Gx_err = 0;
		}

		private String AV9UsuCod ;
		private String AV8TxtCookie ;
		private String AV11IndStatus ;
		private String aP0_UsuCod ;
	}

}
