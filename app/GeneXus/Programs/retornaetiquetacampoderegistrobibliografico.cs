/*
 * Finds the label of a field in a bibliographic record. It reads the document row joined with its
 * type row, chooses one of the type's two dictionary codes based on the item number, and then asks
 * retornaetiquetadeumcampomarc for the label at the given sequence in that dictionary. initialize
 * builds a DataStoreProvider on the helper class below, which holds the SQL, binds DocNro and
 * copies each row into the P00HS2 buffers that executePrivate reads. Only the first returned row
 * is used.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GxClasses.Web;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class retornaetiquetacampoderegistrobibliografico : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and gets the Default data store; IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public retornaetiquetacampoderegistrobibliografico()
		{
			base.context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			this.dsDefault = this.context.GetDataStore("Default");
			base.IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and its Default data store, so cleanup leaves the
		/// connections open.
		/// </summary>
		public retornaetiquetacampoderegistrobibliografico(IGxContext context)
		{
			this.context = context;
			base.IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// Stores the inputs, clears the label, initialises the cursor and buffers, runs the lookup
		/// and returns the label through aP3_DicNroEtiqueta.
		/// </summary>
		public void execute(int aP0_DocNro, int aP1_CedNroItem, short aP2_DicNroSequencia, out string aP3_DicNroEtiqueta)
		{
			this.A5DocNro = aP0_DocNro;
			this.AV11CedNroItem = aP1_CedNroItem;
			this.AV13DicNroSequencia = aP2_DicNroSequencia;
			this.AV9DicNroEtiqueta = "";
			this.initialize();
			this.executePrivate();
			aP3_DicNroEtiqueta = this.AV9DicNroEtiqueta;
		}

		public string executeUdp(int aP0_DocNro, int aP1_CedNroItem, short aP2_DicNroSequencia)
		{
			this.execute(aP0_DocNro, aP1_CedNroItem, aP2_DicNroSequencia, out aP3_DicNroEtiqueta);
			return this.AV9DicNroEtiqueta;
		}

		/// <summary>
		/// Runs the lookup on a new instance on the thread pool and returns without waiting for
		/// that work to finish.
		/// </summary>
		public void executeSubmit(int aP0_DocNro, int aP1_CedNroItem, short aP2_DicNroSequencia, out string aP3_DicNroEtiqueta)
		{
			retornaetiquetacampoderegistrobibliografico retornaetiquetacampoderegistrobibliografico = new retornaetiquetacampoderegistrobibliografico();
			retornaetiquetacampoderegistrobibliografico.A5DocNro = aP0_DocNro;
			retornaetiquetacampoderegistrobibliografico.AV11CedNroItem = aP1_CedNroItem;
			retornaetiquetacampoderegistrobibliografico.AV13DicNroSequencia = aP2_DicNroSequencia;
			retornaetiquetacampoderegistrobibliografico.AV9DicNroEtiqueta = "";
			retornaetiquetacampoderegistrobibliografico.context.SetSubmitInitialConfig(context);
			retornaetiquetacampoderegistrobibliografico.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(retornaetiquetacampoderegistrobibliografico.executePrivateCatch)), retornaetiquetacampoderegistrobibliografico);
			aP3_DicNroEtiqueta = this.AV9DicNroEtiqueta;
		}

		/// <summary>
		/// Thread-pool callback that writes any exception from the lookup to the event log.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((retornaetiquetacampoderegistrobibliografico)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate()
		{
			/* Using cursor P00HS2 */
			pr_default.execute(0, new Object[]{A5DocNro});
			// The loop runs until status 101, which it treats as no more rows.
			while ((pr_default.getStatus(0) != 101))
			{
				A1TidCod = P00HS2_A1TidCod[0];
				A506DocInd1 = P00HS2_A506DocInd1[0];
				A939TidCodDici = P00HS2_A939TidCodDici[0];
				A938TidCodArti = P00HS2_A938TidCodArti[0];
				A939TidCodDici = P00HS2_A939TidCodDici[0];
				A938TidCodArti = P00HS2_A938TidCodArti[0];
				// An item number of 0 selects the TidCodDici code; any other value selects
				// TidCodArti.
				if (0 == AV11CedNroItem)
				{
					AV10TidCodDicionarioMarc = A939TidCodDici;
				}
				else
				{
					AV10TidCodDicionarioMarc = A938TidCodArti;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true)
				{
					// Leaves after the first row. If no row is found, AV10TidCodDicionarioMarc
					// keeps the empty value from initialize and is still passed on.
					break;
				}
			}
			pr_default.close(0);
			// The cursor is closed before the label lookup, which sends the chosen dictionary code
			// and the sequence number.
			new retornaetiquetadeumcampomarc(context).execute(AV10TidCodDicionarioMarc, AV13DicNroSequencia, out AV9DicNroEtiqueta);
			this.cleanup();
		}

		public override void cleanup()
		{
			this.CloseOpenCursors();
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
			P00HS2_A1TidCod = new string[] {""} ;
			P00HS2_A5DocNro = new int[1] ;
			P00HS2_A506DocInd1 = new string[] {""} ;
			P00HS2_A939TidCodDici = new string[] {""} ;
			P00HS2_A938TidCodArti = new string[] {""} ;
			A1TidCod = "";
			A506DocInd1 = "";
			A939TidCodDici = "";
			A938TidCodArti = "";
			AV10TidCodDicionarioMarc = "";
			// Wires the single cursor to the output buffers, in the same order that getResults
			// fills them.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaetiquetacampoderegistrobibliografico__default(),
				new Object[][] {
					new Object[] {
						P00HS2_A1TidCod, P00HS2_A5DocNro, P00HS2_A506DocInd1, P00HS2_A939TidCodDici, P00HS2_A938TidCodArti
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13DicNroSequencia;
		private int A5DocNro;
		private int AV11CedNroItem;
		private string AV9DicNroEtiqueta;
		private string scmdbuf;
		private string A1TidCod;
		private string A506DocInd1;
		private string A939TidCodDici;
		private string A938TidCodArti;
		private string AV10TidCodDicionarioMarc;
		private IDataStoreProvider pr_default;
		private string[] P00HS2_A1TidCod;
		private int[] P00HS2_A5DocNro;
		private string[] P00HS2_A506DocInd1;
		private string[] P00HS2_A939TidCodDici;
		private string[] P00HS2_A938TidCodArti;
		private GeneXus.Data.IGxDataStore dsDefault;
		private string aP3_DicNroEtiqueta;
	}

	/// <summary>
	/// Defines cursor P00HS2 and copies its parameters and columns for the DataStoreProvider.
	/// </summary>
	public class retornaetiquetacampoderegistrobibliografico__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// The definitions are built once and then kept in the static def field for later
			// calls.
			if (def == null)
			{
				Object[] prmP00HS2;
				prmP00HS2 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00HS2", "SELECT T1.TidCod, T1.DocNro, T1.DocInd1, T2.TidCodDici, T2.TidCodArti FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HS2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch ( cursor )
			{
				// Copies columns 1 to 5 into the buffers in order, with the text columns read at
				// fixed lengths of 3, 1, 3 and 3.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 3);
					return;
			}
		}

		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the document number to the single :DocNro placeholder.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}
	}

}
