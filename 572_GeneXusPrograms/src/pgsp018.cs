// pgsp018 and its cursor helper as 438_GeneXusPrograms/src/pr_default.cs carries them: that file cannot be
// built whole (its pcop024 is built from another folder), so tmit009's caller gets this copy.
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-access helper that reads the settings row with ParCod = 1.
	/// </summary>
	public class pgsp018__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return(cursors);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00BW2;
				 prmP00BW2 = new Object[] {
				};
				 def= new CursorDef[] {
						new CursorDef("P00BW2", "SELECT ParCod, ParTipForm FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BW2,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// The query takes no parameters, so no cursor binds anything here.
			switch ( cursor )
			{
			}
		}

	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Returns ParTipForm from the settings row with ParCod = 1 through the by-reference argument.
	/// </summary>
	public class pgsp018 : GXProcedure
	{
		public pgsp018( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pgsp018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00BW2_A61ParCod = new short[1] ;
			P00BW2_A53ParTipF = new String[] {""} ;
			P00BW2_n53ParTipF = new bool[] {false} ;
			A61ParCod = 0;
			A53ParTipF = "";
			n53ParTipF = false;
			pr_default = new DataStoreProvider(context, new pgsp018__default(),
				new Object[][] {
					new Object[] {
					P00BW2_A61ParCod, P00BW2_A53ParTipF, P00BW2_n53ParTipF
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A61ParCod ;
		private String AV9ParTipF ;
		private String scmdbuf ;
		private String A53ParTipF ;
		private bool n53ParTipF ;
		private IGxDataStore dsDefault ;
		private String aP0_ParTipForm ;
		private IDataReader P00BW2 ;
		private IDataStoreProvider pr_default ;
		private short[] P00BW2_A61ParCod ;
		private String[] P00BW2_A53ParTipF ;
		private bool[] P00BW2_n53ParTipF ;
		/// <summary>
		/// The argument is both input and output. If no settings row exists, the caller gets back
		/// the value it passed in.
		/// </summary>
		public void execute( ref String aP0_ParTipForm )
		{
			this.AV9ParTipF = aP0_ParTipForm;
			initialize();
			executePrivate();
			aP0_ParTipForm=this.AV9ParTipF;
		}

		public void executeSubmit( ref String aP0_ParTipForm )
		{
			pgsp018 procedure = new pgsp018();
			procedure.AV9ParTipF = aP0_ParTipForm;
			procedure.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( procedure.executePrivateCatch ));
			aP0_ParTipForm=this.AV9ParTipF;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				throw e;
			}
		}

		/// <summary>
		/// Reads only the first row, and the ORDER BY makes the result fixed. Status 101 means no
		/// more rows.
		/// </summary>
		void executePrivate( )
		{
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A61ParCod = P00BW2_A61ParCod[0];
				A53ParTipF = P00BW2_A53ParTipF[0];
				n53ParTipF = P00BW2_n53ParTipF[0];
				// A NULL column is copied as it was read; n53ParTipF is set but not passed back.
				AV9ParTipF = A53ParTipF;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context. A shared
			// context stays open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

	}

}
