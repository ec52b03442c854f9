/*
 * Decides whether a user may access a directory code and returns the answer through the third ref
 * parameter, either "S" or a flag read from the database. execute copies the arguments into
 * fields. initialize allocates the one-element result buffers and binds them to the four cursors
 * defined in pgsp029__default. executePrivate then runs those cursors nested inside one another
 * and finishes with cleanup. Row values travel from getResults into the buffers and are copied
 * into A-prefixed fields before they are tested, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pgsp029 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, so IsMain is true and cleanup later
		/// closes that context's connections.
		/// </summary>
		public pgsp029( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context, and IsMain
		/// is false so cleanup leaves the caller's connections open.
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
		/// Runs synchronously; all three arguments are copied in and back out, so after the call
		/// aP2_IndLiber holds the computed flag.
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
		/// Function form of execute that returns AV9IndLiber as computed by the run.
		/// </summary>
		public string executeUdp( ref string aP0_UsuCod ,
								  ref string aP1_DirCod )
		{
			execute(ref aP0_UsuCod, ref aP1_DirCod, ref aP2_IndLiber);
			return AV9IndLiber ;
		}

		/// <summary>
		/// Prepares a new instance, with its context configured from this one through
		/// SetSubmitInitialConfig, and queues its run on a thread-pool thread; the method returns
		/// without waiting for that run.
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp029);
			aP0_UsuCod=this.AV10UsuCod;
			aP1_DirCod=this.AV8DirCod;
			aP2_IndLiber=this.AV9IndLiber;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp029)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// An empty or all-space user code is refused without touching the database.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10UsuCod)) )
			{
				AV9IndLiber = "N";
			}
			else
			{
				// Starts from "N", so if cursor P000F2 finds no row for the user the result stays
				// "N".
				AV9IndLiber = "N";
				/* Using cursor P000F2 */
				pr_default.execute(0, new Object[] {AV10UsuCod});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A124UsuCod = P000F2_A124UsuCod[0];
					A1028UsuDesSenh = P000F2_A1028UsuDesSenh[0];
					A1036UsuIndPriv = P000F2_A1036UsuIndPriv[0];
					// A user whose UsuIndPriv is "S" is granted any directory.
					if ( StringUtil.StrCmp(A1036UsuIndPriv, "S") == 0 )
					{
						AV9IndLiber = "S";
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// The directory code "LIVRE" is granted to every user who has a row in T0017,
					// without consulting GST002 or T0123.
					if ( StringUtil.StrCmp(AV8DirCod, "LIVRE") == 0 )
					{
						AV9IndLiber = "S";
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					/* Using cursor P000F3 */
					pr_default.execute(1, new Object[] {A124UsuCod, AV8DirCod});
					// At most one row is read, and its UspIndAces becomes the result exactly as
					// stored; with no row the result stays "N".
					while ( (pr_default.getStatus(1) != 101) )
					{
						A182DirCod = P000F3_A182DirCod[0];
						A1023UspIndAces = P000F3_A1023UspIndAces[0];
						AV9IndLiber = A1023UspIndAces;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
					// T0124 and T0123 are consulted only when the GST002 lookup gave "N" or found
					// nothing; any other stored value, such as "S", is final. Example: UspIndAces
					// "S" skips this block, while a missing GST002 row leaves "N" and enters it.
					if ( StringUtil.StrCmp(AV9IndLiber, "N") == 0 )
					{
						/* Using cursor P000F4 */
						pr_default.execute(2, new Object[] {A124UsuCod});
						// Walks the user's PfnNroSequ values in ascending order; each value that
						// has a T0123 row for the directory overwrites the result with its
						// PPeIndPode, and the walk stops at the first "S". Example: values 3 and
						// 7, where 3 gives "N" and 7 gives "S", end with "S"; if no match gives
						// "S", the last match's value is returned.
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
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(3);
							if ( StringUtil.StrCmp(AV9IndLiber, "S") == 0 )
							{
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							// Moves cursor 2 to its next row; without this the loop would not
							// advance.
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Reached after the outer loop's single pass, whichever break ended it, so only
				// the first user row is ever examined.
				pr_default.close(0);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this object created its own context; exitApplication
		/// runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each P000F* field is a one-element array that getResults fills at index 0. The arrays
		/// are handed to the DataStoreProvider grouped per cursor, in cursor order and in column
		/// order within each group. Reordering either side would put values into the wrong fields.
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
	/// Supplies the SQL, parameter declarations and result mapping for the four cursors; each
	/// cursor's position, 0 to 3, is the index pgsp029 passes to execute, and the same index
	/// reaches getResults and setParameters.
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

		/// <summary>
		/// Static, so it is shared by all instances and built only on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000F2 ;
				// The Char lengths declared here, 6 for user codes and 7 for directory codes,
				// match the lengths getResults reads back for UsuCod and DirCod.
				prmP000F2 = new Object[] {
				new Object[] {"AV10UsuCod",GXType.Char,6,0}
				};
				Object[] prmP000F3 ;
				prmP000F3 = new Object[] {
				new Object[] {"UsuCod",GXType.Char,6,0} ,
				new Object[] {"AV8DirCod",GXType.Char,7,0}
				};
				Object[] prmP000F4 ;
				prmP000F4 = new Object[] {
				new Object[] {"UsuCod",GXType.Char,6,0}
				};
				Object[] prmP000F5 ;
				prmP000F5 = new Object[] {
				new Object[] {"PfnNroSequ",GXType.Int16,3,0} ,
				new Object[] {"AV8DirCod",GXType.Char,7,0}
				};
				 // Parameters are bound by position, so the order of the :names in each SQL
				 // statement must match the order used in setParameters.
				 def = new CursorDef[] {
					 new CursorDef("P000F2", "SELECT UsuCod, UsuDesSenh, UsuIndPriv FROM T0017 WHERE UsuCod = :AV10UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000F3", "SELECT UsuCod, DirCod, UspIndAces FROM GST002 WHERE UsuCod = :UsuCod and DirCod = :AV8DirCod ORDER BY UsuCod, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000F4", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PfnNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000F5", "SELECT PfnNroSequ, DirCod, PPeIndPode FROM T0123 WHERE PfnNroSequ = :PfnNroSequ and DirCod = :AV8DirCod ORDER BY PfnNroSequ, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F5,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into each buffer at slot 0; column numbers are 1-based and follow
		/// the SELECT list, and the string lengths match the declared column sizes.
		/// </summary>
		public void getResults( int cursor ,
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
		/// Binds the parms array that pgsp029 passes to execute, in the order of the SQL
		/// placeholders; cursor 3's first value is a short, matching its Int16 declaration.
		/// </summary>
		public void setParameters( int cursor ,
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
