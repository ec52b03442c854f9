/*
 * Decides whether a user may access a directory code and returns "S" or "N" in the third by-ref
 * argument. execute copies the arguments into fields. initialize binds single-element buffer
 * arrays to the four cursors of pgsp029__default, in the same order. executePrivate then runs
 * those cursors by index 0–3 and reads each fetched row from the buffers. The result starts at "N"
 * and is then settled, in this order, by the user's privilege flag, the directory code "LIVRE", a
 * per-user row in GST002, and finally T0123 rows reached through the user's T0124 entries.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pgsp029 : GXProcedure {
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections this instance opened.
		/// </summary>
		public pgsp029( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, so IsMain is
		/// false and cleanup leaves that context's connections open.
		/// </summary>
		public pgsp029( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// The first two arguments come back unchanged, since executePrivate only reads them; the
		/// incoming value of the third is ignored because executePrivate overwrites it before any
		/// query. initialize must run first because it creates pr_default.
		/// </summary>
		public void execute( ref string aP0_UsuCod ,
                             ref string aP1_DirCod ,
                             ref string aP2_IndLiber )
		{
			this.AV10UsuCod = aP0_UsuCod;
			this.AV8DirCod = aP1_DirCod;
			this.AV9IndLiber = aP2_IndLiber;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV10UsuCod;
			aP1_DirCod=this.AV8DirCod;
			aP2_IndLiber=this.AV9IndLiber;
		}

		/// <summary>
		/// Returns the "S"/"N" result directly, read from AV9IndLiber after execute has set it.
		/// </summary>
		public string executeUdp( ref string aP0_UsuCod ,
                                  ref string aP1_DirCod )
		{
			execute(ref aP0_UsuCod, ref aP1_DirCod, ref aP2_IndLiber);
			return AV9IndLiber ;
		}

		/// <summary>
		/// Runs the check on a pool thread with a new instance whose context is set up from this
		/// one; the call returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( ref string aP0_UsuCod ,
                                   ref string aP1_DirCod ,
                                   ref string aP2_IndLiber )
		{
			pgsp029 objpgsp029;
			objpgsp029 = new pgsp029();
			objpgsp029.AV10UsuCod = aP0_UsuCod;
			objpgsp029.AV8DirCod = aP1_DirCod;
			objpgsp029.AV9IndLiber = aP2_IndLiber;
			objpgsp029.context.SetSubmitInitialConfig(context);
			objpgsp029.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp029);
			aP0_UsuCod=this.AV10UsuCod;
			aP1_DirCod=this.AV8DirCod;
			aP2_IndLiber=this.AV9IndLiber;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp029)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Only the first user row is examined, because every path through the outer loop ends in a
		/// break. Trace for a non-privileged user and directory "D1": no GST002 row leaves "N", so
		/// the user's T0124 entries 1 and 2 are tried, and a T0123 row (2, "D1", "S") ends the
		/// search with "S".
		/// </summary>
		void executePrivate( )
		{
			// A blank or all-space user code skips every query and yields "N". An unknown code
			// also yields "N", because cursor 0 then reports status 101 (no row) at once.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10UsuCod)) )
			{
				AV9IndLiber = "N";
			}
			else
			{
				AV9IndLiber = "N";
				/* Using cursor P000F2 */
				pr_default.execute(0, new Object[] {AV10UsuCod});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A124UsuCod = P000F2_A124UsuCod[0];
					A1028UsuDesSenh = P000F2_A1028UsuDesSenh[0];
					A1036UsuIndPriv = P000F2_A1036UsuIndPriv[0];
					// A privileged user gets "S" for any directory.
					if ( StringUtil.StrCmp(A1036UsuIndPriv, "S") == 0 )
					{
						AV9IndLiber = "S";
						break;
					}
					if ( StringUtil.StrCmp(AV8DirCod, "LIVRE") == 0 )
					{
						AV9IndLiber = "S";
						break;
					}
					/* Using cursor P000F3 */
					pr_default.execute(1, new Object[] {A124UsuCod, AV8DirCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A182DirCod = P000F3_A182DirCod[0];
						A1023UspIndAces = P000F3_A1023UspIndAces[0];
						AV9IndLiber = A1023UspIndAces;
						break;
					}
					pr_default.close(1);
					// The profile search runs only while the result is still "N", so any GST002
					// value other than "N" skips it.
					if ( StringUtil.StrCmp(AV9IndLiber, "N") == 0 )
					{
						/* Using cursor P000F4 */
						pr_default.execute(2, new Object[] {A124UsuCod});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A335PfnNroSequ = P000F4_A335PfnNroSequ[0];
							/* Using cursor P000F5 */
							pr_default.execute(3, new Object[] {A335PfnNroSequ, AV8DirCod});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A182DirCod = P000F5_A182DirCod[0];
								A1257PPeIndPode = P000F5_A1257PPeIndPode[0];
								AV9IndLiber = A1257PPeIndPode;
								break;
							}
							pr_default.close(3);
							if ( StringUtil.StrCmp(AV9IndLiber, "S") == 0 )
							{
								// Stops scanning the user's remaining entries at the first "S".
								if (true) break;
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					break;
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The Object[][] order must match cursor indexes 0–3, and each inner list must follow the
		/// column order that pgsp029__default.getResults writes into.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P000F2_A124UsuCod = new string[] {""} ;
			P000F2_A1028UsuDesSenh = new string[] {""} ;
			P000F2_A1036UsuIndPriv = new string[] {""} ;
			A124UsuCod = "";
			A1028UsuDesSenh = "";
			A1036UsuIndPriv = "";
			P000F3_A124UsuCod = new string[] {""} ;
			P000F3_A182DirCod = new string[] {""} ;
			P000F3_A1023UspIndAces = new string[] {""} ;
			A182DirCod = "";
			A1023UspIndAces = "";
			P000F4_A124UsuCod = new string[] {""} ;
			P000F4_A335PfnNroSequ = new short[1] ;
			P000F5_A335PfnNroSequ = new short[1] ;
			P000F5_A182DirCod = new string[] {""} ;
			P000F5_A1257PPeIndPode = new string[] {""} ;
			A1257PPeIndPode = "";
			pr_default = new DataStoreProvider(context, new pgsp029__default(),
				new Object[][] {
				new Object[] {
				P000F2_A124UsuCod, P000F2_A1028UsuDesSenh, P000F2_A1036UsuIndPriv
				}
				, new Object[] {
				P000F3_A124UsuCod, P000F3_A182DirCod, P000F3_A1023UspIndAces
				}
				, new Object[] {
				P000F4_A124UsuCod, P000F4_A335PfnNroSequ
				}
				, new Object[] {
				P000F5_A335PfnNroSequ, P000F5_A182DirCod, P000F5_A1257PPeIndPode
				}
				}
			);
			context.Gx_err = 0;
		}

		private short A335PfnNroSequ ;
		private string AV10UsuCod ;
		private string AV8DirCod ;
		private string AV9IndLiber ;
		private string scmdbuf ;
		private string A124UsuCod ;
		private string A1028UsuDesSenh ;
		private string A1036UsuIndPriv ;
		private string A182DirCod ;
		private string A1023UspIndAces ;
		private string A1257PPeIndPode ;
		private IGxDataStore dsDefault ;
		private string aP0_UsuCod ;
		private string aP1_DirCod ;
		private string aP2_IndLiber ;
		private IDataStoreProvider pr_default ;
		private string[] P000F2_A124UsuCod ;
		private string[] P000F2_A1028UsuDesSenh ;
		private string[] P000F2_A1036UsuIndPriv ;
		private string[] P000F3_A124UsuCod ;
		private string[] P000F3_A182DirCod ;
		private string[] P000F3_A1023UspIndAces ;
		private string[] P000F4_A124UsuCod ;
		private short[] P000F4_A335PfnNroSequ ;
		private short[] P000F5_A335PfnNroSequ ;
		private string[] P000F5_A182DirCod ;
		private string[] P000F5_A1257PPeIndPode ;
	}

	/// <summary>
	/// Supplies pgsp029's four queries by index: 0 reads the user from T0017, 1 reads
	/// user/directory from GST002, 2 reads the user's PfnNroSequ values from T0124, and 3 reads
	/// PfnNroSequ/directory from T0123.
	/// </summary>
	public class pgsp029__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once into a static field, and every later instance reuses the
		/// same array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000F2;
				prmP000F2 = new Object[] {
				new object[] {"AV10UsuCod",GXType.NChar,6,0}
				};
				Object[] prmP000F3;
				prmP000F3 = new Object[] {
				new object[] {"UsuCod",GXType.NChar,6,0} ,
				new object[] {"AV8DirCod",GXType.NChar,7,0}
				};
				Object[] prmP000F4;
				prmP000F4 = new Object[] {
				new object[] {"UsuCod",GXType.NChar,6,0}
				};
				Object[] prmP000F5;
				prmP000F5 = new Object[] {
				new object[] {"PfnNroSequ",GXType.Int16,3,0} ,
				new object[] {"AV8DirCod",GXType.NChar,7,0}
				};
				def= new CursorDef[] {
					new CursorDef("P000F2", "SELECT UsuCod, UsuDesSenh, UsuIndPriv FROM T0017 WHERE UsuCod = :AV10UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F2, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000F3", "SELECT UsuCod, DirCod, UspIndAces FROM GST002 WHERE UsuCod = :UsuCod and DirCod = :AV8DirCod ORDER BY UsuCod, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F3, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000F4", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PfnNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F4, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000F5", "SELECT PfnNroSequ, DirCod, PPeIndPode FROM T0123 WHERE PfnNroSequ = :PfnNroSequ and DirCod = :AV8DirCod ORDER BY PfnNroSequ, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F5, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Writes the current row into buf, the array registered for that cursor in
		/// pgsp029.initialize; the length arguments follow the column sizes, such as 6 for UsuCod
		/// and 7 for DirCod.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 7);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 7);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					break;
			}
		}

		/// <summary>
		/// Parameters are bound by position in the order of the placeholders in each SQL text;
		/// cursor 3 binds PfnNroSequ as a short and the others bind character values.
		/// </summary>
		public  void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
			}
		}

	}

}
