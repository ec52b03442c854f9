/*
 * Makes sure a fixed list of fourteen words exists in table T0030, inserting each one that is
 * missing. executePrivate fills the first fourteen slots of a 100-slot array, then for each word
 * opens cursor 0 to look for a row with that PldNom. Only when no row comes back does it run
 * cursor 1 to insert the word with an empty PldDesNota. The nested helper class holds the SQL for
 * both cursors and maps their parameters and result columns for the DataStoreProvider built in
 * initialize. initialize must run before executePrivate, and cleanup commits the inserts before
 * any connection is closed.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System.Threading;
using System;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class cargapalavrasdescartar : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and Default data store, and sets IsMain
		/// so that cleanup also closes connections.
		/// </summary>
		public cargapalavrasdescartar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("MultiAcervo");
			IsMain = true;
		}

		/// <summary>
		/// Used when called from another procedure: shares the caller's context and leaves closing
		/// connections to the caller.
		/// </summary>
		public cargapalavrasdescartar( IGxContext context )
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
		/// Runs the work on a thread pool thread in a fresh instance whose context takes the
		/// caller's submit settings; exceptions there are only written to the event log.
		/// </summary>
		public void executeSubmit( )
		{
			cargapalavrasdescartar objcargapalavrasdescartar;
			objcargapalavrasdescartar = new cargapalavrasdescartar();
			objcargapalavrasdescartar.context.SetSubmitInitialConfig(context);
			objcargapalavrasdescartar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objcargapalavrasdescartar);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cargapalavrasdescartar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Only indices 0 to 13 are set; the loop below reads exactly these, and slots 14 to 99
			// keep the empty strings from initialize.
			AV8Vt1NomPalavraDescartar[0] = "A";
			AV8Vt1NomPalavraDescartar[1] = "AS";
			AV8Vt1NomPalavraDescartar[2] = "O";
			AV8Vt1NomPalavraDescartar[3] = "OS";
			AV8Vt1NomPalavraDescartar[4] = "DE";
			AV8Vt1NomPalavraDescartar[5] = "DO";
			AV8Vt1NomPalavraDescartar[6] = "DA";
			AV8Vt1NomPalavraDescartar[7] = "NA";
			AV8Vt1NomPalavraDescartar[8] = "NO";
			AV8Vt1NomPalavraDescartar[9] = "EM";
			AV8Vt1NomPalavraDescartar[10] = "E";
			AV8Vt1NomPalavraDescartar[11] = "PARA";
			AV8Vt1NomPalavraDescartar[12] = "COM";
			AV8Vt1NomPalavraDescartar[13] = "TE";
			AV9i = 1;
			// AV9i counts from 1, hence the AV9i-1 index: for AV9i = 1 the word in slot 0 is
			// checked.
			while ( AV9i <= 14 )
			{
				AV10PldNom = AV8Vt1NomPalavraDescartar[AV9i-1];
				// Reset for each word so that a hit on the previous word cannot suppress this
				// insert.
				AV11IndExiste = "N";
				/* Using cursor P00M02 */
				pr_default.execute(0, new Object[] {AV10PldNom});
				// Reads rows until the cursor status becomes 101; any row at all sets the flag to
				// S, so several matching rows only change how often the loop runs.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A82PldNom = P00M02_A82PldNom[0];
					A825PldDesNota = P00M02_A825PldDesNota[0];
					AV11IndExiste = "S";
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Only missing words are inserted, so running the procedure again adds nothing for
				// words already stored.
				if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
				{
					A82PldNom = AV10PldNom;
					A825PldDesNota = "";
					/*
						INSERT RECORD ON TABLE T0030

					*/
					/* Using cursor P00M03 */
					pr_default.execute(1, new Object[] {A82PldNom, A825PldDesNota});
					pr_default.close(1);
					// Marks T0030 as changed so that cached query results for it are not reused
					// after the insert.
					dsDefault.SmartCacheProvider.SetUpdated("T0030");
					// Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate
					// message; otherwise the error state is cleared, and the loop goes on to the
					// next word either way.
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
				AV9i = (short)(AV9i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits every insert made in the loop in one step before the connections are closed.
			context.CommitDataStores( "cargapalavrasdescartar",pr_default);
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
			AV8Vt1NomPalavraDescartar = new string[100] ;
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				AV8Vt1NomPalavraDescartar[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			AV10PldNom = "";
			AV11IndExiste = "";
			scmdbuf = "";
			P00M02_A82PldNom = new string[] {""} ;
			P00M02_A825PldDesNota = new string[] {""} ;
			A82PldNom = "";
			A825PldDesNota = "";
			Gx_emsg = "";
			// The first buffer pair receives cursor 0's columns one row at a time through
			// getResults; cursor 1 returns no columns, so its buffer list is empty.
			pr_default = new DataStoreProvider(context, new cargapalavrasdescartar__default(),
				new Object[][] {
					new Object[] {
					P00M02_A82PldNom, P00M02_A825PldDesNota
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9i ;
		private int GX_INS29 ;
		private int GX_I ;
		private string[] AV8Vt1NomPalavraDescartar ;
		private string AV10PldNom ;
		private string AV11IndExiste ;
		private string scmdbuf ;
		private string A82PldNom ;
		private string A825PldDesNota ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00M02_A82PldNom ;
		private string[] P00M02_A825PldDesNota ;
	}

	public class cargapalavrasdescartar__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are static and built on first use, then shared by every instance.
			if ( def == null )
			{
				Object[] prmP00M02 ;
				prmP00M02 = new Object[] {
				new Object[] {"AV10PldNom",GXType.Char,15,0}
				} ;
				Object[] prmP00M03 ;
				// PldNom is bound as 15 characters and PldDesNota as 40, the same lengths
				// getResults reads back.
				prmP00M03 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0} ,
				new Object[] {"PldDesNota",GXType.Char,40,0}
				} ;
				def = new CursorDef[] {
					new CursorDef("P00M02", "SELECT PldNom, PldDesNota FROM T0030 WHERE PldNom = :AV10PldNom ORDER BY PldNom ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M02,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00M03", "INSERT INTO T0030(PldNom, PldDesNota, PldCampo1L) VALUES(:PldNom, :PldDesNota, ' ')", GxErrorMask.GX_NOMASK,prmP00M03)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			int cursorEnum = cursor;
			switch ( cursorEnum )
			{
							// Copies the current row into slot 0 of each buffer, which
							// executePrivate reads after every fetch.
							case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 15);
							((string[]) buf[1])[0] = rslt.getString(2, 40);
							return;
			}
		}

		public void setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			int cursorEnum = cursor;
			switch ( cursorEnum )
			{
							// Cursor 0 binds the word being searched for; cursor 1 binds name,
							// then note, in the order of the INSERT placeholders.
							case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
			}
		}

	}

}
