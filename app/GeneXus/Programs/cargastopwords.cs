/*
 * Adds a fixed list of thirteen short terms to table T0095, with application type "P" and an empty
 * justification. A term is inserted only when no row with type 'P' and that term already exists.
 * executePrivate loops over the terms, runs the select cursor for each one, and runs the insert
 * cursor when the select returns no row. The SQL text and parameter binding for both cursors live
 * in cargastopwords__default, which the DataStoreProvider built in initialize uses. initialize
 * must run before executePrivate because it allocates the term array and the provider, and cleanup
 * commits once after the loop.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class cargastopwords : GXProcedure
	{
		/// <summary>
		/// This constructor creates its own context and sets IsMain, so cleanup also closes the
		/// connections; the constructor that takes a context reuses the caller's context and leaves
		/// its connections open.
		/// </summary>
		public cargastopwords( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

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

		/// <summary>
		/// Runs a separate, freshly initialized instance on a thread-pool thread, so this call
		/// returns before the work is done.
		/// </summary>
		public void executeSubmit( )
		{
			cargastopwords objcargastopwords;
			objcargastopwords = new cargastopwords();
			objcargastopwords.context.SetSubmitInitialConfig(context);
			objcargastopwords.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objcargastopwords);
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((cargastopwords)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Only the first thirteen of the hundred slots are filled, and the loop bound of 13
			// below must match this count.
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
			while ( AV9i <= 13 )
			{
				// AV9i counts from 1, so the slot read is AV9i - 1; for example, AV9i = 13 reads
				// slot 12, "TE".
				AV10TmdDscTermo = AV8Vt1DscTermoDescartar[AV9i - 1];
				AV11IndExiste = "N";
				/* Using cursor P00M12 */
				pr_default.execute(0, new Object[] {AV10TmdDscTermo});
				// A status of 101 means there are no more rows, and the break after the first row
				// means a single match is enough to mark the term as present.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A237TmdDscTerm = P00M12_A237TmdDscTerm[0];
					A236TmdTipApli = P00M12_A236TmdTipApli[0];
					A968TmdDscJust = P00M12_A968TmdDscJust[0];
					AV11IndExiste = "S";
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
				if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
				{
					A236TmdTipApli = "P";
					A237TmdDscTerm = AV10TmdDscTermo;
					A968TmdDscJust = "";
					/* Using cursor P00M13 */
					pr_default.execute(1, new Object[] {A236TmdTipApli, A237TmdDscTerm, A968TmdDscJust});
					pr_default.close(1);
					// Marks T0095 as changed in the smart cache so that cached reads of that table
					// are not served stale.
					dsDefault.SmartCacheProvider.SetUpdated("T0095") ;
					// A status of 1 from the insert cursor sets Gx_err to 1 and loads the
					// "GXM_noupdate" message; any other status clears the error state.
					if ( pr_default.getStatus(1) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
			// All inserts from the loop are committed together here rather than one by one.
			context.CommitDataStores( "cargastopwords", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// All hundred slots start as empty strings, so unused slots are never null.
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
			P00M12_A237TmdDscTerm = new string[] {""} ;
			P00M12_A236TmdTipApli = new string[] {""} ;
			P00M12_A968TmdDscJust = new string[] {""} ;
			A237TmdDscTerm = "";
			A236TmdTipApli = "";
			A968TmdDscJust = "";
			Gx_emsg = "";
			// The first output buffer array receives the three columns read by cursor 0, while
			// cursor 1, the insert, has no output buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.cargastopwords__default(),
				new Object[][] {
					new Object[] {
					P00M12_A237TmdDscTerm, P00M12_A236TmdTipApli, P00M12_A968TmdDscJust
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built only on the first call and are kept in a static field
			// shared by every instance.
			if ( def == null )
			 {
				Object[] prmP00M12;
				 prmP00M12 = new Object[] {
				new Object[] {"AV10TmdDscTermo",GXType.Char,25,0}
				};
				Object[] prmP00M13;
				 prmP00M13 = new Object[] {
				new Object[] {"TmdTipApli",GXType.Char,1,0} ,
				new Object[] {"TmdDscTerm",GXType.Char,25,0} ,
				new Object[] {"TmdDscJust",GXType.VarChar,500,0}
				};
				// Cursor 0 selects rows with type 'P' and the given term, and cursor 1 inserts one
				// row; the order of prmP00M13 matches the VALUES list and case 1 of setParameters.
				def= new CursorDef[] {
					new CursorDef("P00M12", "SELECT TmdDscTerm, TmdTipApli, TmdDscJust FROM T0095 WHERE TmdTipApli = 'P' and TmdDscTerm = :AV10TmdDscTermo ORDER BY TmdTipApli, TmdDscTerm ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M12,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00M13", "INSERT INTO T0095(TmdTipApli, TmdDscTerm, TmdDscJust) VALUES(:TmdTipApli, :TmdDscTerm, :TmdDscJust)", GxErrorMask.GX_NOMASK,prmP00M13)
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by position into cursor 0's buffers: the term with length
					// 25, the type with length 1, and the justification as varchar.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 25);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					// The three parameters are bound in the same order as the columns of the
					// INSERT statement, with the justification as a variable-length parameter.
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterVChar(3, (string)parms[2]);
					return;
			}
		}

	}

}
