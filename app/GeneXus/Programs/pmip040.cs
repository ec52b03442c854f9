/*
 * Overwrites the cookie that pmip039 writes with the value 00, which in that layout is a length of
 * zero followed by no code. Unlike pmip039, it adds no user message whatever SetCookie returns.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pmip040 : GXProcedure {
		public pmip040( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pmip040( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			AV9TxtCook = "";
			AV12Ret = 0;
			context.Gx_err = 0;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a thread-pool thread with a new instance and its own context; exceptions go to
		/// the event log.
		/// </summary>
		public void executeSubmit( )
		{
			pmip040 objpmip040;
			objpmip040 = new pmip040();
			objpmip040.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpmip040.executeWorker, this);
		}

		void executeWorker( Object state )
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
			 // A two-digit length prefix of zero, matching the format pmip039 builds for a
			 // non-empty code.
			 AV9TxtCook = "00";
			 AV12Ret = context.SetCookie( "multiacervoiduser", AV9TxtCook, "", DateTime.MinValue, "", 0);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		private short AV12Ret ;
		private string AV9TxtCook ;
	}

}
