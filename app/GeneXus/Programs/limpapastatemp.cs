/*
 * Looks up the row of table T0076 with the lowest VncNro whose VncValCont blob differs from an
 * empty blob. If that row yields a non-blank value, it deletes each file listed in the temporary
 * directory that retornanomearquivo derives from it. limpapastatemp drives the work: initialize
 * wires result buffers into a DataStoreProvider, executePrivate opens cursor 0, copies the row out
 * of those buffers and then walks the directory. limpapastatemp__default supplies the SQL and
 * binding: setParameters feeds the empty blob in, and getResults writes the row's columns into the
 * buffers. execute and executeSubmit both call initialize before executePrivate, which needs the
 * buffers and objects it creates.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	public class limpapastatemp : GXProcedure {
		private int A194VncNro ;
		private int AV17GXV2 ;
		private String scmdbuf ;
		private String A1043VncNomArqu ;
		private String A1041VncCodExte ;
		private String AV9NomArquivo ;
		private String AV10PathTemp ;
		private IDataStoreProvider pr_default ;
		private String AV8Blob ;
		private String A1044VncValCont ;
		private String[] P01EV2_A1043VncNomArqu ;
		private String[] P01EV2_A1041VncCodExte ;
		private int[] P01EV2_A194VncNro ;
		private String[] P01EV2_A1044VncValCont ;
		private GxFile AV12File ;
		private GxDirectory AV11Directory ;
		private GxFileCollection AV16GXV1 ;
		private IGxDataStore dsDefault;
		/// <summary>
		/// Standalone entry point: it builds its own context and marks the instance as main, so
		/// cleanup also closes the database connections.
		/// </summary>
		public limpapastatemp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Used when called from another procedure: it reuses the caller's context and leaves that
		/// context's connections open at cleanup.
		/// </summary>
		public limpapastatemp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}
		public void release( )
		{
		}
		public void execute( )
		{
			initialize();
			executePrivate();
		}
		/// <summary>
		/// Runs a fresh instance with its own context on a thread-pool thread; an exception there
		/// is written to the event log instead of reaching the caller.
		/// </summary>
		public void executeSubmit( )
		{
			limpapastatemp objlimpapastatemp;
			objlimpapastatemp = new limpapastatemp();
			objlimpapastatemp.context.SetSubmitInitialConfig(context);
			objlimpapastatemp.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objlimpapastatemp);
		}
		void executePrivateCatch( object stateInfo )
		{
			try {
				((limpapastatemp)stateInfo).executePrivate();
			} catch (Exception e) {
			GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P01EV2 */
			AV8Blob = "";
			// The empty blob is the query parameter, so only rows whose content differs from it
			// qualify.
			pr_default.execute(0, new Object[]{AV8Blob});
			// At most one row is read: the body copies the first row from the buffers and breaks,
			// and if the status is 101 from the start, AV8Blob stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1043VncNomArqu = P01EV2_A1043VncNomArqu[0];
				A1041VncCodExte = P01EV2_A1041VncCodExte[0];
				A194VncNro = P01EV2_A194VncNro[0];
				A1044VncValCont = P01EV2_A1044VncValCont[0];
				AV8Blob = A1044VncValCont;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// With no row found, or a blank value, nothing is deleted.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Blob)) )
			{
				// Only the returned path is used below; the returned name is not read.
				new retornanomearquivo(context ).execute(  AV8Blob, out  AV9NomArquivo, out  AV10PathTemp) ;
				AV11Directory.Source = AV10PathTemp;
				if ( AV11Directory.Exists() )
				{
					AV16GXV1 = AV11Directory.GetFiles("");
					AV17GXV2 = 1;
					// The collection is indexed from 1 up to ItemCount.
					while ( AV17GXV2 <= AV16GXV1.ItemCount )
					{
						AV12File = AV16GXV1.Item(AV17GXV2);
						AV12File.Delete();
						AV17GXV2 = (int)(AV17GXV2+1);
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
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
			AV8Blob = "";
			scmdbuf = "";
			P01EV2_A1043VncNomArqu = new String[] {""} ;
			P01EV2_A1041VncCodExte = new String[] {""} ;
			P01EV2_A194VncNro = new int[1] ;
			P01EV2_A1044VncValCont = new String[] {""} ;
			A1043VncNomArqu = "";
			A1041VncCodExte = "";
			A1044VncValCont = "";
			AV9NomArquivo = "";
			AV10PathTemp = "";
			AV11Directory = new GxDirectory(context.GetPhysicalPath());
			AV16GXV1 = new GxFileCollection();
			AV12File = new GxFile(context.GetPhysicalPath());
			// Cursor 0 writes index 0 of these four arrays in getResults, which is how
			// executePrivate reads the row.
			pr_default = new DataStoreProvider(context, new limpapastatemp__default(),
				new Object[][] {
					new Object[] {
					P01EV2_A1043VncNomArqu, P01EV2_A1041VncCodExte, P01EV2_A194VncNro, P01EV2_A1044VncValCont
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class limpapastatemp__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are static and built once, on the first getCursors call of any
			// instance.
			if ( def == null )
			{
				 Object[] prmP01EV2;
				 prmP01EV2 = new Object[] {
				 new Object[] {"AV8Blob",GXType.Blob,1024,0}
				 };
				 // The inner query orders by VncNro and the outer rownum filter keeps one row,
				 // matching the single read in executePrivate.
				 def= new CursorDef[] {
					new CursorDef("P01EV2", "SELECT * FROM (SELECT VncNomArqu, VncCodExte, VncNro, VncValCont FROM T0076 WHERE VncValCont <> :AV8Blob ORDER BY VncNro) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01EV2, 1,GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column order follows the SELECT list; the blob column is read with columns 2
					// and 1 passed as its extension and name, and the returned string is what
					// executePrivate uses as the blob value.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 100);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((String[]) buf[3])[0] = rslt.getBLOBFile(4, rslt.getString(2, 10), rslt.getString(1, 100));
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
						stmt.SetParameterBlob(1, (String)parms[0], true);
						return;
			}
		}

	}

}
