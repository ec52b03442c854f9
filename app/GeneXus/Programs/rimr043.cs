/*
 * Passes one string by reference to oimr043, which is found by name at run time, and returns the
 * updated value to the caller. execute stores the input, resets the error code, runs the call and
 * copies the value out, while executeSubmit runs it on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class rimr043 : GXProcedure
	{
		public rimr043( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			// A standalone instance owns its context, so cleanup closes its connections.
			IsMain = true;
		}

		public rimr043(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref String aP0_RolSugestoes )
		{
			this.AV2RolSuge = aP0_RolSugestoes;
			initialize();
			executePrivate();
			aP0_RolSugestoes=this.AV2RolSuge;
		}

		public void executeSubmit( ref String aP0_RolSugestoes )
		{
			rimr043 objrimr043;
			objrimr043 = new rimr043();
			objrimr043.AV2RolSuge = aP0_RolSugestoes;
			objrimr043.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objrimr043.executePrivateCatch);
			aP0_RolSugestoes=this.AV2RolSuge;
		}

		void executePrivateCatch(object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch(Exception e)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		void executePrivate()
		{
			args = new Object[] {(String)AV2RolSuge};

			// The called execute receives args by position and can replace args[0] in place.
			ClassLoader.Execute("oimr043","GeneXus.Programs.oimr043", new  Object[]{  context}, "execute", args);
			// The value is copied back only when exactly one element remains, so otherwise the
			// input value is kept.
			if ((args!=null) && (args.Length==1) )
			{
				AV2RolSuge=(String)(args[0]);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}

		private String AV2RolSuge ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private String aP0_RolSugestoes ;
		private Object[] args ;
	}

}
