/*
 * Builds a fixed table of 27 rows with two strings each and hands it back to the caller. Column 0
 * holds an upper-case character, mostly accented Latin letters plus Ç and Ñ, and column 1 holds a
 * plain capital letter. execute allocates the jagged array and fills every cell with an empty
 * string. It then runs initialize and executePrivate, which writes the pairs, and copies the array
 * to its out parameter. executeUdp wraps execute so the table comes back as a return value, and
 * executeSubmit fills a fresh instance on a pool thread. No data store is opened.
 */
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class montavetorrelacionandocaracteresacentuadoscomnaoacentuados : GXProcedure {
		/// <summary>
		/// Parameterless constructor makes this a main program with its own context, so cleanup
		/// will also close that context's connections.
		/// </summary>
		public montavetorrelacionandocaracteresacentuadoscomnaoacentuados( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and leaves
		/// IsMain false, so cleanup leaves the shared connections open.
		/// </summary>
		public montavetorrelacionandocaracteresacentuadoscomnaoacentuados( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string[][] aP0_ParmRolCaracteres )
		{
			// The row count of 27 matches the 27 rows written in executePrivate; a smaller array
			// would throw IndexOutOfRangeException there.
			this.AV8ParmRolCaracteres = new string [27][] ;
			for (GX_I = 0 ; GX_I < 27 ; GX_I = (short)(GX_I+1))
			{
				this.AV8ParmRolCaracteres[GX_I] = new string [2] ;
			}
			// The counters run from 1, so the indices are shifted down by one; this pre-fills each
			// of the 27×2 cells with an empty string before executePrivate writes them.
			for (GX_I = 1 ; GX_I <= 27 ; GX_I = (short)(GX_I+1))
			{
				for (GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J+1))
				{
					this.AV8ParmRolCaracteres[GX_I-1][GX_J-1] = "" ;
				}
			}
			initialize();
			executePrivate();
			aP0_ParmRolCaracteres=this.AV8ParmRolCaracteres;
		}

		public string[][] executeUdp( )
		{
			// The field aP0_ParmRolCaracteres serves only as the out target; the caller gets the
			// same array through the return value.
			execute(out aP0_ParmRolCaracteres);
			return AV8ParmRolCaracteres ;
		}

		public void executeSubmit( out string[][] aP0_ParmRolCaracteres )
		{
			montavetorrelacionandocaracteresacentuadoscomnaoacentuados objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados;
			objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados = new montavetorrelacionandocaracteresacentuadoscomnaoacentuados();
			objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.AV8ParmRolCaracteres = new string [27][] ;
			for (GX_I = 0 ; GX_I < 27 ; GX_I = (short)(GX_I+1))
			{
				objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.AV8ParmRolCaracteres[GX_I] = new string [2] ;
			}
			for (GX_I = 1 ; GX_I <= 27 ; GX_I = (short)(GX_I+1))
			{
				for (GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J+1))
				{
					objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.AV8ParmRolCaracteres[GX_I-1][GX_J-1] = "" ;
				}
			}
			objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.context.SetSubmitInitialConfig(context);
			objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.initialize();
			// Runs executePrivate on a thread-pool thread against the new instance, carrying the
			// current culture over, and returns at once without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados);
			aP0_ParmRolCaracteres=this.AV8ParmRolCaracteres;
			;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((montavetorrelacionandocaracteresacentuadoscomnaoacentuados)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Rows are matched by index across the two columns, e.g. row 3 pairs "Ó" in column 0
			// with "O" in column 1, so inserting or moving a row means changing both blocks of
			// assignments.
			AV8ParmRolCaracteres[0][0] = "Á";
			AV8ParmRolCaracteres[1][0] = "É";
			AV8ParmRolCaracteres[2][0] = "Í";
			AV8ParmRolCaracteres[3][0] = "Ó";
			AV8ParmRolCaracteres[4][0] = "Ú";
			AV8ParmRolCaracteres[5][0] = "À";
			AV8ParmRolCaracteres[6][0] = "È";
			AV8ParmRolCaracteres[7][0] = "Ì";
			AV8ParmRolCaracteres[8][0] = "Ò";
			AV8ParmRolCaracteres[9][0] = "Ù";
			AV8ParmRolCaracteres[10][0] = "Â";
			AV8ParmRolCaracteres[11][0] = "Ê";
			AV8ParmRolCaracteres[12][0] = "Î";
			AV8ParmRolCaracteres[13][0] = "Ô";
			AV8ParmRolCaracteres[14][0] = "Û";
			AV8ParmRolCaracteres[15][0] = "Ã";
			AV8ParmRolCaracteres[16][0] = "E";
			AV8ParmRolCaracteres[17][0] = "I";
			AV8ParmRolCaracteres[18][0] = "Õ";
			AV8ParmRolCaracteres[19][0] = "U";
			AV8ParmRolCaracteres[20][0] = "Ä";
			AV8ParmRolCaracteres[21][0] = "Ë";
			AV8ParmRolCaracteres[22][0] = "Ï";
			AV8ParmRolCaracteres[23][0] = "Ö";
			AV8ParmRolCaracteres[24][0] = "Ü";
			AV8ParmRolCaracteres[25][0] = "Ç";
			AV8ParmRolCaracteres[26][0] = "Ñ";
			AV8ParmRolCaracteres[0][1] = "A";
			AV8ParmRolCaracteres[1][1] = "E";
			AV8ParmRolCaracteres[2][1] = "I";
			AV8ParmRolCaracteres[3][1] = "O";
			AV8ParmRolCaracteres[4][1] = "U";
			AV8ParmRolCaracteres[5][1] = "A";
			AV8ParmRolCaracteres[6][1] = "E";
			AV8ParmRolCaracteres[7][1] = "I";
			AV8ParmRolCaracteres[8][1] = "O";
			AV8ParmRolCaracteres[9][1] = "U";
			AV8ParmRolCaracteres[10][1] = "A";
			AV8ParmRolCaracteres[11][1] = "E";
			AV8ParmRolCaracteres[12][1] = "I";
			AV8ParmRolCaracteres[13][1] = "O";
			AV8ParmRolCaracteres[14][1] = "U";
			AV8ParmRolCaracteres[15][1] = "A";
			AV8ParmRolCaracteres[16][1] = "E";
			AV8ParmRolCaracteres[17][1] = "I";
			AV8ParmRolCaracteres[18][1] = "O";
			AV8ParmRolCaracteres[19][1] = "U";
			AV8ParmRolCaracteres[20][1] = "A";
			AV8ParmRolCaracteres[21][1] = "E";
			AV8ParmRolCaracteres[22][1] = "I";
			AV8ParmRolCaracteres[23][1] = "O";
			AV8ParmRolCaracteres[24][1] = "U";
			AV8ParmRolCaracteres[25][1] = "C";
			AV8ParmRolCaracteres[26][1] = "N";
			// Called here at the end of the work, so it also runs when the table is filled on a
			// pool thread.
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			// Resets the context error code to 0 before the table is filled.
			context.Gx_err = 0;
		}

		private short GX_I ;
		private int GX_J;
		private string[][] AV8ParmRolCaracteres ;
		private string[][] aP0_ParmRolCaracteres ;
	}

}
