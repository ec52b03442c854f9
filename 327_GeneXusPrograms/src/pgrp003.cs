/*
 * Reads TgeValCont of the Grt003 row that matches a table code and a key code and hands it back
 * through the out argument. execute stores the two codes, initialize builds pr_default over the
 * single read cursor defined by pgrp003__default, and executePrivate fetches the first matching
 * row and then calls cleanup. When no row matches, the result is a single space, not an empty
 * string. Unlike pgrp001, nothing here commits.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pgrp003 : GeneXus.Procedure.GXProcedure
   {
        private string AV9TgeCodTabe ;
        private string AV8TgeCodChav ;
        private string AV10TgeValCont ;
        private string scmdbuf ;
        private string A162TgeCodChav ;
        private string A161TgeCodTabe ;
        private string A935TgeValCont ;
        IDataStoreProvider pr_default ;
        private string[] P009S2_A162TgeCodChav ;
        private string[] P009S2_A161TgeCodTabe ;
        private string[] P009S2_A935TgeValCont ;
        private IGxDataStore dsDefault ;
        private string aP2_TgeValCont ;
        public pgrp003( )
        {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
  			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
        }

        public pgrp003( IGxContext context )
        {
			this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore("Default");
  		}

		public void release( )
		{
		}

		public void execute( string aP0_TgeCodTabe ,
                           string aP1_TgeCodChav ,
                           out string aP2_TgeValCont )
     {
  		   this.AV9TgeCodTabe = aP0_TgeCodTabe;
		   this.AV8TgeCodChav = aP1_TgeCodChav;
		   // Cleared here, then set to a space in executePrivate before the query.
		   this.AV10TgeValCont = "" ;
		   initialize();
		   executePrivate();
		   aP2_TgeValCont=this.AV10TgeValCont;
	}

	/// <summary>
	/// Passes the aP2_TgeValCont field as the out target; the result returned is AV10TgeValCont.
	/// </summary>
	public string executeUdp( string aP0_TgeCodTabe ,
                            string aP1_TgeCodChav )
     {
		   execute(aP0_TgeCodTabe, aP1_TgeCodChav, out  aP2_TgeValCont);
		   return AV10TgeValCont ;
	}

	/// <summary>
	/// Runs a fresh instance on a thread pool thread; the out argument is taken from this
	/// instance's field, not from the queued run's result.
	/// </summary>
	public void executeSubmit( string aP0_TgeCodTabe ,
                             string aP1_TgeCodChav ,
                             out string aP2_TgeValCont )
     {
		   pgrp003 objpgrp003;
		   objpgrp003 = new pgrp003();
		   objpgrp003.AV9TgeCodTabe = aP0_TgeCodTabe;
		   objpgrp003.AV8TgeCodChav = aP1_TgeCodChav;
		   objpgrp003.AV10TgeValCont = "" ;
           objpgrp003.context.SetSubmitInitialConfig(context);
		   objpgrp003.initialize();
           System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgrp003);
		   aP2_TgeValCont=this.AV10TgeValCont;
	}

	private void executePrivateCatch( object stateInfo )
    {
		try
        {
			((pgrp003)stateInfo).executePrivate();
		}
        catch ( Exception e )
        {
			GXUtil.SaveToEventLog("Design", e);
		}
	}

	void executePrivate( )
   {
	   // Default result when the query finds no row.
	   AV10TgeValCont = " ";
	   /* Using cursor P009S2 */
	   pr_default.execute(0, new Object[] {AV9TgeCodTabe, AV8TgeCodChav});
	   // Status 101 is end of data; the break keeps only the first row, and the ORDER BY makes
	   // that the lowest table and key pair.
	   while ( (pr_default.getStatus(0) != 101) )
	   {
		   A162TgeCodChav = P009S2_A162TgeCodChav[0];
		   A161TgeCodTabe = P009S2_A161TgeCodTabe[0];
		   A935TgeValCont = P009S2_A935TgeValCont[0];
		   AV10TgeValCont = A935TgeValCont;
		   /* Exiting from a For First loop. */
		   if (true) break;
	   }
	   pr_default.close(0);
	   cleanup();
   }

	/// <summary>
	/// Closes connections only for an instance that made its own context; no commit is made.
	/// </summary>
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
		scmdbuf = "";
		P009S2_A162TgeCodChav = new string[] {""} ;
		P009S2_A161TgeCodTabe = new string[] {""} ;
		P009S2_A935TgeValCont = new string[] {""} ;
		A162TgeCodChav = "";
		A161TgeCodTabe = "";
		A935TgeValCont = "";
		pr_default = new DataStoreProvider(context, new pgrp003__default(),
			new Object[][] {
				new Object[] {
				P009S2_A162TgeCodChav, P009S2_A161TgeCodTabe, P009S2_A935TgeValCont
				}
			}
		);
		context.Gx_err = 0;
	}

}

public class pgrp003__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
         new ForEachCursor(def[0])
     };
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP009S2;
			 prmP009S2 = new Object[] {
			 new Object[] {"AV9TgeCodTabe",GXType.Char,10,0} ,
			 new Object[] {"AV8TgeCodChav",GXType.Char,30,0}
			 };
			 // Unlike pgrp001's P000W3 this select takes no row lock.
			 def= new CursorDef[] {
					  new CursorDef("P009S2", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV8TgeCodChav ORDER BY TgeCodTabe, TgeCodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009S2,1,GxCacheFrequency.OFF,false,true )
			 };
		 }
	}

	/// <summary>
	/// Copies key (30), table (10) and value (200) in SELECT order into the buffers from
	/// initialize.
	/// </summary>
	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
			((string[]) buf[0])[0] = rslt.getString(1, 30);
			((string[]) buf[1])[0] = rslt.getString(2, 10);
			((string[]) buf[2])[0] = rslt.getString(3, 200);
			return;
		}
	}

	public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameterChar(1, (String)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				return;
		}
	}

}

}
