/*
 * Builds a per-UndCod summary of one document's copies, returned both as a collection and as one
 * text line. execute stores the parameters, initialize allocates the one-element buffers and the
 * data provider, and executePrivate walks cursor P01BG2 over the document's T0049 rows. For each
 * row it runs P01BG3 once to test for a qualifying T0050 row, and counts each hit under its
 * UndCod. It then labels each counted UndCod with a status taken from retornastatusdoexemplar and
 * joins the labels into DscQuadro. montaquadroexemplares__default supplies the SQL, binds the
 * parameters and copies each fetched row into the buffers that the loop reads.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Every working value is kept in a field rather than a local, so the calls made on one
	/// instance share that state.
	/// </summary>
	public class montaquadroexemplares : GeneXus.Procedure.GXProcedure {
		private short AV15ParmCodUnidadeDepositariaSelecionada;
		private short A16UndCod;
		private short A17DoeNroSequ;
		private short A546DvoIndSitu;
		private short A23DvoNroTomo;
		/// <summary>
		/// Rank of the status text picked so far for the current UndCod: 0 none, 1 'I', 2 'E', 3
		/// 'O', 4 'R', 5 'Q'. A nonzero rank is only replaced by an equal or lower one.
		/// </summary>
		private short AV14IndSituacao;
		private int AV16ParmNroDocumento;
		private int AV17ParmNroVolume;
		private int A5DocNro;
		private int A22DvoNroVolu;
		private int A27DvoNroTomb;
		private int AV32GXV1;
		private int AV33GXV2;
		private int AV34GXV3;
		private string AV25UsbCod;
		private string AV26UsbNom;
		private string AV24TiuCod;
		private string AV12IndAgruparDocumentos;
		private string AV23TidIndModoPublicacao;
		private string scmdbuf;
		private string A1052UndInd3;
		private string A519DoeCampo1L;
		private string A988UndNomSigl;
		private string AV13IndEncontrouVolume;
		private string A1236DvoIndDivu;
		private string AV11IndAchou;
		private string AV9DscQuadro;
		private string AV27CodIdiomaLeitor;
		private string AV10DscSituacao;
		/// <summary>
		/// Set to DateTime.MinValue and passed to P01BG3, so only rows whose DvoDatbaix equals that
		/// value qualify.
		/// </summary>
		private DateTime AV8DataNula;
		private DateTime A542DvoDatbaix;
		private bool n1052UndInd3;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// Single-element buffers shared with the data provider: getResults writes index 0 of each
		/// array for the current row, and the loop copies index 0 into the A fields.
		/// </summary>
		private short[] P01BG2_A17DoeNroSequ;
		private short[] P01BG2_A16UndCod;
		private int[] P01BG2_A5DocNro;
		private string[] P01BG2_A1052UndInd3;
		private bool[] P01BG2_n1052UndInd3;
		private string[] P01BG2_A519DoeCampo1L;
		private string[] P01BG2_A988UndNomSigl;
		private int[] P01BG3_A5DocNro;
		private short[] P01BG3_A16UndCod;
		private short[] P01BG3_A17DoeNroSequ;
		private string[] P01BG3_A1236DvoIndDivu;
		private short[] P01BG3_A546DvoIndSitu;
		private int[] P01BG3_A22DvoNroVolu;
		private DateTime[] P01BG3_A542DvoDatbaix;
		private int[] P01BG3_A27DvoNroTomb;
		private short[] P01BG3_A23DvoNroTomo;
		private string aP3_DscQuadro;
		private GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP4_SdtRolQuadroExemplares;
		/// <summary>
		/// Status list from retornastatusdoexemplar; the second pass matches its items to a group
		/// by Nrounidadedepositaria and reads Indstatus.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> AV20SdtRolExemplares;
		/// <summary>
		/// Result groups: Numero1 holds UndCod, Conteudo holds UndNomSigl and Numero2 holds the
		/// number of qualifying T0049 rows.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV21SdtRolQuadroExemplares;
		private SdtSdtItemDeDocumentoParaOrdenacao AV18SdtItemExemplares;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV19SdtItemQuadroExemplares;
		/// <summary>
		/// Standalone use: creates its own context and marks IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public montaquadroexemplares()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public montaquadroexemplares(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The parameters and a fresh result collection must be in place before executePrivate,
		/// which reads them. The out values are whatever the fields hold after the run.
		/// </summary>
		public void execute(int aP0_ParmNroDocumento ,
						    short aP1_ParmCodUnidadeDepositariaSelecionada ,
						    int aP2_ParmNroVolume ,
						    out string aP3_DscQuadro ,
						    out GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP4_SdtRolQuadroExemplares )
		{
			this.AV16ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV15ParmCodUnidadeDepositariaSelecionada = aP1_ParmCodUnidadeDepositariaSelecionada;
			this.AV17ParmNroVolume = aP2_ParmNroVolume;
			this.AV9DscQuadro = "" ;
			this.AV21SdtRolQuadroExemplares = new GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo") ;
			initialize();
			executePrivate();
			aP3_DscQuadro=this.AV9DscQuadro;
			aP4_SdtRolQuadroExemplares=this.AV21SdtRolQuadroExemplares;
		}

		/// <summary>
		/// Same run as execute, with the collection returned instead of passed out.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> executeUdp(  int aP0_ParmNroDocumento ,
																									  short aP1_ParmCodUnidadeDepositariaSelecionada ,
																									  int aP2_ParmNroVolume ,
																									  out string aP3_DscQuadro )
		{
			execute(aP0_ParmNroDocumento, aP1_ParmCodUnidadeDepositariaSelecionada, aP2_ParmNroVolume, out aP3_DscQuadro, out aP4_SdtRolQuadroExemplares);
			return AV21SdtRolQuadroExemplares ;
		}

		/// <summary>
		/// Runs a separate instance with its own new context on a pool thread. The out values are
		/// read from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroDocumento ,
								   short aP1_ParmCodUnidadeDepositariaSelecionada ,
								   int aP2_ParmNroVolume ,
								   out string aP3_DscQuadro ,
								   out GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP4_SdtRolQuadroExemplares )
		{
			montaquadroexemplares objmontaquadroexemplares;
			objmontaquadroexemplares = new montaquadroexemplares();
			objmontaquadroexemplares.AV16ParmNroDocumento = aP0_ParmNroDocumento;
			objmontaquadroexemplares.AV15ParmCodUnidadeDepositariaSelecionada = aP1_ParmCodUnidadeDepositariaSelecionada;
			objmontaquadroexemplares.AV17ParmNroVolume = aP2_ParmNroVolume;
			objmontaquadroexemplares.AV9DscQuadro = "" ;
			objmontaquadroexemplares.AV21SdtRolQuadroExemplares = new GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo") ;
			objmontaquadroexemplares.context.SetSubmitInitialConfig(context);
			objmontaquadroexemplares.initialize();
			// Returns at once without waiting for the queued work to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objmontaquadroexemplares);
			aP3_DscQuadro=this.AV9DscQuadro;
			aP4_SdtRolQuadroExemplares=this.AV21SdtRolQuadroExemplares;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((montaquadroexemplares)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			new retornaleitorcorrente(context ).execute( ref  AV25UsbCod, ref  AV26UsbNom) ;
			// A code that is empty after right-trimming counts as no reader, so the anonymous
			// reader type is used.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV25UsbCod), "") == 0 )
			{
				new retornatipoleitorparaleitoranonimo(context ).execute( out  AV24TiuCod) ;
			}
			else
			{
				new retornatipoleitordeleitor(context ).execute(  AV25UsbCod, out  AV24TiuCod) ;
			}
			AV12IndAgruparDocumentos = "N";
			new retornastatusdoexemplar(context ).execute(  AV16ParmNroDocumento,  AV24TiuCod,  AV12IndAgruparDocumentos, out  AV20SdtRolExemplares) ;
			new retornamodopublicacaodedocumento(context ).execute(  AV16ParmNroDocumento, out  AV23TidIndModoPublicacao) ;
			AV8DataNula = DateTime.MinValue;
			// Cleared so that a second call on the same instance does not add to earlier counts.
			AV21SdtRolQuadroExemplares.Clear();
			// These values reach conditional_P01BG2 through getDynamicStatement. Only the first
			// one changes the SQL, by deciding whether the UndCod filter is appended.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV15ParmCodUnidadeDepositariaSelecionada ,
												 A16UndCod ,
												 A1052UndInd3 ,
												 AV16ParmNroDocumento ,
												 A5DocNro } ,
												 new int[]{
												 2, 2, 7, 10, 3, 3
												 }
			});
			/* Using cursor P01BG2 */
			pr_default.execute(0, new Object[] {AV16ParmNroDocumento, AV15ParmCodUnidadeDepositariaSelecionada});
			// Status 101 marks the end of the cursor's rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A17DoeNroSequ = P01BG2_A17DoeNroSequ[0];
				A16UndCod = P01BG2_A16UndCod[0];
				A5DocNro = P01BG2_A5DocNro[0];
				A1052UndInd3 = P01BG2_A1052UndInd3[0];
				n1052UndInd3 = P01BG2_n1052UndInd3[0];
				A519DoeCampo1L = P01BG2_A519DoeCampo1L[0];
				A988UndNomSigl = P01BG2_A988UndNomSigl[0];
				A1052UndInd3 = P01BG2_A1052UndInd3[0];
				n1052UndInd3 = P01BG2_n1052UndInd3[0];
				A988UndNomSigl = P01BG2_A988UndNomSigl[0];
				// Reset for each outer row; otherwise a hit on an earlier row would count this row
				// too.
				AV13IndEncontrouVolume = "N";
				/* Using cursor P01BG3 */
				pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV23TidIndModoPublicacao, AV17ParmNroVolume, AV8DataNula});
				// P01BG3 yields at most one row and the loop breaks after it, so this only tests
				// whether a qualifying row exists.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1236DvoIndDivu = P01BG3_A1236DvoIndDivu[0];
					A546DvoIndSitu = P01BG3_A546DvoIndSitu[0];
					A22DvoNroVolu = P01BG3_A22DvoNroVolu[0];
					A542DvoDatbaix = P01BG3_A542DvoDatbaix[0];
					A27DvoNroTomb = P01BG3_A27DvoNroTomb[0];
					A23DvoNroTomo = P01BG3_A23DvoNroTomo[0];
					AV13IndEncontrouVolume = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closed here so the cursor can run again with the next outer row's keys.
				pr_default.close(1);
				if ( StringUtil.StrCmp(AV13IndEncontrouVolume, "S") == 0 )
				{
					AV11IndAchou = "N";
					// Linear search by Numero1 for an existing group with this UndCod.
					if ( AV21SdtRolQuadroExemplares.Count > 0 )
					{
						AV32GXV1 = 1;
						while ( AV32GXV1 <= AV21SdtRolQuadroExemplares.Count )
						{
							AV19SdtItemQuadroExemplares = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV21SdtRolQuadroExemplares.Item(AV32GXV1));
							if ( AV19SdtItemQuadroExemplares.gxTpr_Numero1 == A16UndCod )
							{
								AV11IndAchou = "S";
								// Counts one more qualifying row. Example: three T0049 rows under
								// UndCod 5 that each find a match end with Numero2 = 3.
								AV19SdtItemQuadroExemplares.gxTpr_Numero2 = (long)(AV19SdtItemQuadroExemplares.gxTpr_Numero2+1);
								if (true) break;
							}
							AV32GXV1 = (int)(AV32GXV1+1);
						}
					}
					if ( StringUtil.StrCmp(AV11IndAchou, "N") == 0 )
					{
						AV19SdtItemQuadroExemplares = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
						AV19SdtItemQuadroExemplares.gxTpr_Conteudo = A988UndNomSigl;
						AV19SdtItemQuadroExemplares.gxTpr_Numero1 = A16UndCod;
						AV19SdtItemQuadroExemplares.gxTpr_Numero2 = 1;
						// First hit for this UndCod starts a new group with a count of 1.
						AV21SdtRolQuadroExemplares.Add(AV19SdtItemQuadroExemplares, 0);
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV9DscQuadro = "";
			new retornaidiomaleitor(context ).execute( out  AV27CodIdiomaLeitor) ;
			AV33GXV2 = 1;
			while ( AV33GXV2 <= AV21SdtRolQuadroExemplares.Count )
			{
				AV19SdtItemQuadroExemplares = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV21SdtRolQuadroExemplares.Item(AV33GXV2));
				// Both the rank and the text start empty for each group. With no matching status
				// items, the label ends up as "()".
				AV14IndSituacao = 0;
				AV10DscSituacao = "";
				AV34GXV3 = 1;
				while ( AV34GXV3 <= AV20SdtRolExemplares.Count )
				{
					AV18SdtItemExemplares = ((SdtSdtItemDeDocumentoParaOrdenacao)AV20SdtRolExemplares.Item(AV34GXV3));
					if ( AV18SdtItemExemplares.gxTpr_Nrounidadedepositaria == AV19SdtItemQuadroExemplares.gxTpr_Numero1 )
					{
						// 'D' wins outright: the break ends the scan, so later items cannot
						// replace it. Its rank is not recorded because nothing else is checked
						// afterwards.
						if ( StringUtil.StrCmp(AV18SdtItemExemplares.gxTpr_Indstatus, "D") == 0 )
						{
							AV10DscSituacao = "<font color='green'>Disponível</font>";
							if ( StringUtil.StrCmp(AV27CodIdiomaLeitor, "ENG") == 0 )
							{
								AV10DscSituacao = "<font color='green'>Available</font>";
							}
							if (true) break;
						}
						else if ( StringUtil.StrCmp(AV18SdtItemExemplares.gxTpr_Indstatus, "I") == 0 )
						{
							AV10DscSituacao = "Consulta interna";
							if ( StringUtil.StrCmp(AV27CodIdiomaLeitor, "ENG") == 0 )
							{
								AV10DscSituacao = "Internal consultation";
							}
							// 'I' has no rank check, so it replaces any 'E', 'O', 'R' or 'Q' text
							// found earlier.
							AV14IndSituacao = 1;
						}
						else if ( StringUtil.StrCmp(AV18SdtItemExemplares.gxTpr_Indstatus, "E") == 0 && ( AV14IndSituacao >= 2 || AV14IndSituacao == 0 ) )
						{
							AV10DscSituacao = "Emprestado";
							if ( StringUtil.StrCmp(AV27CodIdiomaLeitor, "ENG") == 0 )
							{
								AV10DscSituacao = "Borrowed";
							}
							AV14IndSituacao = 2;
						}
						else if ( StringUtil.StrCmp(AV18SdtItemExemplares.gxTpr_Indstatus, "O") == 0 && ( AV14IndSituacao >= 3 || AV14IndSituacao == 0 ) )
						{
							AV10DscSituacao = "Noutra unidade";
							if ( StringUtil.StrCmp(AV27CodIdiomaLeitor, "ENG") == 0 )
							{
								AV10DscSituacao = "In another unit";
							}
							AV14IndSituacao = 3;
						}
						else if ( StringUtil.StrCmp(AV18SdtItemExemplares.gxTpr_Indstatus, "R") == 0 && ( AV14IndSituacao >= 4 || AV14IndSituacao == 0 ) )
						{
							AV10DscSituacao = "Reservado";
							if ( StringUtil.StrCmp(AV27CodIdiomaLeitor, "ENG") == 0 )
							{
								AV10DscSituacao = "Reserved";
							}
							AV14IndSituacao = 4;
						}
						else if ( StringUtil.StrCmp(AV18SdtItemExemplares.gxTpr_Indstatus, "Q") == 0 && ( AV14IndSituacao >= 5 || AV14IndSituacao == 0 ) )
						{
							AV10DscSituacao = "Quarentena";
							if ( StringUtil.StrCmp(AV27CodIdiomaLeitor, "ENG") == 0 )
							{
								AV10DscSituacao = "Quarantine";
							}
							AV14IndSituacao = 5;
						}
					}
					AV34GXV3 = (int)(AV34GXV3+1);
				}
				// Appends e.g. "{ABC: 2 ex. (Emprestado)} ", where the count is formatted as an
				// integer of up to 10 digits and then trimmed.
				AV9DscQuadro = AV9DscQuadro + "{" + StringUtil.Trim( AV19SdtItemQuadroExemplares.gxTpr_Conteudo) + ": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19SdtItemQuadroExemplares.gxTpr_Numero2), 10, 0)) + " ex. (" + StringUtil.Trim( AV10DscSituacao) + ")} ";
				AV33GXV2 = (int)(AV33GXV2+1);
			}
			// Drops the trailing space left by the last group; with no groups the result is "".
			AV9DscQuadro = StringUtil.Trim( AV9DscQuadro);
			// Called from inside executePrivate, so the pool-thread run of executeSubmit also
			// releases its resources.
			cleanup();
		}


		/// <summary>
		/// CloseOpenCursors does nothing; the connections are closed only when this instance owns
		/// its context.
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

		/// <summary>
		/// Allocates the buffers before the provider is built, because the provider is constructed
		/// over these exact arrays.
		/// </summary>
		public override void initialize( )
		{
			AV25UsbCod = "";
			AV26UsbNom = "";
			AV24TiuCod = "";
			AV12IndAgruparDocumentos = "";
			AV20SdtRolExemplares = new GeneXus.Utils.GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo");
			AV23TidIndModoPublicacao = "";
			AV8DataNula = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			A1052UndInd3 = "";
			P01BG2_A17DoeNroSequ = new short[1] ;
			P01BG2_A16UndCod = new short[1] ;
			P01BG2_A5DocNro = new int[1] ;
			P01BG2_A1052UndInd3 = new string[] {""} ;
			P01BG2_n1052UndInd3 = new bool[] {false} ;
			P01BG2_A519DoeCampo1L = new string[] {""} ;
			P01BG2_A988UndNomSigl = new string[] {""} ;
			A519DoeCampo1L = "";
			A988UndNomSigl = "";
			AV13IndEncontrouVolume = "";
			P01BG3_A5DocNro = new int[1] ;
			P01BG3_A16UndCod = new short[1] ;
			P01BG3_A17DoeNroSequ = new short[1] ;
			P01BG3_A1236DvoIndDivu = new string[] {""} ;
			P01BG3_A546DvoIndSitu = new short[1] ;
			P01BG3_A22DvoNroVolu = new int[1] ;
			P01BG3_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P01BG3_A27DvoNroTomb = new int[1] ;
			P01BG3_A23DvoNroTomo = new short[1] ;
			A1236DvoIndDivu = "";
			A542DvoDatbaix = DateTime.MinValue;
			AV11IndAchou = "";
			AV19SdtItemQuadroExemplares = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			AV27CodIdiomaLeitor = "";
			AV18SdtItemExemplares = new SdtSdtItemDeDocumentoParaOrdenacao(context);
			AV10DscSituacao = "";
			// The inner arrays must follow the buf indexes used in getResults, cursor 0 first and
			// then cursor 1.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new montaquadroexemplares__default(),
				new Object[][] {
					new Object[] {
					P01BG2_A17DoeNroSequ, P01BG2_A16UndCod, P01BG2_A5DocNro, P01BG2_A1052UndInd3, P01BG2_n1052UndInd3, P01BG2_A519DoeCampo1L, P01BG2_A988UndNomSigl
					}
					, new Object[] {
					P01BG3_A5DocNro, P01BG3_A16UndCod, P01BG3_A17DoeNroSequ, P01BG3_A1236DvoIndDivu, P01BG3_A546DvoIndSitu, P01BG3_A22DvoNroVolu, P01BG3_A542DvoDatbaix, P01BG3_A27DvoNroTomb, P01BG3_A23DvoNroTomo
					}
				}
			);
			// Clears any error code left in the context.
			context.Gx_err = 0;
		}
	}

	public class montaquadroexemplares__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are built once and then shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Builds the P01BG2 text at run time. The document filter and UndInd3 = 'S' are always
		/// present; the UndCod filter is added only for a nonzero selected code, and 0 means every
		/// UndCod. The returned short array marks each parameter as used (0) or omitted (1).
		/// </summary>
		protected Object[] conditional_P01BG2(GeneXus.Application.IGxContext context, short AV15ParmCodUnidadeDepositariaSelecionada ,
															   short A16UndCod ,
															   string A1052UndInd3 ,
															   int AV16ParmNroDocumento ,
															   int A5DocNro )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int2 = new short[2];
			Object[] GXv_Object3;
			scmdbuf = "SELECT T1.DoeNroSequ, T1.UndCod, T1.DocNro, T2.UndInd3, T1.DoeCampo1L, T2.UndNomSigl FROM (T0049 T1 INNER JOIN T0048 T2 ON T2.UndCod = T1.UndCod)";
			scmdbuf += " WHERE (T1.DocNro = :AV16ParmNroDocumento)";
			scmdbuf += " and (T2.UndInd3 = 'S')";
			if ( ! (0==AV15ParmCodUnidadeDepositariaSelecionada) )
			{
				sWhereString = sWhereString + " and (T1.UndCod = :AV15ParmCodUnidadeDepositariaS)";
			}
			else
			{
				// Marks the UndCod parameter as omitted so setParameters does not bind it.
				GXv_int2[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ";
			GXv_Object3 = new Object [2] ;
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Only cursor 0 has dynamic text; any other cursor falls back to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               GeneXus.Application.IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P01BG2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Cursor indexes 0 and 1 here are the ones that executePrivate passes to execute,
		/// getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// In P01BG3, mode 'N' ignores both the volume and DvoIndSitu, while mode 'S'
				// requires DvoNroVolu equal to AV17ParmNroVolume and DvoIndSitu other than 4 and
				// 6. Any other mode value makes both conditions false, so no row can qualify.
				// rownum <= 1 keeps only the first row in ORDER BY order.
				Object[] prmP01BG3;
				prmP01BG3 = new Object[] {
				new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[] {"AV23TidIndModoPublicacao",GeneXus.Data.GXType.NVarChar,1,0} ,
				new Object[] {"AV17ParmNroVolume",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV8DataNula",GeneXus.Data.GXType.DateTime,8,0}
				} ;
				Object[] prmP01BG2;
				prmP01BG2 = new Object[] {
				new Object[] {"AV16ParmNroDocumento",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV15ParmCodUnidadeDepositariaS",GeneXus.Data.GXType.Int16,3,0}
				} ;
				// P01BG2 gives "scmdbuf" as its text because getDynamicStatement supplies the real
				// statement.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01BG2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG2,100, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01BG3", "SELECT * FROM (SELECT DocNro, UndCod, DoeNroSequ, DvoIndDivu, DvoIndSitu, DvoNroVolu, DvoDatbaix, DvoNroTomb, DvoNroTomo FROM T0050 WHERE (DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ) AND (( :AV23TidIndModoPublicacao = 'N') or ( :AV23TidIndModoPublicacao = 'S' and DvoNroVolu = :AV17ParmNroVolume)) AND (:AV23TidIndModoPublicacao = 'N' or ( :AV23TidIndModoPublicacao = 'S' and DvoIndSitu <> 4 and DvoIndSitu <> 6)) AND (DvoDatbaix = :AV8DataNula) AND (DvoIndDivu = 'S') ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG3,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into index 0 of each buffer. Column order and the index order of
		/// buf must match the SELECT lists.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// wasNull(4) records whether UndInd3 was null, separately from its string value.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 10);
					((string[]) buf[6])[0] = rslt.getString(6, 20);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					return;
			}
		}

		/// <summary>
		/// Binds values by position, in the same order as the placeholders in the SQL.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// parms holds the used/omitted flags first and then the values. sIdx counts
					// only the bound ones, so positions stay consecutive when the UndCod filter is
					// absent.
					short sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						 sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[2]);
					}
					if ( (short)parms[1] == 0 )
					{
						 sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[3]);
					}
					return;
				case 1 :
					// Six fixed parameters in the order of prmP01BG3: keys, mode as char, volume,
					// then the date.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					return;
			}
		}
	}

}
