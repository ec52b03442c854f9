/*
 * Looks up one EMT014 row by UsbCod and UsnNroSeq and returns its trimmed UsnValRecu and
 * UsnDesAnot values. execute stores the keys in fields, initialize sets up cursor P004N2, and
 * executePrivate reads at most the first matching row; the outputs are copied out afterwards. When
 * no row matches, both outputs are empty strings. executeUdp wraps execute to return the
 * annotations as its result, and executeSubmit runs the lookup on a thread-pool copy.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class retornacampocomplementarleitor : GXProcedure
	{
		/// <summary>
		/// Key fields for the lookup, set by execute or executeSubmit before executePrivate runs.
		/// </summary>
		private short A59UsnNroSeq ;
		private string A52UsbCod ;
		private string AV9UsnValRecuperacao ;
		private string scmdbuf ;
		private string A60UsnValRecu ;
		/// <summary>
		/// Null flag for UsnValRecu, filled from wasNull(4) in getResults; it is read but not
		/// consulted when the output is built.
		/// </summary>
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
		/// <summary>
		/// Holder for the annotations out value when executeUdp calls execute; executeUdp returns
		/// AV8UsnDesAnotacoes instead.
		/// </summary>
		private string aP2_UsnValRecuperacao ;
		private string aP3_UsnDesAnotacoes ;

		/// <summary>
		/// Standalone constructor with its own context; as main, this instance closes the
		/// connections in cleanup.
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
		/// Uses the caller's context and leaves its connections open.
		/// </summary>
		public retornacampocomplementarleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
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

		/// <summary>
		/// Same lookup, with the annotations as the return value and the recovery value as the out
		/// parameter; a row whose UsnDesAnot is "  note " returns "note".
		/// </summary>
		public string executeUdp( string aP0_UsbCod ,
                                short aP1_UsnNroSeq ,
                                out string aP2_UsnValRecuperacao )
		{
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
			// The queued copy does the lookup, but the out values below are taken from this
			// instance's fields, not from the copy.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornacampocomplementarleitor) ;
			aP2_UsnValRecuperacao=this.AV9UsnValRecuperacao;
			aP3_UsnDesAnotacoes=this.AV8UsnDesAnotacoes;
		}

		void executePrivateCatch( object stateInfo )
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

		void executePrivate( )
		{
			// Outputs are reset first, so an empty string comes back when no row matches.
			AV8UsnDesAnotacoes = "";
			AV9UsnValRecuperacao = "";
			/* Using cursor P004N2 */
			pr_default.execute(0, new Object[] {A52UsbCod, A59UsnNroSeq});
			// The break limits the body to the first row in key order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1022UsnDesAnot = P004N2_A1022UsnDesAnot[0];
				A60UsnValRecu = P004N2_A60UsnValRecu[0];
				n60UsnValRecu = P004N2_n60UsnValRecu[0];
				AV8UsnDesAnotacoes = StringUtil.Trim( A1022UsnDesAnot);
				AV9UsnValRecuperacao = StringUtil.Trim( A60UsnValRecu);
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// No commit here, since this procedure only reads; connections are closed only when the
		/// instance owns its context.
		/// </summary>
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

		public override void initialize( )
		{
			scmdbuf = "";
			P004N2_A1022UsnDesAnot = new string[] {""} ;
			P004N2_A52UsbCod = new string[] {""} ;
			P004N2_A59UsnNroSeq = new short[1] ;
			P004N2_A60UsnValRecu = new string[] {""} ;
			P004N2_n60UsnValRecu = new bool[] {false} ;
			A1022UsnDesAnot = "";
			A60UsnValRecu = "";
			// Registers the one-cursor helper with the five buffers that getResults fills, in the
			// same order.
			pr_default = new DataStoreProvider(context, new retornacampocomplementarleitor__default(),
				new Object[][] {
					new Object[] {
					P004N2_A1022UsnDesAnot, P004N2_A52UsbCod, P004N2_A59UsnNroSeq, P004N2_A60UsnValRecu, P004N2_n60UsnValRecu
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class retornacampocomplementarleitor__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP004N2;
				prmP004N2 = new Object[] {
				new ParDef("UsbCod",GXType.NChar,14,0) ,
				new ParDef("UsnNroSeq",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
						new CursorDef("P004N2", "SELECT UsnDesAnot, UsbCod, UsnNroSeq, UsnValRecu FROM EMT014 WHERE UsbCod = :UsbCod and UsnNroSeq = :UsnNroSeq ORDER BY UsbCod, UsnNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004N2,1, GxCacheFrequency.OFF ,false,true )
					 };
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read as a long varchar, and UsnValRecu is read with length 50;
					// its null state goes into buf[4].
					case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 50);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// UsbCod is bound as a character parameter, matching its NChar(14) definition.
					case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

	}

}
