/*
 * Inserts, reads, updates or deletes one Grt003 row picked by a table code and a key code,
 * choosing the action by comparing the function code exactly with INSERIR, RECUPER, MUDAR## or
 * APAGAR#. execute copies its four ref arguments into fields, initialize builds pr_default over
 * the five cursors that pgrp001__default defines, and executePrivate runs the matching action and
 * ends with cleanup, which commits. MUDAR## updates the row it finds under a lock, or inserts one
 * if there is none. RECUPER passes the read to pgrp003 on the same context and returns the value
 * through the fourth argument. A function code that matches none of the four changes nothing but
 * still goes through the commit.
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
	public class pgrp001 : GeneXus.Procedure.GXProcedure
   {
        private int GX_INS78;
        private string AV8TipFuncao ;
        private string AV9TgeCodTabe ;
        private string AV10TgeCodChav ;
        private string AV11TgeValCont ;
        private string AV13TgeCodChaveAux ;
        /// <summary>
        /// A-prefixed fields hold the column values bound to the insert and update cursors or
        /// copied out of the P000W3 fetch.
        /// </summary>
        private string A161TgeCodTabe ;
        private string A162TgeCodChav ;
        private string A935TgeValCont ;
        private string Gx_emsg ;
        private string AV12IndExiste ;
        private string scmdbuf ;
        IDataStoreProvider pr_default ;
        /// <summary>
        /// Single-element arrays that getResults fills with the columns of the current P000W3 row;
        /// initialize registers them as cursor 1's buffers.
        /// </summary>
        private string[] P000W3_A162TgeCodChav ;
        private string[] P000W3_A161TgeCodTabe ;
        private string[] P000W3_A935TgeValCont ;
        private IGxDataStore dsDefault ;
        private string aP0_TipFuncao ;
        private string aP1_TgeCodTabe ;
        private string aP2_TgeCodChav ;
        private string aP3_TgeValCont ;
        public pgrp001( )
        {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
  			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
        }

        public pgrp001( IGxContext context )
        {
			this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore("Default");
  		}

		public void release( )
		{
		}

		/// <summary>
		/// All four arguments are ref, so any change executePrivate makes, such as the value a
		/// RECUPER reads, goes back to the caller.
		/// </summary>
		public void execute( ref string aP0_TipFuncao ,
                           ref string aP1_TgeCodTabe ,
                           ref string aP2_TgeCodChav ,
                           ref string aP3_TgeValCont )
     {
  		   this.AV8TipFuncao = aP0_TipFuncao;
		   this.AV9TgeCodTabe = aP1_TgeCodTabe;
		   this.AV10TgeCodChav = aP2_TgeCodChav;
		   this.AV11TgeValCont = aP3_TgeValCont;
		   initialize();
		   executePrivate();
		   aP0_TipFuncao=this.AV8TipFuncao;
		   aP1_TgeCodTabe=this.AV9TgeCodTabe;
		   aP2_TgeCodChav=this.AV10TgeCodChav;
		   aP3_TgeValCont=this.AV11TgeValCont;
	}

	/// <summary>
	/// Returns whatever AV11TgeValCont holds after the run, which for RECUPER is the value read
	/// from Grt003.
	/// </summary>
	public string executeUdp( ref string aP0_TipFuncao ,
                            ref string aP1_TgeCodTabe ,
                            ref string aP2_TgeCodChav )
     {
		   execute(ref aP0_TipFuncao, ref aP1_TgeCodTabe, ref aP2_TgeCodChav, ref aP3_TgeValCont);
		   return AV11TgeValCont ;
	}

	/// <summary>
	/// Runs a fresh instance on a thread pool thread and returns without waiting for it.
	/// </summary>
	public void executeSubmit( ref string aP0_TipFuncao ,
                             ref string aP1_TgeCodTabe ,
                             ref string aP2_TgeCodChav ,
                             ref string aP3_TgeValCont )
     {
		   pgrp001 objpgrp001;
		   objpgrp001 = new pgrp001();
		   objpgrp001.AV8TipFuncao = aP0_TipFuncao;
		   objpgrp001.AV9TgeCodTabe = aP1_TgeCodTabe;
		   objpgrp001.AV10TgeCodChav = aP2_TgeCodChav;
		   objpgrp001.AV11TgeValCont = aP3_TgeValCont;
           objpgrp001.context.SetSubmitInitialConfig(context);
		   objpgrp001.initialize();
           System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgrp001);
		   // These are set from this instance's fields, not from the queued instance, so they do
		   // not carry the background run's results.
		   aP0_TipFuncao=this.AV8TipFuncao;
		   aP1_TgeCodTabe=this.AV9TgeCodTabe;
		   aP2_TgeCodChav=this.AV10TgeCodChav;
		   aP3_TgeValCont=this.AV11TgeValCont;
	}

	private void executePrivateCatch( object stateInfo )
    {
		try
        {
			((pgrp001)stateInfo).executePrivate();
		}
        catch ( Exception e )
        {
			GXUtil.SaveToEventLog("Design", e);
			// The exception is written to the event log and not rethrown, since an exception
			// left unhandled on a pool thread would end the whole process.
		}
	}

	void executePrivate( )
   {
	   // Keeps at most the first 200 characters, the width of the TgeValCont parameters; a
	   // 250-character value keeps characters 1 to 200.
	   AV11TgeValCont = StringUtil.Substring( AV11TgeValCont, 1, 200);
	   if ( StringUtil.StrCmp(AV8TipFuncao, "INSERIR") == 0 )
      {
		   // Only the insert path cuts the key to 30 characters; MUDAR## and APAGAR# pass the key
		   // as given.
		   AV13TgeCodChaveAux = StringUtil.Substring( AV10TgeCodChav, 1, 30);
		   A161TgeCodTabe = AV9TgeCodTabe;
		   A162TgeCodChav = AV13TgeCodChaveAux;
		   A935TgeValCont = AV11TgeValCont;
		   /* Using cursor P000W2 */
		   pr_default.execute(0, new Object[] {A161TgeCodTabe, A162TgeCodChav, A935TgeValCont});
		   pr_default.close(0);
		   // Reports Grt003 as changed to the data store's smart cache after the write.
		   dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
		   // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
		   // other status clears both.
		   if ( (pr_default.getStatus(0) == 1) )
		   {
			   context.Gx_err = 1;
			   Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
		   }
		   else
		   {
			   context.Gx_err = 0;
			   Gx_emsg = "";
		   }
	   }
	   if ( StringUtil.StrCmp(AV8TipFuncao, "RECUPER") == 0 )
      {
		   // The read value overwrites AV11TgeValCont, replacing the value trimmed above.
		   new GeneXus.Programs.pgrp003(context ).execute(  AV9TgeCodTabe,  AV10TgeCodChav, out  AV11TgeValCont) ;
	   }
	   if ( StringUtil.StrCmp(AV8TipFuncao, "MUDAR##") == 0 )
      {
		   AV12IndExiste = "N";
		   /* Using cursor P000W3 */
		   pr_default.execute(1, new Object[] {AV9TgeCodTabe, AV10TgeCodChav});
		   // Status 101 marks the end of the result set; the break makes the body run at most
		   // once, on the first matching row.
		   while ( (pr_default.getStatus(1) != 101) )
		   {
			   A162TgeCodChav = P000W3_A162TgeCodChav[0];
			   A161TgeCodTabe = P000W3_A161TgeCodTabe[0];
			   A935TgeValCont = P000W3_A935TgeValCont[0];
			   // The fetched value is replaced by the caller's value, then written back by cursor
			   // 2; this path leaves Gx_err unchanged.
			   A935TgeValCont = AV11TgeValCont;
			   AV12IndExiste = "S";
			   /* Using cursor P000W4 */
			   pr_default.execute(2, new Object[] {A935TgeValCont, A161TgeCodTabe, A162TgeCodChav});
			   pr_default.close(2);
			   dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
			   /* Exiting from a For First loop. */
			   if (true) break;
		   }
		   pr_default.close(1);
		   // IndExiste is still N only when the select found no row, so the row is then inserted
		   // instead.
		   if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
		   {
			   A161TgeCodTabe = AV9TgeCodTabe;
			   A162TgeCodChav = AV10TgeCodChav;
			   A935TgeValCont = AV11TgeValCont;
			   /* Using cursor P000W5 */
			   pr_default.execute(3, new Object[] {A161TgeCodTabe, A162TgeCodChav, A935TgeValCont});
			   pr_default.close(3);
			   dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
			   if ( (pr_default.getStatus(3) == 1) )
			   {
				   context.Gx_err = 1;
				   Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			   }
			   else
			   {
				   context.Gx_err = 0;
				   Gx_emsg = "";
			   }
		   }
	   }
	   // Deletes by table code and key code; the cursor status is not checked, so deleting a
	   // missing row raises no error here.
	   if ( StringUtil.StrCmp(AV8TipFuncao, "APAGAR#") == 0 )
      {
		   /* Using cursor P000W6 */
		   pr_default.execute(4, new Object[] {AV9TgeCodTabe, AV10TgeCodChav});
		   pr_default.close(4);
		   dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
	   }
	   // Each action ends here, so the commit also happens when the run is on a pool thread.
	   cleanup();
   }

	/// <summary>
	/// Commits before closing; connections are closed only when IsMain is set, i.e. the
	/// parameterless constructor made a context of its own, so a context shared with a caller stays
	/// open.
	/// </summary>
	public override void cleanup( )
   {
      context.CommitDataStores("pgrp001",pr_default);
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

	/// <summary>
	/// Must run before executePrivate, since pr_default is created here; the position of each
	/// buffer list matches the cursor number, and only cursor 1 returns rows.
	/// </summary>
	public override void initialize( )
   {
		AV13TgeCodChaveAux = "";
		A161TgeCodTabe = "";
		A162TgeCodChav = "";
		A935TgeValCont = "";
		Gx_emsg = "";
		AV12IndExiste = "";
		scmdbuf = "";
		P000W3_A162TgeCodChav = new string[] {""} ;
		P000W3_A161TgeCodTabe = new string[] {""} ;
		P000W3_A935TgeValCont = new string[] {""} ;
		pr_default = new DataStoreProvider(context, new pgrp001__default(),
			new Object[][] {
				new Object[] {
				}
				, new Object[] {
				P000W3_A162TgeCodChav, P000W3_A161TgeCodTabe, P000W3_A935TgeValCont
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

}

/// <summary>
/// Supplies the cursors whose positions are the numbers executePrivate passes to pr_default: 0
/// insert, 1 locking select, 2 update, 3 insert, 4 delete.
/// </summary>
public class pgrp001__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
         new UpdateCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new UpdateCursor(def[2])
       ,new UpdateCursor(def[3])
       ,new UpdateCursor(def[4])
     };
	}

	/// <summary>
	/// Static, so the definitions are built once and shared by every instance.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP000W2;
			 prmP000W2 = new Object[] {
			 new Object[] {"TgeCodTabe",GXType.Char,10,0} ,
			 new Object[] {"TgeCodChav",GXType.Char,30,0} ,
			 new Object[] {"TgeValCont",GXType.Char,200,0}
			 };
			 Object[] prmP000W3;
			 prmP000W3 = new Object[] {
			 new Object[] {"AV9TgeCodTabe",GXType.Char,10,0} ,
			 new Object[] {"AV10TgeCodChav",GXType.Char,30,0}
			 };
			 Object[] prmP000W4;
			 prmP000W4 = new Object[] {
			 new Object[] {"TgeValCont",GXType.Char,200,0} ,
			 new Object[] {"TgeCodTabe",GXType.Char,10,0} ,
			 new Object[] {"TgeCodChav",GXType.Char,30,0}
			 };
			 Object[] prmP000W5;
			 prmP000W5 = new Object[] {
			 new Object[] {"TgeCodTabe",GXType.Char,10,0} ,
			 new Object[] {"TgeCodChav",GXType.Char,30,0} ,
			 new Object[] {"TgeValCont",GXType.Char,200,0}
			 };
			 Object[] prmP000W6;
			 prmP000W6 = new Object[] {
			 new Object[] {"AV9TgeCodTabe",GXType.Char,10,0} ,
			 new Object[] {"AV10TgeCodChav",GXType.Char,30,0}
			 };
			 // Placeholders are bound by position in setParameters, so each parameter list's order
			 // must match its SQL.
			 def= new CursorDef[] {
					  new CursorDef("P000W2", "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES(:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK,prmP000W2)
					 ,new CursorDef("P000W3", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV10TgeCodChav ORDER BY TgeCodTabe, TgeCodChav  FOR UPDATE OF TgeValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000W3,1,GxCacheFrequency.OFF,true,true )
					 ,new CursorDef("P000W4", "UPDATE Grt003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000W4)
					 ,new CursorDef("P000W5", "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES(:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK,prmP000W5)
					 ,new CursorDef("P000W6", "DELETE FROM Grt003  WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV10TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000W6)
			 };
		 }
	}

	/// <summary>
	/// Only cursor 1 returns rows; columns 1 to 3 follow the SELECT order of key (30), table (10)
	/// and value (200), into the buffers registered in initialize.
	/// </summary>
	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			case 1 :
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
				stmt.SetParameterChar(3, (String)parms[2]);
				return;
			case 1 :
				stmt.SetParameterChar(1, (String)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				return;
			// The update binds the value first, then table and key, matching SET before WHERE in
			// its SQL.
			case 2 :
				stmt.SetParameterChar(1, (String)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				stmt.SetParameterChar(3, (String)parms[2]);
				return;
			case 3 :
				stmt.SetParameterChar(1, (String)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				stmt.SetParameterChar(3, (String)parms[2]);
				return;
			case 4 :
				stmt.SetParameterChar(1, (String)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				return;
		}
	}

}

}
