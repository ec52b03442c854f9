/*
 * Adds one row to table T0015 for a document, but only if a matching document row is found in
 * T0008. The caller passes a document number and a starting line value. The new row gets that
 * value plus one as its sequence and a single space as its text. execute runs the work at once,
 * executeUdp returns the line value, and executeSubmit hands a new instance to the thread pool.
 * Cursor 0 selects the document and cursor 1 inserts the row; both are defined in
 * garnorex015__default, and cleanup commits afterwards.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class garnorex015 : GXProcedure
	{
		private short AV8DonLinIni;
		private short A39DonNroSeq;
		private int A5DocNro;
		private int GX_INS9;
		private string scmdbuf;
		private string A13DocCodAssu;
		private string A534DonDesLinh;
		private string Gx_emsg;
		private GeneXus.Data.IGxDataStore dsDefault;
		private int aP0_DocNro;
		private short aP1_DonLinIni;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		private int[] P000D2_A5DocNro;
		private string[] P000D2_A13DocCodAssu;

		public garnorex015()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex015(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it builds pr_default. executePrivate
		/// never assigns A5DocNro or AV8DonLinIni, so both ref parameters come back with the values
		/// passed in.
		/// </summary>
		public void execute(ref int aP0_DocNro, ref short aP1_DonLinIni)
		{
			this.A5DocNro = aP0_DocNro;
			this.AV8DonLinIni = aP1_DonLinIni;
			initialize();
			executePrivate();
			aP0_DocNro = this.A5DocNro;
			aP1_DonLinIni = this.AV8DonLinIni;
		}

		public short executeUdp(ref int aP0_DocNro)
		{
			// The line value comes from the field aP1_DonLinIni. At its default of 0, the inserted
			// sequence is 1 and the method returns 0.
			execute(ref aP0_DocNro, ref aP1_DonLinIni);
			return AV8DonLinIni;
		}

		public void executeSubmit(ref int aP0_DocNro, ref short aP1_DonLinIni)
		{
			garnorex015 objpabp015;
			objpabp015 = new garnorex015();
			objpabp015.A5DocNro = aP0_DocNro;
			objpabp015.AV8DonLinIni = aP1_DonLinIni;
			objpabp015.context.SetSubmitInitialConfig(context);
			objpabp015.initialize();
			// The ref values written back below come from this instance, not from the queued one,
			// so they do not reflect the background run.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpabp015);
			aP0_DocNro = this.A5DocNro;
			aP1_DonLinIni = this.AV8DonLinIni;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((garnorex015)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Exceptions are logged instead of escaping the thread-pool thread.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate()
		{
			/* Using cursor P000D2 */
			pr_default.execute(0, new Object[] {A5DocNro});
			// Status 101 ends the loop and marks the end of the selected rows.
			while ((pr_default.getStatus(0) != 101))
			{
				A13DocCodAssu = P000D2_A13DocCodAssu[0];
				// Example: a starting line value of 4 gives DonNroSeq 5.
				A39DonNroSeq = (short)(AV8DonLinIni+1);
				A534DonDesLinh = " ";
				/*
					INSERT RECORD ON TABLE T0015
				*/
				/* Using cursor P000D3 */
				pr_default.execute(1, new Object[] {A5DocNro, A39DonNroSeq, A534DonDesLinh});
				pr_default.close(1);
				// Marks T0015 as changed for the smart cache, so cached reads of that table are
				// invalidated.
				dsDefault.SmartCacheProvider.SetUpdated("T0015");
				// A status of 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate
				// message. Any other status clears both.
				if ((pr_default.getStatus(1) == 1))
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage("GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Leaves after the first selected row, so at most one row is inserted.
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup()
		{
			context.CommitDataStores("garnorex015",pr_default);
			CloseOpenCursors();
			// Connections are closed only when this object came from the parameterless
			// constructor.
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			scmdbuf = "";
			P000D2_A5DocNro = new int [1] ;
			P000D2_A13DocCodAssu = new string [] {""} ;
			A13DocCodAssu = "";
			A534DonDesLinh = "";
			Gx_emsg = "";
			// The outer array follows the cursor indexes. The first inner array receives cursor
			// 0's results through getResults, and the insert cursor needs no buffers.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new garnorex015__default(),
				new Object[][] {
					new Object[] {
					P000D2_A5DocNro, P000D2_A13DocCodAssu
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	public class garnorex015__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			// def is static, so it is built once and shared by all instances.
			if (def == null)
			{
				Object[] prmP000D2;
				prmP000D2 = new Object[] {
				new object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0}
				};
				Object[] prmP000D3;
				prmP000D3 = new Object[] {
				new object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new object[] {"DonNroSeq",GeneXus.Data.GXType.Int16,4,0} ,
				new object[] {"DonDesLinh",GeneXus.Data.GXType.Char,70,0}
				};
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P000D2", "SELECT DocNro, DocCodAssu FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000D2,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P000D3", "INSERT INTO T0015(DocNro, DonNroSeq, DonDesLinh) VALUES(:DocNro, :DonNroSeq, :DonDesLinh)", GxErrorMask.GX_NOMASK, prmP000D3)
				};
			}
		}

		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						return;
			}
		}

		public void setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, Object[] parms)
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 1 :
						// Parameter positions follow the order of the INSERT placeholders.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						return;
			}
		}
	}

}
