/*
 * Builds a summary of archival holdings and stores it as JSON in the web session. executePrivate
 * gets a list of document numbers and expands each one into its full descendant structure. It then
 * walks the items in order. S111 notices when the walk stays at the same level or climbs back up,
 * and at that point S121 adds one summary row. The row holds the six level titles of the path just
 * finished, plus the child and copy counts of its last document. S131 and S141 then clear and
 * refill the titles. All four subroutines share the AV fields as the state of the current path.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.GxChartWeb;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client	;
using GeneXus.Data.NTier;
using System.Drawing.Drawing2D;
namespace GeneXus.Programs {
	public class retornaresumoacervoarquivistico : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it owns a new context, so IsMain is true and cleanup will close
		/// that context's connections.
		/// </summary>
		public retornaresumoacervoarquivistico( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo"  );
		}

		/// <summary>
		/// Entry point for calls from another program: it shares the caller's context, and IsMain
		/// false leaves its connections open for the caller.
		/// </summary>
		public retornaresumoacervoarquivistico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run first, because it allocates the array, the collections and the
		/// session handle that executePrivate uses.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance with its own fields, so the work queued on the pool does not
		/// share this object's state; the caller returns without waiting.
		/// </summary>
		public void executeSubmit( )
		{
			retornaresumoacervoarquivistico objretornaresumoacervoarquivistico;
			objretornaresumoacervoarquivistico = new retornaresumoacervoarquivistico();
			objretornaresumoacervoarquivistico.context.SetSubmitInitialConfig(context);
			objretornaresumoacervoarquivistico.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objretornaresumoacervoarquivistico);
		}

		void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((retornaresumoacervoarquivistico)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			new retornaconfiguracao_topo_arqui(context ).execute( out  AV8Vt1Nro, out  AV9QtdNumeros) ;
			// AV11i counts from 1, so each number is read at index AV11i-1 of the array filled by
			// the configuration call.
			AV11i = 1;
			while ( AV11i <= AV9QtdNumeros )
			{
				AV10DocNroAuxiliar = AV8Vt1Nro[AV11i-1];
				// Path state is reset for each number; with a previous level of 0, a first item
				// whose level is above 0 does not flush a row.
				AV25NroOrganizacaoAnterior = 0;
				AV27DocNroAnterior = 0;
				AV19DscNivel1 = "";
				AV20DscNivel2 = "";
				AV21DscNivel3 = "";
				AV22DscNivel4 = "";
				AV23DscNivel5 = "";
				AV24DscNivel6 = "";
				AV16DscNivel = "";
				AV15NroNivel = 0;
				AV17IndIncluiItemDocumental = "N";
				// GXt_int1 carries the short level through the int ref parameter and is converted
				// back to short afterwards.
				GXt_int1 = AV15NroNivel;
				new retornaestruturacompletadescendentededocumentoarquivistico(context ).execute(  AV10DocNroAuxiliar,  AV17IndIncluiItemDocumental, ref  GXt_int1, ref  AV16DscNivel, ref  AV14SdtRolEstruturaCompleta) ;
				AV15NroNivel = Convert.ToInt16(GXt_int1);
				AV37GXV1 = 1;
				while ( AV37GXV1 <= AV14SdtRolEstruturaCompleta.Count )
				{
					AV18SdtItemEstruturaCompleta = ((SdtSdtEstruturaDocumentoArquivistico)AV14SdtRolEstruturaCompleta.Item(AV37GXV1));
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV37GXV1 = (int)(AV37GXV1+1);
				}
				// Flushes the last open path after the loop; if the structure is empty, this still
				// adds a row with empty titles, counted for document 0.
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The summary collection is only created in initialize, so each pass overwrites
				// the session key with every row gathered so far.
				AV32WebSession.Set("ResumoAcervoArquivistico", AV13SdtRolResumoAcervoArquivistico.ToJSonString(false));
				AV11i = (short)(AV11i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Example with levels 1,2,3,2: the first three items only fill titles 1 to 3. The fourth
		/// has level 2, which is not above the previous 3, so the row for the third document is
		/// emitted, titles 2 to 6 are cleared, and title 2 takes the fourth item's title.
		/// </summary>
		protected void S111( )
		{
			if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao <= AV25NroOrganizacaoAnterior ) )
			{
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// These two values are recorded last, so the next flush counts the document that
			// closed the path.
			AV25NroOrganizacaoAnterior = (short)(AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao);
			AV27DocNroAnterior = (short)(AV18SdtItemEstruturaCompleta.gxTpr_Docnro);
		}

		/// <summary>
		/// Counts the children of the previously recorded document with the copy flag "S", which
		/// also returns a copy total, and copies the current six titles into a new row.
		/// </summary>
		protected void S121( )
		{
			AV33IndContarExemplares = "S";
			GXt_int1 = AV26QtdItens;
			new retornaquantidadedefilhosdedocumentoarquivistico(context ).execute(  AV27DocNroAnterior,  AV33IndContarExemplares, out  GXt_int1, out  AV34QtdExemplares) ;
			AV26QtdItens = Convert.ToInt16(GXt_int1);
			AV12SdtItemResumoAcervoArquivistico = new SdtSdtResumoAcervoArquivistico(context);
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Dscnivel1 = AV19DscNivel1;
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Dscnivel2 = AV20DscNivel2;
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Dscnivel3 = AV21DscNivel3;
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Dscnivel4 = AV22DscNivel4;
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Dscnivel5 = AV23DscNivel5;
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Dscnivel6 = AV24DscNivel6;
			// The child count goes into the documents field and the copy total into the items
			// field.
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Qtddocumentos = (int)(AV26QtdItens);
			AV12SdtItemResumoAcervoArquivistico.gxTpr_Qtditens = AV34QtdExemplares;
			AV13SdtRolResumoAcervoArquivistico.Add(AV12SdtItemResumoAcervoArquivistico, 0);
		}

		/// <summary>
		/// Clears the title at the current item's level and every deeper one, so titles from the
		/// branch just closed do not show up under the new one; levels outside 1 to 6 clear
		/// nothing.
		/// </summary>
		protected void S131( )
		{
			if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 1 ) )
			{
				AV19DscNivel1 = "";
				AV20DscNivel2 = "";
				AV21DscNivel3 = "";
				AV22DscNivel4 = "";
				AV23DscNivel5 = "";
				AV24DscNivel6 = "";
			}
			else
			{
				if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 2 ) )
				{
					AV20DscNivel2 = "";
					AV21DscNivel3 = "";
					AV22DscNivel4 = "";
					AV23DscNivel5 = "";
					AV24DscNivel6 = "";
				}
				else
				{
					if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 3 ) )
					{
						AV21DscNivel3 = "";
						AV22DscNivel4 = "";
						AV23DscNivel5 = "";
						AV24DscNivel6 = "";
					}
					else
					{
						if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 4 ) )
						{
							AV22DscNivel4 = "";
							AV23DscNivel5 = "";
							AV24DscNivel6 = "";
						}
						else
						{
							if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 5 ) )
							{
								AV23DscNivel5 = "";
								AV24DscNivel6 = "";
							}
							else
							{
								if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 6 ) )
								{
									AV24DscNivel6 = "";
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only levels 1 to 6 have a title slot; items at any other level leave all titles
		/// unchanged but still become the previous item.
		/// </summary>
		protected void S141( )
		{
			if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 1 ) )
			{
				AV19DscNivel1 = AV18SdtItemEstruturaCompleta.gxTpr_Doctitulo;
			}
			else
			{
				if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 2 ) )
				{
					AV20DscNivel2 = AV18SdtItemEstruturaCompleta.gxTpr_Doctitulo;
				}
				else
				{
					if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 3 ) )
					{
						AV21DscNivel3 = AV18SdtItemEstruturaCompleta.gxTpr_Doctitulo;
					}
					else
					{
						if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 4 ) )
						{
							AV22DscNivel4 = AV18SdtItemEstruturaCompleta.gxTpr_Doctitulo;
						}
						else
						{
							if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 5 ) )
							{
								AV23DscNivel5 = AV18SdtItemEstruturaCompleta.gxTpr_Doctitulo;
							}
							else
							{
								if ( ( AV18SdtItemEstruturaCompleta.gxTpr_Nroorganizacao == 6 ) )
								{
									AV24DscNivel6 = AV18SdtItemEstruturaCompleta.gxTpr_Doctitulo;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
			// Fixed capacity of 9999 numbers for the configuration call to fill.
			AV8Vt1Nro = new int [9999] ;
			AV16DscNivel = "";
			AV17IndIncluiItemDocumental = "";
			AV14SdtRolEstruturaCompleta = new GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico>( context, "SdtEstruturaDocumentoArquivistico", "Multiacervo");
			AV18SdtItemEstruturaCompleta = new SdtSdtEstruturaDocumentoArquivistico(context);
			AV32WebSession = context.GetSession();
			AV13SdtRolResumoAcervoArquivistico = new GXBaseCollection<SdtSdtResumoAcervoArquivistico>( context, "SdtResumoAcervoArquivistico", "Multiacervo");
			AV33IndContarExemplares = "";
			AV12SdtItemResumoAcervoArquivistico = new SdtSdtResumoAcervoArquivistico(context);
			AV19DscNivel1 = "";
			AV20DscNivel2 = "";
			AV21DscNivel3 = "";
			AV22DscNivel4 = "";
			AV23DscNivel5 = "";
			AV24DscNivel6 = "";
			context.Gx_err = 0;
		}

		private short AV9QtdNumeros ;
		private short AV11i ;
		private short AV15NroNivel ;
		/// <summary>
		/// Level and document number of the last item walked, shared between S111 and S121 to
		/// decide and count each flush.
		/// </summary>
		private short AV25NroOrganizacaoAnterior ;
		private short AV27DocNroAnterior ;
		private short AV26QtdItens ;
		private int[] AV8Vt1Nro ;
		private int AV10DocNroAuxiliar ;
		private int AV37GXV1 ;
		private int GXt_int1 ;
		private int AV34QtdExemplares ;
		private string AV16DscNivel ;
		private string AV17IndIncluiItemDocumental ;
		private string AV33IndContarExemplares ;
		private bool returnInSub ;
		private string AV19DscNivel1 ;
		private string AV20DscNivel2 ;
		private string AV21DscNivel3 ;
		private string AV22DscNivel4 ;
		private string AV23DscNivel5 ;
		private string AV24DscNivel6 ;
		private GXBaseCollection<SdtSdtResumoAcervoArquivistico> AV13SdtRolResumoAcervoArquivistico ;
		private IGxSession AV32WebSession ;
		private GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> AV14SdtRolEstruturaCompleta ;
		private SdtSdtEstruturaDocumentoArquivistico AV18SdtItemEstruturaCompleta ;
		private SdtSdtResumoAcervoArquivistico AV12SdtItemResumoAcervoArquivistico ;
	}

}
