using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs{
	/// <summary>
	/// Stand-in for the licence's units term: the number of units the licence releases. Its siblings
	/// pcop021/pcop022 read the released-documents term from the setup row T0027, but no file describes
	/// how the units term is stored, so it cannot be read. This stand-in always releases none (0); it
	/// is not configurable and nothing may change it.
	/// </summary>
	public class pcop032 : GXProcedure
	{
		public pcop032( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pcop032( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out short aP0_QtdUniLibe )
		{
			initialize();
			executePrivate();
			aP0_QtdUniLibe=this.AV8QtdUniLibe;
		}

		private void executePrivate( )
		{
			// No unit is released.
			AV8QtdUniLibe = 0;
			cleanup();
		}

		protected void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8QtdUniLibe ;
	}

}
