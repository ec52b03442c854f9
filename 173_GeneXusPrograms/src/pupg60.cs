/*
 * Runs two one-time database upgrade steps, "16.01A" and "16.01B". Each step is guarded by a row
 * in T0056 that records whether it has already run. For each step, S111 reads that flag into
 * AV17JaRodou. When the flag is "N", the step runs its SQL cursors and called procedures, and S121
 * then records the step as done. All SQL is defined in pupg60__default, whose cursor order must
 * match the pr_default.execute indexes and the result buffers set up in initialize. Pending work
 * is committed in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webhf;
using GeneXus.XML;
using GeneXus.Http;
using System.Threading;
namespace GeneXus.Programs
{
	public class pupg60 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores and sets IsMain, so cleanup closes the
		/// connections when this procedure is the entry point.
		/// </summary>
		public pupg60( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context; IsMain stays false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pupg60( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance on a pool thread, copying the submit configuration from this
		/// context; the call returns at once and no result reaches the caller.
		/// </summary>
		public void executeSubmit( )
		{
			pupg60 objpupg60;
			objpupg60 = new pupg60();
			objpupg60.context.SetSubmitInitialConfig(context);
			objpupg60.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg60);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pupg60)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00MT2 */
			pr_default.execute(0);
			// Status 101 means no more rows; the break limits the loop to the first row, which
			// cursor 0 selects with SgiNroSequ = 0. Its document number becomes a status message
			// formatted to six characters with no decimals.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A223SgiNroSequ = P00MT2_A223SgiNroSequ[0];
				A226SgiNroDocu = P00MT2_A226SgiNroDocu[0];
				Gx_msg = "Teste " + StringUtil.Str( (decimal)(A226SgiNroDocu), 6, 0);
				context.StatusMessage( Gx_msg);
				if (true) break;
			}
			pr_default.close(0);
			// S111 and S121 both read AV9RudCod, so it must name the current step before either is
			// called.
			AV9RudCod = "16.01A";
			/* Execute user subroutine: 'JAATUALIZOU' */
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// True when T0056 has no row for the step, since S111 defaults the flag to "N", or
			// when the row holds "N".
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				/* Using cursor P00MT3 */
				pr_default.execute(1);
				pr_default.close(1);
				// Marks GST017 as changed so the smart cache stops serving query results read
				// before the delete.
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				// Arguments are passed by ref, so the callee may change them; they are set again
				// before the second call.
				new pbap002a(context ).execute( ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				new pbap002c(context ).execute( ) ;
				/* Using cursor P00MT4 */
				pr_default.execute(2);
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("MAT001") ;
				// Commits the GST017 delete and the MAT001 update before pgsp178 and pmap077 run,
				// apart from the commit made in cleanup.
				context.CommitDataStores( "pupg60", pr_default);
				new pgsp178(context ).execute( out  AV40IndAutoridades) ;
				// pmap077 runs only when pgsp178 returns "S".
				if ( StringUtil.StrCmp(AV40IndAutoridades, "S") == 0 )
				{
					new pmap077(context ).execute( ) ;
				}
				/* Execute user subroutine: 'GRAVAVERSAO' */
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV9RudCod = "16.01B";
			/* Execute user subroutine: 'JAATUALIZOU' */
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// In step B, cursor 3 sets character 11 of the WEB-PREFER value to 'N'. It keeps
			// characters 1–10 and the 79 characters from 12 onward.
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				/* Using cursor P00MT5 */
				pr_default.execute(3);
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				new pbap002a(context ).execute( ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				/* Execute user subroutine: 'GRAVAVERSAO' */
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Sets "N" before the query so that a missing T0056 row reads as "not yet run". Otherwise
		/// the flag takes RudIndExec from the first matching row.
		/// </summary>
		protected void S111( )
		{
			/* 'JAATUALIZOU' Routine */
			AV17JaRodou = "N";
			/* Using cursor P00MT6 */
			pr_default.execute(4, new Object[] {AV9RudCod});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A107RudCod = P00MT6_A107RudCod[0];
				A871RudIndExec = P00MT6_A871RudIndExec[0];
				AV17JaRodou = A871RudIndExec;
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Inserts the step row with 'S'. A status of 1 from the insert sets Gx_err to 1 with the
		/// GXM_noupdate message, otherwise Gx_err is cleared. Either way, cursor 6 then updates the
		/// row to 'S', so an existing row marked 'N' also ends as 'S'.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVAVERSAO' Routine */
			A107RudCod = AV9RudCod;
			A871RudIndExec = "S";
			/* Using cursor P00MT7 */
			pr_default.execute(5, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P00MT8 */
			pr_default.execute(6, new Object[] {AV9RudCod});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
		}

		/// <summary>
		/// Commits all pending work before the cursors and connections are closed.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pupg60", pr_default);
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
			scmdbuf = "";
			// Each result buffer is a one-element array; getResults writes index 0 and
			// executePrivate reads it back after each fetch.
			P00MT2_A223SgiNroSequ = new int[1] ;
			P00MT2_A226SgiNroDocu = new int[1] ;
			Gx_msg = "";
			AV9RudCod = "";
			AV17JaRodou = "";
			AV33IndPrdBase = "";
			AV10TipFormat = "";
			AV40IndAutoridades = "";
			P00MT6_A107RudCod = new string[] {""} ;
			P00MT6_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			Gx_emsg = "";
			// Each inner array holds the result buffers for the cursor at the same index. Only
			// positions 0 and 4, the two SELECT cursors, have buffers.
			pr_default = new DataStoreProvider(context, new pupg60__default(),
				new Object[][] {
					new Object[] {
					P00MT2_A223SgiNroSequ, P00MT2_A226SgiNroDocu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00MT6_A107RudCod, P00MT6_A871RudIndExec
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A223SgiNroSequ ;
		private int A226SgiNroDocu ;
		private int GX_INS47 ;
		private String scmdbuf ;
		private String Gx_msg ;
		private String AV9RudCod ;
		private String AV17JaRodou ;
		private String AV33IndPrdBase ;
		private String AV10TipFormat ;
		private String AV40IndAutoridades ;
		private String A107RudCod ;
		private String A871RudIndExec ;
		private String Gx_emsg ;
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00MT2_A223SgiNroSequ ;
		private int[] P00MT2_A226SgiNroDocu ;
		private String[] P00MT6_A107RudCod ;
		private String[] P00MT6_A871RudIndExec ;
	}

	public class pupg60__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static and built on the first getCursors call, then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MT2;
				 prmP00MT2 = new Object[] {
				};
				Object[] prmP00MT3;
				 prmP00MT3 = new Object[] {
				};
				Object[] prmP00MT4;
				 prmP00MT4 = new Object[] {
				};
				Object[] prmP00MT5;
				 prmP00MT5 = new Object[] {
				};
				Object[] prmP00MT6;
				 prmP00MT6 = new Object[] {
				new Object[] {"AV9RudCod",GXType.Char,6,0}
				};
				Object[] prmP00MT7;
				 prmP00MT7 = new Object[] {
				new Object[] {"RudCod",GXType.Char,6,0} ,
				new Object[] {"RudIndExec",GXType.Char,1,0}
				};
				Object[] prmP00MT8;
				 prmP00MT8 = new Object[] {
				new Object[] {"AV9RudCod",GXType.Char,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00MT2", "SELECT SgiNroSequ, SgiNroDocu FROM T0086 WHERE SgiNroSequ = 0 ORDER BY SgiNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MT2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MT3", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MT3)
					,new CursorDef("P00MT4", "UPDATE MAT001 SET DicIndAtiv='O'  WHERE (DicTipMate <> 'AUT') AND (DicNroEtiq = '400' or DicNroEtiq = '410' or DicNroEtiq = '411' or DicNroEtiq = '440')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MT4)
					,new CursorDef("P00MT5", "UPDATE GST017 SET CfgValCont=SUBSTR(CfgValCont, 1, 10) || 'N' || SUBSTR(CfgValCont, 12, 79)  WHERE CfgCod = 'WEB-PREFER'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MT5)
					,new CursorDef("P00MT6", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MT6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MT7", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK, prmP00MT7)
					,new CursorDef("P00MT8", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MT8)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers given in initialize. Cursor 0 fills two
		/// integers. Cursor 4 reads 6 and 1 characters, matching the Char(6) and Char(1) columns.
		/// </summary>
		public void getResults( int cursor ,
												 IFieldGetter rslt ,
												 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
				case 4 :
					((String[]) buf[0])[0] = rslt.getString(1, 6);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					break;
			}
		}

		/// <summary>
		/// Binds parameters in the order declared in the prm arrays. Cursors 4 and 6 take the step
		/// code; cursor 5 takes the code and "S".
		/// </summary>
		public void setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			switch ( cursor )
			{
				case 4 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 5 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				case 6 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
			}
		}

	}

}
