/*
 * Copies abbreviated names and author codes into table T0075 as type 'A' rows, in twelve batches.
 * Each batch clears two 2000-slot arrays (S121), passes them by ref to one of garnorex299a through
 * garnorex299l, then scans them (S111). A slot becomes a row only if its name sorts after the
 * starting name, its code is not blank, and no type 'A' row with that name exists yet. The two
 * arrays, the counter AV8i and the label AV11DscParte are shared by the subroutines, so initialize
 * must run before executePrivate. The garnorex299__default helper supplies the SQL for the lookup
 * and the insert.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.Types;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// The starting name is passed to execute or executeSubmit and held in AV14NomeInicial for
	/// every batch.
	/// </summary>
	public class garnorex299 : GXProcedure
	{
		/// <summary>
		/// Loop counter shared by S111 and S121; each resets it to 1 before use, so neither can run
		/// inside the other's loop.
		/// </summary>
		private int AV8i;
		private int GX_INS61;
		private int GX_I;
		private String AV14NomeInicial;
		/// <summary>
		/// Both arrays have 2000 slots and are read in parallel: slot k of the code array goes with
		/// slot k of the name array.
		/// </summary>
		private String[] AV9VetCodAutor;
		private String[] AV10VetNomAbreviado;
		private String AV11DscParte;
		private String AV13TcaNomAbreviado;
		private String Gx_msg;
		private String AV12IndExiste;
		private bool returnInSub;
		private IGxDataStore dsDefault ;
		private String scmdbuf;
		private String A130TcaNomAbre;
		private String A129TcaTipTabe;
		private String A934TcaCodAuto;
		private String A933TcaCampo1L;
		private String Gx_emsg;
		private IDataStoreProvider pr_default ;
		private String[] P00112_A130TcaNomAbre;
		private String[] P00112_A129TcaTipTabe;
		private String[] P00112_A934TcaCodAuto;
		/// <summary>
		/// Runs as a standalone program: builds its own context and loads the data stores, so
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public garnorex299( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup leaves the shared connections
		/// open.
		/// </summary>
		public garnorex299( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_NomeInicial )
		{
			this.AV14NomeInicial = aP0_NomeInicial;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_NomeInicial )
		{
			garnorex299 objpabp299;
			objpabp299 = new garnorex299();
			objpabp299.AV14NomeInicial = aP0_NomeInicial;
			objpabp299.context.SetSubmitInitialConfig(context);
			objpabp299.initialize();
			// The copy is initialized on the calling thread, and only executePrivate runs on the
			// pool thread, through executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpabp299));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex299)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// The same S121, loader, label, S111 step repeats for each of the twelve loaders; each
		/// loader gets freshly cleared arrays.
		/// </summary>
		void executePrivate( )
		{
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// The arrays go by ref, so whatever this call leaves in them is what S111 scans next.
			new garnorex299a(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			// Batch label read by S111 when it builds its progress text.
			AV11DscParte = "01 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299b(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "02 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299c(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "03 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299d(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "04 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299e(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "05 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299f(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "06 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299g(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "07 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299h(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "08 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299i(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "09 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299j(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "10 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299k(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "11 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			new garnorex299l(context ).execute( ref  AV9VetCodAutor, ref  AV10VetNomAbreviado) ;
			AV11DscParte = "12 de 12:";
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		/// <summary>
		/// Visits slots 1 through 2000 (array index AV8i-1) and inserts each qualifying slot that
		/// is not already in T0075.
		/// </summary>
		protected void S111( )
		{
			/* 'UPDATE' Routine */
			AV8i = 1;
			while ( AV8i <= 2000 )
			{
				AV13TcaNomAbreviado = AV10VetNomAbreviado[AV8i-1];
				// Only names that compare greater than the starting name pass; a slot with a blank
				// code is skipped even if its name passes.
				if ( StringUtil.StrCmp(AV13TcaNomAbreviado, AV14NomeInicial) > 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9VetCodAutor[AV8i-1])) )
				{
					// For batch 3, slot 15: Trim("03 de 12:") + " ... " + Trim(Str(15,5,0)) gives
					// "03 de 12: ... 15".
					Gx_msg = StringUtil.Trim( AV11DscParte) + " ... " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8i), 5, 0));
					AV12IndExiste = "N";
					/* Using cursor P00112 */
					pr_default.execute(0, new Object[] {AV13TcaNomAbreviado});
					// A single matching row is enough to mark the name as present, so the loop
					// stops at the first row.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A130TcaNomAbre = P00112_A130TcaNomAbre[0];
						A129TcaTipTabe = P00112_A129TcaTipTabe[0];
						A934TcaCodAuto = P00112_A934TcaCodAuto[0];
						AV12IndExiste = "S";
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// The lookup cursor is closed before the insert cursor is used and before the
					// next slot reuses it.
					pr_default.close(0);
					// The insert runs only when the lookup returned no row, so a name already in
					// T0075 keeps its existing code.
					if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
					{
						/*
							INSERT RECORD ON TABLE T0075

						*/
						A129TcaTipTabe = "A";
						A130TcaNomAbre = AV13TcaNomAbreviado;
						A934TcaCodAuto = AV9VetCodAutor[AV8i-1];
						A933TcaCampo1L = " ";
						/* Using cursor P00113 */
						pr_default.execute(1, new Object[] {A129TcaTipTabe, A130TcaNomAbre, A934TcaCodAuto, A933TcaCampo1L});
						// The insert's outcome is still read through getStatus(1) after the close.
						pr_default.close(1);
						// Marks T0075 as changed in the smart cache, so cached reads of that table
						// see the new row.
						dsDefault.SmartCacheProvider.SetUpdated("T0075");
						// A status of 1 is recorded as error 1 with the GXM_noupdate message; any
						// other status clears the error, and the scan continues in both cases.
						if ( (pr_default.getStatus(1) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// Each insert is committed as soon as it is made, before the next slot is
						// looked at.
						context.CommitDataStores( "garnorex299", pr_default);
					}
				}
				AV8i = (int)(AV8i+1);
			}
		}

		/// <summary>
		/// Sets every slot of both arrays back to "" so values from one loader cannot carry over
		/// into the next batch.
		/// </summary>
		protected void S121( )
		{
			/* 'KEEPAV' Routine */
			AV8i = 1;
			while ( AV8i <= 2000 )
			{
				AV9VetCodAutor[AV8i-1] = "";
				AV10VetNomAbreviado[AV8i-1] = "";
				AV8i = (int)(AV8i+1);
			}
		}

		/// <summary>
		/// Commits any pending work, then closes connections only when this instance owns its
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("garnorex299",pr_default);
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
		/// Both arrays start with "" in every slot, so the first S121 and S111 never read a null
		/// slot.
		/// </summary>
		public override void initialize( )
		{
			AV9VetCodAutor = new String [2000] ;
			GX_I = 1 ;
			while ( GX_I <= 2000 )
			{
				AV9VetCodAutor[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			AV10VetNomAbreviado = new String [2000] ;
			GX_I = 1 ;
			while ( GX_I <= 2000 )
			{
				AV10VetNomAbreviado[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			AV11DscParte = "";
			AV13TcaNomAbreviado = "";
			Gx_msg = "";
			AV12IndExiste = "";
			scmdbuf = "";
			P00112_A130TcaNomAbre = new String[] {""} ;
			P00112_A129TcaTipTabe = new String[] {""} ;
			P00112_A934TcaCodAuto = new String[] {""} ;
			A130TcaNomAbre = "";
			A129TcaTipTabe = "";
			A934TcaCodAuto = "";
			A933TcaCampo1L = "";
			Gx_emsg = "";
			// The first buffer group receives the three columns of cursor 0; the empty second
			// group belongs to the insert cursor, which returns no rows.
			pr_default = new DataStoreProvider(context, new garnorex299__default(),
				new Object[][] {
					new Object[] {
					P00112_A130TcaNomAbre, P00112_A129TcaTipTabe, P00112_A934TcaCodAuto
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Provides the SQL, parameter binding and result reading for the two cursors used through
	/// pr_default.
	/// </summary>
	public class garnorex299__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// Definitions are created only on the first call; later calls reuse the same array.
			if ( def == null )
			 {
				 Object[] prmP00112;
				 prmP00112 = new Object[] {
				 new Object[] {"AV13TcaNomAbreviado",GXType.Char,20,0}
				 } ;
				 Object[] prmP00113;
				 prmP00113 = new Object[] {
				 new Object[] {"TcaTipTabe",GXType.Char,1,0} ,
				 new Object[] {"TcaNomAbre",GXType.Char,20,0} ,
				 new Object[] {"TcaCodAuto",GXType.Char,7,0} ,
				 new Object[] {"TcaCampo1L",GXType.Char,20,0}
				 } ;
				 // Position in this array is the cursor number: 0 is the name lookup, 1 is the
				 // insert.
				 def= new CursorDef[] {
					new CursorDef("P00112", "SELECT TcaNomAbre, TcaTipTabe, TcaCodAuto FROM T0075 WHERE TcaTipTabe = 'A' and TcaNomAbre = :AV13TcaNomAbreviado ORDER BY TcaTipTabe, TcaNomAbre ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00112,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00113", "INSERT INTO T0075(TcaTipTabe, TcaNomAbre, TcaCodAuto, TcaCampo1L) VALUES(:TcaTipTabe, :TcaNomAbre, :TcaCodAuto, :TcaCampo1L)", GxErrorMask.GX_NOMASK,prmP00113)
				 };
			 }
		}

		public void getResults( int cursor ,
														IFieldGetter rslt ,
														Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 go into buffers 0 to 2, which initialize bound to the name,
					// type and code arrays, at widths 20, 1 and 7.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 20);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((String[]) buf[2])[0] = rslt.getString(3, 7);
						return;
			}
		}

		public void setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			switch ( cursor )
			{
					// Binds the abbreviated name to the single parameter of the lookup.
					case 0 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					// Binds type, name, code and the extra field in the order of the INSERT's
					// VALUES list.
					case 1 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						return;
			}
		}

	}

}
