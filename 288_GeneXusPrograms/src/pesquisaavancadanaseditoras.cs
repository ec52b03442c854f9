/*
 * Finds publisher numbers matching a text expression and returns them as a collection of
 * SdtSdtTrabalhoComEntidadesSimples items, each carrying only a number. A blank expression pages
 * cursor P01KI2 for at most ten passes, each pass starting from the last publisher number the
 * previous pass read. Any other expression scans cursor P01KI3 and keeps a publisher when its full
 * name, short name, accent-free name or one of its cross-reference descriptions from
 * retornarolremissivasdaeditora matches a contains-style LIKE pattern. initialize must run before
 * executePrivate, because it creates the cursor buffers that pr_default fills and that the loops
 * read.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Cursors;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pesquisaavancadanaseditoras : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain is set to true, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public pesquisaavancadanaseditoras( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pesquisaavancadanaseditoras( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmValExpressao, out GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> aP1_ParmSdtRolEditorasSelecionadas )
		{
			this.AV18ParmValExpressao = aP0_ParmValExpressao;
			this.AV19ParmSdtRolEditorasSelecionadas = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
			initialize();
			executePrivate();
			aP1_ParmSdtRolEditorasSelecionadas=this.AV19ParmSdtRolEditorasSelecionadas;
		}

		/// <summary>
		/// Same as execute, but returns the collection instead of using an out parameter.
		/// </summary>
		public GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> executeUdp( string aP0_ParmValExpressao )
		{
			execute(aP0_ParmValExpressao, out aP1_ParmSdtRolEditorasSelecionadas);
			return AV19ParmSdtRolEditorasSelecionadas ;
		}

		/// <summary>
		/// Runs a new instance on a thread pool thread with the current culture propagated, so the
		/// call returns before the search finishes.
		/// </summary>
		public void executeSubmit( string aP0_ParmValExpressao, out GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> aP1_ParmSdtRolEditorasSelecionadas )
		{
			pesquisaavancadanaseditoras objpesquisaavancadanaseditoras;
			objpesquisaavancadanaseditoras = new pesquisaavancadanaseditoras();
			objpesquisaavancadanaseditoras.AV18ParmValExpressao = aP0_ParmValExpressao;
			objpesquisaavancadanaseditoras.AV19ParmSdtRolEditorasSelecionadas = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
			objpesquisaavancadanaseditoras.context.SetSubmitInitialConfig(context);
			objpesquisaavancadanaseditoras.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpesquisaavancadanaseditoras);
			aP1_ParmSdtRolEditorasSelecionadas=this.AV19ParmSdtRolEditorasSelecionadas;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pesquisaavancadanaseditoras)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The result collection is emptied first, so it holds only this run's matches.
			AV19ParmSdtRolEditorasSelecionadas.Clear();
			// RTrim makes an expression of only spaces count as blank, so it takes the paging
			// path.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV18ParmValExpressao), "") == 0 )
			{
				// Start key for the first pass; each later pass starts from the last publisher
				// number the previous pass read.
				AV23NroEditoraInicial = 99999;
				AV24i = 1;
				// At most 10 passes, counted by the short AV24i.
				while ( AV24i <= 10 )
				{
					// Reset to 0 on each pass, so 0 after the inner loop means the pass read no
					// row.
					AV25NroEditoraLida = 0;
					/* Using cursor P01KI2 */
					pr_default.execute(0, new Object[] {AV23NroEditoraInicial});
					// Status 101 ends the row loop; each readNext overwrites element 0 of the
					// P01KI2 buffers.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A43EdiNro = P01KI2_A43EdiNro[0];
						A558EdiNomAbre = P01KI2_A558EdiNomAbre[0];
						AV22SdtItemEditorasSelecionadas = new SdtSdtTrabalhoComEntidadesSimples(context);
						AV22SdtItemEditorasSelecionadas.gxTpr_Numero = A43EdiNro;
						AV19ParmSdtRolEditorasSelecionadas.Add(AV22SdtItemEditorasSelecionadas, 0);
						AV25NroEditoraLida = A43EdiNro;
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// A pass with no rows ends paging early; a pass whose last row has number 0
					// ends it too, because 0 is also the no-row marker.
					if ( (0==AV25NroEditoraLida) )
					{
						if (true) break;
					}
					AV23NroEditoraInicial = AV25NroEditoraLida;
					AV24i = (short)(AV24i+1);
				}
			}
			else
			{
				// Example: " abc " becomes "%ABC"; padding it later with '%' gives a pattern that
				// matches any text containing ABC.
				AV21ValExpressaoComparacao = "%" + StringUtil.Upper( StringUtil.Trim( AV18ParmValExpressao));
				/* Using cursor P01KI3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A558EdiNomAbre = P01KI3_A558EdiNomAbre[0];
					A561EdiNomComp = P01KI3_A561EdiNomComp[0];
					A43EdiNro = P01KI3_A43EdiNro[0];
					A265EdiNomSemA = P01KI3_A265EdiNomSemA[0];
					// Reset for every row, so a match on one publisher never carries over to the
					// next.
					AV20IndRecuperou = false;
					if ( ! AV20IndRecuperou )
					{
						// The full and short names are upper-cased before the match and padded to
						// 254; the accent-free name is compared as stored, with a pattern padded
						// only to 55.
						if ( ( StringUtil.Like( StringUtil.Upper( A561EdiNomComp), StringUtil.PadR( AV21ValExpressaoComparacao, 254, "%"), ' ') ) || ( StringUtil.Like( StringUtil.Upper( A558EdiNomAbre), StringUtil.PadR( AV21ValExpressaoComparacao, 254, "%"), ' ') ) || ( StringUtil.Like( A265EdiNomSemA, StringUtil.PadR( AV21ValExpressaoComparacao, 55, "%"), ' ') ) )
						{
							AV20IndRecuperou = true;
						}
					}
					if ( ! AV20IndRecuperou )
					{
						// Cross-references are fetched only when no name matched, saving the call
						// for publishers already found.
						new GeneXus.Programs.retornarolremissivasdaeditora(context ).execute(  A43EdiNro, out  AV14SdtRolRemissivasEditora);
						AV30GXV1 = 1;
						while ( AV30GXV1 <= AV14SdtRolRemissivasEditora.Count )
						{
							AV17SdtItemRemissivaEditora = ((SdtSdtRemissivasPorEditora)AV14SdtRolRemissivasEditora.Item(AV30GXV1));
							// Both descriptions are compared without upper-casing, with a pattern
							// padded to 100, and the loop stops at the first match.
							if ( ( StringUtil.Like( AV17SdtItemRemissivaEditora.gxTpr_Dscremissiva, StringUtil.PadR( AV21ValExpressaoComparacao, 100, "%"), ' ') ) || ( StringUtil.Like( AV17SdtItemRemissivaEditora.gxTpr_Dscremissivasemacento, StringUtil.PadR( AV21ValExpressaoComparacao, 100, "%"), ' ') ) )
							{
								AV20IndRecuperou = true;
								if (true) break;
							}
							AV30GXV1 = (int)(AV30GXV1+1);
						}
					}
					// Each matching publisher is added once, whether it matched on a name or on a
					// cross-reference.
					if ( AV20IndRecuperou )
					{
						AV22SdtItemEditorasSelecionadas = new SdtSdtTrabalhoComEntidadesSimples(context);
						AV22SdtItemEditorasSelecionadas.gxTpr_Numero = A43EdiNro;
						AV19ParmSdtRolEditorasSelecionadas.Add(AV22SdtItemEditorasSelecionadas, 0);
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate, and on both paths.
		/// </summary>
		public override void cleanup( )
		{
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
			// One-element buffers: the data store provider writes each fetched column into element
			// 0, in the order given in the pr_default setup below.
			P01KI2_A43EdiNro = new int[1] ;
			P01KI2_A558EdiNomAbre = new string[] {""} ;
			A558EdiNomAbre = "";
			AV22SdtItemEditorasSelecionadas = new SdtSdtTrabalhoComEntidadesSimples(context);
			AV21ValExpressaoComparacao = "";
			P01KI3_A558EdiNomAbre = new string[] {""} ;
			P01KI3_A561EdiNomComp = new string[] {""} ;
			P01KI3_A43EdiNro = new int[1] ;
			P01KI3_A265EdiNomSemA = new string[] {""} ;
			A561EdiNomComp = "";
			A265EdiNomSemA = "";
			AV14SdtRolRemissivasEditora = new GXBaseCollection<SdtSdtRemissivasPorEditora>( context, "SdtRemissivasPorEditora", "Multiacervo");
			AV17SdtItemRemissivaEditora = new SdtSdtRemissivasPorEditora(context);
			// The outer array index is the cursor number used by execute, readNext and close: 0 is
			// P01KI2 and 1 is P01KI3. The buffer order in each inner array follows the cursor's
			// column order.
			pr_default = new DataStoreProvider(context, new pesquisaavancadanaseditoras__default(),
				new Object[][] {
					new Object[] {
					P01KI2_A43EdiNro, P01KI2_A558EdiNomAbre
					}
					, new Object[] {
					P01KI3_A558EdiNomAbre, P01KI3_A561EdiNomComp, P01KI3_A43EdiNro, P01KI3_A265EdiNomSemA
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV24i;
		private int AV23NroEditoraInicial;
		private int AV25NroEditoraLida;
		private int A43EdiNro;
		private int AV30GXV1;
		private string AV18ParmValExpressao;
		private string scmdbuf;
		private string A558EdiNomAbre;
		private string AV21ValExpressaoComparacao;
		private string A561EdiNomComp;
		private string A265EdiNomSemA;
		private bool AV20IndRecuperou;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private int[] P01KI2_A43EdiNro;
		private string[] P01KI2_A558EdiNomAbre;
		private string[] P01KI3_A558EdiNomAbre;
		private string[] P01KI3_A561EdiNomComp;
		private int[] P01KI3_A43EdiNro;
		private string[] P01KI3_A265EdiNomSemA;
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> aP1_ParmSdtRolEditorasSelecionadas;
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV19ParmSdtRolEditorasSelecionadas;
		private GXBaseCollection<SdtSdtRemissivasPorEditora> AV14SdtRolRemissivasEditora;
		private SdtSdtTrabalhoComEntidadesSimples AV22SdtItemEditorasSelecionadas;
		private SdtSdtRemissivasPorEditora AV17SdtItemRemissivaEditora;
	}

}
