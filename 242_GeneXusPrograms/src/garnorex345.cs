/*
 * Looks up a range of server entries in table Grt003 under table code SERV-Z3950 and returns them
 * as parallel arrays. A caller passes a first and last server number. execute sizes and blanks
 * five 9999-slot arrays, and initialize ties the single-row buffers to the cursor. executePrivate
 * then walks the rows in key order, hands each row's content column to pgrp006 to obtain host,
 * port, base URL and database name, and fills slot n-1 of every array for the n-th row. The row
 * count comes back with the arrays, so callers should read only that many leading slots.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Metadata;
using Oracle.DataAccess.Client;
using System.Threading;
namespace GeneXus.Programs {
	public class garnorex345 : GXProcedure {
		/// <summary>
		/// Standalone construction builds its own context and loads the data stores; IsMain set to
		/// true makes cleanup close the connections after the run.
		/// </summary>
		public garnorex345( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Construction inside a caller's context sets IsMain to false, so cleanup leaves the
		/// connections open for the caller to manage.
		/// </summary>
		public garnorex345( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the lookup synchronously. The arrays are allocated before executePrivate because
		/// its loop writes straight into them; the out parameters then receive those same array
		/// instances and the row count.
		/// </summary>
		public void execute( short aP0_NroServidorInicial ,
				short aP1_NroServidorFinal ,
				out int aP2_QtdServidores ,
				out short[] aP3_Vt1NroServidor ,
				out String[] aP4_Vt1NomHost ,
				out String[] aP5_Vt1BaseUrl ,
				out short[] aP6_Vt1NroPorta ,
				out String[] aP7_Vt1NomBancoDeDados )
		{
			this.AV24NroServidorInicial = aP0_NroServidorInicial;
			this.AV23NroServidorFinal = aP1_NroServidorFinal;
			this.AV13QtdServidores = 0 ;
			this.AV18Vt1NroServidor = new short[9999] ;
			this.AV19Vt1NomHost = new String[9999] ;
			// String slots start as empty strings rather than null; the short arrays need no loop
			// because they default to zero.
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				AV19Vt1NomHost[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			this.AV20Vt1BaseUrl = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				AV20Vt1BaseUrl[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			this.AV21Vt1NroPorta = new short[9999] ;
			this.AV22Vt1NomBancoDeDados = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				AV22Vt1NomBancoDeDados[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			initialize();
			executePrivate();
			aP2_QtdServidores=this.AV13QtdServidores;
			aP3_Vt1NroServidor=this.AV18Vt1NroServidor;
			aP4_Vt1NomHost=this.AV19Vt1NomHost;
			aP5_Vt1BaseUrl=this.AV20Vt1BaseUrl;
			aP6_Vt1NroPorta=this.AV21Vt1NroPorta;
			aP7_Vt1NomBancoDeDados=this.AV22Vt1NomBancoDeDados;
		}

		/// <summary>
		/// Same steps as execute, but the database-name array is also the return value.
		/// </summary>
		public String[] executeUdp( short aP0_NroServidorInicial ,
				short aP1_NroServidorFinal ,
				out int aP2_QtdServidores ,
				out short[] aP3_Vt1NroServidor ,
				out String[] aP4_Vt1NomHost ,
				out String[] aP5_Vt1BaseUrl ,
				out short[] aP6_Vt1NroPorta )
		{
			this.AV24NroServidorInicial = aP0_NroServidorInicial;
			this.AV23NroServidorFinal = aP1_NroServidorFinal;
			this.AV13QtdServidores = 0 ;
			this.AV18Vt1NroServidor = new short[9999] ;
			this.AV19Vt1NomHost = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				AV19Vt1NomHost[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			this.AV20Vt1BaseUrl = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				AV20Vt1BaseUrl[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			this.AV21Vt1NroPorta = new short[9999] ;
			this.AV22Vt1NomBancoDeDados = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				AV22Vt1NomBancoDeDados[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			initialize();
			executePrivate();
			aP2_QtdServidores=this.AV13QtdServidores;
			aP3_Vt1NroServidor=this.AV18Vt1NroServidor;
			aP4_Vt1NomHost=this.AV19Vt1NomHost;
			aP5_Vt1BaseUrl=this.AV20Vt1BaseUrl;
			aP6_Vt1NroPorta=this.AV21Vt1NroPorta;
			aP7_Vt1NomBancoDeDados=this.AV22Vt1NomBancoDeDados;
			return AV22Vt1NomBancoDeDados ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread with a fresh instance from the parameterless
		/// constructor, so that instance owns its context and closes its connections when done;
		/// this method returns without waiting for the query.
		/// </summary>
		public void executeSubmit( short aP0_NroServidorInicial ,
				short aP1_NroServidorFinal ,
				out int aP2_QtdServidores ,
				out short[] aP3_Vt1NroServidor ,
				out String[] aP4_Vt1NomHost ,
				out String[] aP5_Vt1BaseUrl ,
				out short[] aP6_Vt1NroPorta ,
				out String[] aP7_Vt1NomBancoDeDados )
		{
			garnorex345 objpabp345;
			objpabp345 = new garnorex345();
			objpabp345.AV24NroServidorInicial = aP0_NroServidorInicial;
			objpabp345.AV23NroServidorFinal = aP1_NroServidorFinal;
			objpabp345.AV13QtdServidores = 0 ;
			objpabp345.AV18Vt1NroServidor = new short[9999] ;
			objpabp345.AV19Vt1NomHost = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				objpabp345.AV19Vt1NomHost[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			objpabp345.AV20Vt1BaseUrl = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				objpabp345.AV20Vt1BaseUrl[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			objpabp345.AV21Vt1NroPorta = new short[9999] ;
			objpabp345.AV22Vt1NomBancoDeDados = new String[9999] ;
			GX_I = 1 ;
			while ( GX_I <= 9999 )
			{
				objpabp345.AV22Vt1NomBancoDeDados[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			objpabp345.initialize();
			ThreadPool.QueueUserWorkItem( objpabp345.executePrivateCatch);
			aP2_QtdServidores=this.AV13QtdServidores;
			aP3_Vt1NroServidor=this.AV18Vt1NroServidor;
			aP4_Vt1NomHost=this.AV19Vt1NomHost;
			aP5_Vt1BaseUrl=this.AV20Vt1BaseUrl;
			aP6_Vt1NroPorta=this.AV21Vt1NroPorta;
			aP7_Vt1NomBancoDeDados=this.AV22Vt1NomBancoDeDados;
		}

		/// <summary>
		/// Thread-pool entry point: an exception from the query is written to the event log instead
		/// of escaping the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			AV9TgeCodTabela = "SERV-Z3950";
			// The numeric bounds become four-character key strings because TgeCodChav is text and
			// the cursor tests it with >= and <=; the comparison is by character order, so the
			// bounds must be formatted the same way as the stored keys.
			AV11TgeCodChaveInicial = StringUtil.PadL( StringUtil.Str( (decimal)(AV24NroServidorInicial), 4, 0), 4, "0");
			AV12TgeCodChaveFinal = StringUtil.PadL( StringUtil.Str( (decimal)(AV23NroServidorFinal), 4, 0), 4, "0");
			AV13QtdServidores = 0;
			/* Using cursor P00EG2 */
			pr_default.execute(0, new Object[] {AV9TgeCodTabela, AV11TgeCodChaveInicial, AV12TgeCodChaveFinal});
			// Status 101 from the provider means no row is left; each pass handles the row
			// currently held in the P00EG2 buffers, and readNext fetches the next one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A858TgeCodChav = P00EG2_A858TgeCodChav[0];
				A859TgeCodTabe = P00EG2_A859TgeCodTabe[0];
				A860TgeValCont = P00EG2_A860TgeValCont[0];
				// pgrp006 receives the row's content column and returns through its out parameters
				// the host, port, base URL and database name for this server.
				new pgrp006(context ).execute(  A860TgeValCont, out  AV16NomHost, out  AV17NroPorta, out  AV14BaseURL, out  AV15NomBancoDeDados) ;
				// The count is raised before the writes, so the n-th row lands at index n-1; the
				// number of rows must stay within 9999, the size of every array.
				AV13QtdServidores = (int)(AV13QtdServidores+1);
				// The key text is read back as a number for the server-number array; for example,
				// a key of 0012 gives 12.
				AV18Vt1NroServidor[AV13QtdServidores-1] = (short)(NumberUtil.Val( A858TgeCodChav, "."));
				AV19Vt1NomHost[AV13QtdServidores-1] = AV16NomHost;
				AV20Vt1BaseUrl[AV13QtdServidores-1] = AV14BaseURL;
				AV21Vt1NroPorta[AV13QtdServidores-1] = AV17NroPorta;
				AV22Vt1NomBancoDeDados[AV13QtdServidores-1] = AV15NomBancoDeDados;
				pr_default.readNext(0);
			}
			// The cursor has to be closed here because CloseOpenCursors, called from cleanup, does
			// nothing.
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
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
		/// Resets the working values and creates the provider. The P00EG2 arrays handed to it are
		/// the buffers that getResults fills, so they must exist before the provider is built and
		/// must not be replaced afterwards.
		/// </summary>
		public override void initialize( )
		{
			AV9TgeCodTabela = "";
			AV11TgeCodChaveInicial = "";
			AV12TgeCodChaveFinal = "";
			scmdbuf = "";
			P00EG2_A858TgeCodChav = new String[] {""} ;
			P00EG2_A859TgeCodTabe = new String[] {""} ;
			P00EG2_A860TgeValCont = new String[] {""} ;
			A858TgeCodChav = "";
			A859TgeCodTabe = "";
			A860TgeValCont = "";
			AV16NomHost = "";
			AV14BaseURL = "";
			AV15NomBancoDeDados = "";
			pr_default = new DataStoreProvider(context, new garnorex345__default(),
				new Object[][] {
					new Object[] {
					P00EG2_A858TgeCodChav, P00EG2_A859TgeCodTabe, P00EG2_A860TgeValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV24NroServidorInicial ;
		private short AV23NroServidorFinal ;
		private short AV17NroPorta ;
		/// <summary>
		/// Parallel output arrays: slot i of each one describes the same server.
		/// </summary>
		private short[] AV18Vt1NroServidor ;
		private short[] AV21Vt1NroPorta ;
		private int GX_I ;
		/// <summary>
		/// Number of rows filled so far, which is also the index of the next free slot.
		/// </summary>
		private int AV13QtdServidores ;
		private String[] AV19Vt1NomHost ;
		private String[] AV20Vt1BaseUrl ;
		private String[] AV22Vt1NomBancoDeDados ;
		private String AV9TgeCodTabela ;
		private String AV11TgeCodChaveInicial ;
		private String AV12TgeCodChaveFinal ;
		private String scmdbuf ;
		private String A858TgeCodChav ;
		private String A859TgeCodTabe ;
		private String A860TgeValCont ;
		private String AV16NomHost ;
		private String AV14BaseURL ;
		private String AV15NomBancoDeDados ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element row buffers shared with the provider; element 0 holds the current row's
		/// key, table code and content.
		/// </summary>
		private String[] P00EG2_A858TgeCodChav ;
		private String[] P00EG2_A859TgeCodTabe ;
		private String[] P00EG2_A860TgeValCont ;
		private IGxDataStore dsDefault ;
		private int aP2_QtdServidores ;
		private short[] aP3_Vt1NroServidor ;
		private String[] aP4_Vt1NomHost ;
		private String[] aP5_Vt1BaseUrl ;
		private short[] aP6_Vt1NroPorta ;
		private String[] aP7_Vt1NomBancoDeDados ;
	}

	/// <summary>
	/// Describes the one cursor used by garnorex345: its SQL, its parameter types, and how results
	/// are copied out.
	/// </summary>
	public class garnorex345__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once on first use and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00EG2;
				 prmP00EG2 = new Object[] {
				 new Object[] {"AV9TgeCodTabela",OracleDbType.Char,10,0} ,
				 new Object[] {"AV11TgeCodChaveInicial",OracleDbType.Char,30,0} ,
				 new Object[] {"AV12TgeCodChaveFinal",OracleDbType.Char,30,0}
				 };
				 // Parameters bind in order: table code, lower key, upper key. ORDER BY returns
				 // the rows in ascending key order, which is the order they fill the arrays.
				 def= new CursorDef[] {
					 new CursorDef("P00EG2", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE (TgeCodTabe = :AV9TgeCodTabela and TgeCodChav >= :AV11TgeCodChaveInicial) AND (TgeCodChav <= :AV12TgeCodChaveFinal) ORDER BY TgeCodTabe, TgeCodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EG2,10, GxCacheFrequency.OFF ,true,false )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into buf, the P00EG2 arrays registered in initialize: column 1 is
		/// the key (30 characters), column 2 the table code (10), column 3 the content (200).
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 30);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((String[]) buf[2])[0] = rslt.getString(3, 200);
						return;
			}
		}

		/// <summary>
		/// Binds the values in the order executePrivate passes them, at positions 1 to 3 matching
		/// the three placeholders.
		/// </summary>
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
			}
		}

	}

}
