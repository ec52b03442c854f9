/*
 * Looks up the rows of table T0076 whose VncCodOrig equals SiglaOrigem followed by UsbCod, and
 * returns through the third ref argument the VncValCont of the first row, in VncNro order, whose
 * VncCodExte is an image extension. If no row matches, it returns an empty string. execute copies
 * the arguments into fields and then calls initialize, which builds pr_default over one-element
 * buffer arrays. executePrivate then walks the cursor, and cleanup closes the connections.
 * pimp028__default supplies the SQL, binds its parameter and copies each row into those buffers.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pimp028 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain is
		/// true so that cleanup closes the connections it opened.
		/// </summary>
		public pimp028( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry that shares the caller's context; IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pimp028( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default; the fields are
		/// copied back to the ref arguments afterwards, and only the third one is changed by the
		/// lookup.
		/// </summary>
		public void execute( ref string aP0_SiglaOrigem ,
                           ref string aP1_UsbCod ,
                           ref string aP2_Foto )
		{
			this.AV12SiglaOrigem = aP0_SiglaOrigem;
			this.AV11UsbCod = aP1_UsbCod;
			this.AV9Foto = aP2_Foto;
			initialize();
			executePrivate();
			aP0_SiglaOrigem=this.AV12SiglaOrigem;
			aP1_UsbCod=this.AV11UsbCod;
			aP2_Foto=this.AV9Foto;
		}

		/// <summary>
		/// Returns the image value as the function result; the third argument's incoming value does
		/// not matter, because executePrivate clears AV9Foto before searching.
		/// </summary>
		public string executeUdp( ref string aP0_SiglaOrigem ,
                                  ref string aP1_UsbCod )
		{
			execute(ref aP0_SiglaOrigem, ref aP1_UsbCod, ref aP2_Foto);
			return AV9Foto ;
		}

		/// <summary>
		/// Prepares a separate instance and queues its executePrivate on a thread-pool thread,
		/// returning without waiting for the lookup to finish.
		/// </summary>
		public void executeSubmit( ref string aP0_SiglaOrigem ,
                                  ref string aP1_UsbCod ,
                                  ref string aP2_Foto )
		{
			pimp028 objpimp028;
			objpimp028 = new pimp028();
			objpimp028.AV12SiglaOrigem = aP0_SiglaOrigem;
			objpimp028.AV11UsbCod = aP1_UsbCod;
			objpimp028.AV9Foto = aP2_Foto;
			objpimp028.context.SetSubmitInitialConfig(context);
			objpimp028.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpimp028);
			aP0_SiglaOrigem=this.AV12SiglaOrigem;
			aP1_UsbCod=this.AV11UsbCod;
			aP2_Foto=this.AV9Foto;
		}

		/// <summary>
		/// Runs on the pool thread, where no caller waits for the result, so any exception is
		/// written to the event log under "Design" rather than rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pimp028)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Plain concatenation, e.g. SiglaOrigem "AB" and UsbCod "123" give the key "AB123",
			// which is bound as a 15-character Char parameter.
			AV8VncCodOrigem = AV12SiglaOrigem + AV11UsbCod;
			AV9Foto = "";
			/* Using cursor P00832 */
			pr_default.execute(0, new Object[] {AV8VncCodOrigem});
			// Status 101 means the cursor has run out of rows; with no rows at all, Foto stays "".
			while ( (pr_default.getStatus(0) != 101) )
			{
				A195VncCodOrig = P00832_A195VncCodOrig[0];
				A1043VncNomArqu = P00832_A1043VncNomArqu[0];
				A1041VncCodExte = P00832_A1041VncCodExte[0];
				A194VncNro = P00832_A194VncNro[0];
				A1044VncValCont = P00832_A1044VncValCont[0];
				// The match ignores case because of Upper, e.g. rows VncNro 1 "pdf" and VncNro 2
				// "jpg" skip row 1 and return row 2's content.
				if ( ( StringUtil.StrCmp(StringUtil.Upper( A1041VncCodExte), "JPEG") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A1041VncCodExte), "JPG") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A1041VncCodExte), "GIF") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A1041VncCodExte), "BMP") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A1041VncCodExte), "PNG") == 0 ) )
				{
					AV9Foto = A1044VncValCont;
					// Stops at the first image row; the cursor is still closed after the loop.
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Does not commit because nothing was written; connections close only for a standalone
		/// run.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The buffer arrays are passed to DataStoreProvider in the same order that getResults
		/// indexes buf, so reordering either list mismatches the columns.
		/// </summary>
		public override void initialize( )
		{
			AV8VncCodOrigem = "";
			scmdbuf = "";
			P00832_A195VncCodOrig = new string[] {""} ;
			P00832_A1043VncNomArqu = new string[] {""} ;
			P00832_A1041VncCodExte = new string[] {""} ;
			P00832_A194VncNro = new int[1] ;
			P00832_A1044VncValCont = new string[] {""} ;
			A195VncCodOrig = "";
			A1043VncNomArqu = "";
			A1041VncCodExte = "";
			A1044VncValCont = "";
			pr_default = new DataStoreProvider(context, new pimp028__default(),
				new Object[][] {
					new Object[] {
					P00832_A195VncCodOrig, P00832_A1043VncNomArqu, P00832_A1041VncCodExte, P00832_A194VncNro, P00832_A1044VncValCont
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A194VncNro ;
		private string AV12SiglaOrigem ;
		private string AV11UsbCod ;
		private string AV8VncCodOrigem ;
		private string scmdbuf ;
		private string A195VncCodOrig ;
		private string A1043VncNomArqu ;
		private string A1041VncCodExte ;
		private string AV9Foto ;
		private string A1044VncValCont ;
		private IDataStoreProvider pr_default ;
		private string[] P00832_A195VncCodOrig ;
		private string[] P00832_A1043VncNomArqu ;
		private string[] P00832_A1041VncCodExte ;
		private int[] P00832_A194VncNro ;
		private string[] P00832_A1044VncValCont ;
		private IGxDataStore dsDefault ;
		private string aP0_SiglaOrigem ;
		private string aP1_UsbCod ;
		private string aP2_Foto ;
	}

	/// <summary>
	/// Holds the single read cursor's SQL and converts between that cursor and the buffer arrays.
	/// </summary>
	public class pimp028__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 }
			;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first getCursors call and reused
			// by every instance afterwards.
			if ( def == null )
			{
				 Object[] prmP00832;
				 prmP00832 = new Object[] {
				 new Object[] {"AV8VncCodOrigem",GXType.Char,15,0}
				};
				def= new CursorDef[] {
					 new CursorDef("P00832", "SELECT VncCodOrig, VncNomArqu, VncCodExte, VncNro, VncValCont FROM T0076 WHERE VncCodOrig = :AV8VncCodOrigem ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00832 , 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the columns at widths 15, 100 and 10; VncValCont goes through getBLOBFile,
				// which also receives the extension and file-name columns re-read from the row.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getBLOBFile(5, rslt.getString(3, 10), rslt.getString(2, 100));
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
					// Binds the key to the query's only placeholder, :AV8VncCodOrigem.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
