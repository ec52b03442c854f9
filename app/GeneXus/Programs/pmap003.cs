/*
 * Maintains one row of table MAT011, keyed by document number, item, article, sequence and
 * repetition numbers, according to a function code. INS inserts the row when it is absent. UPD
 * inserts it when absent and then sets its two one-character indicator columns from a
 * two-character value. DEL deletes the row. execute copies its ref arguments into fields, calls
 * initialize to build the data store provider, runs executePrivate and copies the fields back,
 * while executeSubmit does the same on a separate instance queued on the thread pool.
 * pmap003__default supplies the four SQL statements by cursor index (0 select, 1 insert, 2 update,
 * 3 delete) and binds their parameters and results.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose AV-prefixed fields hold the call parameters and whose A-prefixed fields hold
	/// the column values of the MAT011 row being read or written.
	/// </summary>
	public class pmap003 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and data stores and sets IsMain, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public pmap003( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");;
			IsMain = true;
			context.SetDefaultTheme("EltaRix");
		}

		/// <summary>
		/// Constructor for calls inside an existing context; IsMain is false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pmap003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default and the buffers
		/// the cursors fill. executePrivate only reads the AV fields, so each ref argument comes
		/// back with the value passed in.
		/// </summary>
		public void execute( ref string aP0_TipFuncao ,
		                     ref int aP1_DocNro ,
		                     ref int aP2_CedNroItem ,
		                     ref short aP3_CedNroArtigo ,
		                     ref short aP4_CedNroSeqC ,
		                     ref short aP5_CedNroRepC ,
		                     ref string aP6_CedValIndi )
		{
			this.AV17TipFuncao = aP0_TipFuncao;
			this.AV10DocNro = aP1_DocNro;
			this.AV19CedNroItem = aP2_CedNroItem;
			this.AV18CedNroArtigo = aP3_CedNroArtigo;
			this.AV11CedNroSeqC = aP4_CedNroSeqC;
			this.AV12CedNroRepC = aP5_CedNroRepC;
			this.AV13CedValIndi = aP6_CedValIndi;
			initialize();
			executePrivate();
			aP0_TipFuncao=this.AV17TipFuncao;
			aP1_DocNro=this.AV10DocNro;
			aP2_CedNroItem=this.AV19CedNroItem;
			aP3_CedNroArtigo=this.AV18CedNroArtigo;
			aP4_CedNroSeqC=this.AV11CedNroSeqC;
			aP5_CedNroRepC=this.AV12CedNroRepC;
			aP6_CedValIndi=this.AV13CedValIndi;
		}

		public string executeUdp( ref string aP0_TipFuncao ,
		                          ref int aP1_DocNro ,
		                          ref int aP2_CedNroItem ,
		                          ref short aP3_CedNroArtigo ,
		                          ref short aP4_CedNroSeqC ,
		                          ref short aP5_CedNroRepC ,
		                          string aP6_CedValIndi )
		{
			// The indicator value given is written and returned from AV13CedValIndi.
			execute(ref aP0_TipFuncao, ref aP1_DocNro, ref aP2_CedNroItem, ref aP3_CedNroArtigo, ref aP4_CedNroSeqC, ref aP5_CedNroRepC, ref aP6_CedValIndi);
			return AV13CedValIndi ;
		}

		public void executeSubmit( ref string aP0_TipFuncao ,
		                           ref int aP1_DocNro ,
		                           ref int aP2_CedNroItem ,
		                           ref short aP3_CedNroArtigo ,
		                           ref short aP4_CedNroSeqC ,
		                           ref short aP5_CedNroRepC ,
		                           ref string aP6_CedValIndi )
		{
			// Runs the procedure on a fresh instance whose context takes its initial configuration
			// from the caller's through SetSubmitInitialConfig; initialize is called before
			// queueing, so the worker thread finds the provider ready.
			pmap003 objpmap003;
			objpmap003 = new pmap003();
			objpmap003.AV17TipFuncao = aP0_TipFuncao;
			objpmap003.AV10DocNro = aP1_DocNro;
			objpmap003.AV19CedNroItem = aP2_CedNroItem;
			objpmap003.AV18CedNroArtigo = aP3_CedNroArtigo;
			objpmap003.AV11CedNroSeqC = aP4_CedNroSeqC;
			objpmap003.AV12CedNroRepC = aP5_CedNroRepC;
			objpmap003.AV13CedValIndi = aP6_CedValIndi;
			objpmap003.context.SetSubmitInitialConfig(context);
			objpmap003.initialize();
			// The queued copy runs later on a pool thread. The ref arguments below receive the
			// queued copy's fields, which the procedure never changes.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap003);
			aP0_TipFuncao=objpmap003.AV17TipFuncao;
			aP1_DocNro=objpmap003.AV10DocNro;
			aP2_CedNroItem=objpmap003.AV19CedNroItem;
			aP3_CedNroArtigo=objpmap003.AV18CedNroArtigo;
			aP4_CedNroSeqC=objpmap003.AV11CedNroSeqC;
			aP5_CedNroRepC=objpmap003.AV12CedNroRepC;
			aP6_CedValIndi=objpmap003.AV13CedValIndi;
		}

		/// <summary>
		/// Thread-pool entry point; stateInfo is the pmap003 instance queued by executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// The three function-code tests are separate ifs, not else-ifs: UPD passes both the first
		/// and the second, so for a missing row it inserts and then updates that same row. Codes
		/// other than INS, UPD and DEL touch no table but still reach cleanup.
		/// </summary>
		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV17TipFuncao, "INS") == 0 || StringUtil.StrCmp(AV17TipFuncao, "UPD") == 0 )
			{
				// The flag starts at N and becomes S when the key lookup returns a row.
				AV20IndExiste = "N";
				/* Using cursor P00G82 */
				pr_default.execute(0, new Object[] {AV10DocNro, AV19CedNroItem, AV18CedNroArtigo, AV11CedNroSeqC, AV12CedNroRepC});
				// The loop runs while the status is not 101 and breaks after copying the first
				// row, so at most one row is read; only the flag is used afterwards.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A244CedNroRepC = P00G82_A244CedNroRepC[0];
					A243CedNroSeqC = P00G82_A243CedNroSeqC[0];
					A242CedNroArti = P00G82_A242CedNroArti[0];
					A241CedNroItem = P00G82_A241CedNroItem[0];
					A5DocNro = P00G82_A5DocNro[0];
					A417CedVal1Ind = P00G82_A417CedVal1Ind[0];
					AV20IndExiste = "S";
					break;
				}
				pr_default.close(0);
				// Only a missing row is inserted, so INS on an existing key leaves the row as it
				// is and Gx_err keeps the 0 set by initialize.
				if ( StringUtil.StrCmp(AV20IndExiste, "N") == 0 )
				{
					A5DocNro = AV10DocNro;
					A241CedNroItem = AV19CedNroItem;
					A242CedNroArti = AV18CedNroArtigo;
					A243CedNroSeqC = AV11CedNroSeqC;
					A244CedNroRepC = AV12CedNroRepC;
					// A value that is empty after right-trimming gives empty strings for both
					// indicator columns.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CedValIndi)) )
					{
						A417CedVal1Ind = "";
						A418CedVal2Ind = "";
						n418CedVal2Ind = false;
					}
					else
					{
						// StringUtil.Substring is 1-based here: for AB, Indicador1 is A and
						// Indicador2 is B; for a blank first character followed by B, the first
						// column gets an empty string and the second gets B.
						AV21Indicador1 = StringUtil.Substring( AV13CedValIndi, 1, 1);
						AV22Indicador2 = StringUtil.Substring( AV13CedValIndi, 2, 1);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21Indicador1)) )
						{
							A417CedVal1Ind = "";
						}
						else
						{
							A417CedVal1Ind = StringUtil.Substring( AV13CedValIndi, 1, 1);
						}
						// n418CedVal2Ind is false on every branch, so the insert binds CedVal2Ind
						// as a value and not as NULL.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22Indicador2)) )
						{
							A418CedVal2Ind = "";
							n418CedVal2Ind = false;
						}
						else
						{
							A418CedVal2Ind = StringUtil.Substring( AV13CedValIndi, 2, 1);
							n418CedVal2Ind = false;
						}
					}
					// CedCampo1L is always inserted as an empty string.
					A416CedCampo1L = "";
					/*
						INSERT RECORD ON TABLE MAT011

					*/
					/* Using cursor P00G83 */
					pr_default.execute(1, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L});
					pr_default.close(1);
					// Marks MAT011 as changed in the smart cache after the write.
					dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
					// The insert status is read after close; status 1 sets Gx_err to 1 with the
					// GXM_noupdate message, and any other status clears both.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// For UPD the database sets the indicator columns with SUBSTR of the two-character
			// value, so AB gives CedVal1Ind A and CedVal2Ind B; this runs whether the row was
			// found or has just been inserted.
			if ( StringUtil.StrCmp(AV17TipFuncao, "UPD") == 0 )
			{
				/*
					UPDATE RECORD ON TABLE MAT011
				*/
				/* Using cursor P00G84 */
				pr_default.execute(2, new Object[] {AV13CedValIndi, AV10DocNro, AV19CedNroItem, AV18CedNroArtigo, AV11CedNroSeqC, AV12CedNroRepC});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
			}
			// DEL removes the row with the same five-part key, with no lookup before the delete.
			if ( StringUtil.StrCmp(AV17TipFuncao, "DEL") == 0 )
			{
				/*
					DELETE RECORD ON TABLE MAT011
				*/
				/* Using cursor P00G85 */
				pr_default.execute(3, new Object[] {AV10DocNro, AV19CedNroItem, AV18CedNroArtigo, AV11CedNroSeqC, AV12CedNroRepC});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
			}
			// Every function code, including an unknown one, ends here, so the work is committed
			// and the procedure exits through cleanup.
			cleanup();
		}

		/// <summary>
		/// Commits pending work on pr_default before any connection is closed; connections are
		/// closed only for a standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmap003",pr_default);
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
		/// Resets the strings and creates the one-element arrays that receive cursor 0's columns,
		/// then the provider.
		/// </summary>
		public override void initialize( )
		{
			AV20IndExiste = "";
			scmdbuf = "";
			P00G82_A244CedNroRepC = new short[1] ;
			P00G82_A243CedNroSeqC = new short[1] ;
			P00G82_A242CedNroArti = new short[1] ;
			P00G82_A241CedNroItem = new int[1] ;
			P00G82_A5DocNro = new int[1] ;
			P00G82_A417CedVal1Ind = new string[] {""} ;
			A417CedVal1Ind = "";
			A418CedVal2Ind = "";
			AV21Indicador1 = "";
			AV22Indicador2 = "";
			A416CedCampo1L = "";
			Gx_emsg = "";
			// The outer array has one entry per cursor index; only cursor 0 returns rows, so the
			// other three entries are empty. The buffer order matches getResults case 0:
			// repetition, sequence, article, item, document, first indicator.
			pr_default = new DataStoreProvider(context, new pmap003__default(),
				new Object[][] {
					new Object[] {
					P00G82_A244CedNroRepC, P00G82_A243CedNroSeqC, P00G82_A242CedNroArti, P00G82_A241CedNroItem, P00G82_A5DocNro, P00G82_A417CedVal1Ind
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

		/// <summary>
		/// AV17TipFuncao is the function code compared with INS, UPD and DEL.
		/// </summary>
		private string AV17TipFuncao ;
		private string AV13CedValIndi ;
		/// <summary>
		/// S or N: whether the key lookup found a row.
		/// </summary>
		private string AV20IndExiste ;
		private string scmdbuf ;
		private string A417CedVal1Ind ;
		private string A418CedVal2Ind ;
		private string AV21Indicador1 ;
		private string AV22Indicador2 ;
		private string A416CedCampo1L ;
		private string Gx_emsg ;
		private short AV18CedNroArtigo ;
		private short AV11CedNroSeqC ;
		private short AV12CedNroRepC ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private int AV10DocNro ;
		private int AV19CedNroItem ;
		private int A241CedNroItem ;
		private int A5DocNro ;
		private int GX_INS134 ;
		private bool n418CedVal2Ind ;
		private IGxDataStore dsDefault ;
		private string aP0_TipFuncao ;
		private int aP1_DocNro ;
		private int aP2_CedNroItem ;
		private short aP3_CedNroArtigo ;
		private short aP4_CedNroSeqC ;
		private short aP5_CedNroRepC ;
		private string aP6_CedValIndi ;
		private IDataStoreProvider pr_default ;
		private short[] P00G82_A244CedNroRepC ;
		private short[] P00G82_A243CedNroSeqC ;
		private short[] P00G82_A242CedNroArti ;
		private int[] P00G82_A241CedNroItem ;
		private int[] P00G82_A5DocNro ;
		private string[] P00G82_A417CedVal1Ind ;
	}

	/// <summary>
	/// Cursor helper: supplies the SQL for each cursor index and moves values between the object
	/// arrays and the statements.
	/// </summary>
	public class pmap003__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the cursors in index order, so executePrivate's indexes 0 to 3 map to select,
		/// insert, update and delete; only index 0 is a ForEachCursor that yields rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			}
			;
		}

		/// <summary>
		/// Static, so the definitions built on the first call are shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Parameter entries list name, GXType and size in the order of each statement's
		/// placeholders.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null ) {
			Object[] prmP00G82;
			 prmP00G82 = new Object[] {
			new Object[] {"AV10DocNro",GXType.Int32,6,0} ,
			new Object[] {"AV19CedNroItem",GXType.Int32,6,0} ,
			new Object[] {"AV18CedNroArtigo",GXType.Int16,4,0} ,
			new Object[] {"AV11CedNroSeqC",GXType.Int16,4,0} ,
			new Object[] {"AV12CedNroRepC",GXType.Int16,3,0}
			} ;
			Object[] prmP00G83;
			 prmP00G83 = new Object[] {
			new Object[] {"DocNro",GXType.Int32,6,0} ,
			new Object[] {"CedNroItem",GXType.Int32,6,0} ,
			new Object[] {"CedNroArti",GXType.Int16,4,0} ,
			new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
			new Object[] {"CedNroRepC",GXType.Int16,3,0} ,
			new Object[] {"CedVal1Ind",GXType.Char,1,0} ,
			new Object[] {"CedVal2Ind",GXType.Char,1,0} ,
			new Object[] {"CedCampo1L",GXType.Char,10,0}
			} ;
			Object[] prmP00G84;
			 prmP00G84 = new Object[] {
			new Object[] {"AV13CedValIndi",GXType.Char,2,0} ,
			new Object[] {"AV10DocNro",GXType.Int32,6,0} ,
			new Object[] {"AV19CedNroItem",GXType.Int32,6,0} ,
			new Object[] {"AV18CedNroArtigo",GXType.Int16,4,0} ,
			new Object[] {"AV11CedNroSeqC",GXType.Int16,4,0} ,
			new Object[] {"AV12CedNroRepC",GXType.Int16,3,0}
			} ;
			Object[] prmP00G85;
			 prmP00G85 = new Object[] {
			new Object[] {"AV10DocNro",GXType.Int32,6,0} ,
			new Object[] {"AV19CedNroItem",GXType.Int32,6,0} ,
			new Object[] {"AV18CedNroArtigo",GXType.Int16,4,0} ,
			new Object[] {"AV11CedNroSeqC",GXType.Int16,4,0} ,
			new Object[] {"AV12CedNroRepC",GXType.Int16,3,0}
			} ;
			// Select, update and delete all match on the same five key columns that the insert
			// writes, so they address the row the insert creates.
			def= new CursorDef[] {
				new CursorDef("P00G82", "SELECT CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, CedVal1Ind FROM MAT011 WHERE DocNro = :AV10DocNro and CedNroItem = :AV19CedNroItem and CedNroArti = :AV18CedNroArtigo and CedNroSeqC = :AV11CedNroSeqC and CedNroRepC = :AV12CedNroRepC ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G82,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P00G83", "INSERT INTO MAT011(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L) VALUES(:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :CedVal1Ind, :CedVal2Ind, :CedCampo1L)", GxErrorMask.GX_NOMASK,prmP00G83)
				,new CursorDef("P00G84", "UPDATE MAT011 SET CedVal2Ind=SUBSTR(:AV13CedValIndi, 2, 1), CedVal1Ind=SUBSTR(:AV13CedValIndi, 1, 1)  WHERE DocNro = :AV10DocNro and CedNroItem = :AV19CedNroItem and CedNroArti = :AV18CedNroArtigo and CedNroSeqC = :AV11CedNroSeqC and CedNroRepC = :AV12CedNroRepC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00G84)
				,new CursorDef("P00G85", "DELETE FROM MAT011  WHERE DocNro = :AV10DocNro and CedNroItem = :AV19CedNroItem and CedNroArti = :AV18CedNroArtigo and CedNroSeqC = :AV11CedNroSeqC and CedNroRepC = :AV12CedNroRepC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00G85)
			};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into the buffers registered in initialize; column
		/// numbers are 1-based and follow the SELECT list, and the indicator is read as a
		/// one-character string.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[])buf[0])[0] = rslt.getShort(1);
						((short[])buf[1])[0] = rslt.getShort(2);
						((short[])buf[2])[0] = rslt.getShort(3);
						((int[])buf[3])[0] = rslt.getInt(4);
						((int[])buf[4])[0] = rslt.getInt(5);
						((string[])buf[5])[0] = rslt.getString(6, 1);
						return;
			}
		}

		/// <summary>
		/// Binds parms, which arrive in the order executePrivate passes them, to 1-based
		/// placeholders in statement order; each cast must match the type of the value passed at
		/// that position.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						// parms[6] is the null flag for CedVal2Ind: true binds a Char NULL, false
						// binds parms[7].
						if ( (bool)parms[6] )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(7, (string)parms[7]);
						}
						stmt.SetParameterChar(8, (string)parms[8]);
						return;
					// The update binds the indicator first because its placeholders come first in
					// the SET clause, followed by the five key columns.
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						return;
					// The delete binds only the five key columns, in the same order as case 0.
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
			}
		}

	}

}
