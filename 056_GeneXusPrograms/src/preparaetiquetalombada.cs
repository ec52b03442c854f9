/*
 * Turns one configuration string and a collection of label/value items into two parallel sets of
 * five text lines, the Eav lines and the Etq lines. executePrivate first passes the configuration
 * to desfrangalhaconfiguracoesetiquetaslombadabarras, which returns among other values a code for
 * each cell of a five-line, two-column grid. It then scans the items and stores each recognised
 * value in its own field, fills every grid cell with the field its code selects, and joins each
 * line's two cells. All working data lives in instance fields, so initialize must run before
 * executePrivate, and one instance serves one run at a time.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose three entry points differ only in how executePrivate runs: inline
	/// through execute or executeUdp, or on a thread-pool thread through executeSubmit.
	/// </summary>
	public class preparaetiquetalombada : GXProcedure
	{
		/// <summary>
		/// Runs inside the caller's context. IsMain false means cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public preparaetiquetalombada( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone use: builds its own context, loads the data stores and sets the MultiAcervo
		/// theme. IsMain true makes cleanup close the connections of this context when the run
		/// ends.
		/// </summary>
		public preparaetiquetalombada( ) : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Empty body, so calling it has no effect.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It stores the two inputs, clears the ten output fields, runs
		/// initialize and then executePrivate, and finally copies the ten line fields into the out
		/// parameters. initialize does not touch the inputs or the output fields, so they are set
		/// here rather than there.
		/// </summary>
		public void execute( string aP0_ParmValConfiguracaoEtiqueta ,
							 GXBaseCollection<SdtSdtTemporarioGeral> aP1_ParmSdtRolDadosEtiquetasLombada ,
							 out string aP2_EavLinha1 ,
							 out string aP3_EavLinha2 ,
							 out string aP4_EavLinha3 ,
							 out string aP5_EavLinha4 ,
							 out string aP6_EavLinha5 ,
							 out string aP7_EtqLinha1 ,
							 out string aP8_EtqLinha2 ,
							 out string aP9_EtqLinha3 ,
							 out string aP10_EtqLinha4 ,
							 out string aP11_EtqLinha5 )
		{
			this.AV118ParmValConfiguracaoEtiqueta = aP0_ParmValConfiguracaoEtiqueta;
			this.AV89ParmSdtRolDadosEtiquetasLombada = aP1_ParmSdtRolDadosEtiquetasLombada;
			this.AV135EavLinha1 = "" ;
			this.AV136EavLinha2 = "" ;
			this.AV137EavLinha3 = "" ;
			this.AV138EavLinha4 = "" ;
			this.AV139EavLinha5 = "" ;
			this.AV140EtqLinha1 = "" ;
			this.AV141EtqLinha2 = "" ;
			this.AV142EtqLinha3 = "" ;
			this.AV143EtqLinha4 = "" ;
			this.AV144EtqLinha5 = "" ;
			// Order matters: initialize allocates AV121EtqLinCol and AV120EavLinCol and resets
			// every parsed field to the empty string before executePrivate reads and writes them.
			initialize();
			executePrivate();
			// Copied only after executePrivate has returned, so these are the joined and compacted
			// lines built at the end of that method.
			aP2_EavLinha1=this.AV135EavLinha1;
			aP3_EavLinha2=this.AV136EavLinha2;
			aP4_EavLinha3=this.AV137EavLinha3;
			aP5_EavLinha4=this.AV138EavLinha4;
			aP6_EavLinha5=this.AV139EavLinha5;
			aP7_EtqLinha1=this.AV140EtqLinha1;
			aP8_EtqLinha2=this.AV141EtqLinha2;
			aP9_EtqLinha3=this.AV142EtqLinha3;
			aP10_EtqLinha4=this.AV143EtqLinha4;
			aP11_EtqLinha5=this.AV144EtqLinha5;
		}

		/// <summary>
		/// Same work as execute, but the fifth Etq line comes back as the return value instead of
		/// through an out parameter. execute's last out argument is the field aP11_EtqLinha5, and
		/// the value returned is AV144EtqLinha5, the same fifth Etq line.
		/// </summary>
		public string executeUdp( string aP0_ParmValConfiguracaoEtiqueta ,
								  GXBaseCollection<SdtSdtTemporarioGeral> aP1_ParmSdtRolDadosEtiquetasLombada ,
								  out string aP2_EavLinha1 ,
								  out string aP3_EavLinha2 ,
								  out string aP4_EavLinha3 ,
								  out string aP5_EavLinha4 ,
								  out string aP6_EavLinha5 ,
								  out string aP7_EtqLinha1 ,
								  out string aP8_EtqLinha2 ,
								  out string aP9_EtqLinha3 ,
								  out string aP10_EtqLinha4 )
		{
			execute(aP0_ParmValConfiguracaoEtiqueta, aP1_ParmSdtRolDadosEtiquetasLombada, out aP2_EavLinha1, out aP3_EavLinha2, out aP4_EavLinha3, out aP5_EavLinha4, out aP6_EavLinha5, out aP7_EtqLinha1, out aP8_EtqLinha2, out aP9_EtqLinha3, out aP10_EtqLinha4, out aP11_EtqLinha5);
			return AV144EtqLinha5 ;
		}

		/// <summary>
		/// Asynchronous entry point. A fresh instance is built with the parameterless constructor,
		/// so it has its own context with IsMain true; it receives the inputs, takes the submit
		/// configuration from this instance's context, and is initialized here on the calling
		/// thread before being queued.
		/// </summary>
		public void executeSubmit( string aP0_ParmValConfiguracaoEtiqueta ,
								   GXBaseCollection<SdtSdtTemporarioGeral> aP1_ParmSdtRolDadosEtiquetasLombada ,
								   out string aP2_EavLinha1 ,
								   out string aP3_EavLinha2 ,
								   out string aP4_EavLinha3 ,
								   out string aP5_EavLinha4 ,
								   out string aP6_EavLinha5 ,
								   out string aP7_EtqLinha1 ,
								   out string aP8_EtqLinha2 ,
								   out string aP9_EtqLinha3 ,
								   out string aP10_EtqLinha4 ,
								   out string aP11_EtqLinha5 )
		{
			preparaetiquetalombada objpreparaetiquetalombada;
			objpreparaetiquetalombada = new preparaetiquetalombada();
			objpreparaetiquetalombada.AV118ParmValConfiguracaoEtiqueta = aP0_ParmValConfiguracaoEtiqueta;
			objpreparaetiquetalombada.AV89ParmSdtRolDadosEtiquetasLombada = aP1_ParmSdtRolDadosEtiquetasLombada;
			objpreparaetiquetalombada.AV135EavLinha1 = "" ;
			objpreparaetiquetalombada.AV136EavLinha2 = "" ;
			objpreparaetiquetalombada.AV137EavLinha3 = "" ;
			objpreparaetiquetalombada.AV138EavLinha4 = "" ;
			objpreparaetiquetalombada.AV139EavLinha5 = "" ;
			objpreparaetiquetalombada.AV140EtqLinha1 = "" ;
			objpreparaetiquetalombada.AV141EtqLinha2 = "" ;
			objpreparaetiquetalombada.AV142EtqLinha3 = "" ;
			objpreparaetiquetalombada.AV143EtqLinha4 = "" ;
			objpreparaetiquetalombada.AV144EtqLinha5 = "" ;
			objpreparaetiquetalombada.context.SetSubmitInitialConfig(context);
			objpreparaetiquetalombada.initialize();
			// The new instance is passed as the state object, which executePrivateCatch casts back
			// to run executePrivate on it. The callback is wrapped by PropagateCulture, and
			// QueueUserWorkItem returns without waiting for the queued run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpreparaetiquetalombada);
			aP2_EavLinha1=this.AV135EavLinha1;
			aP3_EavLinha2=this.AV136EavLinha2;
			aP4_EavLinha3=this.AV137EavLinha3;
			aP5_EavLinha4=this.AV138EavLinha4;
			aP6_EavLinha5=this.AV139EavLinha5;
			aP7_EtqLinha1=this.AV140EtqLinha1;
			aP8_EtqLinha2=this.AV141EtqLinha2;
			aP9_EtqLinha3=this.AV142EtqLinha3;
			aP10_EtqLinha4=this.AV143EtqLinha4;
			aP11_EtqLinha5=this.AV144EtqLinha5;
		}

		/// <summary>
		/// This runs on a thread-pool thread. The exception is written to the event log and not
		/// rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			// executeSubmit passes a preparaetiquetalombada as the state, and this cast relies on
			// that.
			try
			{
				((preparaetiquetalombada)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Three phases share the instance fields: read the labelled items into per-label fields,
		/// fill the two 5 by 2 grids from the per-cell codes, then join and compact the lines. It
		/// ends by calling cleanup, so each run that completes without an exception closes cursors
		/// and, for a standalone instance, its connections.
		/// </summary>
		void executePrivate( )
		{
			// Splits AV118ParmValConfiguracaoEtiqueta into 26 out values. The ten AV54IndAtrib11
			// to AV63IndAtrib52 values are the per-cell codes read by the grid loop below; the two
			// digits at the end of each name give line then column, as the branch at the start of
			// that loop shows.
			new desfrangalhaconfiguracoesetiquetaslombadabarras(context ).execute(  AV118ParmValConfiguracaoEtiqueta, out  AV54IndAtrib11, out  AV55IndAtrib12, out  AV56IndAtrib21, out  AV57IndAtrib22, out  AV58IndAtrib31, out  AV59IndAtrib32, out  AV60IndAtrib41, out  AV61IndAtrib42, out  AV62IndAtrib51, out  AV63IndAtrib52, out  AV70IndNeg1, out  AV71IndNeg2, out  AV72IndNeg3, out  AV73IndNeg4, out  AV74IndNeg5, out  AV65IndExe1, out  AV76IndVol1, out  AV53ImpTomNulo, out  AV64IndEstilo, out  AV52ImprimeDocumento, out  AV23CodSubcampo1, out  AV24CodSubcampo2, out  AV68IndLombadaNegAgru, out  AV69IndModeloIndiv, out  AV98TipComplementoEtiqueta, out  AV100TipFormulario) ;
			// 1-based walk over the collection with Item; Count is read again on each pass. An
			// empty collection skips the loop, so every parsed field keeps the empty string set by
			// initialize and the grid codes select empty values.
			AV147GXV1 = 1;
			while ( AV147GXV1 <= AV89ParmSdtRolDadosEtiquetasLombada.Count )
			{
				// The current item is held in a field and replaced on each pass.
				AV91SdtItemDadosEtiquetasLombada = ((SdtSdtTemporarioGeral)AV89ParmSdtRolDadosEtiquetasLombada.Item(AV147GXV1));
				// Each item's gxTpr_Valcampolivre is compared against a fixed list of labels, and
				// the trimmed gxTpr_Valdemaisdados goes into the field for the matching label.
				// Items whose label matches none of the list are ignored. If a label appears
				// twice, the later item wins, because each match simply overwrites the field.
				if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número documento") == 0 )
				{
					// Values are trimmed once here; codes DO, TO and PA trim again later, which
					// leaves an already trimmed value unchanged.
					AV122NroDocumentoCaracter = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Código tipo documento") == 0 )
				{
					AV97TidCod = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número tombo regular") == 0 )
				{
					AV83NroTomboCaracter = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número tombo barras") == 0 )
				{
					AV82NroTombChr = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número patrimônio") == 0 )
				{
					AV123NroPatrimonio = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Sigla unidade depositária") == 0 )
				{
					AV124UndNomSigla = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Nome unidade depositária") == 0 )
				{
					AV104UndNomCompleto = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Nome tipo suporte") == 0 )
				{
					AV125NomTipoSuporte = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Chamada") == 0 )
				{
					AV43DscChamada = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Código assunto") == 0 )
				{
					AV34DocCodAssunto = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Complemento chamada") == 0 )
				{
					AV39DocDscComplemento = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Outras indicações chamada") == 0 )
				{
					AV40DocDscOutrasIndicacoes = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Código assunto e autor") == 0 )
				{
					AV19CodAssuntoAutor = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Especificação item") == 0 )
				{
					AV51IdItem = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Nome autor") == 0 )
				{
					AV77NomAutor = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição documento") == 0 )
				{
					AV128EaqNroDocumento = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição tombo") == 0 )
				{
					AV129EaqNroTombo = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição tipo aquisição") == 0 )
				{
					AV130EaqTipAquisicao = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição proprietário") == 0 )
				{
					AV126EaqCodProprietario = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição fornecedor") == 0 )
				{
					AV48EaqNomFornecedor = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição valor unitário") == 0 )
				{
					AV49EaqValAquisicao = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição data aquisição") == 0 )
				{
					AV127EaqDatAquisicao = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Título com 70 caracteres") == 0 )
				{
					// Each title and company label feeds its own field; the field chosen follows
					// the label text in the condition, whatever the field name says.
					AV41DocDscTitulo70 = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Título com 33 caracteres") == 0 )
				{
					AV37DocDesTitu = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Título com 37 caracteres") == 0 )
				{
					AV38DocDesTitulo33 = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Empresa com 30 caracteres") == 0 )
				{
					AV79NomEmpresa30 = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Empresa com 40 caracteres") == 0 )
				{
					AV80NomEmpresa45 = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Texto tipo de documento") == 0 )
				{
					AV131TxtTipDoct = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Código proprietário") == 0 )
				{
					AV132DoeCodProprietario = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número exemplar") == 0 )
				{
					AV42DoeNroExem = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo livre 1") == 0 )
				{
					// Both free subfield values are cut later: to 30 characters for Etq and 60 for
					// Eav under codes S1 and S2.
					AV116ValSubcampo1 = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo livre 2") == 0 )
				{
					AV117ValSubcampo2 = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Ano edição") == 0 )
				{
					AV33DocAnoEdic = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número edição") == 0 )
				{
					AV36DocDesEdic = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subdivisao CDU") == 0 )
				{
					AV18CduSubdivisao = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090a") == 0 )
				{
					// The four 090 subfields feed codes 9A, CA, 9C and 9D; the 090b value is the
					// one used by CA.
					AV112ValSubcampo090a = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090b") == 0 )
				{
					AV113ValSubcampo090b = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090c") == 0 )
				{
					AV114ValSubcampo090c = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090d") == 0 )
				{
					AV115ValSubcampo090d = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número volume e tomo") == 0 )
				{
					// Read by code VL in the grid loop.
					AV32DevNroVol = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Extensão") == 0 )
				{
					AV47DvoValExtensao = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Formação item") == 0 )
				{
					AV46DvoDscEspecificacao = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Texto categoria empréstimo") == 0 )
				{
					AV133CaeTxtEtiq = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Descrição volume") == 0 )
				{
					AV28DesExemp = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Descrição fascículo") == 0 )
				{
					// Read by code NP in the grid loop.
					AV81NroPeri = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Período fascículo") == 0 )
				{
					AV30DesPeriodoFasc = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Ano fascículo") == 0 )
				{
					AV27DesAnoFasciculo = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Volume fascículo") == 0 )
				{
					AV31DesVolumeFasciculo = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número fascículo") == 0 )
				{
					AV29DesNroFasciculo = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				else if ( StringUtil.StrCmp(AV91SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Duplicata fascículo") == 0 )
				{
					AV44DscNroDuplicata = StringUtil.Trim( AV91SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				}
				// Advance to the next item; the loop stops once AV147GXV1 passes Count.
				AV147GXV1 = (int)(AV147GXV1+1);
			}
			AV8aux = 1;
			AV9lin = 1;
			// Visits all ten grid cells in line-major order: (1,1), (1,2), (2,1) and so on to
			// (5,2). AV9lin and AV10col count from 1 and are shifted down by one whenever they
			// index the arrays.
			while ( AV9lin <= 5 )
			{
				AV10col = 1;
				while ( AV10col <= 2 )
				{
					if ( ( AV9lin == 1 ) && ( AV10col == 1 ) )
					{
						AV119ValAtributo = AV54IndAtrib11;
					}
					else if ( ( AV9lin == 1 ) && ( AV10col == 2 ) )
					{
						AV119ValAtributo = AV55IndAtrib12;
					}
					else if ( ( AV9lin == 2 ) && ( AV10col == 1 ) )
					{
						AV119ValAtributo = AV56IndAtrib21;
					}
					else if ( ( AV9lin == 2 ) && ( AV10col == 2 ) )
					{
						AV119ValAtributo = AV57IndAtrib22;
					}
					else if ( ( AV9lin == 3 ) && ( AV10col == 1 ) )
					{
						AV119ValAtributo = AV58IndAtrib31;
					}
					else if ( ( AV9lin == 3 ) && ( AV10col == 2 ) )
					{
						AV119ValAtributo = AV59IndAtrib32;
					}
					else if ( ( AV9lin == 4 ) && ( AV10col == 1 ) )
					{
						AV119ValAtributo = AV60IndAtrib41;
					}
					else if ( ( AV9lin == 4 ) && ( AV10col == 2 ) )
					{
						AV119ValAtributo = AV61IndAtrib42;
					}
					else if ( ( AV9lin == 5 ) && ( AV10col == 1 ) )
					{
						AV119ValAtributo = AV62IndAtrib51;
					}
					else if ( ( AV9lin == 5 ) && ( AV10col == 2 ) )
					{
						AV119ValAtributo = AV63IndAtrib52;
					}
					// The code checks are separate ifs, not an else-if chain; since the codes
					// compared are all different, at most one of them fires per cell. A code that
					// matches none, an empty code included, writes nothing, so the cell keeps the
					// empty string set by initialize. NN writes empty strings explicitly, which
					// gives the same result.
					if ( StringUtil.StrCmp(AV119ValAtributo, "NN") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = "";
						AV120EavLinCol[AV9lin-1][AV10col-1] = "";
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "DO") == 0 )
					{
						// DO, TO and PA trim their value again; the other codes copy the stored
						// field as it is, already trimmed by the read loop.
						AV121EtqLinCol[AV9lin-1][AV10col-1] = StringUtil.Trim( AV122NroDocumentoCaracter);
						AV120EavLinCol[AV9lin-1][AV10col-1] = StringUtil.Trim( AV122NroDocumentoCaracter);
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "CL") == 0 )
					{
						// From here most codes write the same value into the Etq cell and the Eav
						// cell; CA, S1 and S2 are where the two grids differ.
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV34DocCodAssunto;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV34DocCodAssunto;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "CA") == 0 )
					{
						// CA is the one code whose two outputs differ in text: the Etq cell gets
						// the 090b value alone, while the Eav cell gets it prefixed with Cx. For
						// example, a 090b value of 12 gives Etq 12 and Eav Cx.12; an empty 090b
						// value still leaves Cx. in the Eav cell.
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV113ValSubcampo090b;
						AV120EavLinCol[AV9lin-1][AV10col-1] = "Cx."+AV113ValSubcampo090b;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "TD") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV97TidCod;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV97TidCod;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "AE") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV33DocAnoEdic;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV33DocAnoEdic;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "ED") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV36DocDesEdic;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV36DocDesEdic;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "VL") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV32DevNroVol;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV32DevNroVol;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "ET") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV47DvoValExtensao;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV47DvoValExtensao;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "EC") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV46DvoDscEspecificacao;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV46DvoDscEspecificacao;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "NE") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV42DoeNroExem;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV42DoeNroExem;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "CE") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV133CaeTxtEtiq;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV133CaeTxtEtiq;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "EM") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV80NomEmpresa45;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV80NomEmpresa45;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "TO") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = StringUtil.Trim( AV83NroTomboCaracter);
						AV120EavLinCol[AV9lin-1][AV10col-1] = StringUtil.Trim( AV83NroTomboCaracter);
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "PA") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = StringUtil.Trim( AV123NroPatrimonio);
						AV120EavLinCol[AV9lin-1][AV10col-1] = StringUtil.Trim( AV123NroPatrimonio);
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "TT") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV131TxtTipDoct;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV131TxtTipDoct;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "NP") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV81NroPeri;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV81NroPeri;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "PF") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV30DesPeriodoFasc;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV30DesPeriodoFasc;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "VF") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV31DesVolumeFasciculo;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV31DesVolumeFasciculo;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "AF") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV27DesAnoFasciculo;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV27DesAnoFasciculo;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "NF") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV29DesNroFasciculo;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV29DesNroFasciculo;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "DP") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV44DscNroDuplicata;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV44DscNroDuplicata;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "DE") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV28DesExemp;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV28DesExemp;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "SU") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV18CduSubdivisao;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV18CduSubdivisao;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "PR") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV132DoeCodProprietario;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV132DoeCodProprietario;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "SD") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV124UndNomSigla;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV124UndNomSigla;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "S1") == 0 )
					{
						// S1 and S2 keep different lengths in each grid: the Etq cell takes at
						// most the first 30 characters and the Eav cell at most the first 60, with
						// StringUtil.Substring counting from position 1. A 45-character value
						// appears whole in Eav and cut to 30 characters in Etq.
						AV121EtqLinCol[AV9lin-1][AV10col-1] = StringUtil.Substring( AV116ValSubcampo1, 1, 30);
						AV120EavLinCol[AV9lin-1][AV10col-1] = StringUtil.Substring( AV116ValSubcampo1, 1, 60);
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "S2") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = StringUtil.Substring( AV117ValSubcampo2, 1, 30);
						AV120EavLinCol[AV9lin-1][AV10col-1] = StringUtil.Substring( AV117ValSubcampo2, 1, 60);
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "9A") == 0 )
					{
						// Codes 9A, 9C and 9D copy their 090 subfield into both grids unchanged.
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV112ValSubcampo090a;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV112ValSubcampo090a;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "9C") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV114ValSubcampo090c;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV114ValSubcampo090c;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "9D") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV115ValSubcampo090d;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV115ValSubcampo090d;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "SP") == 0 )
					{
						AV121EtqLinCol[AV9lin-1][AV10col-1] = AV125NomTipoSuporte;
						AV120EavLinCol[AV9lin-1][AV10col-1] = AV125NomTipoSuporte;
					}
					if ( StringUtil.StrCmp(AV119ValAtributo, "CH") == 0 )
					{
						// CH is cut to at most 30 characters in both grids alike.
						AV121EtqLinCol[AV9lin-1][AV10col-1] = StringUtil.Substring( AV43DscChamada, 1, 30);
						AV120EavLinCol[AV9lin-1][AV10col-1] = StringUtil.Substring( AV43DscChamada, 1, 30);
					}
					// Next column; after column 2 the inner loop ends and the line advances.
					AV10col = (short)(AV10col+1);
				}
				AV9lin = (short)(AV9lin+1);
			}
			// Each line joins its trimmed column 1 and column 2 cells with two spaces. Eav lines
			// are not trimmed afterwards, so an empty column 2 leaves two trailing spaces: cells
			// 123 and empty give 123 followed by two spaces, and a line whose two cells are empty
			// is just the two spaces.
			AV135EavLinha1 = StringUtil.Trim( AV120EavLinCol[0][0]) + "  " + StringUtil.Trim( AV120EavLinCol[0][1]);
			AV136EavLinha2 = StringUtil.Trim( AV120EavLinCol[1][0]) + "  " + StringUtil.Trim( AV120EavLinCol[1][1]);
			AV137EavLinha3 = StringUtil.Trim( AV120EavLinCol[2][0]) + "  " + StringUtil.Trim( AV120EavLinCol[2][1]);
			AV138EavLinha4 = StringUtil.Trim( AV120EavLinCol[3][0]) + "  " + StringUtil.Trim( AV120EavLinCol[3][1]);
			AV139EavLinha5 = StringUtil.Trim( AV120EavLinCol[4][0]) + "  " + StringUtil.Trim( AV120EavLinCol[4][1]);
			// Etq lines are joined the same way and then trimmed below.
			AV140EtqLinha1 = StringUtil.Trim( AV121EtqLinCol[0][0]) + "  " + StringUtil.Trim( AV121EtqLinCol[0][1]);
			AV141EtqLinha2 = StringUtil.Trim( AV121EtqLinCol[1][0]) + "  " + StringUtil.Trim( AV121EtqLinCol[1][1]);
			AV142EtqLinha3 = StringUtil.Trim( AV121EtqLinCol[2][0]) + "  " + StringUtil.Trim( AV121EtqLinCol[2][1]);
			AV143EtqLinha4 = StringUtil.Trim( AV121EtqLinCol[3][0]) + "  " + StringUtil.Trim( AV121EtqLinCol[3][1]);
			AV144EtqLinha5 = StringUtil.Trim( AV121EtqLinCol[4][0]) + "  " + StringUtil.Trim( AV121EtqLinCol[4][1]);
			// The extra trim removes the separator left by an empty cell: cells empty and ABC give
			// ABC, and two empty cells give the empty string, which the emptiness checks below
			// depend on.
			AV140EtqLinha1 = StringUtil.Trim( AV140EtqLinha1);
			AV141EtqLinha2 = StringUtil.Trim( AV141EtqLinha2);
			AV142EtqLinha3 = StringUtil.Trim( AV142EtqLinha3);
			AV143EtqLinha4 = StringUtil.Trim( AV143EtqLinha4);
			AV144EtqLinha5 = StringUtil.Trim( AV144EtqLinha5);
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV142EtqLinha3))) )
			{
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV143EtqLinha4))) )
				{
					AV142EtqLinha3 = AV144EtqLinha5;
					AV144EtqLinha5 = "";
				}
				else
				{
					AV142EtqLinha3 = AV143EtqLinha4;
					AV143EtqLinha4 = "";
				}
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV143EtqLinha4))) )
			{
				AV143EtqLinha4 = AV144EtqLinha5;
				AV144EtqLinha5 = "";
			}
			// Last step of every run that completes; the out parameters are read from the fields
			// only after this returns.
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors does nothing in this class. Connections are closed only when IsMain is
		/// true, that is when the parameterless constructor created the context, so a procedure
		/// called with a shared context leaves the caller's connections open. exitApplication is
		/// then called in both cases.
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

		/// <summary>
		/// Empty in this class, so the call from cleanup has no effect.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every parsed and working field to the empty string and allocates both grids as
		/// five rows of two cells. The inputs and the ten output line fields are left alone.
		/// Filling each cell with an empty string means every cell holds a string when the join
		/// step trims it, even cells whose code matched nothing.
		/// </summary>
		public override void initialize( )
		{
			AV54IndAtrib11 = "";
			AV55IndAtrib12 = "";
			AV56IndAtrib21 = "";
			AV57IndAtrib22 = "";
			AV58IndAtrib31 = "";
			AV59IndAtrib32 = "";
			AV60IndAtrib41 = "";
			AV61IndAtrib42 = "";
			AV62IndAtrib51 = "";
			AV63IndAtrib52 = "";
			AV70IndNeg1 = "";
			AV71IndNeg2 = "";
			AV72IndNeg3 = "";
			AV73IndNeg4 = "";
			AV74IndNeg5 = "";
			AV65IndExe1 = "";
			AV76IndVol1 = "";
			AV53ImpTomNulo = "";
			AV64IndEstilo = "";
			AV52ImprimeDocumento = "";
			AV23CodSubcampo1 = "";
			AV24CodSubcampo2 = "";
			AV68IndLombadaNegAgru = "";
			AV69IndModeloIndiv = "";
			AV98TipComplementoEtiqueta = "";
			AV100TipFormulario = "";
			// A fresh item object that the read loop replaces with each collection item in turn.
			AV91SdtItemDadosEtiquetasLombada = new SdtSdtTemporarioGeral(context);
			AV122NroDocumentoCaracter = "";
			AV97TidCod = "";
			AV83NroTomboCaracter = "";
			AV82NroTombChr = "";
			AV123NroPatrimonio = "";
			AV124UndNomSigla = "";
			AV104UndNomCompleto = "";
			AV125NomTipoSuporte = "";
			AV43DscChamada = "";
			AV34DocCodAssunto = "";
			AV39DocDscComplemento = "";
			AV40DocDscOutrasIndicacoes = "";
			AV19CodAssuntoAutor = "";
			AV51IdItem = "";
			AV77NomAutor = "";
			AV128EaqNroDocumento = "";
			AV129EaqNroTombo = "";
			AV130EaqTipAquisicao = "";
			AV126EaqCodProprietario = "";
			AV48EaqNomFornecedor = "";
			AV49EaqValAquisicao = "";
			AV127EaqDatAquisicao = "";
			AV41DocDscTitulo70 = "";
			AV37DocDesTitu = "";
			AV38DocDesTitulo33 = "";
			AV79NomEmpresa30 = "";
			AV80NomEmpresa45 = "";
			AV131TxtTipDoct = "";
			AV132DoeCodProprietario = "";
			AV42DoeNroExem = "";
			AV116ValSubcampo1 = "";
			AV117ValSubcampo2 = "";
			AV33DocAnoEdic = "";
			AV36DocDesEdic = "";
			AV18CduSubdivisao = "";
			AV112ValSubcampo090a = "";
			AV113ValSubcampo090b = "";
			AV114ValSubcampo090c = "";
			AV115ValSubcampo090d = "";
			AV32DevNroVol = "";
			AV47DvoValExtensao = "";
			AV46DvoDscEspecificacao = "";
			AV133CaeTxtEtiq = "";
			AV28DesExemp = "";
			AV81NroPeri = "";
			AV30DesPeriodoFasc = "";
			AV27DesAnoFasciculo = "";
			AV31DesVolumeFasciculo = "";
			AV29DesNroFasciculo = "";
			AV44DscNroDuplicata = "";
			AV119ValAtributo = "";
			// Jagged array: the for loop creates the five rows of two cells, then the while loops
			// fill each cell using 1-based counters shifted by one.
			AV121EtqLinCol = new string [5][] ;
			for (GX_I=0; GX_I<5; GX_I++) AV121EtqLinCol[GX_I] = new string[2];
			GX_I = 1;
			while ( GX_I <= 5 )
			{
				GX_J = 1;
				while ( GX_J <= 2 )
				{
					AV121EtqLinCol[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (short)(GX_I+1);
			}
			// Same allocation and filling for the Eav grid, reusing GX_I and GX_J.
			AV120EavLinCol = new string [5][] ;
			for (GX_I=0; GX_I<5; GX_I++) AV120EavLinCol[GX_I] = new string[2];
			GX_I = 1;
			while ( GX_I <= 5 )
			{
				GX_J = 1;
				while ( GX_J <= 2 )
				{
					AV120EavLinCol[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (short)(GX_I+1);
			}
			// Clears the context's error code before the run starts.
			context.Gx_err = 0;
		}

		private short AV8aux ;
		/// <summary>
		/// Grid counters for the fill loop: AV9lin runs 1 to 5 and AV10col runs 1 to 2.
		/// </summary>
		private short AV9lin ;
		private short AV10col ;
		/// <summary>
		/// Loop counters reused by both grid-filling loops in initialize.
		/// </summary>
		private short GX_I ;
		/// <summary>
		/// 1-based position in the item collection during the read loop.
		/// </summary>
		private int AV147GXV1 ;
		private int GX_J ;
		/// <summary>
		/// Configuration passed to desfrangalhaconfiguracoesetiquetaslombadabarras; set by execute
		/// or executeSubmit, not by initialize.
		/// </summary>
		private string AV118ParmValConfiguracaoEtiqueta ;
		/// <summary>
		/// Fifth Etq line, which is also the value executeUdp returns.
		/// </summary>
		private string AV144EtqLinha5 ;
		/// <summary>
		/// Per-cell codes from the configuration split; the name ending in two digits gives the
		/// line and then the column the code is used for.
		/// </summary>
		private string AV54IndAtrib11 ;
		private string AV55IndAtrib12 ;
		private string AV56IndAtrib21 ;
		private string AV57IndAtrib22 ;
		private string AV58IndAtrib31 ;
		private string AV59IndAtrib32 ;
		private string AV60IndAtrib41 ;
		private string AV61IndAtrib42 ;
		private string AV62IndAtrib51 ;
		private string AV63IndAtrib52 ;
		private string AV70IndNeg1 ;
		private string AV71IndNeg2 ;
		private string AV72IndNeg3 ;
		private string AV73IndNeg4 ;
		private string AV74IndNeg5 ;
		private string AV65IndExe1 ;
		private string AV76IndVol1 ;
		private string AV53ImpTomNulo ;
		private string AV64IndEstilo ;
		private string AV52ImprimeDocumento ;
		private string AV23CodSubcampo1 ;
		private string AV24CodSubcampo2 ;
		private string AV68IndLombadaNegAgru ;
		private string AV69IndModeloIndiv ;
		private string AV98TipComplementoEtiqueta ;
		private string AV100TipFormulario ;
		/// <summary>
		/// Parsed item values, one per recognised label, each trimmed and starting as the empty
		/// string from initialize.
		/// </summary>
		private string AV122NroDocumentoCaracter ;
		private string AV97TidCod ;
		private string AV83NroTomboCaracter ;
		private string AV82NroTombChr ;
		private string AV123NroPatrimonio ;
		private string AV124UndNomSigla ;
		private string AV104UndNomCompleto ;
		private string AV125NomTipoSuporte ;
		private string AV43DscChamada ;
		private string AV34DocCodAssunto ;
		private string AV39DocDscComplemento ;
		private string AV40DocDscOutrasIndicacoes ;
		private string AV19CodAssuntoAutor ;
		private string AV51IdItem ;
		private string AV77NomAutor ;
		private string AV128EaqNroDocumento ;
		private string AV129EaqNroTombo ;
		private string AV130EaqTipAquisicao ;
		private string AV126EaqCodProprietario ;
		private string AV48EaqNomFornecedor ;
		private string AV49EaqValAquisicao ;
		private string AV127EaqDatAquisicao ;
		private string AV41DocDscTitulo70 ;
		private string AV37DocDesTitu ;
		private string AV38DocDesTitulo33 ;
		private string AV79NomEmpresa30 ;
		private string AV80NomEmpresa45 ;
		private string AV131TxtTipDoct ;
		private string AV132DoeCodProprietario ;
		private string AV42DoeNroExem ;
		private string AV116ValSubcampo1 ;
		private string AV117ValSubcampo2 ;
		private string AV33DocAnoEdic ;
		private string AV36DocDesEdic ;
		private string AV18CduSubdivisao ;
		private string AV112ValSubcampo090a ;
		private string AV113ValSubcampo090b ;
		private string AV114ValSubcampo090c ;
		private string AV115ValSubcampo090d ;
		private string AV32DevNroVol ;
		private string AV47DvoValExtensao ;
		private string AV46DvoDscEspecificacao ;
		private string AV133CaeTxtEtiq ;
		private string AV28DesExemp ;
		private string AV81NroPeri ;
		private string AV30DesPeriodoFasc ;
		private string AV27DesAnoFasciculo ;
		private string AV31DesVolumeFasciculo ;
		private string AV29DesNroFasciculo ;
		private string AV44DscNroDuplicata ;
		/// <summary>
		/// Code of the cell currently being filled.
		/// </summary>
		private string AV119ValAtributo ;
		/// <summary>
		/// Etq and Eav grids, five lines by two columns, indexed as [line-1][column-1]; the code
		/// checks fill them side by side and the join step turns each row into one Linha field.
		/// </summary>
		private string[][] AV121EtqLinCol ;
		private string[][] AV120EavLinCol ;
		/// <summary>
		/// Joined output lines that execute copies to its out parameters.
		/// </summary>
		private string AV135EavLinha1 ;
		private string AV136EavLinha2 ;
		private string AV137EavLinha3 ;
		private string AV138EavLinha4 ;
		private string AV139EavLinha5 ;
		private string AV140EtqLinha1 ;
		private string AV141EtqLinha2 ;
		private string AV142EtqLinha3 ;
		private string AV143EtqLinha4 ;
		private string aP2_EavLinha1 ;
		private string aP3_EavLinha2 ;
		private string aP4_EavLinha3 ;
		private string aP5_EavLinha4 ;
		private string aP6_EavLinha5 ;
		private string aP7_EtqLinha1 ;
		private string aP8_EtqLinha2 ;
		private string aP9_EtqLinha3 ;
		private string aP10_EtqLinha4 ;
		/// <summary>
		/// executeUdp passes this field as execute's last out argument, so it receives the fifth
		/// Etq line.
		/// </summary>
		private string aP11_EtqLinha5 ;
		/// <summary>
		/// Input collection of label/value items, read from position 1 to Count in executePrivate.
		/// </summary>
		private GXBaseCollection<SdtSdtTemporarioGeral> AV89ParmSdtRolDadosEtiquetasLombada ;
		private SdtSdtTemporarioGeral AV91SdtItemDadosEtiquetasLombada ;
	}

}
