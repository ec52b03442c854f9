/*
 * Moves every T0035 row whose EdiNro equals AV13EdiCod over to EdiNro AV14EdiCod. It then repoints
 * AQT001 rows the same way and, when AV15IndDel is "S", deletes the PET002 row for AV13EdiCod.
 * execute runs this on the caller's thread and hands back the moved-row count in aP3_QtdDoctos,
 * while executeSubmit queues it on a pool thread. The garnorex101__default helper holds the five
 * statements, indexed 0 to 4, that executePrivate drives through pr_default. All changes are
 * committed together in cleanup.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class garnorex101 : GXProcedure
	{
		public garnorex101( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex101( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_EdiCodDe ,
							 ref int aP1_EdiCodPara ,
							 ref string aP2_IndDelEdit ,
							 ref int aP3_QtdDoctos )
		{
			this.AV13EdiCod = aP0_EdiCodDe;
			this.AV14EdiCod = aP1_EdiCodPara;
			this.AV15IndDel = aP2_IndDelEdit;
			this.AV10QtdDoc = aP3_QtdDoctos;
			initialize();
			executePrivate();
			aP0_EdiCodDe=this.AV13EdiCod;
			aP1_EdiCodPara=this.AV14EdiCod;
			aP2_IndDelEdit=this.AV15IndDel;
			aP3_QtdDoctos=this.AV10QtdDoc;
		}

		/// <summary>
		/// Builds a separate instance with its own context and starts it on a pool thread, so this
		/// method returns before that work finishes.
		/// </summary>
		public void executeSubmit( ref int aP0_EdiCodDe ,
								   ref int aP1_EdiCodPara ,
								   ref string aP2_IndDelEdit ,
								   ref int aP3_QtdDoctos )
		{
			garnorex101 objpabp101;
			objpabp101 = new garnorex101();
			objpabp101.AV13EdiCod = aP0_EdiCodDe;
			objpabp101.AV14EdiCod = aP1_EdiCodPara;
			objpabp101.AV15IndDel = aP2_IndDelEdit;
			objpabp101.AV10QtdDoc = aP3_QtdDoctos;
			objpabp101.initialize();
			ThreadPool.QueueUserWorkItem(objpabp101.executePrivateCatch, null);
			aP0_EdiCodDe=this.AV13EdiCod;
			aP1_EdiCodPara=this.AV14EdiCod;
			aP2_IndDelEdit=this.AV15IndDel;
			aP3_QtdDoctos=this.AV10QtdDoc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Eltarix", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Each fetched row is moved by deleting it and inserting the same DocNro under the new
		/// EdiNro, and the count is kept in AV10QtdDoc.
		/// </summary>
		private void executePrivate( )
		{
			 AV10QtdDoc = 0;
			 // FOR UPDATE NOWAIT locks the selected rows until the commit in cleanup, and a row
			 // already locked by another session makes the select fail instead of waiting.
			 pr_default.execute(0, new Object[] {AV13EdiCod});
			 while ( (pr_default.getStatus(0) != 101) )
			 {
				// The fetched row lands in the one-element buffers registered in initialize, and
				// getResults never writes P00272_n265EdiNro, so it stays false.
				A265EdiNro = P00272_A265EdiNro[0];
				n265EdiNro = P00272_n265EdiNro[0];
				A68DocNro = P00272_A68DocNro[0];
				W265EdiNro = A265EdiNro;
				n265EdiNro = false;
				// DocNro is kept for the insert, and the W fields save the fetched key so the A
				// fields can be restored afterwards.
				AV11DocNro = A68DocNro;
				/* Using cursor P00273 */
				pr_default.execute(1, new Object[] {A68DocNro, n265EdiNro, A265EdiNro});
				pr_default.close(1);
				W68DocNro = A68DocNro;
				W265EdiNro = A265EdiNro;
				n265EdiNro = false;
				// For example, with AV13EdiCod 10, AV14EdiCod 20 and a row (DocNro 7, EdiNro 10),
				// cursor 1 has deleted (7, 10) and cursor 2 now inserts (7, 20).
				A68DocNro = AV11DocNro;
				A265EdiNro = AV14EdiCod;
				n265EdiNro = false;
				/* Using cursor P00274 */
				pr_default.execute(2, new Object[] {A68DocNro, n265EdiNro, A265EdiNro});
				pr_default.close(2);
				// A status of 1 from the insert sets Gx_err and the "noupdate" message, but the
				// loop goes on and the row is still counted.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = GXResourceManager.GetMessage("noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Restoring the fetched key keeps the A fields matching the current cursor 0 row
				// before the next fetch.
				A68DocNro = W68DocNro;
				A265EdiNro = W265EdiNro;
				n265EdiNro = false;
				AV10QtdDoc = (int)(AV10QtdDoc+1);
				A265EdiNro = W265EdiNro;
				n265EdiNro = false;
				pr_default.readNext(0);
			 }
			 // After the loop, cursor 3 moves AQT001 rows from AV13EdiCod to AV14EdiCod, and
			 // because n265EdiNro is false here, EdiNro is bound to AV14EdiCod rather than null.
			 pr_default.close(0);
			 /* Using cursor P00275 */
			 pr_default.execute(3, new Object[] {n265EdiNro, AV14EdiCod, AV13EdiCod});
			 pr_default.close(3);
			 // The PET002 row for AV13EdiCod is deleted only when AV15IndDel compares equal to
			 // "S".
			 if ( StringUtil.StrCmp(AV15IndDel, "S") == 0 )
			 {
				/* Using cursor P00276 */
				pr_default.execute(4, new Object[] {AV13EdiCod});
				pr_default.close(4);
			 }
			 cleanup();
		}

		protected void cleanup( )
		{
			// One commit covers every delete, insert and update of the run and releases the cursor
			// 0 locks.
			this.context.CommitDataStores("Garnorex101");
			CloseOpenCursors();
			// Only an instance that built its own context through the parameterless constructor
			// closes the connections, and one given a context leaves them to its owner.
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
		/// Must run before executePrivate, because it creates pr_default and resets the working
		/// fields. pr_default binds cursor 0's two result columns, in order, to the P00272 buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00272_A265EdiNro = new int[1] ;
			P00272_n265EdiNro = new bool[] {false} ;
			P00272_A68DocNro = new int[1] ;
			A265EdiNro = 0;
			n265EdiNro = false;
			A68DocNro = 0;
			W265EdiNro = 0;
			AV11DocNro = 0;
			GX_INS28 = 0;
			W68DocNro = 0;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new garnorex101__default(),
				new Object[][] {
					new Object[] {
					P00272_A265EdiNro, P00272_A68DocNro
					}
					, new Object[] {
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

		private int AV13EdiCod ;
		private int AV14EdiCod ;
		private int AV10QtdDoc ;
		private int A265EdiNro ;
		private int A68DocNro ;
		private int W265EdiNro ;
		private int AV11DocNro ;
		private int GX_INS28 ;
		private int W68DocNro ;
		private string AV15IndDel ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private bool n265EdiNro ;
		private IDataReader P00272 ;
		private IDataStoreProvider pr_default ;
		private int[] P00272_A265EdiNro ;
		private bool[] P00272_n265EdiNro ;
		private int[] P00272_A68DocNro ;
		private IGxDataStore dsDefault;
		private int aP0_EdiCodDe ;
		private int aP1_EdiCodPara ;
		private string aP2_IndDelEdit ;
		private int aP3_QtdDoctos ;
	}

	/// <summary>
	/// Gives pr_default the five statements and, for each cursor index, binds parameters and copies
	/// result columns.
	/// </summary>
	public class garnorex101__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmdBufferCursors = new Cursor[5];
			// Only cursor 0 reads rows, and cursors 1 to 4 only change data.
			cmdBufferCursors[0] = new ForEachCursor(def[0]);
			cmdBufferCursors[1] = new UpdateCursor(def[1]);
			cmdBufferCursors[2] = new UpdateCursor(def[2]);
			cmdBufferCursors[3] = new UpdateCursor(def[3]);
			cmdBufferCursors[4] = new UpdateCursor(def[4]);
			return cmdBufferCursors;
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first getCursors call and then shared by every
			// instance.
			if ( def == null )
			{
				Object[] def1;
				def1 = new Object[]{
				new Object[]{"AV13EdiCod",OracleDbType.Int32,5,0}
				};
				Object[] def2;
				def2 = new Object[]{
				new Object[]{"DocNro",OracleDbType.Int32,6,0} ,
				new Object[]{"EdiNro",OracleDbType.Int32,5,0}
				};
				Object[] def3;
				def3 = new Object[]{
				new Object[]{"DocNro",OracleDbType.Int32,6,0} ,
				new Object[]{"EdiNro",OracleDbType.Int32,5,0}
				};
				Object[] def4;
				def4 = new Object[]{
				new Object[]{"EdiNro",OracleDbType.Int32,5,0} ,
				new Object[]{"AV13EdiCod",OracleDbType.Int32,5,0}
				};
				Object[] def5;
				def5 = new Object[]{
				new Object[]{"AV13EdiCod",OracleDbType.Int32,5,0}
				};
				def = new CursorDef[] {
					new CursorDef("P00272", "SELECT EdiNro, DocNro FROM T0035 WHERE (EdiNro = :AV13EdiCod) AND (EdiNro = :AV13EdiCod) ORDER BY EdiNro  FOR UPDATE OF DocNro NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,def1, 1,0,true,false) ,
					new CursorDef("P00273", "DELETE FROM T0035  WHERE DocNro = :DocNro AND EdiNro = :EdiNro",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,def2)
					,new CursorDef("P00274", "INSERT INTO T0035 (DocNro, EdiNro) VALUES (:DocNro, :EdiNro)", GxErrorMask.GX_NOMASK,def3)
					,new CursorDef("P00275", "UPDATE AQT001 SET EdiNro=:EdiNro  WHERE EdiNro = :AV13EdiCod",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,def4)
					,new CursorDef("P00276", "DELETE FROM PET002  WHERE EdiNro = :AV13EdiCod",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,def5)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows: column 1 (EdiNro) goes to buf[0] and column 2 (DocNro) goes
		/// to buf[1].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0:
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
			}
		}

		/// <summary>
		/// parms arrive in the order executePrivate passes them, and for cursors 1 to 3 a true flag
		/// binds EdiNro as null and skips the value element.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				break;
				case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				if (  (bool)parms[1] )
				{
					stmt.setNull( 2 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(2, (int)parms[2]);
				}
				break;
				case 2 :
				stmt.SetParameter(1, (int)parms[0]);
				if (  (bool)parms[1] )
				{
					stmt.setNull( 2 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(2, (int)parms[2]);
				}
				break;
				// Cursor 3's flag comes first, so parms[1] is the new EdiNro and parms[2] is the
				// old code used in the WHERE clause.
				case 3 :
				if (  (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				stmt.SetParameter(2, (int)parms[2]);
				break;
				case 4 :
				stmt.SetParameter(1, (int)parms[0]);
				break;
			}
		}

	}

}
