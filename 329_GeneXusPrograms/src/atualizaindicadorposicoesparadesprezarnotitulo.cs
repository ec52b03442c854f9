/*
 * For every row of the outer query, resolves a sequence number through pmap092 using the row's
 * second column with "245" and "a", then walks the documents that match the row's first column.
 * For each document it splits the title text on spaces, upper-cases the first term and checks
 * whether that term exists in a third query. A match yields the term length plus one, capped at 9;
 * no match yields 0. That length, the document number and the resolved sequence go to a fourth
 * statement, after which MAT011 is flagged as changed in the smart cache, and cleanup commits
 * everything once at the end.
 */
using GeneXus.Application;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using GeneXus.Procedure;

using GeneXus.Utils;

using System;



namespace GeneXus.Programs {



public class atualizaindicadorposicoesparadesprezarnotitulo : GXProcedure

{

	/// <summary>
	/// Standalone entry point that builds its own context and data stores; IsMain set to true makes
	/// cleanup close the connections.
	/// </summary>
	public atualizaindicadorposicoesparadesprezarnotitulo( )

	{

      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);

      dsDefault = context.GetDataStore( "Default");

		IsMain = true;

		context.SetDefaultTheme("MultiAcervo");

	}



	/// <summary>
	/// Nested call that shares the caller's context; IsMain set to false leaves the caller's
	/// connections open after cleanup.
	/// </summary>
	public atualizaindicadorposicoesparadesprezarnotitulo( IGxContext context )

	{

		this.context = context;



		IsMain = false;

      dsDefault = context.GetDataStore( "Default");

	}



	public void release( )

	{

	}



	/// <summary>
	/// initialize has to run before executePrivate, because it creates pr_default and the buffers
	/// that the cursors fill.
	/// </summary>
	public void execute( )

	{

		initialize();

		executePrivate();

	}



	/// <summary>
	/// Runs asynchronously on a pool thread using a fresh instance that takes the submit
	/// configuration from this context, so it shares no cursors with this instance.
	/// </summary>
	public void executeSubmit( )

