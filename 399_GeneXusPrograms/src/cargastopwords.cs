/*
 * Seeds table T0095 with a fixed list of thirteen short terms. Each term is stored with TmdTipApli
 * 'P' and an empty justification, and any term that already has a 'P' row is skipped. execute runs
 * initialize and then executePrivate on the caller's thread, while executeSubmit does the same on
 * a thread-pool thread using a fresh instance. For each term, executePrivate runs the select
 * cursor P00M12 and runs the insert cursor P00M13 only when nothing came back;
 * cargastopwords__default supplies the SQL and binds parameters and results by cursor index.
 * cleanup commits every insert at the end and closes connections only when the instance owns its
 * context.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Security;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class cargastopwords : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and data stores and sets IsMain, so
		/// cleanup will also close the connections it opened.
		/// </summary>
		public cargastopwords( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Used when called with an existing context: shares it and leaves IsMain false, so cleanup
		/// commits but does not close that context's connections.
		/// </summary>
		public cargastopwords( IGxContext context )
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

		public void executeSubmit( )
		{
			cargastopwords objcargastopwords;
			objcargastopwords = new cargastopwords();
			objcargastopwords.context.SetSubmitInitialConfig(context);
			objcargastopwords.initialize();
			// Returns at once; the new instance runs executePrivate on a pool thread, and any
			// exception goes to the event log rather than back to this caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objcargastopwords);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cargastopwords)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Only slots 0 to 12 are filled; the other 87 of the 100 slots cleared in initialize
			// stay empty and are never read, because the loop stops at 13.
			AV8Vt1DscTermoDescartar[0] = "A";
			AV8Vt1DscTermoDescartar[1] = "AS";
			AV8Vt1DscTermoDescartar[2] = "O";
			AV8Vt1DscTermoDescartar[3] = "OS";
			AV8Vt1DscTermoDescartar[4] = "DE";
			AV8Vt1DscTermoDescartar[5] = "DO";
			AV8Vt1DscTermoDescartar[6] = "DA";
			AV8Vt1DscTermoDescartar[7] = "NA";
			AV8Vt1DscTermoDescartar[8] = "NO";
			AV8Vt1DscTermoDescartar[9] = "EM";
			AV8Vt1DscTermoDescartar[10] = "E";
			AV8Vt1DscTermoDescartar[11] = "COM";
			AV8Vt1DscTermoDescartar[12] = "TE";
			AV9i = 1;
			// AV9i is 1-based, so AV9i-1 is the array index: AV9i = 1 reads slot 0 ("A") and AV9i
			// = 13 reads slot 12 ("TE").
			while ( AV9i <= 13 )
			{
				AV10TmdDscTermo = AV8Vt1DscTermoDescartar[AV9i-1];
				// Reset for each term so that a hit on an earlier term does not suppress this
				// term's insert.
				AV11IndExiste = "N";
				/* Using cursor P00M12 */
				pr_default.execute(0, new Object[] {AV10TmdDscTermo});
				// Status 101 marks the end of the result set; the body breaks after the first row,
				// so this acts only as an existence test, and the copied columns are not used
				// afterwards.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A237TmdDscTerm = P00M12_A237TmdDscTerm[0];
					A236TmdTipApli = P00M12_A236TmdTipApli[0];
					A968TmdDscJust = P00M12_A968TmdDscJust[0];
					AV11IndExiste = "S";
					break;
				}
				pr_default.close(0);
				// A row is inserted only when no 'P' row with this term exists, so rerunning the
				// procedure adds nothing for terms already present.
				if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
				{
					/*
						INSERT RECORD ON TABLE T0095

					*/
					A236TmdTipApli = "P";
					A237TmdDscTerm = AV10TmdDscTermo;
					A968TmdDscJust = "";
					/* Using cursor P00M13 */
					pr_default.execute(1, new Object[] {A236TmdTipApli, A237TmdDscTerm, A968TmdDscJust});
					pr_default.close(1);
					// Flags T0095 as updated in the data store's smart cache right after the
					// insert.
					dsDefault.SmartCacheProvider.SetUpdated("T0095");
					// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
					// each insert overwrites Gx_err and Gx_emsg, so only the last inserted term's
					// outcome remains when the loop ends.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV9i = (short)(AV9i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// One commit covers all inserts of the run.
			context.CommitDataStores("cargastopwords",pr_default);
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
			// A fresh 100-slot array, cleared to empty strings before executePrivate fills its
			// first 13 slots.
			AV8Vt1DscTermoDescartar = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV8Vt1DscTermoDescartar[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10TmdDscTermo = "";
			AV11IndExiste = "";
			scmdbuf = "";
			// One-element arrays that the provider fills from the current row of cursor 0 through
			// getResults.
			P00M12_A237TmdDscTerm = new string[] {""} ;
			P00M12_A236TmdTipApli = new string[] {""} ;
			P00M12_A968TmdDscJust = new string[] {""} ;
			A237TmdDscTerm = "";
			A236TmdTipApli = "";
			A968TmdDscJust = "";
			Gx_emsg = "";
			// The outer array holds one buffer set per cursor, in getCursors order: index 0 holds
			// the select's three column buffers, and index 1 is empty because the insert returns
			// no rows.
			pr_default = new DataStoreProvider(context, new cargastopwords__default(),
				new Object[][] {
					new Object[] {
					P00M12_A237TmdDscTerm, P00M12_A236TmdTipApli, P00M12_A968TmdDscJust
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		private short AV9i ;
		private int GX_INS131 ;
		private int GX_I ;
		private string[] AV8Vt1DscTermoDescartar ;
		private string AV10TmdDscTermo ;
		private string AV11IndExiste ;
		private string scmdbuf ;
		private string A237TmdDscTerm ;
		private string A236TmdTipApli ;
		private string Gx_emsg ;
		private string A968TmdDscJust ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00M12_A237TmdDscTerm ;
		private string[] P00M12_A236TmdTipApli ;
		private string[] P00M12_A968TmdDscJust ;
	}

	public class cargastopwords__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all helper instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00M12 ;
				// The term parameter is a fixed Char of length 25, the same width used when
				// TmdDscTerm is read back in getResults.
				prmP00M12 = new Object[] {
				new Object[] {"AV10TmdDscTermo",GXType.Char,25,0}
				};
				Object[] prmP00M13 ;
				prmP00M13 = new Object[] {
				new Object[] {"TmdTipApli",GXType.Char,1,0} ,
				new Object[] {"TmdDscTerm",GXType.Char,25,0} ,
				new Object[] {"TmdDscJust",GXType.VarChar,500,0}
				};
				// The order matters: index 0 is the select and index 1 the insert, which are the
				// numbers executePrivate passes to pr_default.
				def= new CursorDef[] {
					new CursorDef("P00M12", "SELECT TmdDscTerm, TmdTipApli, TmdDscJust FROM T0095 WHERE TmdTipApli = 'P' and TmdDscTerm = :AV10TmdDscTermo ORDER BY TmdTipApli, TmdDscTerm ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M12,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00M13", "INSERT INTO T0095(TmdTipApli, TmdDscTerm, TmdDscJust) VALUES(:TmdTipApli, :TmdDscTerm, :TmdDscJust)", GxErrorMask.GX_NOMASK,prmP00M13)
				};
			 }
		}

		/// <summary>
		/// Copies the current row of cursor 0 into slot 0 of the buffers registered in initialize:
		/// column 1 as 25 chars, column 2 as 1 char, column 3 as varchar.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 25);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						break;
			}
		}

		/// <summary>
		/// Binds parameters by position in the order of the SQL placeholders; cursor 1 takes type,
		/// term and justification, with the justification bound as varchar.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterVChar(3, (string)parms[2]);
						break;
			}
		}

		public cargastopwords__default( ) : base()
		{
		}

	}

}
