/*
 * Keeps a usage counter in table abt027 for each combination of transaction code, document type
 * and document number. The number is turned into a six-digit zero-padded string and used with the
 * other two keys to look up the row with a locking select. If a row is found, its T02QtdEmpr is
 * raised by one and T02QtdComp is rewritten as 99999 minus that count. If none is found, a new row
 * is inserted with the counts 1 and 99998. The SQL lives in the companion helper class, whose
 * cursor indexes 0, 1 and 2 are the select, the update and the insert used by executePrivate.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

using System.Threading;
namespace GeneXus.Programs {
	public class garnorex018 : GXProcedure
	{
		public garnorex018( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs execute with the aP2_DocNro field as the third argument and returns AV9DocNro.
		/// </summary>
		public int executeUdp( ref string aP0_TrnCod ,
							   ref string aP1_T02TipDocto )
		{
			execute(ref aP0_TrnCod, ref aP1_T02TipDocto, ref aP2_DocNro);
			return AV9DocNro ;
		}

		public void execute( ref string aP0_TrnCod ,
							 ref string aP1_T02TipDocto ,
							 ref int aP2_DocNro )
		{
			// Inputs are copied into fields before initialize, and initialize does not touch AV8,
			// AV10 or AV9, so the values survive into executePrivate.
			this.AV8TrnCod = aP0_TrnCod;
			this.AV10T02TipDocto = aP1_T02TipDocto;
			this.AV9DocNro = aP2_DocNro;
			initialize();
			executePrivate();
			aP0_TrnCod=this.AV8TrnCod;
			aP1_T02TipDocto=this.AV10T02TipDocto;
			aP2_DocNro=this.AV9DocNro;
		}

		public void executeSubmit( ref string aP0_TrnCod ,
								   ref string aP1_T02TipDocto ,
								   ref int aP2_DocNro )
		{
			// Runs the work on a new instance on a thread-pool thread; the ref arguments are
			// written back from this instance, so they never carry results of the background run.
			garnorex018 objpabp018;
			objpabp018 = new garnorex018();
			objpabp018.AV8TrnCod = aP0_TrnCod;
			objpabp018.AV10T02TipDocto = aP1_T02TipDocto;
			objpabp018.AV9DocNro = aP2_DocNro;
			objpabp018.context.SetSubmitInitialConfig(context);
			objpabp018.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpabp018);
			aP0_TrnCod=this.AV8TrnCod;
			aP1_T02TipDocto=this.AV10T02TipDocto;
			aP2_DocNro=this.AV9DocNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex018)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions in the background run are logged here instead of propagating, since
				// no caller is waiting on the thread.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Str gives a right-aligned six-character field, Trim drops the spaces and PadL
			// refills with zeros; e.g. DocNro 42 becomes "    42", then "42", then "000042", the
			// form stored in T02DocUsbN.
			AV12NroDocumentoCaracter = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9DocNro), 6, 0)), 6, "0");
			AV11JaExiste = "N";
			/* Using cursor P00DD2 */
			pr_default.execute(0, new Object[] {AV8TrnCod, AV10T02TipDocto, AV12NroDocumentoCaracter});
			// Loops until the cursor reports status 101; the unconditional break below means at
			// most one matching row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A71T02DocUsbN = P00DD2_A71T02DocUsbN[0];
				A70T02TipDoct = P00DD2_A70T02TipDoct[0];
				A69T02TrnCod = P00DD2_A69T02TrnCod[0];
				A931T02QtdEmpr = P00DD2_A931T02QtdEmpr[0];
				A72T02QtdComp = P00DD2_A72T02QtdComp[0];
				// Worked case: a stored count of 4 becomes 5 and T02QtdComp becomes 99994, so the
				// two columns always sum to 99999 after an update.
				A931T02QtdEmpr = (int)(A931T02QtdEmpr+1);
				A72T02QtdComp = (int)(99999-A931T02QtdEmpr);
				AV11JaExiste = "S";
				/* Using cursor P00DD3 */
				pr_default.execute(1, new Object[] {A931T02QtdEmpr, A72T02QtdComp, A69T02TrnCod, A70T02TipDoct, A71T02DocUsbN});
				pr_default.close(1);
				// Flags abt027 as changed so cached query results on that table are not reused
				// after the write.
				dsDefault.SmartCacheProvider.SetUpdated("abt027");
				if (true) break;
			}
			pr_default.close(0);
			// Only when the select found nothing is a fresh row created, starting the counts at 1
			// and 99998 to keep the same 99999 total.
			if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
			{
				A69T02TrnCod = AV8TrnCod;
				A70T02TipDoct = AV10T02TipDocto;
				A71T02DocUsbN = AV12NroDocumentoCaracter;
				A931T02QtdEmpr = 1;
				A72T02QtdComp = 99998;
				/* Using cursor P00DD4 */
				pr_default.execute(2, new Object[] {A69T02TrnCod, A70T02TipDoct, A71T02DocUsbN, A931T02QtdEmpr, A72T02QtdComp});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("abt027");
				// A status of 1 after the insert is taken as failure and reported through Gx_err 1
				// and the GXM_noupdate message; otherwise the error state is cleared.
				if ( (pr_default.getStatus(2) == 1) )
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
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance built its own context in the
			// parameterless constructor.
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
			AV12NroDocumentoCaracter = "";
			AV11JaExiste = "";
			scmdbuf = "";
			// Single-element arrays are the buffers that getResults fills for cursor 0; their
			// order here must match the buf indexes used there.
			P00DD2_A71T02DocUsbN = new string[] {""} ;
			P00DD2_A70T02TipDoct = new string[] {""} ;
			P00DD2_A69T02TrnCod = new string[] {""} ;
			P00DD2_A931T02QtdEmpr = new int[1] ;
			P00DD2_A72T02QtdComp = new int[1] ;
			A71T02DocUsbN = "";
			A70T02TipDoct = "";
			A69T02TrnCod = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new garnorex018__default(),
				new Object[][] {
					new Object[] {
					P00DD2_A71T02DocUsbN, P00DD2_A70T02TipDoct, P00DD2_A69T02TrnCod, P00DD2_A931T02QtdEmpr, P00DD2_A72T02QtdComp
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TrnCod ;
		private string AV10T02TipDocto ;
		private string AV12NroDocumentoCaracter ;
		/// <summary>
		/// Set to "S" when the locking select returns a row, else stays "N" and triggers the
		/// insert.
		/// </summary>
		private string AV11JaExiste ;
		private string scmdbuf ;
		private string A71T02DocUsbN ;
		private string A70T02TipDoct ;
		private string A69T02TrnCod ;
		private string Gx_emsg ;
		private int AV9DocNro ;
		private int A931T02QtdEmpr ;
		private int A72T02QtdComp ;
		private int GX_INS24 ;
		private IGxDataStore dsDefault ;
		private string aP0_TrnCod ;
		private string aP1_T02TipDocto ;
		private int aP2_DocNro ;
		private IDataStoreProvider pr_default ;
		private string[] P00DD2_A71T02DocUsbN ;
		private string[] P00DD2_A70T02TipDoct ;
		private string[] P00DD2_A69T02TrnCod ;
		private int[] P00DD2_A931T02QtdEmpr ;
		private int[] P00DD2_A72T02QtdComp ;
	}

	public class garnorex018__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once on first use and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00DD2;
				 prmP00DD2 = new Object[] {
				new Object[] {"AV8TrnCod",GXType.NChar,16,0} ,
				new Object[] {"AV10T02TipDocto",GXType.NChar,3,0} ,
				new Object[] {"AV12NroDocumentoCaracter",GXType.NChar,6,0}
				} ;
				 Object[] prmP00DD3;
				 prmP00DD3 = new Object[] {
				new Object[] {"T02QtdEmpr",GXType.Int32,5,0} ,
				new Object[] {"T02QtdComp",GXType.Int32,5,0} ,
				new Object[] {"T02TrnCod",GXType.NChar,16,0} ,
				new Object[] {"T02TipDoct",GXType.NChar,3,0} ,
				new Object[] {"T02DocUsbN",GXType.NChar,14,0}
				} ;
				 Object[] prmP00DD4;
				 prmP00DD4 = new Object[] {
				new Object[] {"T02TrnCod",GXType.NChar,16,0} ,
				new Object[] {"T02TipDoct",GXType.NChar,3,0} ,
				new Object[] {"T02DocUsbN",GXType.NChar,14,0} ,
				new Object[] {"T02QtdEmpr",GXType.Int32,5,0} ,
				new Object[] {"T02QtdComp",GXType.Int32,5,0}
				} ;
				 // The select locks the matched row with FOR UPDATE NOWAIT, so a row already
				 // locked by another session makes it fail at once instead of waiting.
				 def= new CursorDef[] {
					 new CursorDef("P00DD2", "SELECT T02DocUsbN, T02TipDoct, T02TrnCod, T02QtdEmpr, T02QtdComp FROM abt027 WHERE T02TrnCod = :AV8TrnCod and T02TipDoct = :AV10T02TipDocto and T02DocUsbN = :AV12NroDocumentoCaracter ORDER BY T02TrnCod, T02TipDoct, T02DocUsbN  FOR UPDATE OF T02QtdEmpr, T02QtdComp NOWAIT" ,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DD2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DD3", "UPDATE abt027 SET T02QtdEmpr=:T02QtdEmpr, T02QtdComp=:T02QtdComp  WHERE T02TrnCod = :T02TrnCod AND T02TipDoct = :T02TipDoct AND T02DocUsbN = :T02DocUsbN", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DD3)
					,new CursorDef("P00DD4", "INSERT INTO abt027(T02TrnCod, T02TipDoct, T02DocUsbN, T02QtdEmpr, T02QtdComp) VALUES(:T02TrnCod, :T02TipDoct, :T02DocUsbN, :T02QtdEmpr, :T02QtdComp)", GxErrorMask.GX_NOMASK,prmP00DD4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column widths 14, 3 and 16 match T02DocUsbN, T02TipDoct and T02TrnCod; values go
				// into slot 0 of the arrays given in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 16);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Parameters are bound by position in the order of the placeholders in each SQL text,
			// so the object arrays built in executePrivate must keep that order.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
			}
		}

	}

}