	{

		atualizaindicadorposicoesparadesprezarnotitulo objatualizaindicadorposicoesparadesprezarnotitulo;

		objatualizaindicadorposicoesparadesprezarnotitulo = new atualizaindicadorposicoesparadesprezarnotitulo();

      objatualizaindicadorposicoesparadesprezarnotitulo.context.SetSubmitInitialConfig(context);

		objatualizaindicadorposicoesparadesprezarnotitulo.initialize();

		System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objatualizaindicadorposicoesparadesprezarnotitulo);

	}



	private void executePrivateCatch( Object stateInfo )

	{

		try

		{

			((atualizaindicadorposicoesparadesprezarnotitulo)stateInfo).executePrivate();

		}

		catch ( Exception e )

		{

			GXUtil.SaveToEventLog( "Design", e);

			// The exception is written to the event log and not rethrown, since an
			// exception left unhandled on a pool thread would end the whole process.

		}

	}



	void executePrivate( )

	{

		/* Using cursor P01SF2 */

		pr_default.execute(0);

		while ( (pr_default.getStatus(0) != 101) )

		{

			A1TidCod = P01SF2_A1TidCod[0];

			A939TidCodDici = P01SF2_A939TidCodDici[0];

			// Called once per outer row; AV8DicNroSequencia is then passed to the P01SF5 statement
			// for every document of that row.
			new pmap092(context ).execute(  A939TidCodDici,  "245",  "a", out  AV8DicNroSequencia, out  AV9DisNroSequenciaSubcampo) ;

			/* Using cursor P01SF3 */

			pr_default.execute(1, new Object[] {A1TidCod});

			while ( (pr_default.getStatus(1) != 101) )

			{

				A5DocNro = P01SF3_A5DocNro[0];

				A500DocDesL1Ti = P01SF3_A500DocDesL1Ti[0];

				A10DocDatInse = P01SF3_A10DocDatInse[0];

				AV10RolTermos = GxRegex.Split(A500DocDesL1Ti, " ");

				// An empty split result leaves the found flag false, so the length written for
				// that document is 0.
				if ( AV10RolTermos.Count > 0 )

				{

					// The lookup in P01SF4 uses the upper-cased form of the element at position 1.
					AV11ValPrimeiroTermo = StringUtil.Upper( AV10RolTermos.GetString(1));

					AV12IndEncontrouTermo = false;

					/* Using cursor P01SF4 */

					pr_default.execute(2, new Object[] {AV11ValPrimeiroTermo});

					// Only existence matters here: the first row sets the flag and the loop stops.
					while ( (pr_default.getStatus(2) != 101) )

					{

						A82PldNom = P01SF4_A82PldNom[0];

						A824PldCampo1L = P01SF4_A824PldCampo1L[0];

						AV12IndEncontrouTermo = true;

						/* Exiting from a For First loop. */

						if (true) break;

					}

					pr_default.close(2);

				}

				else

				{

					AV12IndEncontrouTermo = false;

				}

				if ( AV12IndEncontrouTermo )

				{

					// For example, "THE" (3 characters) gives 4, and any term longer than 8
					// characters, such as one of 12, gives 9, so the value always stays in the
					// range 0 to 9.
					if ( StringUtil.Len( AV11ValPrimeiroTermo) > 8 )

					{

						AV13TamTermo = 9;

					}

					else

					{

						AV13TamTermo = (short)(StringUtil.Len( AV11ValPrimeiroTermo)+1);

					}

				}

				else

				{

					AV13TamTermo = 0;

				}

				/* Using cursor P01SF5 */

				pr_default.execute(3, new Object[] {AV13TamTermo, A5DocNro, AV8DicNroSequencia});

				// This statement has an empty buffer set and returns no rows, so it is closed
				// right after it runs.
				pr_default.close(3);

				// Flags MAT011 as changed so the smart cache does not serve stale results for it.
				dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;

				pr_default.readNext(1);

			}

			pr_default.close(1);

			pr_default.readNext(0);

		}

		pr_default.close(0);

		cleanup();

	}



	public override void cleanup( )

	{

      // All writes of the run are committed here in a single step, after every cursor loop has
      // finished.
      context.CommitDataStores( "atualizaindicadorposicoesparadesprezarnotitulo",pr_default);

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

		scmdbuf = "";

		P01SF2_A1TidCod = new String[] {""} ;

		P01SF2_A939TidCodDici = new String[] {""} ;

		A1TidCod = "";

		A939TidCodDici = "";

		P01SF3_A1TidCod = new String[] {""} ;

		P01SF3_A5DocNro = new int[1] ;

		P01SF3_A500DocDesL1Ti = new String[] {""} ;

		P01SF3_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;

		A500DocDesL1Ti = "";

		A10DocDatInse = DateTime.MinValue;

		AV10RolTermos = new GxSimpleCollection<string>();

		AV11ValPrimeiroTermo = "";

		P01SF4_A82PldNom = new String[] {""} ;

		P01SF4_A824PldCampo1L = new String[] {""} ;

		A82PldNom = "";

		A824PldCampo1L = "";

		// Each inner array is the output buffer of one cursor, in cursor order 0 to 3; after every
		// fetch the loops read column values from element 0 of these arrays.
		pr_default = new DataStoreProvider(context, new atualizaindicadorposicoesparadesprezarnotitulo__default(),

         new Object[][] {

             new Object[] {

            P01SF2_A1TidCod, P01SF2_A939TidCodDici

             }

             , new Object[] {

            P01SF3_A1TidCod, P01SF3_A5DocNro, P01SF3_A500DocDesL1Ti, P01SF3_A10DocDatInse

             }

             , new Object[] {

            P01SF4_A82PldNom, P01SF4_A824PldCampo1L

             }

             , new Object[] {

             }

         }

      );

      context.Gx_err = 0;

	}



	private short AV8DicNroSequencia ;

	private short AV9DisNroSequenciaSubcampo ;

	private short AV13TamTermo ;

	private int A5DocNro ;

	private string scmdbuf ;

	private string A1TidCod ;

	private string A939TidCodDici ;

	private string A500DocDesL1Ti ;

	private string AV11ValPrimeiroTermo ;

	private string A82PldNom ;

	private string A824PldCampo1L ;

	private DateTime A10DocDatInse ;

	private bool AV12IndEncontrouTermo ;

   private IGxDataStore dsDefault ;

	private IDataStoreProvider pr_default ;

	private String[] P01SF2_A1TidCod ;

	private String[] P01SF2_A939TidCodDici ;

	private String[] P01SF3_A1TidCod ;

	private int[] P01SF3_A5DocNro ;

	private String[] P01SF3_A500DocDesL1Ti ;

	private DateTime[] P01SF3_A10DocDatInse ;

	private String[] P01SF4_A82PldNom ;

	private String[] P01SF4_A824PldCampo1L ;

	private GxSimpleCollection<string> AV10RolTermos ;

}

}
