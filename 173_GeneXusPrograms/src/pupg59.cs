/*
 * Runs a fixed sequence of one-time upgrade steps against the Default data store, each step keyed
 * by a code such as "15.02A". Before each step, S111 looks up the code in table T0056 and leaves
 * AV17JaRodou at "N" unless a stored flag replaces it. Only when the flag is "N" does the step
 * run: it edits rows of the GST017 configuration table and calls other procedures. S121 then
 * records the code with flag 'S' so later runs skip it. pupg59__default supplies the nine SQL
 * statements, which pr_default addresses by index 0 to 8, and moves parameters and result columns
 * between them and the procedure's fields.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// The procedure runs synchronously through execute or in the background through executeSubmit;
	/// initialize must run before executePrivate because it creates pr_default and the result
	/// buffers.
	/// </summary>
	public class pupg59 : GXProcedure
	{
		public pupg59( )
		{
			// This constructor builds its own context and marks the instance as main, so cleanup
			// later closes the connections it opened.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, closing the connections is left to the
		/// caller.
		/// </summary>
		public pupg59( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pupg59 objpupg59;
			objpupg59 = new pupg59();
			// The background copy has its own context, seeded from this one's configuration, and
			// is initialized here so the worker thread only has to call executePrivate.
			objpupg59.context.SetSubmitInitialConfig(context);
			objpupg59.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg59);
		}

		/// <summary>
		/// Runs on a thread-pool thread; any exception is written to the event log under "Design"
		/// instead of reaching the caller.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pupg59)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Each block sets AV9RudCod and asks S111 whether that step already ran. When AV17JaRodou
		/// is "N" it does the work and calls S121 to mark the code done. Steps are checked in the
		/// order 15.02A, 15.02B, 15.03A, 15.04A.
		/// </summary>
		private void executePrivate( )
		{
			AV9RudCod = "15.02A";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				/* Using cursor P00MS2 */
				pr_default.execute(0);
				pr_default.close(0);
				// Tells the smart cache that GST017 changed after the delete.
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				new GeneXus.Programs.pbap002a(context ).execute( ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				new GeneXus.Programs.pbap002c(context ).execute( ) ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			AV9RudCod = "15.02B";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				// GXt_int1 goes in by ref as 4 together with "L"; pcop028 fills
				// AV38LetraQtdUnidades, which pcop029 then receives.
				GXt_int1 = 4;
				new GeneXus.Programs.pcop028(context ).execute( "L", ref  GXt_int1, ref  AV38LetraQtdUnidades) ;
				new GeneXus.Programs.pcop029(context ).execute(  AV38LetraQtdUnidades) ;
				new GeneXus.Programs.pmap065(context ).execute( "EVE") ;
				new GeneXus.Programs.pmap072(context ).execute( ) ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			AV9RudCod = "15.03A";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				/* Using cursor P00MS3 */
				pr_default.execute(1);
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				/* Using cursor P00MS4 */
				pr_default.execute(2);
				// Reads the ID-RESERVALIB row. The break stops after the first row, so at most one
				// value is kept in AV39ValCfgReservalib, and that row is deleted through cursor 3
				// by its CfgCod. If no row exists, the variable keeps the value set in initialize.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A158CfgCod = P00MS4_A158CfgCod[0];
					A425CfgValCont = P00MS4_A425CfgValCont[0];
					AV39ValCfgReservalib = A425CfgValCont;
					/* Using cursor P00MS5 */
					pr_default.execute(3, new Object[] {A158CfgCod});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
					if (true) break;
				}
				pr_default.close(2);
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				new GeneXus.Programs.pbap002a(context ).execute( ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				/* Using cursor P00MS6 */
				pr_default.execute(4, new Object[] {AV39ValCfgReservalib});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			AV9RudCod = "15.04A";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				/* Using cursor P00MS7 */
				pr_default.execute(5);
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				new GeneXus.Programs.pbap002a(context ).execute( ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Sets AV17JaRodou to "N" first, so a code with no T0056 row counts as not yet run; when a
		/// row exists, its RudIndExec replaces the flag. Example: a row ("15.03A", "S") yields "S",
		/// and the caller skips that step.
		/// </summary>
		protected void S111( )
		{
			/* 'ESTADOEXECUCAO' Routine */
			AV17JaRodou = "N";
			/* Using cursor P00MS8 */
			pr_default.execute(6, new Object[] {AV9RudCod});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A107RudCod = P00MS8_A107RudCod[0];
				A871RudIndExec = P00MS8_A871RudIndExec[0];
				AV17JaRodou = A871RudIndExec;
				if (true) break;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Inserts the step code with flag 'S' into T0056. Status 1 from the insert sets Gx_err to
		/// 1 with the GXM_noupdate message; otherwise Gx_err is cleared. The UPDATE that follows
		/// sets RudIndExec to 'S' for the code in either case, so a row that already existed with
		/// another flag is also marked.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVAEXECUCAO' Routine */
			A107RudCod = AV9RudCod;
			A871RudIndExec = "S";
			/* Using cursor P00MS9 */
			pr_default.execute(7, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P00MSA */
			pr_default.execute(8, new Object[] {AV9RudCod});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
		}

		/// <summary>
		/// Commits all work of the run in one call, then closes connections only when this instance
		/// owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pupg59",pr_default);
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

		/// <summary>
		/// Each one-element array is a receive buffer. The DataStoreProvider gets one buffer group
		/// per cursor, in cursor index order, and only groups 2 and 6, the two SELECTs, hold arrays
		/// that getResults fills.
		/// </summary>
		public override void initialize( )
		{
			AV9RudCod = "";
			AV17JaRodou = "";
			AV33IndPrdBase = "";
			AV10TipFormat = "";
			AV38LetraQtdUnidades = "";
			scmdbuf = "";
			P00MS4_A158CfgCod = new string[] {""} ;
			P00MS4_A425CfgValCont = new string[] {""} ;
			A158CfgCod = "";
			A425CfgValCont = "";
			AV39ValCfgReservalib = "";
			P00MS8_A107RudCod = new string[] {""} ;
			P00MS8_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pupg59__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00MS4_A158CfgCod, P00MS4_A425CfgValCont
					}
					, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00MS8_A107RudCod, P00MS8_A871RudIndExec
					}
					, new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short GXt_int1 ;
		private int GX_INS47 ;
		private string AV9RudCod ;
		private string AV17JaRodou ;
		private string AV33IndPrdBase ;
		private string AV10TipFormat ;
		private string AV38LetraQtdUnidades ;
		private string scmdbuf ;
		private string A158CfgCod ;
		private string A425CfgValCont ;
		private string AV39ValCfgReservalib ;
		private string A107RudCod ;
		private string A871RudIndExec ;
		private string Gx_emsg ;
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00MS4_A158CfgCod ;
		private string[] P00MS4_A425CfgValCont ;
		private string[] P00MS8_A107RudCod ;
		private string[] P00MS8_A871RudIndExec ;
	}

	/// <summary>
	/// Describes the statements pupg59 uses; the cursor index passed to pr_default matches the
	/// position in the array returned by getCursors and in def.
	/// </summary>
	public class pupg59__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so it is built on the first call and then shared by every instance; each
		/// parameter list names the placeholders its statement binds.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MS2;
				prmP00MS2 = new Object[] {
				};
				Object[] prmP00MS3;
				prmP00MS3 = new Object[] {
				};
				Object[] prmP00MS4;
				prmP00MS4 = new Object[] {
				};
				Object[] prmP00MS5;
				prmP00MS5 = new Object[] {
				new Object[] {":CfgCod",GXType.Char,10,0}
				};
				Object[] prmP00MS6;
				prmP00MS6 = new Object[] {
				new Object[] {":CfgValCont",GXType.VarChar,2000,0}
				};
				Object[] prmP00MS7;
				prmP00MS7 = new Object[] {
				};
				Object[] prmP00MS8;
				prmP00MS8 = new Object[] {
				new Object[] {":AV9RudCod",GXType.Char,10,0}
				};
				Object[] prmP00MS9;
				prmP00MS9 = new Object[] {
				new Object[] {":RudCod",GXType.Char,10,0} ,
				new Object[] {":RudIndExec",GXType.Char,1,0}
				};
				Object[] prmP00MSA;
				prmP00MSA = new Object[] {
				new Object[] {":AV9RudCod",GXType.Char,10,0}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00MS2", "DELETE FROM GST017  WHERE CfgCod = 'BASE-PROD'", GxErrorMask.GX_NOMASK,prmP00MS2)
					,new CursorDef("P00MS3", "DELETE FROM GST017  WHERE CfgCod = 'RESERVA-LIB'", GxErrorMask.GX_NOMASK,prmP00MS3)
					,new CursorDef("P00MS4", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'ID-RESERVALIB' ORDER BY CfgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00MS4,0,0,true,false )
					,new CursorDef("P00MS5", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmP00MS5)
					,new CursorDef("P00MS6", "INSERT INTO GST017(CfgCod, CfgValCont) VALUES('RESERVA-LIB', :CfgValCont)", GxErrorMask.GX_NOMASK,prmP00MS6)
					,new CursorDef("P00MS7", "DELETE FROM GST017  WHERE CfgCod = 'B-PRODELET'", GxErrorMask.GX_NOMASK,prmP00MS7)
					,new CursorDef("P00MS8", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = ( :AV9RudCod) ORDER BY RudCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00MS8,0,0,true,false )
					,new CursorDef("P00MS9", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MS9)
					,new CursorDef("P00MSA", "UPDATE T0056  SET RudIndExec='S'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK,prmP00MSA)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers given in initialize: for cursor 2, a
		/// 10-character CfgCod and a variable-length CfgValCont; for cursor 6, RudCod and the
		/// one-character RudIndExec.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
			}
		}

		/// <summary>
		/// Binds the values passed to pr_default.execute in order; cursors 0, 1, 2 and 5 take no
		/// parameters and match no case.
		/// </summary>
		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 6 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 7 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 8 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
