/*
 * Reads one row of table EMT014 by the key pair UsbCod and UsnNroSeq and returns its UsnValRecu
 * and UsnDesAnot columns, trimmed, as two output strings; both are empty when no row matches. The
 * procedure class reads cursor P004N2 through a DataStoreProvider built in initialize. The helper
 * class retornacampocomplementarleitor__default binds the two keys in setParameters and fills the
 * provider's result buffers in getResults. execute sets the keys and outputs, then runs initialize
 * and executePrivate, which opens the cursor, takes the first row, closes the cursor and calls
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class retornacampocomplementarleitor : GXProcedure
	{
		/// <summary>
		/// Standalone use: the instance owns a context with loaded data stores and the "Default"
		/// data store, and IsMain makes cleanup close its connections.
		/// </summary>
		public retornacampocomplementarleitor( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and its "Default" data store; with IsMain false, cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public retornacampocomplementarleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release( )
		{
		}

		public  void execute( string aP0_UsbCod ,
							 short aP1_UsnNroSeq ,
							 out string aP2_UsnValRecuperacao ,
							 out string aP3_UsnDesAnotacoes )
		{
			this.A52UsbCod = aP0_UsbCod;
			this.A59UsnNroSeq = aP1_UsnNroSeq;
			this.AV9UsnValRecuperacao = "" ;
			this.AV8UsnDesAnotacoes = "" ;
			initialize();
			executePrivate();
			aP2_UsnValRecuperacao=this.AV9UsnValRecuperacao;
			aP3_UsnDesAnotacoes=this.AV8UsnDesAnotacoes;
		}

		public string executeUdp( string aP0_UsbCod ,
								 short aP1_UsnNroSeq ,
								 out string aP2_UsnValRecuperacao )
		{
			// The second out argument is the class field aP3_UsnDesAnotacoes, and the annotation
			// text is the value returned.
			execute(aP0_UsbCod, aP1_UsnNroSeq, out aP2_UsnValRecuperacao, out aP3_UsnDesAnotacoes);
			return AV8UsnDesAnotacoes ;
		}

		public void executeSubmit( string aP0_UsbCod ,
								  short aP1_UsnNroSeq ,
								  out string aP2_UsnValRecuperacao ,
								  out string aP3_UsnDesAnotacoes )
		{
			retornacampocomplementarleitor objretornacampocomplementarleitor;
			objretornacampocomplementarleitor = new retornacampocomplementarleitor();
			objretornacampocomplementarleitor.A52UsbCod = aP0_UsbCod;
			objretornacampocomplementarleitor.A59UsnNroSeq = aP1_UsnNroSeq;
			objretornacampocomplementarleitor.AV9UsnValRecuperacao = "" ;
			objretornacampocomplementarleitor.AV8UsnDesAnotacoes = "" ;
			objretornacampocomplementarleitor.context.SetSubmitInitialConfig(context);
			objretornacampocomplementarleitor.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornacampocomplementarleitor);
			// The out values come from this instance's fields, not from the queued copy, so they
			// are the empty strings or whatever this instance last held, not the looked-up row.
			aP2_UsnValRecuperacao=this.AV9UsnValRecuperacao;
			aP3_UsnDesAnotacoes=this.AV8UsnDesAnotacoes;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornacampocomplementarleitor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV8UsnDesAnotacoes = "";
			AV9UsnValRecuperacao = "";
			/* Using cursor P004N2 */
			pr_default.execute(0, new Object[] {A52UsbCod, A59UsnNroSeq});
			// The loop runs while the status is not 101 and breaks after the first row, so at most
			// one row is read; with no row, both outputs stay empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1022UsnDesAnot = P004N2_A1022UsnDesAnot[0];
				A60UsnValRecu = P004N2_A60UsnValRecu[0];
				n60UsnValRecu = P004N2_n60UsnValRecu[0];
				AV8UsnDesAnotacoes = StringUtil.Trim( A1022UsnDesAnot);
				AV9UsnValRecuperacao = StringUtil.Trim( A60UsnValRecu);
				break;
			}
			// The cursor is closed whether or not a row was found, before cleanup runs.
			pr_default.close(0);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// One-slot buffers that getResults fills for each row. Their position in the array
			// passed to the provider is the buf index getResults writes to, so they must stay
			// aligned with the SELECT columns.
			P004N2_A1022UsnDesAnot = new string[] {""} ;
			P004N2_A52UsbCod = new string[] {""} ;
			P004N2_A59UsnNroSeq = new short[1] ;
			P004N2_A60UsnValRecu = new string[] {""} ;
			P004N2_n60UsnValRecu = new bool[] {false} ;
			A1022UsnDesAnot = "";
			A60UsnValRecu = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornacampocomplementarleitor__default(),
				new Object[][] {
					new Object[] {
					P004N2_A1022UsnDesAnot, P004N2_A52UsbCod, P004N2_A59UsnNroSeq, P004N2_A60UsnValRecu, P004N2_n60UsnValRecu
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A59UsnNroSeq ;
		private string A52UsbCod ;
		private string AV9UsnValRecuperacao ;
		private string scmdbuf ;
		private string A60UsnValRecu ;
		private bool n60UsnValRecu ;
		private string AV8UsnDesAnotacoes ;
		private string A1022UsnDesAnot ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004N2_A1022UsnDesAnot ;
		private string[] P004N2_A52UsbCod ;
		private short[] P004N2_A59UsnNroSeq ;
		private string[] P004N2_A60UsnValRecu ;
		private bool[] P004N2_n60UsnValRecu ;
		private String aP2_UsnValRecuperacao;
		private String aP3_UsnDesAnotacoes;
	}

	public class retornacampocomplementarleitor__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions are static and built on first use, so every instance shares them.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			 };
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP004N2;
				// Parameter descriptors whose names match the :UsbCod and :UsnNroSeq placeholders:
				// UsbCod as NChar of length 14 and UsnNroSeq as a 16-bit integer.
				prmP004N2 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P004N2", "SELECT UsnDesAnot, UsbCod, UsnNroSeq, UsnValRecu FROM EMT014 WHERE UsbCod = :UsbCod and UsnNroSeq = :UsnNroSeq ORDER BY UsbCod, UsnNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004N2, 1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
							   GeneXus.Data.NTier.IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position in SELECT order. The annotation is read
					// as long text, the code as 14 characters, then the sequence, then the
					// recovery value as 50 characters with its null flag written to buf[4].
					case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 50);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		public void setParameters( int cursor ,
								  GeneXus.Data.NTier.IFieldSetter stmt ,
								  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Binds the code as a char parameter and the sequence as a short, in the order
					// executePrivate passes them.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

	}

}
