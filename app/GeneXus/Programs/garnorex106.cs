using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Webservice;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Produces an accession number for a unit, either from garnorex378 or by incrementing the value
	/// returned by garnorex017.
	/// </summary>
	public class garnorex106 : GXProcedure
	{
		public garnorex106( )
		{
			context = new GxContext( );
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public garnorex106( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_UndCod ,
							 out int aP1_NroTombo ,
							 string aP2_IndAssumeTomboLivre )
		{
			this.AV9UndCod = aP0_UndCod ;
			this.AV8NroTombo = 0 ;
			this.AV10IndAssumeTomboLivre = aP2_IndAssumeTomboLivre ;
			initialize();
			executePrivate();
			aP1_NroTombo=this.AV8NroTombo;
		}

		public void executeSubmit( short aP0_UndCod ,
								   out int aP1_NroTombo ,
								   string aP2_IndAssumeTomboLivre )
		{
			garnorex106 objpabp106;
			objpabp106 = new garnorex106();
			objpabp106.AV9UndCod = aP0_UndCod ;
			objpabp106.AV8NroTombo = 0 ;
			objpabp106.AV10IndAssumeTomboLivre = aP2_IndAssumeTomboLivre ;
			objpabp106.initialize();
			ThreadPool.QueueUserWorkItem( (o) => objpabp106.executePrivateCatch(o), null);
			aP1_NroTombo=this.AV8NroTombo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Only the exact flag "S" takes the number from garnorex378. Any other value, including an
			// empty one, uses garnorex017's value plus one.
			if ( StringUtil.StrCmp(AV10IndAssumeTomboLivre, "S") == 0 )
			{
				new garnorex378(context ).execute( out  AV8NroTombo) ;
			}
			else
			{
				// The variable is reset before the ref call so garnorex017 starts from 0 rather than
				// from a value left by a previous run.
				AV8NroTombo = 0;
				new garnorex017(context ).execute( ref  AV8NroTombo) ;
				// A returned 999999999 yields 0 instead of being incremented. Otherwise, for
				// example, 41 becomes 42.
				if ( AV8NroTombo == 999999999 )
				{
					AV8NroTombo = 0;
				}
				else
				{
					AV8NroTombo = (int)(AV8NroTombo+1);
				}
			}
			cleanup();
		}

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
			context.Gx_err = 0;
		}

		private short AV9UndCod ;
		private int aP1_NroTombo ;
		private string AV10IndAssumeTomboLivre ;
		private int AV8NroTombo ;
	}

}
