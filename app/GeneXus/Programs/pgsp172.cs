/*
 * Reads or writes the annotation text kept in EMT014 under sequence number 999, for a key taken
 * from the first 14 characters of the transaction code. With function OBTER the stored text comes
 * back through the ref parameter. With GRAVA an existing row is locked and updated, or a new row
 * is inserted when none exists. Any other function value touches no rows. cleanup commits the data
 * stores before closing, so a GRAVA write becomes permanent at the end of the run.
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
	public class pgsp172 : GXProcedure {
		public pgsp172( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public pgsp172( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. aP2_ValCampo is input for GRAVA (the text to store) and output for
		/// OBTER (the text read); it comes back unchanged when nothing is read.
		/// </summary>
		public void execute( String aP0_TipFuncao ,
				String aP1_TrnCod ,
				ref String aP2_ValCampo )
		{
			this.AV11TipFuncao = aP0_TipFuncao;
			this.AV8TrnCod = aP1_TrnCod;
			this.AV10ValCampo = aP2_ValCampo;
			initialize();
			executePrivate();
			aP2_ValCampo=this.AV10ValCampo;
		}

		/// <summary>
		/// Same steps as execute, returning the resulting text.
		/// </summary>
		public String executeUdp( String aP0_TipFuncao ,
				String aP1_TrnCod )
		{
			this.AV11TipFuncao = aP0_TipFuncao;
			this.AV8TrnCod = aP1_TrnCod;
			this.AV10ValCampo = aP2_ValCampo;
			initialize();
			executePrivate();
			aP2_ValCampo=this.AV10ValCampo;
			return AV10ValCampo ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread with a fresh standalone instance and returns at
		/// once, without waiting for the read or write.
		/// </summary>
		public void executeSubmit( String aP0_TipFuncao ,
				String aP1_TrnCod ,
				ref String aP2_ValCampo )
		{
			pgsp172 objpgsp172;
			objpgsp172 = new pgsp172();
			objpgsp172.AV11TipFuncao = aP0_TipFuncao;
			objpgsp172.AV8TrnCod = aP1_TrnCod;
			objpgsp172.AV10ValCampo = aP2_ValCampo;
			objpgsp172.initialize();
			ThreadPool.QueueUserWorkItem( objpgsp172.executePrivateCatch);
			aP2_ValCampo=this.AV10ValCampo;
		}

		/// <summary>
		/// Any exception from the worker run is written to the event log instead of escaping the
		/// thread.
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
			// Substring is 1-based, so characters 1 to 14 of the transaction code become the key,
			// matching the 14-character UsbCod column; for a 16-character code the last two
			// characters are dropped.
			AV13UsbCod = StringUtil.Substring( AV8TrnCod, 1, 14);
			if ( StringUtil.StrCmp(AV11TipFuncao, "OBTER") == 0 )
			{
				/* Using cursor P00LJ2 */
				pr_default.execute(0, new Object[] {AV13UsbCod});
				// break stops after the first row. When no row matches, AV10ValCampo keeps the
				// value the caller passed in.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A963UsnDesAnot = P00LJ2_A963UsnDesAnot[0];
					A964UsnNroSeq = P00LJ2_A964UsnNroSeq[0];
					A787UsbCod = P00LJ2_A787UsbCod[0];
					AV10ValCampo = A963UsnDesAnot;
					break;
				}
				pr_default.close(0);
			}
			else
			{
				if ( StringUtil.StrCmp(AV11TipFuncao, "GRAVA") == 0 )
				{
					// Stays N unless a matching row is found; afterwards it decides whether an
					// insert is needed.
					AV12IndExiste = "N";
					/* Using cursor P00LJ3 */
					pr_default.execute(1, new Object[] {AV13UsbCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A963UsnDesAnot = P00LJ3_A963UsnDesAnot[0];
						A964UsnNroSeq = P00LJ3_A964UsnNroSeq[0];
						A787UsbCod = P00LJ3_A787UsbCod[0];
						AV12IndExiste = "S";
						A963UsnDesAnot = AV10ValCampo;
						/* Using cursor P00LJ4 */
						pr_default.execute(2, new Object[] {A963UsnDesAnot, A787UsbCod, A964UsnNroSeq});
						pr_default.close(2);
						break;
					}
					pr_default.close(1);
					// No row was found, so one is inserted under sequence 999 with the caller's
					// text; the SQL itself fills UsnValRecu with a single space.
					if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
					{
						A787UsbCod = AV13UsbCod;
						A964UsnNroSeq = 999;
						A963UsnDesAnot = AV10ValCampo;
						/* Using cursor P00LJ5 */
						pr_default.execute(3, new Object[] {A787UsbCod, A964UsnNroSeq, A963UsnDesAnot});
						pr_default.close(3);
						// A status of 1 from the insert is reported through Gx_err and the
						// GXM_noupdate message; any other status clears both.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits before closing, so the update or insert becomes permanent here; connections are
		/// closed only for a standalone instance.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "PGsp172");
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
		/// Gives the provider result buffers for the two select cursors, and empty ones for the
		/// update and insert, which return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV13UsbCod = "";
			scmdbuf = "";
			P00LJ2_A963UsnDesAnot = new string[] {""} ;
			P00LJ2_A964UsnNroSeq = new short[1] ;
			P00LJ2_A787UsbCod = new string[] {""} ;
			A963UsnDesAnot = "";
			A787UsbCod = "";
			AV12IndExiste = "";
			P00LJ3_A963UsnDesAnot = new string[] {""} ;
			P00LJ3_A964UsnNroSeq = new short[1] ;
			P00LJ3_A787UsbCod = new string[] {""} ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pgsp172__default(),
				new Object[][] {
					new Object[] {
					P00LJ2_A963UsnDesAnot, P00LJ2_A964UsnNroSeq, P00LJ2_A787UsbCod
					}
					, new Object[] {
					P00LJ3_A963UsnDesAnot, P00LJ3_A964UsnNroSeq, P00LJ3_A787UsbCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A964UsnNroSeq ;
		private int GX_INS56 ;
		private String AV11TipFuncao ;
		private String AV8TrnCod ;
		private String AV13UsbCod ;
		private String scmdbuf ;
		private String A787UsbCod ;
		private String AV12IndExiste ;
		private String Gx_emsg ;
		/// <summary>
		/// Text passed in and out: the value to store for GRAVA, the value read for OBTER.
		/// </summary>
		private String AV10ValCampo ;
		private String A963UsnDesAnot ;
		private IDataStoreProvider pr_default ;
		private String[] P00LJ2_A963UsnDesAnot ;
		private short[] P00LJ2_A964UsnNroSeq ;
		private String[] P00LJ2_A787UsbCod ;
		private String[] P00LJ3_A963UsnDesAnot ;
		private short[] P00LJ3_A964UsnNroSeq ;
		private String[] P00LJ3_A787UsbCod ;
		private IGxDataStore dsDefault ;
		private String aP2_ValCampo ;
	}

	/// <summary>
	/// Cursor indexes used by executePrivate: 0 reads, 1 reads with a lock, 2 updates, 3 inserts.
	/// </summary>
	public class pgsp172__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00LJ2;
				 prmP00LJ2 = new Object[] {
				 new Object[] {"AV8TrnCod",OracleDbType.Char,16,0}
				 };
				 Object[] prmP00LJ3;
				 prmP00LJ3 = new Object[] {
				 new Object[] {"AV8TrnCod",OracleDbType.Char,16,0}
				 };
				 Object[] prmP00LJ4;
				 prmP00LJ4 = new Object[] {
				 new Object[] {"UsnDesAnot",OracleDbType.Clob,10240,0} ,
				 new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
				 new Object[] {"UsnNroSeq",OracleDbType.Int16,3,0}
				 };
				 Object[] prmP00LJ5;
				 prmP00LJ5 = new Object[] {
				 new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
				 new Object[] {"UsnNroSeq",OracleDbType.Int16,3,0} ,
				 new Object[] {"UsnDesAnot",OracleDbType.Clob,10240,0}
				 };
				 // Cursors 0 and 1 use the same filter on sequence 999; only cursor 1 locks the
				 // row it returns.
				 def= new CursorDef[] {
					 new CursorDef("P00LJ2", "SELECT UsnDesAnot, UsnNroSeq, UsbCod FROM EMT014 WHERE UsbCod = :AV8TrnCod and UsnNroSeq = 999 ORDER BY UsbCod, UsnNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LJ2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LJ3", "SELECT UsnDesAnot, UsnNroSeq, UsbCod FROM EMT014 WHERE UsbCod = :AV8TrnCod and UsnNroSeq = 999 ORDER BY UsbCod, UsnNroSeq  FOR UPDATE OF UsnDesAnot NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LJ3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LJ4", "UPDATE EMT014 SET UsnDesAnot=:UsnDesAnot  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LJ4)
					,new CursorDef("P00LJ5", "INSERT INTO EMT014 (UsbCod, UsnNroSeq, UsnDesAnot, UsnValRecu) VALUES (:UsbCod, :UsnNroSeq, :UsnDesAnot, ' ')", GxErrorMask.GX_NOMASK,prmP00LJ5)
				 };
			 }
		}

		/// <summary>
		/// Cursors 0 and 1 fill the same three buffers: the annotation as long text, the sequence,
		/// and the 14-character key.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 14);
						return;
					case 1 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 14);
						return;
			}
		}

		public void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
		{
			// Positions follow each statement's placeholders: the update binds text, key,
			// sequence, and the insert binds key, sequence, text. The text is bound as long
			// character data to match its CLOB parameter type.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 2 :
						stmt.SetParameterLVChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
					case 3 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterLVChar(3, (String)parms[2]);
						return;
			}
		}

	}

}
